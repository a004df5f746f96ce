/*
 * Turns field values into culture-independent text and back, so that Parse can read a value
 * written by Format. Byte arrays become "\xhh" groups, dates use a fixed day-first pattern with
 * microseconds, decimals get up to four fractional digits, and GUIDs become 32 hex digits without
 * dashes. Other types fall back to IFormattable or ToString. The class is its own format provider,
 * so the overloads pass this and obtain a NumberFormatInfo with a dot as decimal separator.
 */
using System;
using System.Text;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// Klasse die die Formatierungsfunktionen zu Verfügung stellt
    /// </summary>
    class SimpleFormatter : IBestandsdiensteCustomFormatter
    {
        protected NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
        /// <summary>
        /// The three sections cover positive, negative and zero values: 1.23456m gives "1.2346",
        /// -0.5m gives "-.5" and 0m gives "0".
        /// </summary>
        protected string decimalFormat = "#.####;-#.####;0";
        /// <summary>
        /// Six fractional digits keep microseconds, so ticks below one microsecond are lost on a
        /// round trip through Format and Parse.
        /// </summary>
        protected string datetimeFormat = "dd.MM.yyyy HH:mm:ss.ffffff";
        protected string guidFormat = "N";

        public SimpleFormatter() 
        {
            // The dot is set explicitly, so numbers written here and read back in Parse use the
            // same separator.
            numberFormatInfo.NumberDecimalSeparator = ".";
        }

        #region ICustomFormatter-Implementierung

        public virtual string Format(string format, object arg, IFormatProvider formatProvider)
        {
            string retVal = string.Empty;
            // A null argument yields an empty string, not null.
            if (arg != null)
            {
                Type argType = arg.GetType();
                // Each byte becomes a fixed four-character group, so {0x0A, 0xFF} gives
                // "\x0a\xff"; Parse depends on that width.
                if (argType == typeof(Byte[]))
                {
                    StringBuilder sbHex = new StringBuilder();
                    byte[] byteValue = arg as byte[];
                    for (int i = 0; i < byteValue.Length; i++)
                        sbHex.AppendFormat("\\x{0:x02}", byteValue[i]);
                    retVal = sbHex.ToString();
                }
                else if (argType == typeof(DateTime))
                {
                    retVal = ((DateTime)arg).ToString(datetimeFormat, DateTimeFormatInfo.InvariantInfo);
                }
                else if (argType == typeof(float))
                {
                    // Float and double use their default format, with only the decimal separator
                    // taken from numberFormatInfo.
                    retVal = ((float)arg).ToString(numberFormatInfo);
                }
                else if (argType == typeof(double))
                {
                    retVal = ((double)arg).ToString(numberFormatInfo);
                }
                else if (argType == typeof(decimal))
                {
                    retVal = ((decimal)arg).ToString(decimalFormat, numberFormatInfo);
                }
                else if (argType == typeof(Guid))
                {
                    retVal = ((Guid)arg).ToString(guidFormat);
                }
                else if (arg is IFormattable)
                {
                    // Types not handled above receive the caller's format and provider; through
                    // the overloads below that provider is this instance.
                    retVal = (arg as IFormattable).ToString(format, formatProvider);
                }
                else
                {
                    retVal = arg.ToString();
                }
            }
            return retVal;
        }

        public virtual object GetFormat(Type formatType)
        {
            // Returning this for ICustomFormatter lets composite formatting send arguments to
            // Format above, and NumberFormatInfo requests get the dot-separated info, which Parse
            // also uses through IConvertible.
            if (formatType == typeof(ICustomFormatter)) return this;
            if (formatType == typeof(NumberFormatInfo)) return numberFormatInfo;
            return null;
        }
        #endregion ICustomFormatter-Implementierung

        #region IBestandsdiensteFormatter-Implementierung

        public virtual string Format(string format, object arg)
        {
            return this.Format(format, arg, this);
        }

        public virtual string Format(string format, object arg, IFieldData fieldMetaData)
        {
            // With metadata, the field's NumericScale is passed on; without it, formatting is the
            // same as the two-argument overload.
            if (fieldMetaData != null) return this.Format(format, arg, fieldMetaData.NumericScale);
            else return this.Format(format, arg, this);
        }

        public virtual string Format(string format, object arg, int numericScale)
        {
            return this.Format(format, arg, this);
        }

        /// <summary>
        /// Null or empty text returns null, whatever the target type.
        /// </summary>
        public virtual object Parse(string fldStr, Type fldType, int numericScale)
        {
            object retVal = null;
            if (!string.IsNullOrEmpty(fldStr))
            {
                if (fldType == typeof(Byte[]))
                {
                    // Expects the four-character groups written by Format: "\x0a\xff" has length 8
                    // and gives 2 bytes, parsed from "0a" at offset 2 and "ff" at offset 6. The
                    // two prefix characters of each group are skipped without being checked.
                    Byte[] byteValue = new Byte[fldStr.Length / 4];
                    int k =0;

                    for (int i = 0; i < (fldStr.Length); i += 4)
                        byteValue[k++] = byte.Parse(fldStr.Substring(i + 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);

                    retVal = byteValue;
                }
                else if (fldType == typeof(DateTime))
                {
                    // The text must match datetimeFormat exactly, including all six fractional
                    // digits.
                    retVal = DateTime.ParseExact(fldStr, this.datetimeFormat, DateTimeFormatInfo.InvariantInfo);
                }
                else if (fldType == typeof(Guid))
                {
                    retVal = new Guid(fldStr);
                }
                else
                {
                    // Other types are converted through IConvertible with this instance as
                    // provider, so numeric text is read with a dot as decimal separator.
                    retVal = ((IConvertible)fldStr).ToType(fldType, this);
                }
            }
            return retVal;
        }

        public virtual object Parse(string fldStr, IFieldData fieldMetaData)
        {
            // Unlike the Format overload, this one dereferences fieldMetaData without a null
            // check.
            return this.Parse(fldStr, fieldMetaData.SystemType, fieldMetaData.NumericScale);
        }

        #endregion IBestandsdiensteFormatter-Implementierung
    }
}
