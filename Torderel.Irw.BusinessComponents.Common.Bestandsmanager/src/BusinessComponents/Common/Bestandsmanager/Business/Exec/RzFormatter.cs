/*
 * Formats values for data-centre files and parses them back, building on SimpleFormatter and
 * passing itself as the format provider. Decimals with a positive numericScale travel as whole
 * numbers scaled by 10 to that power, and byte arrays travel as lowercase hex text. All other
 * types go to the base class.
 */
using System;
using System.Text;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  class RzFormatter : SimpleFormatter
  {
    public RzFormatter()
    {
      // In .NET custom format syntax, the date pattern gives 20 digits ending in six
      // fractional-second places. The decimal pattern shows no fractional part, a leading minus
      // for negatives and "0" for zero.
      this.datetimeFormat = "yyyyMMddHHmmssffffff";
      this.decimalFormat = "#;-#;0";
    }

    #region Erzeugt aus dem Typ entsprechend des Formatstrings einen String aus dem Rechenzentrum.
    /// <summary>
    /// Erzeugt im 'Rechenzentrumskontext', abhängend vom Format und vom Typ von 'arg', einen String.
    /// </summary>
    /// <param name="format">
    /// die Formatanweisung:
    /// C = Currency / Financial
    /// D = Decimal
    /// G = General
    /// D = DateTime
    /// F = Fix Point
    /// N = Number
    /// P = Percent
    /// S = String (Default) (Traditionel, C# Standard ist, 'S' = SbyteL)
    /// X = Hexadecimal
    /// </param>
    /// <param name="arg">das zu formatierende Objekt</param>
    /// <param name="numericScale">Wenn numericScale > 0, so wird die entsprechende Anzahl von Nachkommastellen addiert.</param>
    /// <returns>Den umgewandelten String.</returns>
    public override String Format(String format, Object arg, Int32 numericScale)
    {
      // arg must not be null, because its runtime type selects the branch.
      Type type = arg.GetType();

      if (type == typeof(System.Decimal) && numericScale > 0)
      {
        // Example: 12.34 with numericScale 2 becomes 1234.00 before it is formatted.
        Decimal newArg = (Decimal)arg * Convert.ToDecimal(Math.Pow(10, numericScale));
        return base.Format(format, newArg, this);
      }
      else if (type == typeof(Byte[]))
      {
        StringBuilder retVal = new StringBuilder();
        Byte[] ret = arg as Byte[];

        for (int i = 0; i < ret.Length; i++)
        {
          // Two lowercase hex digits per byte: {0x0A, 0xFF} gives "0aff", and an empty array gives
          // an empty string.
          retVal.AppendFormat("{0:x02}", ret[i]);
        }
        return retVal.ToString();
      }
      else
      {
        return base.Format(format, arg, this);
      }
    }
    #endregion


    #region Erzeugt aus einem String des Rechenzentrums ein Objekt vom Typ 'fldType'.
    /// <summary>
    /// Erzeugt aus dem Rechenzentrum ein Objekt vom Typ 'fldType'.
    /// </summary>
    /// <param name="fldStr">Der zu konvertierende String.</param>
    /// <param name="fldType">Der gewünschte Typ des Rückgabeobjektes.</param>
    /// <param name="numericScale">Wenn numericScale > 0, so wird die entsprechende Anzahl von Nachkommastellen subtrahiert.</param>
    /// <returns></returns>
    public override Object Parse(String fldStr, Type fldType, Int32 numericScale)
    {
      if (fldType == typeof(System.Decimal) && numericScale > 0)
      {
        // Reverses Format: "1234" with numericScale 2 becomes 12.34.
        Decimal ret1 = (Decimal)((IConvertible)fldStr).ToType(fldType, this);
        Decimal ret = (Decimal)(ret1 / Convert.ToDecimal(Math.Pow(10, numericScale)));
        return ret;
      }
      else if (fldType == typeof(Byte[]))
      {
        // Expects an even number of hex digits, and each pair becomes one byte, so "0aff" gives
        // {0x0A, 0xFF}.
        Byte[] byteArr = new Byte[fldStr.Length / 2];
        for (int i = 0, j = 0; i < fldStr.Length; i += 2)
        {
          byteArr[j++] = Byte.Parse(fldStr.Substring(i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        }
        return byteArr; 
      }
      else
      {
        return base.Parse(fldStr, fldType, numericScale);
      }
    }
    #endregion
  }
}
