/*
 * The column descriptors of AnlInventarSummenKonsTempSmart: one <Property>_Col per property, giving the column
 * alias (the property name) and its position. The getter/setter table of AnlInventarSummenKonsTempSmart.cs is
 * keyed by these aliases.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public sealed partial class AnlInventarSummenKonsTempSmart
	{
		/// <summary>Describes one column of AnlInventarSummenKonsTemp.</summary>
		private sealed class ColumnDescriptor
		{
			/// <summary>
			/// The alias and the position arrive as two separate arguments, and nothing here checks
			/// that they name the same property. Each field below passes the string constant and
			/// the enum member of the same name. A mismatched pair would still compile, because
			/// both arguments have the right types, and would silently give that column the wrong
			/// position. Neither argument is checked for null or range; whatever is passed is
			/// stored as is.
			/// </summary>
			public ColumnDescriptor(string alias, AnlInventarSummenKonsTempConstants.PropertiesEnum index)
			{
				// Alias and Index have private setters and are assigned only in this constructor,
				// so a descriptor keeps the values it was built with for its whole life. This
				// matters because every descriptor below is a single static instance shared by all
				// objects of the class.
				Alias = alias;
				// The explicit cast turns the enum member into its integer value. Index is
				// therefore fixed by the enum declaration alone, not by where the field sits in
				// this file, so reordering the fields below changes no Index.
				Index = (int)index;
			}

			/// <summary>The column's alias, the name of its property.</summary>
			public string Alias { get; private set; }

			/// <summary>The column's position.</summary>
			public int Index { get; private set; }
		}

		/// <summary>
		/// Static readonly, so each descriptor is created once, during static initialization of the
		/// class. Within this file the initializers run top to bottom. Across the parts of a
		/// partial class, C# leaves the order of parts unspecified, so a static initializer in
		/// another part cannot count on these fields already being set.
		/// </summary>
		private static readonly ColumnDescriptor ConnectionId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ConnectionId, AnlInventarSummenKonsTempConstants.PropertiesEnum.ConnectionId);
		/// <summary>
		/// Every field follows one pattern: the property name appears three times, as the field
		/// name before _Col, as the string constant and as the enum member. All three must agree
		/// when a column is added or renamed.
		/// </summary>
		private static readonly ColumnDescriptor InstanzId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.InstanzId, AnlInventarSummenKonsTempConstants.PropertiesEnum.InstanzId);
		/// <summary>
		/// MdtId and KonsMdtId are separate columns with separate descriptors; each takes its own
		/// constant and its own enum member.
		/// </summary>
		private static readonly ColumnDescriptor MdtId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.MdtId, AnlInventarSummenKonsTempConstants.PropertiesEnum.MdtId);
		private static readonly ColumnDescriptor KonsMdtId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KonsMdtId, AnlInventarSummenKonsTempConstants.PropertiesEnum.KonsMdtId);
		private static readonly ColumnDescriptor Bereich_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.Bereich, AnlInventarSummenKonsTempConstants.PropertiesEnum.Bereich);
		private static readonly ColumnDescriptor WgId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.WgId, AnlInventarSummenKonsTempConstants.PropertiesEnum.WgId);
		/// <summary>
		/// GueltigAb and GueltigBis are not adjacent here, because InvSuTyp sits between them.
		/// Since Index comes from the enum, this declaration order has no effect on positions.
		/// </summary>
		private static readonly ColumnDescriptor GueltigAb_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.GueltigAb, AnlInventarSummenKonsTempConstants.PropertiesEnum.GueltigAb);
		private static readonly ColumnDescriptor InvSuTyp_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.InvSuTyp, AnlInventarSummenKonsTempConstants.PropertiesEnum.InvSuTyp);
		private static readonly ColumnDescriptor GueltigBis_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.GueltigBis, AnlInventarSummenKonsTempConstants.PropertiesEnum.GueltigBis);
		/// <summary>
		/// WjId is declared here, while KonsWjId is declared last in the file; each still gets its
		/// own Index from its own enum member.
		/// </summary>
		private static readonly ColumnDescriptor WjId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.WjId, AnlInventarSummenKonsTempConstants.PropertiesEnum.WjId);
		private static readonly ColumnDescriptor Berater_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.Berater, AnlInventarSummenKonsTempConstants.PropertiesEnum.Berater);
		private static readonly ColumnDescriptor Mandant_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.Mandant, AnlInventarSummenKonsTempConstants.PropertiesEnum.Mandant);
		private static readonly ColumnDescriptor Name_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.Name, AnlInventarSummenKonsTempConstants.PropertiesEnum.Name);
		private static readonly ColumnDescriptor FilialNr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.FilialNr, AnlInventarSummenKonsTempConstants.PropertiesEnum.FilialNr);
		private static readonly ColumnDescriptor KontoNr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KontoNr, AnlInventarSummenKonsTempConstants.PropertiesEnum.KontoNr);
		private static readonly ColumnDescriptor KstNr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KstNr, AnlInventarSummenKonsTempConstants.PropertiesEnum.KstNr);
		private static readonly ColumnDescriptor KtrNr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KtrNr, AnlInventarSummenKonsTempConstants.PropertiesEnum.KtrNr);
		/// <summary>
		/// From here on the fields hold the figure columns, written in the same pattern as the key
		/// columns above; nothing in this file distinguishes them by type.
		/// </summary>
		private static readonly ColumnDescriptor GesRestNd_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.GesRestNd, AnlInventarSummenKonsTempConstants.PropertiesEnum.GesRestNd);
		/// <summary>
		/// AbgangAbschr is declared among the Ahk columns rather than with the other Abschr columns
		/// starting at StandWjBegAbschr. Only the enum decides its position.
		/// </summary>
		private static readonly ColumnDescriptor AbgangAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbgangAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbgangAbschr);
		/// <summary>
		/// This run covers StandWjBegAhk, AbgangAhk, ZugangAhk, the two Umbuchung Ahk columns and
		/// StandWjEndAhk. As with every run in this file, the grouping is only for reading.
		/// </summary>
		private static readonly ColumnDescriptor StandWjBegAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjBegAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjBegAhk);
		private static readonly ColumnDescriptor AbgangAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbgangAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbgangAhk);
		private static readonly ColumnDescriptor ZugangAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAhk);
		private static readonly ColumnDescriptor UmbuchungPlusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungPlusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungPlusAhk);
		private static readonly ColumnDescriptor UmbuchungMinusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungMinusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungMinusAhk);
		private static readonly ColumnDescriptor StandWjEndAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjEndAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjEndAhk);
		/// <summary>
		/// The Abschr columns run from StandWjBegAbschr to StandWjEndAbschr, including the Zugang,
		/// Umbuchung and Zuschreibung Abschr variants.
		/// </summary>
		private static readonly ColumnDescriptor StandWjBegAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjBegAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjBegAbschr);
		private static readonly ColumnDescriptor ZugangAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAbschr);
		private static readonly ColumnDescriptor ZugangAbschrTeilwert_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAbschrTeilwert, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAbschrTeilwert);
		private static readonly ColumnDescriptor ZugangSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangSoPo);
		private static readonly ColumnDescriptor ZugangAbschrAhkAbzug_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAbschrAhkAbzug, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAbschrAhkAbzug);
		/// <summary>
		/// ZugangAbschrSumme is a column of its own with its own descriptor. Nothing in this file
		/// derives its value from the neighbouring Zugang columns.
		/// </summary>
		private static readonly ColumnDescriptor ZugangAbschrSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAbschrSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAbschrSumme);
		private static readonly ColumnDescriptor UmbuchungPlusAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungPlusAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungPlusAbschr);
		private static readonly ColumnDescriptor UmbuchungMinusAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungMinusAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungMinusAbschr);
		private static readonly ColumnDescriptor ZuschreibungAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungAbschr);
		private static readonly ColumnDescriptor StandWjEndAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjEndAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjEndAbschr);
		/// <summary>
		/// The BW columns start here and run to ZuschreibungBW. StandWjEndBW is declared later,
		/// after the SoPo columns, with no effect on its Index.
		/// </summary>
		private static readonly ColumnDescriptor StandWjBegBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjBegBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjBegBW);
		private static readonly ColumnDescriptor ZugangBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangBW);
		private static readonly ColumnDescriptor AbgangBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbgangBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbgangBW);
		private static readonly ColumnDescriptor UmbuchungPlusBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungPlusBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungPlusBW);
		private static readonly ColumnDescriptor UmbuchungMinusBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungMinusBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungMinusBW);
		private static readonly ColumnDescriptor AbschreibungBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbschreibungBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbschreibungBW);
		private static readonly ColumnDescriptor AbschreibungBWTeilwert_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbschreibungBWTeilwert, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbschreibungBWTeilwert);
		private static readonly ColumnDescriptor AbschreibungBWSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbschreibungBWSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbschreibungBWSumme);
		private static readonly ColumnDescriptor ZuschreibungBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungBW);
		/// <summary>
		/// The SoPo columns run from StandWjBegSoPo to StandWjEndSoPo. ZugangAbschrSoAfa sits among
		/// them, just as ZugangSoPo sits among the Abschr columns above.
		/// </summary>
		private static readonly ColumnDescriptor StandWjBegSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjBegSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjBegSoPo);
		private static readonly ColumnDescriptor ZugangAbschrSoAfa_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAbschrSoAfa, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAbschrSoAfa);
		private static readonly ColumnDescriptor AbgangSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbgangSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbgangSoPo);
		private static readonly ColumnDescriptor UmbuchungPlusSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungPlusSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungPlusSoPo);
		private static readonly ColumnDescriptor UmbuchungMinusSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchungMinusSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchungMinusSoPo);
		private static readonly ColumnDescriptor AbschreibungSoPoAufl_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbschreibungSoPoAufl, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbschreibungSoPoAufl);
		private static readonly ColumnDescriptor ZuschreibungSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungSoPo);
		private static readonly ColumnDescriptor StandWjEndSoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjEndSoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjEndSoPo);
		/// <summary>
		/// StandWjEndBW belongs by name with the BW columns but is declared here. A search for a
		/// column's descriptor should go by its name, not by its neighbours.
		/// </summary>
		private static readonly ColumnDescriptor StandWjEndBW_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.StandWjEndBW, AnlInventarSummenKonsTempConstants.PropertiesEnum.StandWjEndBW);
		private static readonly ColumnDescriptor AfaRestProz_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AfaRestProz, AnlInventarSummenKonsTempConstants.PropertiesEnum.AfaRestProz);
		private static readonly ColumnDescriptor AbschreibungBWSoAfa_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.AbschreibungBWSoAfa, AnlInventarSummenKonsTempConstants.PropertiesEnum.AbschreibungBWSoAfa);
		/// <summary>
		/// ZugangSoPoSumme, like the other Summe columns, is a plain descriptor. This file stores
		/// only its alias and position.
		/// </summary>
		private static readonly ColumnDescriptor ZugangSoPoSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangSoPoSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangSoPoSumme);
		/// <summary>
		/// The four UmbuchKonto columns pair Plus and Minus with Ahk and Bw. Note the casing Bw
		/// here, against BW in the fields above; each field must use exactly the spelling of its
		/// constant and enum member.
		/// </summary>
		private static readonly ColumnDescriptor UmbuchKontoPlusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchKontoPlusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchKontoPlusAhk);
		private static readonly ColumnDescriptor UmbuchKontoPlusBw_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchKontoPlusBw, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchKontoPlusBw);
		private static readonly ColumnDescriptor UmbuchKontoMinusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchKontoMinusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchKontoMinusAhk);
		private static readonly ColumnDescriptor UmbuchKontoMinusBw_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.UmbuchKontoMinusBw, AnlInventarSummenKonsTempConstants.PropertiesEnum.UmbuchKontoMinusBw);
		/// <summary>
		/// DatumBisAnzeige and SimAnzeige follow the same pattern as the figure columns. Their
		/// descriptors carry no type information, only alias and position.
		/// </summary>
		private static readonly ColumnDescriptor DatumBisAnzeige_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.DatumBisAnzeige, AnlInventarSummenKonsTempConstants.PropertiesEnum.DatumBisAnzeige);
		private static readonly ColumnDescriptor SimAnzeige_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.SimAnzeige, AnlInventarSummenKonsTempConstants.PropertiesEnum.SimAnzeige);
		/// <summary>
		/// The Zuschreibung NA columns, one each for Abschr, Ahk, Bw and SoPo, are separate from
		/// the ZuschreibungAbschr, ZuschreibungBW and ZuschreibungSoPo columns above.
		/// </summary>
		private static readonly ColumnDescriptor ZuschreibungAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungAhk);
		private static readonly ColumnDescriptor ZuschreibungNAAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungNAAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungNAAbschr);
		private static readonly ColumnDescriptor ZuschreibungNAAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungNAAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungNAAhk);
		private static readonly ColumnDescriptor ZuschreibungNABw_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungNABw, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungNABw);
		private static readonly ColumnDescriptor ZuschreibungNASoPo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschreibungNASoPo, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschreibungNASoPo);
		/// <summary>
		/// The Summe and Kum columns from here to ZugAbschrSumKum are separate columns, each with
		/// its own constant and enum member.
		/// </summary>
		private static readonly ColumnDescriptor ZugangAhkSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugangAhkSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugangAhkSumme);
		private static readonly ColumnDescriptor KumulierteAbschr_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KumulierteAbschr, AnlInventarSummenKonsTempConstants.PropertiesEnum.KumulierteAbschr);
		/// <summary>
		/// The Zuschr Summe columns write Sopo in lower case, unlike the SoPo columns above. The
		/// field name, constant and enum member must still match letter for letter.
		/// </summary>
		private static readonly ColumnDescriptor ZuschrAhkSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschrAhkSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschrAhkSumme);
		private static readonly ColumnDescriptor ZuschrBwSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschrBwSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschrBwSumme);
		private static readonly ColumnDescriptor ZuschrSopoSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschrSopoSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschrSopoSumme);
		private static readonly ColumnDescriptor ZuschrAbschrSumme_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZuschrAbschrSumme, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZuschrAbschrSumme);
		private static readonly ColumnDescriptor ZugAbschrKum_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugAbschrKum, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugAbschrKum);
		private static readonly ColumnDescriptor ZugAbschrSumKum_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.ZugAbschrSumKum, AnlInventarSummenKonsTempConstants.PropertiesEnum.ZugAbschrSumKum);
		/// <summary>
		/// KalkZinsBetrag and KalkZins are two distinct columns with two distinct positions.
		/// </summary>
		private static readonly ColumnDescriptor KalkZinsBetrag_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KalkZinsBetrag, AnlInventarSummenKonsTempConstants.PropertiesEnum.KalkZinsBetrag);
		private static readonly ColumnDescriptor KalkZins_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KalkZins, AnlInventarSummenKonsTempConstants.PropertiesEnum.KalkZins);
		/// <summary>
		/// The KostX columns come in a Plus and a Minus set of four, each set covering Ahk,
		/// Abschreibung, Bw and Sopo.
		/// </summary>
		private static readonly ColumnDescriptor KostXPlusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXPlusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXPlusAhk);
		private static readonly ColumnDescriptor KostXPlusAbschreibung_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXPlusAbschreibung, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXPlusAbschreibung);
		private static readonly ColumnDescriptor KostXPlusBw_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXPlusBw, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXPlusBw);
		private static readonly ColumnDescriptor KostXPlusSopo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXPlusSopo, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXPlusSopo);
		/// <summary>
		/// The Minus set mirrors the Plus set above in the same order. Keeping the two sets aligned
		/// makes a missing member easy to spot.
		/// </summary>
		private static readonly ColumnDescriptor KostXMinusAhk_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXMinusAhk, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXMinusAhk);
		private static readonly ColumnDescriptor KostXMinusAbschreibung_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXMinusAbschreibung, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXMinusAbschreibung);
		private static readonly ColumnDescriptor KostXMinusBw_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXMinusBw, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXMinusBw);
		private static readonly ColumnDescriptor KostXMinusSopo_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KostXMinusSopo, AnlInventarSummenKonsTempConstants.PropertiesEnum.KostXMinusSopo);
		/// <summary>
		/// KonsWjId is the last descriptor declared. A new column needs one more line in this
		/// pattern, plus matching members in Properties and PropertiesEnum, and takes its Index
		/// from its enum member wherever the line is placed.
		/// </summary>
		private static readonly ColumnDescriptor KonsWjId_Col = new ColumnDescriptor(AnlInventarSummenKonsTempConstants.Properties.KonsWjId, AnlInventarSummenKonsTempConstants.PropertiesEnum.KonsWjId);
	}
}
