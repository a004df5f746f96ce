/*
 * Holds one row of per-period inventory totals as a typed object over a DataRow, reading and
 * writing each of its 79 values through the base GetPropertyValue and SetPropertyValue by a fixed
 * slot number from IndexIds. The slot numbers, the property declarations and the ToArray order all
 * run from 0 to 78 in the same sequence, so a value added or moved has to be changed consistently
 * in each of them. Name lookups are left to AnlInventarSummenConstants. An object is built from
 * scratch, from a given row, through the static Create factory, or by deserialization, and Clone
 * and Copy fill a new container from an existing one.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#pragma warning disable 1591
#   region Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarSummen

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [global::System.SerializableAttribute()]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlInventarSummen")]
    public sealed class AnlInventarSummen : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlInventarSummen, Torderel.Irw.Kernel.IBaseObject
    {
        /// <summary>
        /// The object is built with the false constructor, so no throwaway container is made; the
        /// object initializer then sets the given row and type name, and those setters run after
        /// the constructor body.
        /// </summary>
        [Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
        static public new AnlInventarSummen Create(global::System.Data.DataRow dataContainer, string typeName)
        {
            AnlInventarSummen dataObject = new AnlInventarSummen(false) { DataContainer = dataContainer, TypeName = typeName};
            return dataObject;
        }

        public AnlInventarSummen()
            : this(true)
        {
        }

        /// <summary>
        /// With true, a new DataObject of type AnlInventarSummen is made and this object takes over
        /// its container and type name. With false nothing is set, and the object has no container
        /// until the caller assigns one, as Create does right away.
        /// </summary>
        internal AnlInventarSummen(bool createFromScratch)
        {
            if (createFromScratch)
            {
                Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlInventarSummen", false);
                this.DataContainer = dataObject.DataContainer;
                this.TypeName = dataObject.TypeName;

                // Besides the container, the new-state flags are taken over, so the object reports
                // the same state as the DataObject it came from.
                this.IsNew = dataObject.IsNew;
                this.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Binds to an existing row; the base always receives the fixed type name
        /// AnlInventarSummen, whatever row is passed.
        /// </summary>
        public AnlInventarSummen(global::System.Data.DataRow data)
            : base(data, "AnlInventarSummen")
        {
        }

        /// <summary>
        /// Serialization calls this constructor when an instance is read back; it only forwards the
        /// serialization info and context to the base.
        /// </summary>
        private AnlInventarSummen(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// Slot numbers for every value, contiguous from 0 to 78; each one is both the argument to
		/// GetPropertyValue and SetPropertyValue and the position in ToArray. Several constant
		/// names differ from their property names, e.g. ZugangSoPoSumme uses Zugangsopogesamt and
		/// KumulierteAbschr uses Kumuliertedlfa, so trace a property by its slot number, not by its
		/// name.
		/// </summary>
		static class IndexIds {
			public const int Mdtid = 0;
			public const int Bereich = 1;
			public const int Wgid = 2;
			public const int Gueltigab = 3;
			public const int Invsutyp = 4;
			public const int Gueltigbis = 5;
			public const int Wjid = 6;
			public const int Filialnr = 7;
			public const int Kontonr = 8;
			public const int Kstnr = 9;
			public const int Ktrnr = 10;
			public const int Gesrestnd = 11;
			public const int Abgangabschr = 12;
			public const int Standwjbegahk = 13;
			public const int Abgangahk = 14;
			public const int Zugangahk = 15;
			public const int Umbuchungplusahk = 16;
			public const int Umbuchungminusahk = 17;
			public const int Standwjendahk = 18;
			public const int Standwjbegabschr = 19;
			public const int Zugangabschr = 20;
			public const int Zugangabschrteilwert = 21;
			public const int Zugangsopo = 22;
			public const int Zugangabschrahkabzug = 23;
			public const int Zugangabschrsumme = 24;
			public const int Umbuchungplusabschr = 25;
			public const int Umbuchungminusabschr = 26;
			public const int Zuschreibungabschr = 27;
			public const int Standwjendabschr = 28;
			public const int Standwjbegbw = 29;
			public const int Zugangbw = 30;
			public const int Abgangbw = 31;
			public const int Umbuchungplusbw = 32;
			public const int Umbuchungminusbw = 33;
			public const int Abschreibungbw = 34;
			public const int Abschreibungbwteilwert = 35;
			public const int Abschreibungbwsumme = 36;
			public const int Zuschreibungbw = 37;
			public const int Standwjbegsopo = 38;
			public const int Zugangabschrsoafa = 39;
			public const int Abgangsopo = 40;
			public const int Umbuchungplussopo = 41;
			public const int Umbuchungminussopo = 42;
			public const int Abschreibungsopoaufl = 43;
			public const int Zuschreibungsopo = 44;
			public const int Standwjendsopo = 45;
			public const int Standwjendbw = 46;
			public const int Afarestproz = 47;
			public const int Abschreibungbwsoafa = 48;
			public const int Zugangsopogesamt = 49;
			public const int Umbuchkontoplusahk = 50;
			public const int Umbuchkontoplusbw = 51;
			public const int Umbuchkontominusahk = 52;
			public const int Umbuchkontominusbw = 53;
			public const int Datumbisanzeige = 54;
			public const int Simanzeige = 55;
			public const int Zuschreibungahk = 56;
			public const int Zuschreibungnaabschr = 57;
			public const int Zuschreibungnaahk = 58;
			public const int Zuschreibungnabw = 59;
			public const int Zuschreibungnasopo = 60;
			public const int Zugangahkgesamt = 61;
			public const int Kumuliertedlfa = 62;
			public const int Zuschreibungkumahkges = 63;
			public const int Zuschreibungkumbwges = 64;
			public const int Zuschreibungkumsopoges = 65;
			public const int Zuschreibungkumdlfages = 66;
			public const int Zugangdlfakumulkumul = 67;
			public const int Zugangdlfakumulges = 68;
			public const int Kalkzinsbetrag = 69;
			public const int Kalkzins = 70;
			public const int Kostxplusahk = 71;
			public const int Kostxplusdlfa = 72;
			public const int Kostxplusbw = 73;
			public const int Kostxplussopo = 74;
			public const int Kostxminusahk = 75;
			public const int Kostxminusdlfa = 76;
			public const int Kostxminusbw = 77;
			public const int Kostxminussopo = 78;
		}
		
        /// <summary>
        /// Key and period fields. The getters unbox with an exact type cast: MdtId needs a boxed
        /// int and Bereich a boxed short, so a boxed int 1 stored for Bereich throws
        /// InvalidCastException, and a stored null throws for all of these.
        /// </summary>
        public int MdtId
        {
            get { return (int)GetPropertyValue(IndexIds.Mdtid); }
            set { SetPropertyValue(IndexIds.Mdtid, value); }
        }
        
        public short Bereich
        {
            get { return (short)GetPropertyValue(IndexIds.Bereich); }
            set { SetPropertyValue(IndexIds.Bereich, value); }
        }
        
        public int WgId
        {
            get { return (int)GetPropertyValue(IndexIds.Wgid); }
            set { SetPropertyValue(IndexIds.Wgid, value); }
        }
        
        public global::System.DateTime GueltigAb
        {
            get { return (global::System.DateTime)GetPropertyValue(IndexIds.Gueltigab); }
            set { SetPropertyValue(IndexIds.Gueltigab, value); }
        }
        
        public short InvSuTyp
        {
            get { return (short)GetPropertyValue(IndexIds.Invsutyp); }
            set { SetPropertyValue(IndexIds.Invsutyp, value); }
        }
        
        public global::System.DateTime GueltigBis
        {
            get { return (global::System.DateTime)GetPropertyValue(IndexIds.Gueltigbis); }
            set { SetPropertyValue(IndexIds.Gueltigbis, value); }
        }
        
        public short WjId
        {
            get { return (short)GetPropertyValue(IndexIds.Wjid); }
            set { SetPropertyValue(IndexIds.Wjid, value); }
        }
        
        /// <summary>
        /// FilialNr and KontoNr cast to int?, so a stored null reads back as null instead of
        /// throwing.
        /// </summary>
        public int? FilialNr
        {
            get { return (int?)GetPropertyValue(IndexIds.Filialnr); }
            set { SetPropertyValue(IndexIds.Filialnr, value); }
        }
        
        public int? KontoNr
        {
            get { return (int?)GetPropertyValue(IndexIds.Kontonr); }
            set { SetPropertyValue(IndexIds.Kontonr, value); }
        }
        
        /// <summary>
        /// KstNr and KtrNr are strings, so null passes through unchanged in both directions.
        /// </summary>
        public string KstNr
        {
            get { return (string)GetPropertyValue(IndexIds.Kstnr); }
            set { SetPropertyValue(IndexIds.Kstnr, value); }
        }
        
        public string KtrNr
        {
            get { return (string)GetPropertyValue(IndexIds.Ktrnr); }
            set { SetPropertyValue(IndexIds.Ktrnr, value); }
        }
        
        /// <summary>
        /// GesRestNd is the only plain int among the totals and follows the same exact-unboxing
        /// rule as MdtId.
        /// </summary>
        public int GesRestNd
        {
            get { return (int)GetPropertyValue(IndexIds.Gesrestnd); }
            set { SetPropertyValue(IndexIds.Gesrestnd, value); }
        }
        
        /// <summary>
        /// The slots from 12 to 53 are non-nullable decimal: reading one that holds null throws,
        /// and a boxed double or int is not converted but throws InvalidCastException.
        /// </summary>
        public decimal AbgangAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abgangabschr); }
            set { SetPropertyValue(IndexIds.Abgangabschr, value); }
        }
        
        /// <summary>
        /// Slots 13 to 18 form the Ahk group, bracketed by StandWjBegAhk and StandWjEndAhk, while
        /// AbgangAbschr at 12 sits before them, apart from the other Abschr slots.
        /// </summary>
        public decimal StandWjBegAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjbegahk); }
            set { SetPropertyValue(IndexIds.Standwjbegahk, value); }
        }
        
        public decimal AbgangAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abgangahk); }
            set { SetPropertyValue(IndexIds.Abgangahk, value); }
        }
        
        public decimal ZugangAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangahk); }
            set { SetPropertyValue(IndexIds.Zugangahk, value); }
        }
        
        public decimal UmbuchungPlusAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungplusahk); }
            set { SetPropertyValue(IndexIds.Umbuchungplusahk, value); }
        }
        
        public decimal UmbuchungMinusAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungminusahk); }
            set { SetPropertyValue(IndexIds.Umbuchungminusahk, value); }
        }
        
        public decimal StandWjEndAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjendahk); }
            set { SetPropertyValue(IndexIds.Standwjendahk, value); }
        }
        
        /// <summary>
        /// Slots 19 to 28 run from StandWjBegAbschr to StandWjEndAbschr; ZugangAbschrAhkAbzug and
        /// ZugangAbschrSumme are stored values like the rest and are not computed here.
        /// </summary>
        public decimal StandWjBegAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjbegabschr); }
            set { SetPropertyValue(IndexIds.Standwjbegabschr, value); }
        }
        
        public decimal ZugangAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangabschr); }
            set { SetPropertyValue(IndexIds.Zugangabschr, value); }
        }
        
        public decimal ZugangAbschrTeilwert
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangabschrteilwert); }
            set { SetPropertyValue(IndexIds.Zugangabschrteilwert, value); }
        }
        
        public decimal ZugangSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangsopo); }
            set { SetPropertyValue(IndexIds.Zugangsopo, value); }
        }
        
        public decimal ZugangAbschrAhkAbzug
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangabschrahkabzug); }
            set { SetPropertyValue(IndexIds.Zugangabschrahkabzug, value); }
        }
        
        public decimal ZugangAbschrSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangabschrsumme); }
            set { SetPropertyValue(IndexIds.Zugangabschrsumme, value); }
        }
        
        public decimal UmbuchungPlusAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungplusabschr); }
            set { SetPropertyValue(IndexIds.Umbuchungplusabschr, value); }
        }
        
        public decimal UmbuchungMinusAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungminusabschr); }
            set { SetPropertyValue(IndexIds.Umbuchungminusabschr, value); }
        }
        
        public decimal ZuschreibungAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungabschr); }
            set { SetPropertyValue(IndexIds.Zuschreibungabschr, value); }
        }
        
        public decimal StandWjEndAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjendabschr); }
            set { SetPropertyValue(IndexIds.Standwjendabschr, value); }
        }
        
        /// <summary>
        /// Slots 29 to 37 hold the BW movements; StandWjEndBW is not next to them but at slot 46,
        /// after the SoPo slots.
        /// </summary>
        public decimal StandWjBegBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjbegbw); }
            set { SetPropertyValue(IndexIds.Standwjbegbw, value); }
        }
        
        public decimal ZugangBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangbw); }
            set { SetPropertyValue(IndexIds.Zugangbw, value); }
        }
        
        public decimal AbgangBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abgangbw); }
            set { SetPropertyValue(IndexIds.Abgangbw, value); }
        }
        
        public decimal UmbuchungPlusBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungplusbw); }
            set { SetPropertyValue(IndexIds.Umbuchungplusbw, value); }
        }
        
        public decimal UmbuchungMinusBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungminusbw); }
            set { SetPropertyValue(IndexIds.Umbuchungminusbw, value); }
        }
        
        public decimal AbschreibungBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abschreibungbw); }
            set { SetPropertyValue(IndexIds.Abschreibungbw, value); }
        }
        
        public decimal AbschreibungBWTeilwert
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abschreibungbwteilwert); }
            set { SetPropertyValue(IndexIds.Abschreibungbwteilwert, value); }
        }
        
        public decimal AbschreibungBWSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abschreibungbwsumme); }
            set { SetPropertyValue(IndexIds.Abschreibungbwsumme, value); }
        }
        
        public decimal ZuschreibungBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungbw); }
            set { SetPropertyValue(IndexIds.Zuschreibungbw, value); }
        }
        
        /// <summary>
        /// Slots 38 to 45 hold the SoPo values; ZugangAbschrSoAfa at 39 is stored inside this run
        /// even though its name starts with ZugangAbschr.
        /// </summary>
        public decimal StandWjBegSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjbegsopo); }
            set { SetPropertyValue(IndexIds.Standwjbegsopo, value); }
        }
        
        public decimal ZugangAbschrSoAfa
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangabschrsoafa); }
            set { SetPropertyValue(IndexIds.Zugangabschrsoafa, value); }
        }
        
        public decimal AbgangSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abgangsopo); }
            set { SetPropertyValue(IndexIds.Abgangsopo, value); }
        }
        
        public decimal UmbuchungPlusSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungplussopo); }
            set { SetPropertyValue(IndexIds.Umbuchungplussopo, value); }
        }
        
        public decimal UmbuchungMinusSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchungminussopo); }
            set { SetPropertyValue(IndexIds.Umbuchungminussopo, value); }
        }
        
        public decimal AbschreibungSoPoAufl
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abschreibungsopoaufl); }
            set { SetPropertyValue(IndexIds.Abschreibungsopoaufl, value); }
        }
        
        public decimal ZuschreibungSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungsopo); }
            set { SetPropertyValue(IndexIds.Zuschreibungsopo, value); }
        }
        
        public decimal StandWjEndSoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjendsopo); }
            set { SetPropertyValue(IndexIds.Standwjendsopo, value); }
        }
        
        /// <summary>
        /// StandWjEndBW is at slot 46, although the other BW slots end at 37; moving it would shift
        /// every later slot and the ToArray order along with it.
        /// </summary>
        public decimal StandWjEndBW
        {
            get { return (decimal)GetPropertyValue(IndexIds.Standwjendbw); }
            set { SetPropertyValue(IndexIds.Standwjendbw, value); }
        }
        
        /// <summary>
        /// AfaRestProz is a non-nullable decimal like the amounts and follows the same rule for
        /// null.
        /// </summary>
        public decimal AfaRestProz
        {
            get { return (decimal)GetPropertyValue(IndexIds.Afarestproz); }
            set { SetPropertyValue(IndexIds.Afarestproz, value); }
        }
        
        public decimal AbschreibungBWSoAfa
        {
            get { return (decimal)GetPropertyValue(IndexIds.Abschreibungbwsoafa); }
            set { SetPropertyValue(IndexIds.Abschreibungbwsoafa, value); }
        }
        
        /// <summary>
        /// The property name and the constant name diverge here: ZugangSoPoSumme reads slot
        /// Zugangsopogesamt, which is 49.
        /// </summary>
        public decimal ZugangSoPoSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangsopogesamt); }
            set { SetPropertyValue(IndexIds.Zugangsopogesamt, value); }
        }
        
        /// <summary>
        /// Slots 50 to 53 hold the UmbuchKonto values, which are separate from the Umbuchung slots
        /// 16, 17, 32 and 33.
        /// </summary>
        public decimal UmbuchKontoPlusAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchkontoplusahk); }
            set { SetPropertyValue(IndexIds.Umbuchkontoplusahk, value); }
        }
        
        public decimal UmbuchKontoPlusBw
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchkontoplusbw); }
            set { SetPropertyValue(IndexIds.Umbuchkontoplusbw, value); }
        }
        
        public decimal UmbuchKontoMinusAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchkontominusahk); }
            set { SetPropertyValue(IndexIds.Umbuchkontominusahk, value); }
        }
        
        public decimal UmbuchKontoMinusBw
        {
            get { return (decimal)GetPropertyValue(IndexIds.Umbuchkontominusbw); }
            set { SetPropertyValue(IndexIds.Umbuchkontominusbw, value); }
        }
        
        /// <summary>
        /// DatumBisAnzeige and SimAnzeige, at 54 and 55, are the only nullable date and char slots,
        /// and they sit between the decimal runs.
        /// </summary>
        public global::System.Nullable<System.DateTime> DatumBisAnzeige
        {
            get { return (global::System.Nullable<System.DateTime>)GetPropertyValue(IndexIds.Datumbisanzeige); }
            set { SetPropertyValue(IndexIds.Datumbisanzeige, value); }
        }
        
        public char? SimAnzeige
        {
            get { return (char?)GetPropertyValue(IndexIds.Simanzeige); }
            set { SetPropertyValue(IndexIds.Simanzeige, value); }
        }
        
        /// <summary>
        /// Slots 56 to 60 hold Zuschreibung values; the NA variants at 57 to 60 are separate slots
        /// from ZuschreibungAbschr, ZuschreibungBW and ZuschreibungSoPo at 27, 37 and 44.
        /// </summary>
        public decimal ZuschreibungAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungahk); }
            set { SetPropertyValue(IndexIds.Zuschreibungahk, value); }
        }
        
        public decimal ZuschreibungNAAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungnaabschr); }
            set { SetPropertyValue(IndexIds.Zuschreibungnaabschr, value); }
        }
        
        public decimal ZuschreibungNAAhk
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungnaahk); }
            set { SetPropertyValue(IndexIds.Zuschreibungnaahk, value); }
        }
        
        public decimal ZuschreibungNABw
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungnabw); }
            set { SetPropertyValue(IndexIds.Zuschreibungnabw, value); }
        }
        
        public decimal ZuschreibungNASoPo
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungnasopo); }
            set { SetPropertyValue(IndexIds.Zuschreibungnasopo, value); }
        }
        
        /// <summary>
        /// Every slot from 61 to 68 has a property name that differs from its constant, e.g.
        /// ZugangAhkSumme uses Zugangahkgesamt and ZuschrAbschrSumme uses Zuschreibungkumdlfages,
        /// so go by the constant when tracing a slot.
        /// </summary>
        public decimal ZugangAhkSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangahkgesamt); }
            set { SetPropertyValue(IndexIds.Zugangahkgesamt, value); }
        }
        
        public decimal KumulierteAbschr
        {
            get { return (decimal)GetPropertyValue(IndexIds.Kumuliertedlfa); }
            set { SetPropertyValue(IndexIds.Kumuliertedlfa, value); }
        }
        
        public decimal ZuschrAhkSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungkumahkges); }
            set { SetPropertyValue(IndexIds.Zuschreibungkumahkges, value); }
        }
        
        public decimal ZuschrBwSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungkumbwges); }
            set { SetPropertyValue(IndexIds.Zuschreibungkumbwges, value); }
        }
        
        public decimal ZuschrSopoSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungkumsopoges); }
            set { SetPropertyValue(IndexIds.Zuschreibungkumsopoges, value); }
        }
        
        public decimal ZuschrAbschrSumme
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zuschreibungkumdlfages); }
            set { SetPropertyValue(IndexIds.Zuschreibungkumdlfages, value); }
        }
        
        public decimal ZugAbschrKum
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangdlfakumulkumul); }
            set { SetPropertyValue(IndexIds.Zugangdlfakumulkumul, value); }
        }
        
        public decimal ZugAbschrSumKum
        {
            get { return (decimal)GetPropertyValue(IndexIds.Zugangdlfakumulges); }
            set { SetPropertyValue(IndexIds.Zugangdlfakumulges, value); }
        }
        
        /// <summary>
        /// Every value from slot 69 to 78 is decimal?, so these are the only amounts where reading
        /// null gives null instead of throwing.
        /// </summary>
        public decimal? KalkZinsBetrag
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kalkzinsbetrag); }
            set { SetPropertyValue(IndexIds.Kalkzinsbetrag, value); }
        }
        
        public decimal? KalkZins
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kalkzins); }
            set { SetPropertyValue(IndexIds.Kalkzins, value); }
        }
        
        /// <summary>
        /// The KostX values come in a Plus and a Minus set of four, in the order Ahk, Abschreibung,
        /// Bw, Sopo, at slots 71 to 74 and 75 to 78; KostXMinusSopo at 78 is the last slot.
        /// </summary>
        public decimal? KostXPlusAhk
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxplusahk); }
            set { SetPropertyValue(IndexIds.Kostxplusahk, value); }
        }
        
        public decimal? KostXPlusAbschreibung
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxplusdlfa); }
            set { SetPropertyValue(IndexIds.Kostxplusdlfa, value); }
        }
        
        public decimal? KostXPlusBw
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxplusbw); }
            set { SetPropertyValue(IndexIds.Kostxplusbw, value); }
        }
        
        public decimal? KostXPlusSopo
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxplussopo); }
            set { SetPropertyValue(IndexIds.Kostxplussopo, value); }
        }
        
        public decimal? KostXMinusAhk
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxminusahk); }
            set { SetPropertyValue(IndexIds.Kostxminusahk, value); }
        }
        
        public decimal? KostXMinusAbschreibung
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxminusdlfa); }
            set { SetPropertyValue(IndexIds.Kostxminusdlfa, value); }
        }
        
        public decimal? KostXMinusBw
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxminusbw); }
            set { SetPropertyValue(IndexIds.Kostxminusbw, value); }
        }
        
        public decimal? KostXMinusSopo
        {
            get { return (decimal?)GetPropertyValue(IndexIds.Kostxminussopo); }
            set { SetPropertyValue(IndexIds.Kostxminussopo, value); }
        }

        #region IAnlInventarSummen Members

        /// <summary>
        /// The class is sealed and its Clone always returns a new AnlInventarSummen, so this
        /// as-cast never yields null, and the same holds for Copy.
        /// </summary>
        IAnlInventarSummen IAnlInventarSummen.Clone()
        {
            return this.Clone() as IAnlInventarSummen;
        }

        IAnlInventarSummen IAnlInventarSummen.Copy()
        {
            return this.Copy() as IAnlInventarSummen;
        }

        /// <summary>
        /// Passes the argument on to the Equals(object) overload, so a comparison through the
        /// interface gives the same result as a comparison of the objects as plain objects.
        /// </summary>
        bool IAnlInventarSummen.Equals(IAnlInventarSummen obj)
        {
            return this.Equals(obj as object);
        }
        #endregion

        /// <summary>
        /// Clone and Copy both start from a new container from CreateContainer, then call InitClone
        /// and copy the values with CopyAllProperties; Copy differs only in also running
        /// CopyAllDataProperties.
        /// </summary>
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
        {
            AnlInventarSummen cloned = new AnlInventarSummen(this.CreateContainer());
            cloned.InitClone();
            cloned.CopyAllProperties((Torderel.Irw.Kernel.MappedDataObjectBase)this);
            return cloned;
        }
        public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
        {
            AnlInventarSummen copied = new AnlInventarSummen(this.CreateContainer());
            copied.InitClone();
            copied.CopyAllProperties((Torderel.Irw.Kernel.MappedDataObjectBase)this);
            copied.CopyAllDataProperties((Torderel.Irw.Kernel.MappedDataObjectBase)this);
            return copied;
        }

    /// <summary>
    /// Both lookups, slot to name and name to slot, are handed to AnlInventarSummenConstants, and
    /// this class holds no name table of its own.
    /// </summary>
    public override string NameFromIndex(int propertyIndex)
    {
      return AnlInventarSummenConstants.NameFromIndex(propertyIndex);
    }

    public override int IndexFromName(string propertyName)
    {
      return AnlInventarSummenConstants.IndexFromName(propertyName);
    }
    /// <summary>
    /// Returns all 79 values boxed in slot order, so element i matches IndexIds value i: element 0
    /// is MdtId and element 78 is KostXMinusSopo. Every getter is called, so one non-nullable slot
    /// holding null makes the whole call throw.
    /// </summary>
    public override object[] ToArray()
    {
      return new object[] 
    {    MdtId, Bereich, WgId, GueltigAb, InvSuTyp, GueltigBis, WjId, FilialNr, KontoNr, KstNr, KtrNr, GesRestNd, AbgangAbschr, StandWjBegAhk, AbgangAhk, ZugangAhk, UmbuchungPlusAhk, UmbuchungMinusAhk, StandWjEndAhk, StandWjBegAbschr, ZugangAbschr, ZugangAbschrTeilwert, ZugangSoPo, ZugangAbschrAhkAbzug, ZugangAbschrSumme, UmbuchungPlusAbschr, UmbuchungMinusAbschr, ZuschreibungAbschr, StandWjEndAbschr, StandWjBegBW, ZugangBW, AbgangBW, UmbuchungPlusBW, UmbuchungMinusBW, AbschreibungBW, AbschreibungBWTeilwert, AbschreibungBWSumme, ZuschreibungBW, StandWjBegSoPo, ZugangAbschrSoAfa, AbgangSoPo, UmbuchungPlusSoPo, UmbuchungMinusSoPo, AbschreibungSoPoAufl, ZuschreibungSoPo, StandWjEndSoPo, StandWjEndBW, AfaRestProz, AbschreibungBWSoAfa, ZugangSoPoSumme, UmbuchKontoPlusAhk, UmbuchKontoPlusBw, UmbuchKontoMinusAhk, UmbuchKontoMinusBw, DatumBisAnzeige, SimAnzeige, ZuschreibungAhk, ZuschreibungNAAbschr, ZuschreibungNAAhk, ZuschreibungNABw, ZuschreibungNASoPo, ZugangAhkSumme, KumulierteAbschr, ZuschrAhkSumme, ZuschrBwSumme, ZuschrSopoSumme, ZuschrAbschrSumme, ZugAbschrKum, ZugAbschrSumKum, KalkZinsBetrag, KalkZins, KostXPlusAhk, KostXPlusAbschreibung, KostXPlusBw, KostXPlusSopo, KostXMinusAhk, KostXMinusAbschreibung, KostXMinusBw, KostXMinusSopo      };
    }
    #region IBaseObject Members

    /// <summary>
    /// An explicit IBaseObject member that only forwards to the base GetPropertyNames.
    /// </summary>
    global::System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }
    #endregion
    }
#pragma warning restore 1591
#   endregion
}
