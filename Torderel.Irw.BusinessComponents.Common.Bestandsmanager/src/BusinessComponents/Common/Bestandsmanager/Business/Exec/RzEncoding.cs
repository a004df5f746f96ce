/*
 * Converts between local text and the data-centre byte format, and between decimal digit strings
 * and packed decimal bytes. Text is encoded with the given Encoding first, then each byte is
 * mapped through a lookup table indexed by byte value: aetab towards the data centre and eatab
 * back. When the tables are null, bytes pass through unchanged. Packed numbers hold one digit per
 * half byte with a sign nibble last, written and read through SetHalfbyte and GetHalfbyte. The
 * class also hands out fixed separator bytes and can dump a table as C++-style hex rows.
 */
using System.Collections.Generic;
using System;
using System.Text;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  public class RzEncoding
  {
    /// <summary>
    /// Always uses the EVA tables.
    /// </summary>
    public RzEncoding(Encoding encode)
    {
      this.encode = encode;
      eatab = eatabEVA;
      aetab = aetabEVA;
    }

    /// <summary>
    /// Konstruktor, der wahlweise die Verwendung der Umsetztabellen unterdrückt und alles schön ASCII macht.
    /// </summary>
    /// <param name="encode">Encoding, das verwendet wird.</param>
    /// <param name="dontUseEncoding">True: Umsetztabellen werden nicht verwendet.</param>
    public RzEncoding(Encoding encode, bool dontUseEncoding)
    {
      this.encode = encode;

      // With dontUseEncoding true both tables stay null, so CnvStr2Ebcdic and CnvEbcdic2Str only
      // apply the Encoding.
      if (!dontUseEncoding)
      {
        eatab = eatabEVA;
        aetab = aetabEVA;
      }
    }

    #region Trennzeichen ASCII

    /// <summary>
    /// Liefert einen 2dim: 256Byte x Byte Array aus Rechenzentrums- (src=true) oder ASCII-
    /// Umsetztabelle (src=false).
    /// </summary>
    /// <param name="srcOrDest">'Quell'- oder 'Zielbeschriftung' für das Array.</param>
    /// <returns>Eine String der Hex-Werte für C++ zur Weiterverarbeitung.</returns>
    public List<String> GetConvertTable(Boolean srcOrDest)
    {
      // Produces 32 strings of 8 entries each from 256 table bytes; true reads aetab and false
      // reads eatab. Each row lists the bytes as "0x..," literals, then a tab and a // comment.
      // The comment shows each byte decoded with the Encoding, right-aligned in four columns, with
      // a space for 0x00.
      List<String> retVal = new List<String>();
      StringBuilder sb = new StringBuilder();
      StringBuilder sbDbg = new StringBuilder();

      for (int i = 0; i < 256; i++)
      {
        Byte[] byteArr = new Byte[1];
        byteArr[0] = srcOrDest ? (aetab != null ? aetab[i] : (Byte)i) : (eatab != null ? eatab[i] : (Byte)i);
        sb.AppendFormat("0x{0:X02},", Convert.ToInt32(byteArr[0]));
        sbDbg.AppendFormat("{0,4}", byteArr[0] == 0x00 ? " " : encode.GetString(byteArr));

        // Every eighth byte closes a row. Setting Length to 0 empties both builders so they can be
        // reused for the next row.
        if ((i + 1) % 8 == 0)
        {
          sb.AppendFormat("\t//{0}", sbDbg.ToString());
          retVal.Add(sb.ToString());
          sb.Length = 0;
          sbDbg.Length = 0;
        }
      }

      return retVal;
    }

    #region Liefert den Trenner für Datenfelder zurück.
    /// <summary>
    /// Liefert den Trenner für Datenfelder zurück.
    /// </summary>
    /// <returns></returns>
    public Byte[] GetFldSeparator()
    {
      // Returns the field's own array rather than a copy, so a caller that writes into it changes
      // the separator for all later calls on this instance.
      return fldSep;
    }
    #endregion

    #region Liefert den Trenner für Datensätze zurück.
    /// <summary>
    /// Liefert den Trenner für Datensätze zurück.
    /// </summary>
    /// <returns></returns>
    public Byte[] GetRowSeparator()
    {
      // Same shared-array behaviour as GetFldSeparator.
      return rowSep;
    }
    #endregion

    #region Liefert den Begrenzer für Textfelder zurück.
    /// <summary>
    /// Liefert den Begrenzer für Textfelder zurück.
    /// </summary>
    /// <returns></returns>
    public Byte[] GetTxtQualifier()
    {
      // Same shared-array behaviour as GetFldSeparator.
      return txtQual;
    }
    #endregion

    #region Konvertiert einen String (ASCII) nach EBCDIC (RZ).
    /// <summary>
    /// Konvertiert einen String nach EBCDIC (RZ)
    /// </summary>
    /// <param name="str">der zu konvertierende String</param>
    public Byte[] CnvStr2Ebcdic(String str)
    {
      // Encodes first and then maps each resulting byte, so the output has exactly as many bytes
      // as the Encoding produced. A character that encodes to several bytes is mapped byte by
      // byte.
      Byte[] astr = encode.GetBytes(str);
      Byte[] bstr = new Byte[astr.Length];

      for (int i = 0; i < astr.Length; i++)
      {
        if (aetab != null)
        {
          // The byte value indexes the table directly, so the table needs an entry for every value
          // from 0 to 255.
          bstr[i] = aetab[astr[i]];
        }
        else
        {
          bstr[i] = astr[i];
        }
      }

      return bstr;
    }
    #endregion

    #region Konvertiert einen EBCDIC (RZ) - String nach ASCII.
    /// <summary>
    /// Konvertiert einen EBCDIC (RZ) - String nach ASCII
    /// </summary>
    /// <param name="strEbcdic">der zu konvertierende EBCDIC-String</param>
    public String CnvEbcdic2Str(Byte[] strEbcdic)
    {
      // Reverse of CnvStr2Ebcdic: each byte is mapped through eatab, and the result is decoded
      // with the same Encoding.
      Byte[] astr = new Byte[strEbcdic.Length];

      for (int i = 0; i < strEbcdic.Length; i++)
      {
        if (eatab != null)
        {
          astr[i] = eatab[strEbcdic[i]];
        }
        else
        {
          astr[i] = strEbcdic[i];
        }
      }

      return this.encode.GetString(astr);
    }
    #endregion

    #region Konvertiert eine Zahl nach Packed Ebcdic.
    /// <summary>
    /// Konvertiert eine Zahl nach Packed Ebcdic.
    /// </summary>
    /// <param name="str">zu konvertierende ASCII-Zahl</param>
    public Byte[] CnvNum2PackedEbcdic(String str)
    {
      // nicht mit Exception behandeln, führt zu IO-Fehler, die sonst nicht auftreten
      if (str == null)
        return null;

      // Surrounding whitespace is dropped. After an optional leading sign, only the digits 0 to 9
      // are expected, because each character is turned into a nibble by subtracting '0' without
      // any check.
      str = str.Trim();
      // No sign and '+' both give the Plus nibble; Unsigned is never written.
      EbcdicVorzeichen vorzeichen = EbcdicVorzeichen.Plus;
      int lenArr = str.Length;
      int lenNum = lenArr;
      int posNum = 0;
      int posHalfbyte = 0;

      if (lenArr > 0)
      {
        if (str[posNum] == '-' || str[posNum] == '+')
        {
          vorzeichen = str[posNum] == '-' ? EbcdicVorzeichen.Minus : EbcdicVorzeichen.Plus;
          posNum++;
          lenNum--;
        }
      }

      // Digits plus the sign nibble need lenNum + 1 half bytes, rounded up to whole bytes.
      // Example: "-123" has lenNum 3 and gets 2 bytes; "12" has lenNum 2 and also gets 2 bytes.
      int lenPack = (lenNum / 2) + 1;
      Byte[] retPack = new Byte[lenPack];

      // When lenNum + 1 is odd, the first half byte stays 0 so that the sign lands in the low half
      // of the last byte. Example: "12" writes digits at half bytes 1 and 2 and the sign at 3,
      // giving 0x01 0x2C. "-123" needs no padding and gives 0x12 0x3D. An empty string gives the
      // single byte 0x0C.
      if ((lenNum + 1) % 2 != 0)
      {
        posHalfbyte++;
      }

      while (posNum < lenArr)
      {
        Byte value = Convert.ToByte(str[posNum] - '0');
        SetHalfbyte(retPack, posHalfbyte++, value);
        posNum++;
      }

      SetHalfbyte(retPack, posHalfbyte++, (byte)vorzeichen);
      return retPack;
    }
    #endregion

    #region Konvertiert eine Packed Ebcdic.Zahl nach ASCII.
    /// <summary>
    /// Konvertiert eine PackedEbcdic-Zahl nach ASCII.
    /// </summary>
    /// <param name="strEbcdic">zu konvertierende Packed_EBCDIC-Zahl</param>
    public String CnvPackedEbcdic2Num(Byte[] strEbcdic)
    {
      StringBuilder sb = new StringBuilder();
      int digitCount = 0;
      int vorzeichenZahlCount = 0;

      // Reads every half byte in order. Digits 1 to 9 are always appended, but a 0 only after the
      // first non-zero digit, so leading zeros vanish. The first 0xD nibble puts a '-' in front,
      // and every other nibble from 0xA to 0xF is skipped. Example: 0x01 0x2C gives "12", and 0x12
      // 0x3D gives "-123".
      for (int i = 0; i < strEbcdic.Length * 2; i++)
      {
        Byte halfByte = GetHalfbyte(strEbcdic, i);
        if (halfByte == (Byte)EbcdicVorzeichen.Minus && vorzeichenZahlCount == 0)
        {
          sb.Insert(0, '-');
          vorzeichenZahlCount++;
        }
        else if ((halfByte > 0) && (halfByte <= 9) || (halfByte == 0) && (digitCount > 0))
        {
          sb.Append(Convert.ToChar(halfByte + '0'));
          digitCount++;
        }
      }

      // Input without any digit, such as 0x00 0x0C, yields "0".
      if (digitCount == 0)
      {
        sb.Append('0');
      }

      return sb.ToString();
    }
    #endregion




    #endregion

    #region private

    /// <summary>
    /// Packed decimal sign nibble values. CnvNum2PackedEbcdic writes Plus or Minus, and
    /// CnvPackedEbcdic2Num recognises only Minus.
    /// </summary>
    private enum EbcdicVorzeichen
    {
      Unsigned = 0xF,
      Minus = 0xD,
      Plus = 0xC
    }

    /// <summary>
    /// Half-byte positions count from the start of the array. Even positions are the high nibble of
    /// byte position/2, and odd positions are the low nibble. Example: position 3 is the low nibble
    /// of byte 1.
    /// </summary>
    private static Byte GetHalfbyte(Byte[] str, Int32 posHalfbyte)
    {
      Int32 pos = posHalfbyte / 2;
      Int32 retHalf;

      if ((posHalfbyte % 2) == 0)
      {
        retHalf = (str[pos] >> 4) & 0xF;
      }
      else
      {
        retHalf = str[pos] & 0xF;
      }

      return Convert.ToByte(retHalf);
    }

    /// <summary>
    /// Writes one nibble and keeps the other nibble of the same byte by reading it back first. This
    /// lets digits be written one at a time into the zero-filled array.
    /// </summary>
    private static void SetHalfbyte(Byte[] str, Int32 posHalfbyte, Byte halfbyte)
    {
      Int32 pos = posHalfbyte / 2;
      Int32 otherHalfbytePos = (posHalfbyte % 2) == 0 ? posHalfbyte + 1 : posHalfbyte - 1;
      Int32 otherHalfbyte = Convert.ToInt32(GetHalfbyte(str, otherHalfbytePos));
      Int32 halfByte = Convert.ToInt32(halfbyte);

      if ((posHalfbyte % 2) == 0)
      {
        halfByte = (halfByte & 0xF) << 4;
      }
      else
      {
        // For an odd position the kept neighbour is the high nibble, so it is shifted back up
        // before the two are combined.
        otherHalfbyte = otherHalfbyte << 4;
      }

      Int32 ret = otherHalfbyte | halfByte;
      str[pos] = Convert.ToByte(ret);
    }

    private Encoding encode;
    /// <summary>
    /// Both aetab and eatab are null when the instance was created with dontUseEncoding true.
    /// </summary>
    private Byte[] aetab;
    private Byte[] eatab;

    /// <summary>
    /// These bytes are handed out unchanged by the separator and qualifier getters and are never
    /// passed through a table.
    /// </summary>
    private Byte[] fldSep    = { 0xED };     // 237   Linefeed      0x0D
    private Byte[] rowSep    = { 0xEE };     // 238   Form-feed     0x0C
    private Byte[] txtQual   = { 0x7D };     // 125   Carria-return 0x0A

    // ASCII-Sonderzeichen werden nicht konvertiert, das wäre engelhafte Verschwendung...
    // Rest der 128/8=16byte-Blöcke wird von Sonderzeichen freigehalten
    // EVA <-> 0x00 - 0x7F (egal nix)
    // EVA <-> 0x80 - 0xA0
    private Byte[] aetabEVA = new Byte[]
    {
        0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,
       16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,
       64,90,127,123,91,108,80,125,77,93,92,78,107,96,75,97,
       240,241,242,243,244,245,246,247,248,249,122,94,76,126,110,111,
       124,193,194,195,196,197,198,199,200,201,209,210,211,212,213,214,
       215,216,217,226,227,228,229,230,231,232,233,139,224,141,64,109,
       121,129,130,131,132,133,134,135,136,137,145,146,147,148,149,150,
       151,152,153,162,163,164,165,166,167,168,169,192,79,208,161,64,

       // Von hier ab EVA -> ASCII
       254,  64, 125,  64, 127,  64,  64,  64,  64,  64, 226,  64,
       235,  64,  64,  64,  64, 125, 125, 127, 127,  64,  96,  96, 161,  64, 162,  64,
       171,  64,  64, 232,  64,  64,  74, 138, 143,  64, 106,  98,  64,  64,  64,  64,
        95,  96,  64,  64, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187,
       188, 189, 190, 191, 193, 193, 193, 193, 234, 193, 234, 195, 197, 197, 197, 197,
       201, 201, 201, 201,  64, 213, 214, 214, 214, 214, 235,  64, 214, 228, 228, 228,
       236, 232,  64, 173, 129, 129, 129, 129, 170, 129, 170, 131, 133, 133, 133, 133,
       137, 137, 137, 137,  64, 149, 150, 150, 150, 150, 171,  64, 150, 164, 164, 164,
       172, 168,  64, 168
    };

    // EVA-FELD-CR/LF-Tst=237    // 0xED
    // EVA-FELD-Nxt=238          // 0xEE
    // EVA-FELD-Pos=125          // 0x7D
    // ASCII <-> EVA 0x00 - 0x20
    private Byte[] eatabEVA = new Byte[]
    {
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
        
        // Von hier ab ASCII -> EVA
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32,162, 46, 60, 40, 43,124,
        38, 32, 32, 32, 32, 32, 32, 32, 32, 32, 33, 36, 42, 41, 59,172,
        45, 47,167, 32, 32, 32, 32, 32, 32, 32,166, 44, 37, 95, 62, 63,
        32, 32, 32, 32, 32, 32, 32, 32, 32, 96, 58, 35, 64, 39, 61, 34,
        32, 97, 98, 99,100,101,102,103,104,105,163, 91, 32, 93, 32,164,
        32,106,107,108,109,110,111,112,113,114, 32, 32, 32, 32, 32, 32,
        32,126,115,116,117,118,119,120,121,122,228,246,252,223, 32, 32,
        32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
       123, 65, 66, 67, 68, 69, 70, 71, 72, 73, 32, 32, 32, 32, 32, 32,
       125, 74, 75, 76, 77, 78, 79, 80, 81, 82, 32, 32, 32, 32, 32, 32,
        92, 32, 83, 84, 85, 86, 87, 88, 89, 90,196,214,220, 32, 32, 32,
        48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 32, 32, 32, 32,128, 32
    };



    private Byte[] aetabIRW = new Byte[]
    {
      //0x00 - 0x60 enspricht exakt dem Rechenzentrum, dann allerdings wuchert das Chaos
       0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,
      16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,
      64,90,127,123,91,108,80,125,77,93,92,78,107,96,75,97,
      240,241,242,243,244,245,246,247,248,249,122,94,76,126,110,111,
      124,193,194,195,196,197,198,199,200,201,209,210,211,212,213,214,
      215,216,217,226,227,228,229,230,231,232,233,139,224,141,48,109,
      121,129,130,131,132,133,134,135,136,137,145,146,147,148,149,150,
      151,152,153,162,163,164,165,166,167,168,169,192,79,208,161,56,

      // Von hier ab ASCI -> EBCDIC (RZ: wie in DVPostTab.cpp?)
      254, 33, 34,  35,  36,  37,  38,  39,  40,  41,  42,  43,  44,  45,  46,  47,
            144, 49,  50,  51,  52,  53,  54,  55,  57,  58, 154, 155, 156, 157, 158, 159, 160,  59,
       74,  138, 143, 60, 106,  98,  61,  62,  63,  65,  95,  66, 174, 175, 176, 177, 178, 
      179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191,  81,  82,  83,  84, 234,  
       85,  86,  87,  88,  89, 202, 203, 204, 205, 206, 207,  67,  99, 100,
      101, 102, 103, 235,  68, 220, 223, 218, 219, 236, 221, 222, 173, 112, 225, 113, 114, 170, 115, 116, 117, 
      118, 119, 120, 128, 104, 237, 238, 239,  69,  32, 105, 140, 142, 172, 171,  70,  72,  73, 250, 251, 252, 253, 71, 255
    };

    // IRW <-> Rechenzentrum
    private Byte[] eatabIRW = new Byte[]
    {
      //0x00 - 0x60 entspricht exakt dem Rechenzentrum
       0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,
      16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,
     241,129,130,131,132,133,134,135,136,137,138,139,140,141,142,143,
      94,145,146,147,148,149,150,151,127,152,153,161,165,168,169,170,
      32,171,173,208,215,240,247,254,248,249,162, 46, 60, 40, 43,124,
      38,192,193,194,195,197,198,199,200,201, 33, 36, 42, 41, 59,172,
      45, 47,167,209,210,211,212,213,236,242,166, 44, 37, 95, 62, 63,
      224,226,227,229,230,231,232,233,234, 96, 58, 35, 64, 39, 61, 34,
      235, 97, 98, 99,100,101,102,103,104,105,163, 91,243, 93,244,164,
      144,106,107,108,109,110,111,112,113,114,154,155,156,157,158,159,
      160,126,115,116,117,118,119,120,121,122,228,246,245,223,174,175,
      176,177,178,179,180,181,182,183,184,185,186,187,188,189,190,191,
      123, 65, 66, 67, 68, 69, 70, 71, 72, 73,202,203,204,205,206,207,
      125, 74, 75, 76, 77, 78, 79, 80, 81, 82,218,219,216,221,222,217,
       92,225, 83, 84, 85, 86, 87, 88, 89, 90,196,214,220,237,238,239,
       48, 49, 50, 51, 52, 53, 54, 55, 56, 57,250,251,252,253,128,255
    };
    #endregion
  }
}
