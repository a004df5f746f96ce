/*
 * Fills a row object's properties either from the current row of an IDataReader or from another
 * IAnlInventarSummenKonsTemp passed to Copy. For the reader, an array of field numbers says which
 * property each reader column feeds. The reader overload walks the columns in order and reads each
 * one with the getter that matches its property's type. Identifiers, the two validity dates and
 * the year keys use plain getters. All other values go through an IsDBNull check, so a database
 * null becomes a C# null. Properties whose field numbers are not in the array keep their current
 * values, so a partial column list refreshes only part of the object.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
  using System;
  using System.Data;
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;

  public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject {

    // Methods
    #region Methods

    public override void Init(IDataReader reader, int[] fieldArray) {
     
      // The loop runs once per entry in fieldArray, and j is both the position in that array and
      // the reader column ordinal, so the query's column order must match the array's order. A
      // null fieldArray throws NullReferenceException at Length, and an empty one leaves the
      // object unchanged. The reader must already be on a row, because every getter reads the
      // current row.
      for (Int32 j = 0; (j < fieldArray.Length); j = (j + 1)) {
      	// fieldArray[j] names the property that reader column j feeds. For example, with
      	// fieldArray {2, 12, 85}, column 0 goes to MdtId, column 1 to Name and column 2 to
      	// KonsWjId, and every other property keeps its value.
      	Int32 fieldIndex = fieldArray[j];
      	// The switch has no default branch, so a field number outside 0 to 85 is skipped and its
      	// column is never read. If a number appears twice in the array, the later column
      	// overwrites the earlier one.
      	switch(fieldIndex) {
          case 0:
          {
            // Cases 0 to 9 read their columns without an IsDBNull check, so the query must return
            // a non-null value of the matching type in each of them.
            this.ConnectionId = reader.GetInt32(j);
            break;
          }
          case 1:
          {
            this.InstanzId = reader.GetInt32(j);
            break;
          }
          case 2:
          {
            this.MdtId = reader.GetInt32(j);
            break;
          }
          case 3:
          {
            this.KonsMdtId = reader.GetInt32(j);
            break;
          }
          case 4:
          {
            // Bereich is read with GetInt16, unlike the 32-bit identifiers around it, so its
            // column must suit a 16-bit read. InvSuTyp, WjId and KonsWjId are read the same way.
            this.Bereich = reader.GetInt16(j);
            break;
          }
          case 5:
          {
            this.WgId = reader.GetInt32(j);
            break;
          }
          case 6:
          {
            // GueltigAb and GueltigBis in case 8 are read as dates that must not be null.
            // DatumBisAnzeige in case 60 is the only date that may be null.
            this.GueltigAb = reader.GetDateTime(j);
            break;
          }
          case 7:
          {
            this.InvSuTyp = reader.GetInt16(j);
            break;
          }
          case 8:
          {
            this.GueltigBis = reader.GetDateTime(j);
            break;
          }
          case 9:
          {
            this.WjId = reader.GetInt16(j);
            break;
          }
          case 10:
          {
            // From case 10 on, each column is tested with IsDBNull first: a database null becomes
            // a C# null, and otherwise the typed getter reads the value. The cast on null gives
            // both branches of the conditional the type int?, which the expression needs in order
            // to compile.
            this.Berater = (reader.IsDBNull(j) ? ((int?)(null )) : reader.GetInt32(j));
            break;
          }
          case 11:
          {
            this.Mandant = (reader.IsDBNull(j) ? ((int?)(null )) : reader.GetInt32(j));
            break;
          }
          case 12:
          {
            // String columns follow the same pattern with a string cast, so Name, KstNr and KtrNr
            // become null when their column is null.
            this.Name = (reader.IsDBNull(j) ? ((string)(null )) : reader.GetString(j));
            break;
          }
          case 13:
          {
            this.FilialNr = (reader.IsDBNull(j) ? ((int?)(null )) : reader.GetInt32(j));
            break;
          }
          case 14:
          {
            this.KontoNr = (reader.IsDBNull(j) ? ((int?)(null )) : reader.GetInt32(j));
            break;
          }
          case 15:
          {
            this.KstNr = (reader.IsDBNull(j) ? ((string)(null )) : reader.GetString(j));
            break;
          }
          case 16:
          {
            this.KtrNr = (reader.IsDBNull(j) ? ((string)(null )) : reader.GetString(j));
            break;
          }
          case 17:
          {
            this.GesRestNd = (reader.IsDBNull(j) ? ((int?)(null )) : reader.GetInt32(j));
            break;
          }
          case 18:
          {
            // Cases 18 to 84, apart from 60 and 61, are decimal values read with GetDecimal, and
            // each one becomes null when its column is null. Code that adds these properties
            // together must handle null separately, because a lifted + on two decimal? values
            // yields null if either side is null.
            this.AbgangAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 19:
          {
            this.StandWjBegAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 20:
          {
            this.AbgangAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 21:
          {
            this.ZugangAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 22:
          {
            this.UmbuchungPlusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 23:
          {
            this.UmbuchungMinusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 24:
          {
            this.StandWjEndAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 25:
          {
            this.StandWjBegAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 26:
          {
            this.ZugangAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 27:
          {
            this.ZugangAbschrTeilwert = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 28:
          {
            this.ZugangSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 29:
          {
            this.ZugangAbschrAhkAbzug = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 30:
          {
            this.ZugangAbschrSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 31:
          {
            this.UmbuchungPlusAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 32:
          {
            this.UmbuchungMinusAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 33:
          {
            this.ZuschreibungAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 34:
          {
            this.StandWjEndAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 35:
          {
            this.StandWjBegBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 36:
          {
            this.ZugangBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 37:
          {
            this.AbgangBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 38:
          {
            this.UmbuchungPlusBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 39:
          {
            this.UmbuchungMinusBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 40:
          {
            this.AbschreibungBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 41:
          {
            this.AbschreibungBWTeilwert = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 42:
          {
            this.AbschreibungBWSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 43:
          {
            this.ZuschreibungBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 44:
          {
            this.StandWjBegSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 45:
          {
            this.ZugangAbschrSoAfa = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 46:
          {
            this.AbgangSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 47:
          {
            this.UmbuchungPlusSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 48:
          {
            this.UmbuchungMinusSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 49:
          {
            this.AbschreibungSoPoAufl = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 50:
          {
            this.ZuschreibungSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 51:
          {
            this.StandWjEndSoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 52:
          {
            this.StandWjEndBW = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 53:
          {
            this.AfaRestProz = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 54:
          {
            this.AbschreibungBWSoAfa = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 55:
          {
            this.ZugangSoPoSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 56:
          {
            this.UmbuchKontoPlusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 57:
          {
            this.UmbuchKontoPlusBw = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 58:
          {
            this.UmbuchKontoMinusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 59:
          {
            this.UmbuchKontoMinusBw = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 60:
          {
            // With DateTime? on the null branch, a database null leaves DatumBisAnzeige without a
            // value instead of giving it a default date.
            this.DatumBisAnzeige = (reader.IsDBNull(j) ? ((DateTime?)(null )) : reader.GetDateTime(j));
            break;
          }
          case 61:
          {
            // SimAnzeige is read with GetChar into a char?, so its column must yield a single
            // character.
            this.SimAnzeige = (reader.IsDBNull(j) ? ((char?)(null )) : reader.GetChar(j));
            break;
          }
          case 62:
          {
            this.ZuschreibungAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 63:
          {
            this.ZuschreibungNAAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 64:
          {
            this.ZuschreibungNAAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 65:
          {
            this.ZuschreibungNABw = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 66:
          {
            this.ZuschreibungNASoPo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 67:
          {
            this.ZugangAhkSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 68:
          {
            this.KumulierteAbschr = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 69:
          {
            this.ZuschrAhkSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 70:
          {
            this.ZuschrBwSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 71:
          {
            this.ZuschrSopoSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 72:
          {
            this.ZuschrAbschrSumme = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 73:
          {
            this.ZugAbschrKum = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 74:
          {
            this.ZugAbschrSumKum = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 75:
          {
            this.KalkZinsBetrag = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 76:
          {
            this.KalkZins = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 77:
          {
            // Cases 77 to 84 form a Plus group and a Minus group. Each group uses the same four
            // suffixes, Ahk, Abschreibung, Bw and Sopo, in the same order. Each field number must
            // stay aligned with the column the query places at that position.
            this.KostXPlusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 78:
          {
            this.KostXPlusAbschreibung = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 79:
          {
            this.KostXPlusBw = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 80:
          {
            this.KostXPlusSopo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 81:
          {
            this.KostXMinusAhk = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 82:
          {
            this.KostXMinusAbschreibung = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 83:
          {
            this.KostXMinusBw = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 84:
          {
            this.KostXMinusSopo = (reader.IsDBNull(j) ? ((decimal?)(null )) : reader.GetDecimal(j));
            break;
          }
          case 85:
          {
            // KonsWjId, the highest field number, is read without an IsDBNull check, like cases 0
            // to 9, even though it comes after the nullable columns. Its column must therefore
            // never be null.
            this.KonsWjId = reader.GetInt16(j);
            break;
          }
        }
      }
    }

    /// <summary>
    /// This overload fills the object from another IAnlInventarSummenKonsTemp instead of a reader,
    /// so it takes no field list. All of the work is done by Copy, called with this object first
    /// and item second.
    /// </summary>
    public void Init(IAnlInventarSummenKonsTemp item) {
      // Nothing here checks item for null, so the result for a null item depends entirely on Copy.
      Copy(this, item);
    }

    #endregion Methods
  }
}
