/*
 * Maps each field of the AnlInventarSummenKonsTemp record between three equivalent forms: a string
 * constant in Properties, a member of PropertiesEnum and an int constant in PropertiesInt, all
 * numbered 0 to 85 in the same order. NameFromIndex turns a position into its string through a
 * switch on literal numbers. IndexFromName turns a string back into its PropertiesInt value, so
 * the two are inverses over that range. Nothing here holds state, since every member is const or
 * static and no call order matters. The four lists are kept aligned only by hand, so adding,
 * removing or reordering a field means making the same edit in all four.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Code analysis tools treat types carrying GeneratedCodeAttribute as generated code; the
    /// attribute does not change how either lookup behaves at run time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public struct AnlInventarSummenKonsTempConstants
    {
        /// <summary>
        /// Holds the record type's name as a plain string with no compile-time link to the struct's
        /// own name. Being const, its value is copied into every assembly that reads it when that
        /// assembly is compiled, so changing it also means rebuilding those assemblies.
        /// </summary>
        public const string TypeName = "AnlInventarSummenKonsTemp";

        /// <summary>
        /// Returns a field name by matching the number against literal case labels rather than
        /// reading PropertiesInt, so these numbers must be edited together with PropertiesInt and
        /// PropertiesEnum. For example, 12 yields "Name" and 85 yields "KonsWjId". Any value
        /// outside 0 to 85, negatives included, falls through to null, so callers must test for
        /// null before using the result.
        /// </summary>
        public static string NameFromIndex( int propertyIndex )
        {
            // The compiler rejects duplicate case labels, so each position maps to at most one
            // name. It does not check that a literal here equals the matching PropertiesInt
            // constant; only keeping both lists in step does that.
            switch ( propertyIndex )
            {
                // Positions start at 0 and run without gaps, so the field count is the last
                // position plus one: 85 + 1 = 86 here.
                case 0:
                    return Properties.ConnectionId;

                case 1:
                    return Properties.InstanzId;

                case 2:
                    return Properties.MdtId;

                case 3:
                    return Properties.KonsMdtId;

                case 4:
                    return Properties.Bereich;

                case 5:
                    return Properties.WgId;

                // The order is the record's own field order, not alphabetical and not grouped:
                // GueltigAb at 6 and GueltigBis at 8 are split by InvSuTyp. Moving either one
                // would change what every caller holding the old number gets back.
                case 6:
                    return Properties.GueltigAb;

                case 7:
                    return Properties.InvSuTyp;

                case 8:
                    return Properties.GueltigBis;

                case 9:
                    return Properties.WjId;

                case 10:
                    return Properties.Berater;

                case 11:
                    return Properties.Mandant;

                // This Name is a field of the record and is unrelated to TypeName.
                // NameFromIndex(12) returns the string "Name", which IndexFromName maps back to
                // 12.
                case 12:
                    return Properties.Name;

                case 13:
                    return Properties.FilialNr;

                case 14:
                    return Properties.KontoNr;

                case 15:
                    return Properties.KstNr;

                case 16:
                    return Properties.KtrNr;

                case 17:
                    return Properties.GesRestNd;

                case 18:
                    return Properties.AbgangAbschr;

                case 19:
                    return Properties.StandWjBegAhk;

                case 20:
                    return Properties.AbgangAhk;

                case 21:
                    return Properties.ZugangAhk;

                case 22:
                    return Properties.UmbuchungPlusAhk;

                case 23:
                    return Properties.UmbuchungMinusAhk;

                case 24:
                    return Properties.StandWjEndAhk;

                case 25:
                    return Properties.StandWjBegAbschr;

                case 26:
                    return Properties.ZugangAbschr;

                case 27:
                    return Properties.ZugangAbschrTeilwert;

                // Fields sharing a suffix are scattered rather than kept in one block: SoPo names
                // sit at 28, 44, 46 to 51 and 55. Code must therefore not assume that a range of
                // positions covers one family of fields.
                case 28:
                    return Properties.ZugangSoPo;

                case 29:
                    return Properties.ZugangAbschrAhkAbzug;

                case 30:
                    return Properties.ZugangAbschrSumme;

                case 31:
                    return Properties.UmbuchungPlusAbschr;

                case 32:
                    return Properties.UmbuchungMinusAbschr;

                case 33:
                    return Properties.ZuschreibungAbschr;

                case 34:
                    return Properties.StandWjEndAbschr;

                case 35:
                    return Properties.StandWjBegBW;

                case 36:
                    return Properties.ZugangBW;

                case 37:
                    return Properties.AbgangBW;

                case 38:
                    return Properties.UmbuchungPlusBW;

                case 39:
                    return Properties.UmbuchungMinusBW;

                case 40:
                    return Properties.AbschreibungBW;

                case 41:
                    return Properties.AbschreibungBWTeilwert;

                case 42:
                    return Properties.AbschreibungBWSumme;

                case 43:
                    return Properties.ZuschreibungBW;

                case 44:
                    return Properties.StandWjBegSoPo;

                case 45:
                    return Properties.ZugangAbschrSoAfa;

                case 46:
                    return Properties.AbgangSoPo;

                case 47:
                    return Properties.UmbuchungPlusSoPo;

                case 48:
                    return Properties.UmbuchungMinusSoPo;

                case 49:
                    return Properties.AbschreibungSoPoAufl;

                case 50:
                    return Properties.ZuschreibungSoPo;

                case 51:
                    return Properties.StandWjEndSoPo;

                // StandWjEndBW sits at 52, apart from the other BW entries at 35 to 43, and
                // ZuschreibungAhk at 62 lies far from the other Ahk entries. Grouping by name
                // would therefore renumber these fields.
                case 52:
                    return Properties.StandWjEndBW;

                case 53:
                    return Properties.AfaRestProz;

                case 54:
                    return Properties.AbschreibungBWSoAfa;

                case 55:
                    return Properties.ZugangSoPoSumme;

                case 56:
                    return Properties.UmbuchKontoPlusAhk;

                case 57:
                    return Properties.UmbuchKontoPlusBw;

                case 58:
                    return Properties.UmbuchKontoMinusAhk;

                case 59:
                    return Properties.UmbuchKontoMinusBw;

                case 60:
                    return Properties.DatumBisAnzeige;

                case 61:
                    return Properties.SimAnzeige;

                case 62:
                    return Properties.ZuschreibungAhk;

                case 63:
                    return Properties.ZuschreibungNAAbschr;

                case 64:
                    return Properties.ZuschreibungNAAhk;

                case 65:
                    return Properties.ZuschreibungNABw;

                case 66:
                    return Properties.ZuschreibungNASoPo;

                case 67:
                    return Properties.ZugangAhkSumme;

                case 68:
                    return Properties.KumulierteAbschr;

                case 69:
                    return Properties.ZuschrAhkSumme;

                case 70:
                    return Properties.ZuschrBwSumme;

                case 71:
                    return Properties.ZuschrSopoSumme;

                case 72:
                    return Properties.ZuschrAbschrSumme;

                case 73:
                    return Properties.ZugAbschrKum;

                case 74:
                    return Properties.ZugAbschrSumKum;

                case 75:
                    return Properties.KalkZinsBetrag;

                case 76:
                    return Properties.KalkZins;

                case 77:
                    return Properties.KostXPlusAhk;

                case 78:
                    return Properties.KostXPlusAbschreibung;

                case 79:
                    return Properties.KostXPlusBw;

                case 80:
                    return Properties.KostXPlusSopo;

                case 81:
                    return Properties.KostXMinusAhk;

                case 82:
                    return Properties.KostXMinusAbschreibung;

                case 83:
                    return Properties.KostXMinusBw;

                case 84:
                    return Properties.KostXMinusSopo;

                // 85 is the highest position. A new field would take 86 here, in PropertiesInt and
                // in PropertiesEnum, and would also need its own case in IndexFromName.
                case 85:
                    return Properties.KonsWjId;
            }

            // Reached for every number without a case, such as -1 or 86. As a result, a loop from
            // 0 that stops at the first null visits exactly the 86 names in position order.
            return null;
        }

        /// <summary>
        /// Returns a field's position from its exact name and is the inverse of NameFromIndex:
        /// IndexFromName("WjId") gives 9, and NameFromIndex(9) gives "WjId" again. Unknown names
        /// yield -1, so the result must be checked before it is used as an array index or passed
        /// back to NameFromIndex.
        /// </summary>
        public static int IndexFromName( string propertyName )
        {
            // A C# switch on a string compares ordinally and case-sensitively, so "wjid", or
            // "WjId" with a trailing space, returns -1. A null name matches no case and also
            // returns -1 instead of throwing.
            switch ( propertyName )
            {
                // Both the case labels and the results come from the nested constants rather than
                // literals. This direction stays correct as long as Properties and PropertiesInt
                // agree, even if the literal numbers in NameFromIndex drift.
                case Properties.ConnectionId:
                    return PropertiesInt.ConnectionId;

                case Properties.InstanzId:
                    return PropertiesInt.InstanzId;

                case Properties.MdtId:
                    return PropertiesInt.MdtId;

                case Properties.KonsMdtId:
                    return PropertiesInt.KonsMdtId;

                case Properties.Bereich:
                    return PropertiesInt.Bereich;

                case Properties.WgId:
                    return PropertiesInt.WgId;

                case Properties.GueltigAb:
                    return PropertiesInt.GueltigAb;

                case Properties.InvSuTyp:
                    return PropertiesInt.InvSuTyp;

                case Properties.GueltigBis:
                    return PropertiesInt.GueltigBis;

                case Properties.WjId:
                    return PropertiesInt.WjId;

                case Properties.Berater:
                    return PropertiesInt.Berater;

                case Properties.Mandant:
                    return PropertiesInt.Mandant;

                case Properties.Name:
                    return PropertiesInt.Name;

                case Properties.FilialNr:
                    return PropertiesInt.FilialNr;

                case Properties.KontoNr:
                    return PropertiesInt.KontoNr;

                case Properties.KstNr:
                    return PropertiesInt.KstNr;

                case Properties.KtrNr:
                    return PropertiesInt.KtrNr;

                case Properties.GesRestNd:
                    return PropertiesInt.GesRestNd;

                case Properties.AbgangAbschr:
                    return PropertiesInt.AbgangAbschr;

                case Properties.StandWjBegAhk:
                    return PropertiesInt.StandWjBegAhk;

                case Properties.AbgangAhk:
                    return PropertiesInt.AbgangAhk;

                case Properties.ZugangAhk:
                    return PropertiesInt.ZugangAhk;

                case Properties.UmbuchungPlusAhk:
                    return PropertiesInt.UmbuchungPlusAhk;

                case Properties.UmbuchungMinusAhk:
                    return PropertiesInt.UmbuchungMinusAhk;

                case Properties.StandWjEndAhk:
                    return PropertiesInt.StandWjEndAhk;

                case Properties.StandWjBegAbschr:
                    return PropertiesInt.StandWjBegAbschr;

                case Properties.ZugangAbschr:
                    return PropertiesInt.ZugangAbschr;

                case Properties.ZugangAbschrTeilwert:
                    return PropertiesInt.ZugangAbschrTeilwert;

                case Properties.ZugangSoPo:
                    return PropertiesInt.ZugangSoPo;

                case Properties.ZugangAbschrAhkAbzug:
                    return PropertiesInt.ZugangAbschrAhkAbzug;

                case Properties.ZugangAbschrSumme:
                    return PropertiesInt.ZugangAbschrSumme;

                case Properties.UmbuchungPlusAbschr:
                    return PropertiesInt.UmbuchungPlusAbschr;

                case Properties.UmbuchungMinusAbschr:
                    return PropertiesInt.UmbuchungMinusAbschr;

                case Properties.ZuschreibungAbschr:
                    return PropertiesInt.ZuschreibungAbschr;

                case Properties.StandWjEndAbschr:
                    return PropertiesInt.StandWjEndAbschr;

                case Properties.StandWjBegBW:
                    return PropertiesInt.StandWjBegBW;

                case Properties.ZugangBW:
                    return PropertiesInt.ZugangBW;

                case Properties.AbgangBW:
                    return PropertiesInt.AbgangBW;

                case Properties.UmbuchungPlusBW:
                    return PropertiesInt.UmbuchungPlusBW;

                case Properties.UmbuchungMinusBW:
                    return PropertiesInt.UmbuchungMinusBW;

                case Properties.AbschreibungBW:
                    return PropertiesInt.AbschreibungBW;

                case Properties.AbschreibungBWTeilwert:
                    return PropertiesInt.AbschreibungBWTeilwert;

                case Properties.AbschreibungBWSumme:
                    return PropertiesInt.AbschreibungBWSumme;

                case Properties.ZuschreibungBW:
                    return PropertiesInt.ZuschreibungBW;

                case Properties.StandWjBegSoPo:
                    return PropertiesInt.StandWjBegSoPo;

                case Properties.ZugangAbschrSoAfa:
                    return PropertiesInt.ZugangAbschrSoAfa;

                case Properties.AbgangSoPo:
                    return PropertiesInt.AbgangSoPo;

                case Properties.UmbuchungPlusSoPo:
                    return PropertiesInt.UmbuchungPlusSoPo;

                case Properties.UmbuchungMinusSoPo:
                    return PropertiesInt.UmbuchungMinusSoPo;

                case Properties.AbschreibungSoPoAufl:
                    return PropertiesInt.AbschreibungSoPoAufl;

                case Properties.ZuschreibungSoPo:
                    return PropertiesInt.ZuschreibungSoPo;

                case Properties.StandWjEndSoPo:
                    return PropertiesInt.StandWjEndSoPo;

                // Case order in this switch does not affect the result, because each label is a
                // distinct string. Reordering these cases is therefore harmless, unlike changing a
                // PropertiesInt value.
                case Properties.StandWjEndBW:
                    return PropertiesInt.StandWjEndBW;

                case Properties.AfaRestProz:
                    return PropertiesInt.AfaRestProz;

                case Properties.AbschreibungBWSoAfa:
                    return PropertiesInt.AbschreibungBWSoAfa;

                case Properties.ZugangSoPoSumme:
                    return PropertiesInt.ZugangSoPoSumme;

                case Properties.UmbuchKontoPlusAhk:
                    return PropertiesInt.UmbuchKontoPlusAhk;

                case Properties.UmbuchKontoPlusBw:
                    return PropertiesInt.UmbuchKontoPlusBw;

                case Properties.UmbuchKontoMinusAhk:
                    return PropertiesInt.UmbuchKontoMinusAhk;

                case Properties.UmbuchKontoMinusBw:
                    return PropertiesInt.UmbuchKontoMinusBw;

                case Properties.DatumBisAnzeige:
                    return PropertiesInt.DatumBisAnzeige;

                case Properties.SimAnzeige:
                    return PropertiesInt.SimAnzeige;

                case Properties.ZuschreibungAhk:
                    return PropertiesInt.ZuschreibungAhk;

                case Properties.ZuschreibungNAAbschr:
                    return PropertiesInt.ZuschreibungNAAbschr;

                case Properties.ZuschreibungNAAhk:
                    return PropertiesInt.ZuschreibungNAAhk;

                case Properties.ZuschreibungNABw:
                    return PropertiesInt.ZuschreibungNABw;

                case Properties.ZuschreibungNASoPo:
                    return PropertiesInt.ZuschreibungNASoPo;

                case Properties.ZugangAhkSumme:
                    return PropertiesInt.ZugangAhkSumme;

                case Properties.KumulierteAbschr:
                    return PropertiesInt.KumulierteAbschr;

                case Properties.ZuschrAhkSumme:
                    return PropertiesInt.ZuschrAhkSumme;

                case Properties.ZuschrBwSumme:
                    return PropertiesInt.ZuschrBwSumme;

                case Properties.ZuschrSopoSumme:
                    return PropertiesInt.ZuschrSopoSumme;

                case Properties.ZuschrAbschrSumme:
                    return PropertiesInt.ZuschrAbschrSumme;

                case Properties.ZugAbschrKum:
                    return PropertiesInt.ZugAbschrKum;

                case Properties.ZugAbschrSumKum:
                    return PropertiesInt.ZugAbschrSumKum;

                case Properties.KalkZinsBetrag:
                    return PropertiesInt.KalkZinsBetrag;

                case Properties.KalkZins:
                    return PropertiesInt.KalkZins;

                case Properties.KostXPlusAhk:
                    return PropertiesInt.KostXPlusAhk;

                case Properties.KostXPlusAbschreibung:
                    return PropertiesInt.KostXPlusAbschreibung;

                case Properties.KostXPlusBw:
                    return PropertiesInt.KostXPlusBw;

                case Properties.KostXPlusSopo:
                    return PropertiesInt.KostXPlusSopo;

                case Properties.KostXMinusAhk:
                    return PropertiesInt.KostXMinusAhk;

                case Properties.KostXMinusAbschreibung:
                    return PropertiesInt.KostXMinusAbschreibung;

                case Properties.KostXMinusBw:
                    return PropertiesInt.KostXMinusBw;

                case Properties.KostXMinusSopo:
                    return PropertiesInt.KostXMinusSopo;

                // Each Properties constant has exactly one case here. A field added to Properties
                // without a case would make IndexFromName return -1 for it, while NameFromIndex
                // might still return its name.
                case Properties.KonsWjId:
                    return PropertiesInt.KonsWjId;
            }
            // -1 cannot collide with a real position, because positions start at 0.
            return -1;
        }


        /// <summary>
        /// Holds one string constant per field, and each value equals the constant's own
        /// identifier, so Properties.KalkZins is "KalkZins". The values must be const because
        /// switch case labels in IndexFromName must be compile-time constants. The struct has no
        /// instance fields and serves only as a naming scope.
        /// </summary>
        public struct Properties
        {
            /// <summary>
            /// Declaration order here mirrors the positions but does not define them. Positions
            /// come only from PropertiesInt, PropertiesEnum and the literal cases in NameFromIndex.
            /// </summary>
            public const string ConnectionId = "ConnectionId";

            public const string InstanzId = "InstanzId";

            public const string MdtId = "MdtId";

            public const string KonsMdtId = "KonsMdtId";

            public const string Bereich = "Bereich";

            public const string WgId = "WgId";

            public const string GueltigAb = "GueltigAb";

            public const string InvSuTyp = "InvSuTyp";

            public const string GueltigBis = "GueltigBis";

            public const string WjId = "WjId";

            public const string Berater = "Berater";

            public const string Mandant = "Mandant";

            public const string Name = "Name";

            public const string FilialNr = "FilialNr";

            public const string KontoNr = "KontoNr";

            public const string KstNr = "KstNr";

            public const string KtrNr = "KtrNr";

            public const string GesRestNd = "GesRestNd";

            public const string AbgangAbschr = "AbgangAbschr";

            public const string StandWjBegAhk = "StandWjBegAhk";

            public const string AbgangAhk = "AbgangAhk";

            public const string ZugangAhk = "ZugangAhk";

            public const string UmbuchungPlusAhk = "UmbuchungPlusAhk";

            public const string UmbuchungMinusAhk = "UmbuchungMinusAhk";

            public const string StandWjEndAhk = "StandWjEndAhk";

            public const string StandWjBegAbschr = "StandWjBegAbschr";

            public const string ZugangAbschr = "ZugangAbschr";

            public const string ZugangAbschrTeilwert = "ZugangAbschrTeilwert";

            public const string ZugangSoPo = "ZugangSoPo";

            public const string ZugangAbschrAhkAbzug = "ZugangAbschrAhkAbzug";

            public const string ZugangAbschrSumme = "ZugangAbschrSumme";

            public const string UmbuchungPlusAbschr = "UmbuchungPlusAbschr";

            public const string UmbuchungMinusAbschr = "UmbuchungMinusAbschr";

            public const string ZuschreibungAbschr = "ZuschreibungAbschr";

            public const string StandWjEndAbschr = "StandWjEndAbschr";

            public const string StandWjBegBW = "StandWjBegBW";

            public const string ZugangBW = "ZugangBW";

            public const string AbgangBW = "AbgangBW";

            public const string UmbuchungPlusBW = "UmbuchungPlusBW";

            public const string UmbuchungMinusBW = "UmbuchungMinusBW";

            public const string AbschreibungBW = "AbschreibungBW";

            public const string AbschreibungBWTeilwert = "AbschreibungBWTeilwert";

            public const string AbschreibungBWSumme = "AbschreibungBWSumme";

            public const string ZuschreibungBW = "ZuschreibungBW";

            public const string StandWjBegSoPo = "StandWjBegSoPo";

            public const string ZugangAbschrSoAfa = "ZugangAbschrSoAfa";

            public const string AbgangSoPo = "AbgangSoPo";

            public const string UmbuchungPlusSoPo = "UmbuchungPlusSoPo";

            public const string UmbuchungMinusSoPo = "UmbuchungMinusSoPo";

            public const string AbschreibungSoPoAufl = "AbschreibungSoPoAufl";

            public const string ZuschreibungSoPo = "ZuschreibungSoPo";

            public const string StandWjEndSoPo = "StandWjEndSoPo";

            public const string StandWjEndBW = "StandWjEndBW";

            public const string AfaRestProz = "AfaRestProz";

            public const string AbschreibungBWSoAfa = "AbschreibungBWSoAfa";

            public const string ZugangSoPoSumme = "ZugangSoPoSumme";

            public const string UmbuchKontoPlusAhk = "UmbuchKontoPlusAhk";

            public const string UmbuchKontoPlusBw = "UmbuchKontoPlusBw";

            public const string UmbuchKontoMinusAhk = "UmbuchKontoMinusAhk";

            public const string UmbuchKontoMinusBw = "UmbuchKontoMinusBw";

            public const string DatumBisAnzeige = "DatumBisAnzeige";

            public const string SimAnzeige = "SimAnzeige";

            public const string ZuschreibungAhk = "ZuschreibungAhk";

            public const string ZuschreibungNAAbschr = "ZuschreibungNAAbschr";

            public const string ZuschreibungNAAhk = "ZuschreibungNAAhk";

            public const string ZuschreibungNABw = "ZuschreibungNABw";

            public const string ZuschreibungNASoPo = "ZuschreibungNASoPo";

            public const string ZugangAhkSumme = "ZugangAhkSumme";

            public const string KumulierteAbschr = "KumulierteAbschr";

            public const string ZuschrAhkSumme = "ZuschrAhkSumme";

            public const string ZuschrBwSumme = "ZuschrBwSumme";

            public const string ZuschrSopoSumme = "ZuschrSopoSumme";

            public const string ZuschrAbschrSumme = "ZuschrAbschrSumme";

            public const string ZugAbschrKum = "ZugAbschrKum";

            public const string ZugAbschrSumKum = "ZugAbschrSumKum";

            public const string KalkZinsBetrag = "KalkZinsBetrag";

            public const string KalkZins = "KalkZins";

            public const string KostXPlusAhk = "KostXPlusAhk";

            public const string KostXPlusAbschreibung = "KostXPlusAbschreibung";

            public const string KostXPlusBw = "KostXPlusBw";

            public const string KostXPlusSopo = "KostXPlusSopo";

            public const string KostXMinusAhk = "KostXMinusAhk";

            public const string KostXMinusAbschreibung = "KostXMinusAbschreibung";

            public const string KostXMinusBw = "KostXMinusBw";

            public const string KostXMinusSopo = "KostXMinusSopo";

            /// <summary>
            /// The last field, matching position 85 in PropertiesInt and PropertiesEnum.
            /// </summary>
            public const string KonsWjId = "KonsWjId";
        }

        /// <summary>
        /// Gives each field a typed member carrying the same number as PropertiesInt, so
        /// (int)PropertiesEnum.KalkZins is 76. Because the member names match the Properties
        /// strings, PropertiesEnum.KalkZins.ToString() yields "KalkZins". An int outside 0 to 85
        /// can still be cast to this enum without error, so a cast value does not prove a valid
        /// field.
        /// </summary>
        public enum PropertiesEnum { ConnectionId = 0, InstanzId = 1, MdtId = 2, KonsMdtId = 3, Bereich = 4, WgId = 5, GueltigAb = 6, InvSuTyp = 7, GueltigBis = 8, WjId = 9, Berater = 10, Mandant = 11, Name = 12, FilialNr = 13, KontoNr = 14, KstNr = 15, KtrNr = 16, GesRestNd = 17, AbgangAbschr = 18, StandWjBegAhk = 19, AbgangAhk = 20, ZugangAhk = 21, UmbuchungPlusAhk = 22, UmbuchungMinusAhk = 23, StandWjEndAhk = 24, StandWjBegAbschr = 25, ZugangAbschr = 26, ZugangAbschrTeilwert = 27, ZugangSoPo = 28, ZugangAbschrAhkAbzug = 29, ZugangAbschrSumme = 30, UmbuchungPlusAbschr = 31, UmbuchungMinusAbschr = 32, ZuschreibungAbschr = 33, StandWjEndAbschr = 34, StandWjBegBW = 35, ZugangBW = 36, AbgangBW = 37, UmbuchungPlusBW = 38, UmbuchungMinusBW = 39, AbschreibungBW = 40, AbschreibungBWTeilwert = 41, AbschreibungBWSumme = 42, ZuschreibungBW = 43, StandWjBegSoPo = 44, ZugangAbschrSoAfa = 45, AbgangSoPo = 46, UmbuchungPlusSoPo = 47, UmbuchungMinusSoPo = 48, AbschreibungSoPoAufl = 49, ZuschreibungSoPo = 50, StandWjEndSoPo = 51, StandWjEndBW = 52, AfaRestProz = 53, AbschreibungBWSoAfa = 54, ZugangSoPoSumme = 55, UmbuchKontoPlusAhk = 56, UmbuchKontoPlusBw = 57, UmbuchKontoMinusAhk = 58, UmbuchKontoMinusBw = 59, DatumBisAnzeige = 60, SimAnzeige = 61, ZuschreibungAhk = 62, ZuschreibungNAAbschr = 63, ZuschreibungNAAhk = 64, ZuschreibungNABw = 65, ZuschreibungNASoPo = 66, ZugangAhkSumme = 67, KumulierteAbschr = 68, ZuschrAhkSumme = 69, ZuschrBwSumme = 70, ZuschrSopoSumme = 71, ZuschrAbschrSumme = 72, ZugAbschrKum = 73, ZugAbschrSumKum = 74, KalkZinsBetrag = 75, KalkZins = 76, KostXPlusAhk = 77, KostXPlusAbschreibung = 78, KostXPlusBw = 79, KostXPlusSopo = 80, KostXMinusAhk = 81, KostXMinusAbschreibung = 82, KostXMinusBw = 83, KostXMinusSopo = 84, KonsWjId = 85 }

        /// <summary>
        /// Integer positions that IndexFromName returns. They are const, so they can serve as case
        /// labels and are compiled into calling code, which must be rebuilt if a number changes.
        /// </summary>
        public struct PropertiesInt
        {
            /// <summary>
            /// The numbering is dense from 0, so these values can index an array of 86 slots
            /// holding one entry per field.
            /// </summary>
            public const int ConnectionId = 0;

            public const int InstanzId = 1;

            public const int MdtId = 2;

            public const int KonsMdtId = 3;

            public const int Bereich = 4;

            public const int WgId = 5;

            public const int GueltigAb = 6;

            public const int InvSuTyp = 7;

            public const int GueltigBis = 8;

            public const int WjId = 9;

            public const int Berater = 10;

            public const int Mandant = 11;

            public const int Name = 12;

            public const int FilialNr = 13;

            public const int KontoNr = 14;

            public const int KstNr = 15;

            public const int KtrNr = 16;

            public const int GesRestNd = 17;

            public const int AbgangAbschr = 18;

            public const int StandWjBegAhk = 19;

            public const int AbgangAhk = 20;

            public const int ZugangAhk = 21;

            public const int UmbuchungPlusAhk = 22;

            public const int UmbuchungMinusAhk = 23;

            public const int StandWjEndAhk = 24;

            public const int StandWjBegAbschr = 25;

            public const int ZugangAbschr = 26;

            public const int ZugangAbschrTeilwert = 27;

            public const int ZugangSoPo = 28;

            public const int ZugangAbschrAhkAbzug = 29;

            public const int ZugangAbschrSumme = 30;

            public const int UmbuchungPlusAbschr = 31;

            public const int UmbuchungMinusAbschr = 32;

            public const int ZuschreibungAbschr = 33;

            public const int StandWjEndAbschr = 34;

            public const int StandWjBegBW = 35;

            public const int ZugangBW = 36;

            public const int AbgangBW = 37;

            public const int UmbuchungPlusBW = 38;

            public const int UmbuchungMinusBW = 39;

            public const int AbschreibungBW = 40;

            public const int AbschreibungBWTeilwert = 41;

            public const int AbschreibungBWSumme = 42;

            public const int ZuschreibungBW = 43;

            public const int StandWjBegSoPo = 44;

            public const int ZugangAbschrSoAfa = 45;

            public const int AbgangSoPo = 46;

            public const int UmbuchungPlusSoPo = 47;

            public const int UmbuchungMinusSoPo = 48;

            public const int AbschreibungSoPoAufl = 49;

            public const int ZuschreibungSoPo = 50;

            public const int StandWjEndSoPo = 51;

            /// <summary>
            /// 52 places StandWjEndBW after the SoPo block and away from the other BW values. This
            /// number has to match case 52 in NameFromIndex and the enum member.
            /// </summary>
            public const int StandWjEndBW = 52;

            public const int AfaRestProz = 53;

            public const int AbschreibungBWSoAfa = 54;

            public const int ZugangSoPoSumme = 55;

            public const int UmbuchKontoPlusAhk = 56;

            public const int UmbuchKontoPlusBw = 57;

            public const int UmbuchKontoMinusAhk = 58;

            public const int UmbuchKontoMinusBw = 59;

            public const int DatumBisAnzeige = 60;

            public const int SimAnzeige = 61;

            public const int ZuschreibungAhk = 62;

            public const int ZuschreibungNAAbschr = 63;

            public const int ZuschreibungNAAhk = 64;

            public const int ZuschreibungNABw = 65;

            public const int ZuschreibungNASoPo = 66;

            public const int ZugangAhkSumme = 67;

            public const int KumulierteAbschr = 68;

            public const int ZuschrAhkSumme = 69;

            public const int ZuschrBwSumme = 70;

            public const int ZuschrSopoSumme = 71;

            public const int ZuschrAbschrSumme = 72;

            public const int ZugAbschrKum = 73;

            public const int ZugAbschrSumKum = 74;

            public const int KalkZinsBetrag = 75;

            public const int KalkZins = 76;

            public const int KostXPlusAhk = 77;

            public const int KostXPlusAbschreibung = 78;

            public const int KostXPlusBw = 79;

            public const int KostXPlusSopo = 80;

            public const int KostXMinusAhk = 81;

            public const int KostXMinusAbschreibung = 82;

            public const int KostXMinusBw = 83;

            public const int KostXMinusSopo = 84;

            /// <summary>
            /// KonsWjId carries the highest value, and that value plus one gives the number of
            /// fields.
            /// </summary>
            public const int KonsWjId = 85;
        }
    }
}
