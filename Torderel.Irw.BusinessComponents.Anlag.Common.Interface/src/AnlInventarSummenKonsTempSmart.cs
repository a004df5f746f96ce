/*
 * A row-shaped data object whose values live in private backing fields. Its one static factory
 * builds a map from column alias to a getter/setter pair, so generic code can read and write any
 * value by name without reflection. The two key properties shown assign their field only when the
 * value changes, and then raise a change notification. The static Copy transfers every interface
 * value from one instance to another. GetComparer hands sort settings to a typed comparer, so
 * lists of any implementation of the interface can be ordered.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject		{
		#region Runtime data

        /// <summary>
        /// The first part of the primary key (PrimaryKey(1) on the ConnectionId property). It
        /// defaults to 0 until it is set through the property or the map.
        /// </summary>
        private int _ConnectionId;
        /// <summary>
        /// The second part of the primary key (PrimaryKey(2)). Like the other non-nullable int
        /// fields, it starts at 0, so an unset instance cannot be told apart from one set to 0.
        /// </summary>
        private int _InstanzId;
        /// <summary>
        /// A non-nullable int, so it is never null and the map's setter needs a boxed int for it.
        /// </summary>
        private int _MdtId;
        private int _KonsMdtId;
        /// <summary>
        /// Declared as short, so the map's setter unboxes with (short)v. A boxed int is not
        /// accepted here even if its value fits.
        /// </summary>
        private short _Bereich;
        private int _WgId;
        /// <summary>
        /// A non-nullable DateTime, so it holds DateTime.MinValue until it is assigned and the
        /// map's getter never returns null for it.
        /// </summary>
        private System.DateTime _GueltigAb;
        private short _InvSuTyp;
        /// <summary>
        /// Like _GueltigAb, this is never null and starts at DateTime.MinValue.
        /// </summary>
        private System.DateTime _GueltigBis;
        private short _WjId;
        /// <summary>
        /// The nullable fields from here on start as null. The map's getter returns them boxed, so
        /// an empty value comes back as a null object, not as a boxed Nullable.
        /// </summary>
        private System.Nullable<int> _Berater;
        private System.Nullable<int> _Mandant;
        /// <summary>
        /// A reference-typed string, so the map's setter accepts null and the (System.String) cast
        /// throws only for a non-string object.
        /// </summary>
        private System.String _Name;
        private System.Nullable<int> _FilialNr;
        private System.Nullable<int> _KontoNr;
        private System.String _KstNr;
        private System.String _KtrNr;
        /// <summary>
        /// A nullable int. Its map setter casts with (System.Nullable&lt;int&gt;)v, which takes
        /// either null or a boxed int.
        /// </summary>
        private System.Nullable<int> _GesRestNd;
        /// <summary>
        /// This and most of the following fields are nullable decimals. Their setters unbox with
        /// (System.Nullable&lt;decimal&gt;)v, so a boxed double or int throws InvalidCastException
        /// and is not converted.
        /// </summary>
        private System.Nullable<decimal> _AbgangAbschr;
        private System.Nullable<decimal> _StandWjBegAhk;
        private System.Nullable<decimal> _AbgangAhk;
        private System.Nullable<decimal> _ZugangAhk;
        private System.Nullable<decimal> _UmbuchungPlusAhk;
        private System.Nullable<decimal> _UmbuchungMinusAhk;
        private System.Nullable<decimal> _StandWjEndAhk;
        private System.Nullable<decimal> _StandWjBegAbschr;
        private System.Nullable<decimal> _ZugangAbschr;
        private System.Nullable<decimal> _ZugangAbschrTeilwert;
        private System.Nullable<decimal> _ZugangSoPo;
        private System.Nullable<decimal> _ZugangAbschrAhkAbzug;
        private System.Nullable<decimal> _ZugangAbschrSumme;
        private System.Nullable<decimal> _UmbuchungPlusAbschr;
        private System.Nullable<decimal> _UmbuchungMinusAbschr;
        private System.Nullable<decimal> _ZuschreibungAbschr;
        private System.Nullable<decimal> _StandWjEndAbschr;
        private System.Nullable<decimal> _StandWjBegBW;
        private System.Nullable<decimal> _ZugangBW;
        private System.Nullable<decimal> _AbgangBW;
        private System.Nullable<decimal> _UmbuchungPlusBW;
        private System.Nullable<decimal> _UmbuchungMinusBW;
        private System.Nullable<decimal> _AbschreibungBW;
        private System.Nullable<decimal> _AbschreibungBWTeilwert;
        private System.Nullable<decimal> _AbschreibungBWSumme;
        private System.Nullable<decimal> _ZuschreibungBW;
        private System.Nullable<decimal> _StandWjBegSoPo;
        private System.Nullable<decimal> _ZugangAbschrSoAfa;
        private System.Nullable<decimal> _AbgangSoPo;
        private System.Nullable<decimal> _UmbuchungPlusSoPo;
        private System.Nullable<decimal> _UmbuchungMinusSoPo;
        private System.Nullable<decimal> _AbschreibungSoPoAufl;
        private System.Nullable<decimal> _ZuschreibungSoPo;
        private System.Nullable<decimal> _StandWjEndSoPo;
        private System.Nullable<decimal> _StandWjEndBW;
        /// <summary>
        /// Stored with the same nullable decimal type as the amount fields. Nothing in this class
        /// limits its range.
        /// </summary>
        private System.Nullable<decimal> _AfaRestProz;
        private System.Nullable<decimal> _AbschreibungBWSoAfa;
        private System.Nullable<decimal> _ZugangSoPoSumme;
        private System.Nullable<decimal> _UmbuchKontoPlusAhk;
        private System.Nullable<decimal> _UmbuchKontoPlusBw;
        private System.Nullable<decimal> _UmbuchKontoMinusAhk;
        private System.Nullable<decimal> _UmbuchKontoMinusBw;
        /// <summary>
        /// A nullable DateTime, unlike the two non-nullable date fields above, so null is valid
        /// here.
        /// </summary>
        private System.Nullable<System.DateTime> _DatumBisAnzeige;
        /// <summary>
        /// A nullable char. Its map setter needs a boxed char or null; a one-character string is
        /// not accepted.
        /// </summary>
        private System.Nullable<System.Char> _SimAnzeige;
        private System.Nullable<decimal> _ZuschreibungAhk;
        private System.Nullable<decimal> _ZuschreibungNAAbschr;
        private System.Nullable<decimal> _ZuschreibungNAAhk;
        private System.Nullable<decimal> _ZuschreibungNABw;
        private System.Nullable<decimal> _ZuschreibungNASoPo;
        private System.Nullable<decimal> _ZugangAhkSumme;
        private System.Nullable<decimal> _KumulierteAbschr;
        private System.Nullable<decimal> _ZuschrAhkSumme;
        private System.Nullable<decimal> _ZuschrBwSumme;
        private System.Nullable<decimal> _ZuschrSopoSumme;
        private System.Nullable<decimal> _ZuschrAbschrSumme;
        private System.Nullable<decimal> _ZugAbschrKum;
        private System.Nullable<decimal> _ZugAbschrSumKum;
        private System.Nullable<decimal> _KalkZinsBetrag;
        private System.Nullable<decimal> _KalkZins;
        private System.Nullable<decimal> _KostXPlusAhk;
        private System.Nullable<decimal> _KostXPlusAbschreibung;
        private System.Nullable<decimal> _KostXPlusBw;
        private System.Nullable<decimal> _KostXPlusSopo;
        private System.Nullable<decimal> _KostXMinusAhk;
        private System.Nullable<decimal> _KostXMinusAbschreibung;
        private System.Nullable<decimal> _KostXMinusBw;
        private System.Nullable<decimal> _KostXMinusSopo;
        /// <summary>
        /// Declared as System.Int16, which is the same type as short, so its map entry casts with
        /// (short)v. It is the last field, the last map entry and the last line of Copy.
        /// </summary>
        private System.Int16 _KonsWjId;

		#endregion

		#region GetInfo

		/// <summary>
		/// A partial method hook that runs after the built-in entries are added. It can add entries
		/// for aliases not yet present, or replace existing ones through the indexer. If no part of
		/// the class implements it, the call does nothing and the map keeps only the entries below.
		/// </summary>
		static partial void InfoMap_Init(IDictionary<string, Tuple<Func<AnlInventarSummenKonsTempSmart, object>,Action<AnlInventarSummenKonsTempSmart, object>>> map);

		/// <summary>
		/// Each call to this factory builds a new dictionary. Nothing here caches the result, so
		/// any reuse depends on the caller keeping the returned map.
		/// </summary>
		private static Func<IDictionary<string, Tuple<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>>> _infoMapFactory
		= () =>
		{
			// Keys are the column aliases from the *_Col members. The value pairs a getter (Item1)
			// that reads the backing field with a setter (Item2) that assigns through the
			// property.
			var infoMap = new Dictionary<string, Tuple<Func<AnlInventarSummenKonsTempSmart, object>,Action<AnlInventarSummenKonsTempSmart, object>>>();

            // The getter reads the field directly and the setter goes through the property. A
            // write through the map therefore runs the property's equality check and change
            // notification, while a read causes no side effects. Dictionary.Add throws
            // ArgumentException if two aliases are equal, so every alias must be distinct.
            infoMap.Add(ConnectionId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ConnectionId, (i, v) => i.ConnectionId = (int)v));
            infoMap.Add(InstanzId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._InstanzId, (i, v) => i.InstanzId = (int)v));
            infoMap.Add(MdtId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._MdtId, (i, v) => i.MdtId = (int)v));
            infoMap.Add(KonsMdtId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KonsMdtId, (i, v) => i.KonsMdtId = (int)v));
            // The getter boxes the short. A caller that casts the result to int gets
            // InvalidCastException; it must unbox as short first.
            infoMap.Add(Bereich_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._Bereich, (i, v) => i.Bereich = (short)v));
            infoMap.Add(WgId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._WgId, (i, v) => i.WgId = (int)v));
            // The getter always returns a boxed DateTime. For an unset field that is
            // DateTime.MinValue, never null.
            infoMap.Add(GueltigAb_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._GueltigAb, (i, v) => i.GueltigAb = (System.DateTime)v));
            infoMap.Add(InvSuTyp_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._InvSuTyp, (i, v) => i.InvSuTyp = (short)v));
            infoMap.Add(GueltigBis_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._GueltigBis, (i, v) => i.GueltigBis = (System.DateTime)v));
            infoMap.Add(WjId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._WjId, (i, v) => i.WjId = (short)v));
            // For a nullable field the getter yields null when the field has no value, or a boxed
            // int otherwise. For example, a field holding 5 returns a boxed int 5, which the
            // setter of the same entry accepts back unchanged.
            infoMap.Add(Berater_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._Berater, (i, v) => i.Berater = (System.Nullable<int>)v));
            infoMap.Add(Mandant_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._Mandant, (i, v) => i.Mandant = (System.Nullable<int>)v));
            // A string passes through without boxing. A null string stays null in both directions.
            infoMap.Add(Name_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._Name, (i, v) => i.Name = (System.String)v));
            infoMap.Add(FilialNr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._FilialNr, (i, v) => i.FilialNr = (System.Nullable<int>)v));
            infoMap.Add(KontoNr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KontoNr, (i, v) => i.KontoNr = (System.Nullable<int>)v));
            infoMap.Add(KstNr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KstNr, (i, v) => i.KstNr = (System.String)v));
            infoMap.Add(KtrNr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KtrNr, (i, v) => i.KtrNr = (System.String)v));
            infoMap.Add(GesRestNd_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._GesRestNd, (i, v) => i.GesRestNd = (System.Nullable<int>)v));
            infoMap.Add(AbgangAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbgangAbschr, (i, v) => i.AbgangAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjBegAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjBegAhk, (i, v) => i.StandWjBegAhk = (System.Nullable<decimal>)v));
            infoMap.Add(AbgangAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbgangAhk, (i, v) => i.AbgangAhk = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAhk, (i, v) => i.ZugangAhk = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungPlusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungPlusAhk, (i, v) => i.UmbuchungPlusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungMinusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungMinusAhk, (i, v) => i.UmbuchungMinusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjEndAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjEndAhk, (i, v) => i.StandWjEndAhk = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjBegAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjBegAbschr, (i, v) => i.StandWjBegAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAbschr, (i, v) => i.ZugangAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAbschrTeilwert_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAbschrTeilwert, (i, v) => i.ZugangAbschrTeilwert = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangSoPo, (i, v) => i.ZugangSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAbschrAhkAbzug_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAbschrAhkAbzug, (i, v) => i.ZugangAbschrAhkAbzug = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAbschrSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAbschrSumme, (i, v) => i.ZugangAbschrSumme = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungPlusAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungPlusAbschr, (i, v) => i.UmbuchungPlusAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungMinusAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungMinusAbschr, (i, v) => i.UmbuchungMinusAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungAbschr, (i, v) => i.ZuschreibungAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjEndAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjEndAbschr, (i, v) => i.StandWjEndAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjBegBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjBegBW, (i, v) => i.StandWjBegBW = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangBW, (i, v) => i.ZugangBW = (System.Nullable<decimal>)v));
            infoMap.Add(AbgangBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbgangBW, (i, v) => i.AbgangBW = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungPlusBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungPlusBW, (i, v) => i.UmbuchungPlusBW = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungMinusBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungMinusBW, (i, v) => i.UmbuchungMinusBW = (System.Nullable<decimal>)v));
            infoMap.Add(AbschreibungBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbschreibungBW, (i, v) => i.AbschreibungBW = (System.Nullable<decimal>)v));
            infoMap.Add(AbschreibungBWTeilwert_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbschreibungBWTeilwert, (i, v) => i.AbschreibungBWTeilwert = (System.Nullable<decimal>)v));
            infoMap.Add(AbschreibungBWSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbschreibungBWSumme, (i, v) => i.AbschreibungBWSumme = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungBW, (i, v) => i.ZuschreibungBW = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjBegSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjBegSoPo, (i, v) => i.StandWjBegSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAbschrSoAfa_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAbschrSoAfa, (i, v) => i.ZugangAbschrSoAfa = (System.Nullable<decimal>)v));
            infoMap.Add(AbgangSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbgangSoPo, (i, v) => i.AbgangSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungPlusSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungPlusSoPo, (i, v) => i.UmbuchungPlusSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchungMinusSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchungMinusSoPo, (i, v) => i.UmbuchungMinusSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(AbschreibungSoPoAufl_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbschreibungSoPoAufl, (i, v) => i.AbschreibungSoPoAufl = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungSoPo, (i, v) => i.ZuschreibungSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjEndSoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjEndSoPo, (i, v) => i.StandWjEndSoPo = (System.Nullable<decimal>)v));
            infoMap.Add(StandWjEndBW_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._StandWjEndBW, (i, v) => i.StandWjEndBW = (System.Nullable<decimal>)v));
            infoMap.Add(AfaRestProz_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AfaRestProz, (i, v) => i.AfaRestProz = (System.Nullable<decimal>)v));
            infoMap.Add(AbschreibungBWSoAfa_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._AbschreibungBWSoAfa, (i, v) => i.AbschreibungBWSoAfa = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangSoPoSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangSoPoSumme, (i, v) => i.ZugangSoPoSumme = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchKontoPlusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchKontoPlusAhk, (i, v) => i.UmbuchKontoPlusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchKontoPlusBw_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchKontoPlusBw, (i, v) => i.UmbuchKontoPlusBw = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchKontoMinusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchKontoMinusAhk, (i, v) => i.UmbuchKontoMinusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(UmbuchKontoMinusBw_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._UmbuchKontoMinusBw, (i, v) => i.UmbuchKontoMinusBw = (System.Nullable<decimal>)v));
            infoMap.Add(DatumBisAnzeige_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._DatumBisAnzeige, (i, v) => i.DatumBisAnzeige = (System.Nullable<System.DateTime>)v));
            // The setter for the nullable char needs exactly a boxed char or null.
            infoMap.Add(SimAnzeige_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._SimAnzeige, (i, v) => i.SimAnzeige = (System.Nullable<System.Char>)v));
            infoMap.Add(ZuschreibungAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungAhk, (i, v) => i.ZuschreibungAhk = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungNAAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungNAAbschr, (i, v) => i.ZuschreibungNAAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungNAAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungNAAhk, (i, v) => i.ZuschreibungNAAhk = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungNABw_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungNABw, (i, v) => i.ZuschreibungNABw = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschreibungNASoPo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschreibungNASoPo, (i, v) => i.ZuschreibungNASoPo = (System.Nullable<decimal>)v));
            infoMap.Add(ZugangAhkSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugangAhkSumme, (i, v) => i.ZugangAhkSumme = (System.Nullable<decimal>)v));
            infoMap.Add(KumulierteAbschr_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KumulierteAbschr, (i, v) => i.KumulierteAbschr = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschrAhkSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschrAhkSumme, (i, v) => i.ZuschrAhkSumme = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschrBwSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschrBwSumme, (i, v) => i.ZuschrBwSumme = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschrSopoSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschrSopoSumme, (i, v) => i.ZuschrSopoSumme = (System.Nullable<decimal>)v));
            infoMap.Add(ZuschrAbschrSumme_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZuschrAbschrSumme, (i, v) => i.ZuschrAbschrSumme = (System.Nullable<decimal>)v));
            infoMap.Add(ZugAbschrKum_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugAbschrKum, (i, v) => i.ZugAbschrKum = (System.Nullable<decimal>)v));
            infoMap.Add(ZugAbschrSumKum_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._ZugAbschrSumKum, (i, v) => i.ZugAbschrSumKum = (System.Nullable<decimal>)v));
            infoMap.Add(KalkZinsBetrag_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KalkZinsBetrag, (i, v) => i.KalkZinsBetrag = (System.Nullable<decimal>)v));
            infoMap.Add(KalkZins_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KalkZins, (i, v) => i.KalkZins = (System.Nullable<decimal>)v));
            infoMap.Add(KostXPlusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXPlusAhk, (i, v) => i.KostXPlusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(KostXPlusAbschreibung_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXPlusAbschreibung, (i, v) => i.KostXPlusAbschreibung = (System.Nullable<decimal>)v));
            infoMap.Add(KostXPlusBw_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXPlusBw, (i, v) => i.KostXPlusBw = (System.Nullable<decimal>)v));
            infoMap.Add(KostXPlusSopo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXPlusSopo, (i, v) => i.KostXPlusSopo = (System.Nullable<decimal>)v));
            infoMap.Add(KostXMinusAhk_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXMinusAhk, (i, v) => i.KostXMinusAhk = (System.Nullable<decimal>)v));
            infoMap.Add(KostXMinusAbschreibung_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXMinusAbschreibung, (i, v) => i.KostXMinusAbschreibung = (System.Nullable<decimal>)v));
            infoMap.Add(KostXMinusBw_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXMinusBw, (i, v) => i.KostXMinusBw = (System.Nullable<decimal>)v));
            infoMap.Add(KostXMinusSopo_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KostXMinusSopo, (i, v) => i.KostXMinusSopo = (System.Nullable<decimal>)v));
            // The last built-in entry. Together with the ones above, it gives one entry per
            // backing field, in declaration order.
            infoMap.Add(KonsWjId_Col.Alias, Tuple.Create<Func<AnlInventarSummenKonsTempSmart, object>, Action<AnlInventarSummenKonsTempSmart, object>>(i => i._KonsWjId, (i, v) => i.KonsWjId = (short)v));

            // This runs after all built-in entries exist, so an implementation can see and change
            // them. Calling Add here with an alias that is already present would throw.
            InfoMap_Init(infoMap);

            // The caller receives a new mutable Dictionary, so changes it makes do not affect maps
            // built by later calls.
            return infoMap;
        };

		#endregion
		#region ConnectionId

        /// <summary>
        /// Serialized under the name "ConnectionId" and marked as the first key column.
        /// Browsable(true) and ReadOnly(false) let a property grid show and edit it, using
        /// DataelementValueTypeConverter to convert the value.
        /// </summary>
        [DataMember(Name = "ConnectionId")]
        [PrimaryKey(1)]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ConnectionId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
        [Dataelement(243, "Torderel.Irw.ProjectInventory")]
        public int ConnectionId
		{
			// Returns the backing field directly, with no lazy loading or computation.
			get
			{
				return _ConnectionId;
			}

			// Changes are reported only when the stored value actually differs.
			set
			{
				// The early return stops repeated assignments of the same value, such as from Copy
				// or a map setter, from raising a notification.
				if (_ConnectionId == value)
                    return;

				// The field is assigned before notifying, so handlers that read ConnectionId
				// inside the notification see the new value.
				_ConnectionId = value;

				// The name passed matches the property name, so listeners that filter by name can
				// tell which key changed.
				NotifyPropertyChanged( "ConnectionId");
			}
		}
        #endregion
		#region InstanzId

        /// <summary>
        /// The second key column (PrimaryKey(2)). It carries the same serialization, display and
        /// Dataelement attributes as ConnectionId, apart from its own name.
        /// </summary>
        [DataMember(Name = "InstanzId")]
        [PrimaryKey(2)]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("InstanzId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
        [Dataelement(243, "Torderel.Irw.ProjectInventory")]
        public int InstanzId
		{
			// Returns the backing field unchanged.
			get
			{
				return _InstanzId;
			}

			// Follows the same pattern as ConnectionId: compare, then assign, then notify.
			set
			{
				// An equal value leaves both the field and any listeners untouched.
				if (_InstanzId == value)
                    return;

				_InstanzId = value;

				// Listeners are told only after _InstanzId already holds the new value.
				NotifyPropertyChanged( "InstanzId");
			}
		}
        #endregion
				// Copy and GetComparer merged from AnlInventarSummenKonsTempSmart.AutoProperties.cs, the overlapping copy left out of the build.
		#region static method Copy
		public static void Copy(IAnlInventarSummenKonsTemp dest, IAnlInventarSummenKonsTemp src)
		{
			// Works through the interface, so the source and destination may be different
			// implementations. Each value is read from src and assigned through dest's setter,
			// which means dest's own change logic runs for each one. A null dest or src throws
			// NullReferenceException on this first line, before anything is copied.
			dest.ConnectionId = src.ConnectionId;
			dest.InstanzId = src.InstanzId;
			// The two key values are copied first. Any listener on dest therefore sees the keys
			// updated before the data values that follow.
			dest.MdtId = src.MdtId;
			dest.KonsMdtId = src.KonsMdtId;
			dest.Bereich = src.Bereich;
			dest.WgId = src.WgId;
			dest.GueltigAb = src.GueltigAb;
			dest.InvSuTyp = src.InvSuTyp;
			dest.GueltigBis = src.GueltigBis;
			dest.WjId = src.WjId;
			dest.Berater = src.Berater;
			dest.Mandant = src.Mandant;
			// Strings are reference types, so dest ends up holding the same string instances as
			// src; since strings are immutable, neither side can change the other's text.
			dest.Name = src.Name;
			dest.FilialNr = src.FilialNr;
			dest.KontoNr = src.KontoNr;
			dest.KstNr = src.KstNr;
			dest.KtrNr = src.KtrNr;
			dest.GesRestNd = src.GesRestNd;
			// Nullable values are copied as they are, so a null in src overwrites a value in dest
			// with null rather than keeping the old value.
			dest.AbgangAbschr = src.AbgangAbschr;
			dest.StandWjBegAhk = src.StandWjBegAhk;
			dest.AbgangAhk = src.AbgangAhk;
			dest.ZugangAhk = src.ZugangAhk;
			dest.UmbuchungPlusAhk = src.UmbuchungPlusAhk;
			dest.UmbuchungMinusAhk = src.UmbuchungMinusAhk;
			dest.StandWjEndAhk = src.StandWjEndAhk;
			dest.StandWjBegAbschr = src.StandWjBegAbschr;
			dest.ZugangAbschr = src.ZugangAbschr;
			dest.ZugangAbschrTeilwert = src.ZugangAbschrTeilwert;
			dest.ZugangSoPo = src.ZugangSoPo;
			dest.ZugangAbschrAhkAbzug = src.ZugangAbschrAhkAbzug;
			dest.ZugangAbschrSumme = src.ZugangAbschrSumme;
			dest.UmbuchungPlusAbschr = src.UmbuchungPlusAbschr;
			dest.UmbuchungMinusAbschr = src.UmbuchungMinusAbschr;
			dest.ZuschreibungAbschr = src.ZuschreibungAbschr;
			dest.StandWjEndAbschr = src.StandWjEndAbschr;
			dest.StandWjBegBW = src.StandWjBegBW;
			dest.ZugangBW = src.ZugangBW;
			dest.AbgangBW = src.AbgangBW;
			dest.UmbuchungPlusBW = src.UmbuchungPlusBW;
			dest.UmbuchungMinusBW = src.UmbuchungMinusBW;
			dest.AbschreibungBW = src.AbschreibungBW;
			dest.AbschreibungBWTeilwert = src.AbschreibungBWTeilwert;
			dest.AbschreibungBWSumme = src.AbschreibungBWSumme;
			dest.ZuschreibungBW = src.ZuschreibungBW;
			dest.StandWjBegSoPo = src.StandWjBegSoPo;
			dest.ZugangAbschrSoAfa = src.ZugangAbschrSoAfa;
			dest.AbgangSoPo = src.AbgangSoPo;
			dest.UmbuchungPlusSoPo = src.UmbuchungPlusSoPo;
			dest.UmbuchungMinusSoPo = src.UmbuchungMinusSoPo;
			dest.AbschreibungSoPoAufl = src.AbschreibungSoPoAufl;
			dest.ZuschreibungSoPo = src.ZuschreibungSoPo;
			dest.StandWjEndSoPo = src.StandWjEndSoPo;
			dest.StandWjEndBW = src.StandWjEndBW;
			dest.AfaRestProz = src.AfaRestProz;
			dest.AbschreibungBWSoAfa = src.AbschreibungBWSoAfa;
			dest.ZugangSoPoSumme = src.ZugangSoPoSumme;
			dest.UmbuchKontoPlusAhk = src.UmbuchKontoPlusAhk;
			dest.UmbuchKontoPlusBw = src.UmbuchKontoPlusBw;
			dest.UmbuchKontoMinusAhk = src.UmbuchKontoMinusAhk;
			dest.UmbuchKontoMinusBw = src.UmbuchKontoMinusBw;
			dest.DatumBisAnzeige = src.DatumBisAnzeige;
			// The nullable char is copied as it is, null included.
			dest.SimAnzeige = src.SimAnzeige;
			dest.ZuschreibungAhk = src.ZuschreibungAhk;
			dest.ZuschreibungNAAbschr = src.ZuschreibungNAAbschr;
			dest.ZuschreibungNAAhk = src.ZuschreibungNAAhk;
			dest.ZuschreibungNABw = src.ZuschreibungNABw;
			dest.ZuschreibungNASoPo = src.ZuschreibungNASoPo;
			dest.ZugangAhkSumme = src.ZugangAhkSumme;
			dest.KumulierteAbschr = src.KumulierteAbschr;
			dest.ZuschrAhkSumme = src.ZuschrAhkSumme;
			dest.ZuschrBwSumme = src.ZuschrBwSumme;
			dest.ZuschrSopoSumme = src.ZuschrSopoSumme;
			dest.ZuschrAbschrSumme = src.ZuschrAbschrSumme;
			dest.ZugAbschrKum = src.ZugAbschrKum;
			dest.ZugAbschrSumKum = src.ZugAbschrSumKum;
			dest.KalkZinsBetrag = src.KalkZinsBetrag;
			dest.KalkZins = src.KalkZins;
			dest.KostXPlusAhk = src.KostXPlusAhk;
			dest.KostXPlusAbschreibung = src.KostXPlusAbschreibung;
			dest.KostXPlusBw = src.KostXPlusBw;
			dest.KostXPlusSopo = src.KostXPlusSopo;
			dest.KostXMinusAhk = src.KostXMinusAhk;
			dest.KostXMinusAbschreibung = src.KostXMinusAbschreibung;
			dest.KostXMinusBw = src.KostXMinusBw;
			dest.KostXMinusSopo = src.KostXMinusSopo;
			// Every value is copied, but nothing here copies listeners or other state that belongs
			// to the base class.
			dest.KonsWjId = src.KonsWjId;
		}

		#endregion

          #region GetComparer

          /// <summary>
          /// The constraint lets callers sort lists typed as any implementation of the interface.
          /// The sortFields array is passed on unchanged and is not checked here for null or empty.
          /// </summary>
          public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlInventarSummenKonsTemp
		{          
			// A new comparer is created on each call, and it holds the given sortFields array.
			return new AnlInventarSummenKonsTempComparer<T>(sortFields);
		}
          #endregion
}
}
