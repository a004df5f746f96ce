using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data;

using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.Daly;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	//------------------------------------------------------------------------------
	// Klasse: BCAnlInventarView
	// Erzeugt als Business-Container AnlInventarView von Assembly BCAnlAnlagerechnungCommon mit DalyReader V.3.0
	//
	#region BO Declaration

	/// <summary>
	/// DataObject, welches von Clients benutzt werden darf.<BR/>
	/// Es handelt sich um den von DALY auto-generiert erzeugten DataObject-Code.<BR/>
	/// Weitere Beschreibung: Daly Data Objects <BR/>
	/// <br>DataObject: AnlInventarView</br>
	/// <br>Classname/Key: BCAnlInventarView</br>
	/// <br>Datenbankobjekt: ANLINVENTARVIEW</br>
	/// <br>Assembly: BCAnlAnlagerechnungCommon</br>
	/// <br>Timestamp: 15.02.2008 12:32:47</br>
	/// </summary>	
	/// <remarks/>
	[DBInfoAttribute(Alias="AnlInventarView")]
	[GeneratedCode("Cockpit", "")]
	[global::System.Serializable]
	public sealed class AnlInventarView : MappedDataObjectBase, IAnlInventarView, IBaseObject
	{
		/// <summary>
		/// Die Properties des DataObjects lassen sich auf verschiedene Arten setzen:<BR/>
		/// 1. Nutzung eines typisierten Containers zur Beschleunigung der Property-Rechnung<BR/>
		/// 2. Setzen des Properties über einen einfachen Datarow<BR/>
		/// 3. Nutzung eines Lieferservices<BR/>
		/// Die folgende Liste beschreibt Parametrisierung und Constraints:<BR/>
		/// 1. Setzen über typisierten Container.
		/// </summary>
		/// <param name="dataContainer">Datarow von DataTable ANLINVENTARVIEW zum direkten Lesen und Schreiben der Property-Werte.</param>
		/// <param name="typeName">Type des DataObjects. Der Parameter hat keine Bedeutung für DataObjekte, welche direkt von DataObject abgeleitet sind.</param>
		/// <remarks>Lesen und Schreiben sind ohne Umweg für alle Properties direkt möglich.<BR/>Nicht nullbare Spalten in der Tabelle sind im DataObject ebenfalls nicht nullbar.<BR/>Die Schreibfähigkeit der Models hängt von dem Alias ab, mit dem ein Model im DataObject verwendet wird. Auf einem aliasless Datarow ist das NestedObject schreibbar, ein Nested Object mit dem Alias AnlInventarView ist nur lesbar.<BR/></remarks>
		[DataObjectCreator]
		public static global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarView Create (global::System.Data.DataRow dataContainer, string typeName)
		{
			return new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarView(false) {DataContainer = dataContainer, TypeName = typeName};
		}

		/// <summary>
		/// Erzeuge ein neues DataObject innerhalb einer passenden DataView<BR/>
		/// Die Properties des DataObjects lassen sich auf verschiedene Arten setzen:<BR/>
		/// 1. Nutzung eines typisierten Containers zur Beschleunigung der Property-Rechnung<BR/>
		/// 2. Setzen des Properties über einen einfachen Datarow<BR/>
		/// 3. Nutzung eines Lieferservices<BR/>
		/// Die folgende Liste beschreibt Parametrisierung und Constraints:<BR/>
		/// 2. Initiale Parametrisierung nicht erlaubt
		/// </summary>
		public AnlInventarView ()
			: this(true)
		{
		}

		/// <summary>
		/// Für interne Zwecke
		/// </summary>
		internal AnlInventarView (bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject temp = DataObject.CreateDataObject(null, "AnlInventarView", false);
				base.DataContainer = temp.DataContainer;
				base.TypeName = temp.TypeName;
				base.IsNew = temp.IsNew;
				base.IsNewItemAdded = temp.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Die Properties des DataObjects lassen sich auf verschiedene Arten setzen:<BR/>
		/// 1. Nutzung eines typisierten Containers zur Beschleunigung der Property-Rechnung<BR/>
		/// 2. Setzen des Properties über einen einfachen Datarow<BR/>
		/// 3. Nutzung eines Lieferservices<BR/>
		/// Die folgende Liste beschreibt Parametrisierung und Constraints:<BR/>
		/// 2. Setzen über einfachen Datarow. Kann ein Datarow direkt/indirekt durch mehrere DataObjectViews gehen, so ist es sinnvoll, den Typen des Datarows mit in den DataObject-Type einzubetten, damit Properties, die von dieser DataObjectView nicht unterstützt werden, nicht falsch interpretiert werden.
		/// </summary>
		public AnlInventarView (System.Data.DataRow data)
			:base(data, "AnlInventarView")
		{
		}

		/// <summary>
		/// Für interne Zwecke
		/// </summary>
		private AnlInventarView (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:base(info, context)
		{
		}

		#region properties

		//------------------------------------------------------------------------------

		/// <summary>
		/// Kontextbezogene MandantID (CF_MandId)<BR/>database: ANLINVENTARVIEW.MDT_ID, int, 10, 0, False<BR/>
		/// </summary>
		public int MdtId
		{
			get
			{
				return (int) GetPropertyValue((int)AnlInventarViewIndizes.MdtId);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.MdtId, value);
			}
		}

		/// <summary>
		/// Bereich (1/2/3)<BR/>database: ANLINVENTARVIEW.BUCH_BER, smallint, 5, 0, False<BR/>
		/// </summary>
		public short Bereich
		{
			get
			{
				return (short) GetPropertyValue((int)AnlInventarViewIndizes.Bereich);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Bereich, value);
			}
		}

		/// <summary>
		/// Wirtschaftsjahr<BR/>database: ANLINVENTARVIEW.WJ_ID, smallint, 5, 0, False<BR/>
		/// </summary>
		public short WjId
		{
			get
			{
				return (short) GetPropertyValue((int)AnlInventarViewIndizes.WjId);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WjId, value);
			}
		}

		/// <summary>
		/// Anlagengegenstand<BR/>database: ANLINVENTARVIEW.ANLAGE_ID, int, 10, 0, False<BR/>
		/// </summary>
		public int WgId
		{
			get
			{
				return (int) GetPropertyValue((int)AnlInventarViewIndizes.WgId);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WgId, value);
			}
		}

		/// <summary>
		/// Flag, ob vollständig abgegangen<BR/>database: ANLINVENTARVIEW.ANAB_FLAG, smallint, 5, 0, True<BR/>
		/// </summary>
		public short? Status
		{
			get
			{
				return (short?) GetPropertyValue((int)AnlInventarViewIndizes.Status);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Status, value);
			}
		}

		/// <summary>
		/// Finanzkonto<BR/>database: ANLINVENTARVIEW.FI_ACCOUNT, int, 10, 0, False<BR/>
		/// </summary>
		public int KontoNr
		{
			get
			{
				return (int) GetPropertyValue((int)AnlInventarViewIndizes.KontoNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.KontoNr, value);
			}
		}

		/// <summary>
		/// Inventarnummer<BR/>database: ANLINVENTARVIEW.INVENTARNR, nvarchar, 20, 0, False<BR/>
		/// </summary>
		public string InventarNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.InventarNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.InventarNr, value);
			}
		}

		/// <summary>
		/// Inventar-Bezeichnung<BR/>database: ANLINVENTARVIEW.INVENTARBEZ, nvarchar, 40, 0, False<BR/>
		/// </summary>
		public string InventarBez
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.InventarBez);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.InventarBez, value);
			}
		}

		/// <summary>
		/// Anschaffungsdatum<BR/>database: ANLINVENTARVIEW.DATUM, datetime, 23, 3, False<BR/>
		/// </summary>
		public System.DateTime AhkDatum
		{
			get
			{
				return (System.DateTime) GetPropertyValue((int)AnlInventarViewIndizes.AhkDatum);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AhkDatum, value);
			}
		}

		/// <summary>
		/// Währungskennzeichen<BR/>database: ANLINVENTARVIEW.WKZ, nvarchar, 3, 0, False<BR/>
		/// </summary>
		public string WKZ
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.WKZ);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WKZ, value);
			}
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des Wirtschaftsjahrs<BR/>database: ANLINVENTARVIEW.AHK_BETRAG, decimal, 18, 4, False<BR/>
		/// </summary>
		public decimal AhkBetragWjEnd
		{
			get
			{
				return (decimal) GetPropertyValue((int)AnlInventarViewIndizes.AhkBetragWjEnd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AhkBetragWjEnd, value);
			}
		}

		/// <summary>
		/// StWertBetrag=Restbuchwert<BR/>database: ANLINVENTARVIEW.STWERT_BETRAG, decimal, 39, 4, False<BR/>
		/// </summary>
		public decimal StWertWjEnd
		{
			get
			{
				return (decimal) GetPropertyValue((int)AnlInventarViewIndizes.StWertWjEnd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.StWertWjEnd, value);
			}
		}

		/// <summary>
		/// NormalAfa des lfd. Jahres<BR/>database: ANLINVENTARVIEW.NAFA, decimal, 18, 4, False<BR/>
		/// </summary>
		public decimal NAfaWjEnd
		{
			get
			{
				return (decimal) GetPropertyValue((int)AnlInventarViewIndizes.NAfaWjEnd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.NAfaWjEnd, value);
			}
		}

		/// <summary>
		/// Sonderafa (auch SoPo) des lfd. Jahrs<BR/>database: ANLINVENTARVIEW.SAFA_BETRAG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaWjEnd
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaWjEnd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaWjEnd, value);
			}
		}

		/// <summary>
		/// Gesamt-ND<BR/>database: ANLINVENTARVIEW.GESND, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> GesNd
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.GesNd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.GesNd, value);
			}
		}

		/// <summary>
		/// AfA-Art AfA-Art<BR/>database: ANLINVENTARVIEW.AFA_ART, nvarchar, 5, 0, True<BR/>
		/// </summary>
		public string AfAArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AfAArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfAArt, value);
			}
		}

		/// <summary>
		/// AfA-Prozent<BR/>database: ANLINVENTARVIEW.AFA_PROZ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AfaProz
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AfaProz);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfaProz, value);
			}
		}

		/// <summary>
		/// Kostenstelle<BR/>database: ANLINVENTARVIEW.KST_NR, nvarchar, 9, 0, True<BR/>
		/// </summary>
		public string KstNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.KstNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.KstNr, value);
			}
		}

		/// <summary>
		/// Kostenträger<BR/>database: ANLINVENTARVIEW.KTRNR, nvarchar, 9, 0, True<BR/>
		/// </summary>
		public string KtrNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.KtrNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.KtrNr, value);
			}
		}

		/// <summary>
		/// Filialnummer<BR/>database: ANLINVENTARVIEW.FI_FILIALE, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> FilialNr
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.FilialNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.FilialNr, value);
			}
		}

		/// <summary>
		/// Lieferant<BR/>database: ANLINVENTARVIEW.LIEFERANT, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> LieferantenNr
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.LieferantenNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LieferantenNr, value);
			}
		}

		/// <summary>
		/// Finanzkonto<BR/>database: ANLINVENTARVIEW.LIEFERANTALT, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> LieferantenNrAlt
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.LieferantenNrAlt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LieferantenNrAlt, value);
			}
		}

		/// <summary>
		/// Anschaffungs-/Herstellungskosten des Vorjahrs<BR/>database: ANLINVENTARVIEW.AHK_BETRAGVJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AhkBetragWjBeg
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AhkBetragWjBeg);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AhkBetragWjBeg, value);
			}
		}

		/// <summary>
		/// StWertBetrag des Vorjahres<BR/>database: ANLINVENTARVIEW.STWERT_BETRAGVJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> StWertWjBeg
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.StWertWjBeg);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.StWertWjBeg, value);
			}
		}

		/// <summary>
		/// NAfaVorjahr Normalafa des Vorjahres<BR/>database: ANLINVENTARVIEW.NAFAVJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> NAfaVj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.NAfaVj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.NAfaVj, value);
			}
		}

		/// <summary>
		/// Sonderafa (auch SoPo) des Vorjahres<BR/>database: ANLINVENTARVIEW.SAFA_VJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaAufgeVj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaAufgeVj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaAufgeVj, value);
			}
		}

		/// <summary>
		/// Artz. Sonderabschreibung<BR/>database: ANLINVENTARVIEW.SAABSCHRART, nvarchar, 10, 0, True<BR/>
		/// </summary>
		public string SAbschrArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.SAbschrArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAbschrArt, value);
			}
		}

		/// <summary>
		/// Satz der Sonderabschreibung<BR/>database: ANLINVENTARVIEW.SAFARATE, decimal, 13, 0, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaGesProz
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaGesProz);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaGesProz, value);
			}
		}

		/// <summary>
		/// Restbeguenstigung<BR/>database: ANLINVENTARVIEW.RESTBEGUENST, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> Restbeguenst
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.Restbeguenst);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Restbeguenst, value);
			}
		}

		/// <summary>
		/// Verteilung der SAfa (Art der Abschreibung) MENGE / ZEITBEZUG<BR/>database: ANLINVENTARVIEW.SAABSCHRVERTEIL, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public System.Nullable<char> SAbschrVerteil
		{
			get
			{
				return (System.Nullable<char>) GetPropertyValue((int)AnlInventarViewIndizes.SAbschrVerteil);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAbschrVerteil, value);
			}
		}

		/// <summary>
		/// Datum Vollstaendiger Abgang<BR/>database: ANLINVENTARVIEW.VOLLABGANG_DAT, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> VollabgangDat
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.VollabgangDat);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.VollabgangDat, value);
			}
		}

		/// <summary>
		/// Versicherungsart<BR/>database: ANLINVENTARVIEW.VERSART, smallint, 5, 0, True<BR/>
		/// </summary>
		public System.Nullable<short> VersArt
		{
			get
			{
				return (System.Nullable<short>) GetPropertyValue((int)AnlInventarViewIndizes.VersArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.VersArt, value);
			}
		}

		/// <summary>
		/// Indiv. Bearbeitungstabellennummer für IWS ( vorlaeufig Int )<BR/>database: ANLINVENTARVIEW.INDTABNR, nvarchar, 16, 0, True<BR/>
		/// </summary>
		public string IndTabNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.IndTabNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.IndTabNr, value);
			}
		}

		/// <summary>
		/// Lebensversicherung vorhanden<BR/>database: ANLINVENTARVIEW.LEBAKTE, nvarchar, 1, 0, False<BR/>
		/// </summary>
		public char LebAkte
		{
			get
			{
				return (char) GetPropertyValue((int)AnlInventarViewIndizes.LebAkte);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LebAkte, value);
			}
		}

		/// <summary>
		/// Datum der Bestellung<BR/>database: ANLINVENTARVIEW.BESTELLDATUM, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> Bestelldatum
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.Bestelldatum);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Bestelldatum, value);
			}
		}

		/// <summary>
		/// Art des Herstellungskostenanteils<BR/>database: ANLINVENTARVIEW.ERLAFAART, nvarchar, 10, 0, True<BR/>
		/// </summary>
		public string ErlAfaArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.ErlAfaArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ErlAfaArt, value);
			}
		}

		/// <summary>
		/// Herstellung ? ( wenn null, dann war vorher unbekannt)<BR/>database: ANLINVENTARVIEW.HERSTELL, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string HerArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.HerArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.HerArt, value);
			}
		}

		/// <summary>
		/// Wertpapier ? ( ist Scheinobjekt )<BR/>database: ANLINVENTARVIEW.WERTPAP, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string WertPap
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.WertPap);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WertPap, value);
			}
		}

		/// <summary>
		/// ImportKennzeichen<BR/>database: ANLINVENTARVIEW.IMPORTLEVEL, smallint, 5, 0, True<BR/>
		/// </summary>
		public System.Nullable<short> ImportKz
		{
			get
			{
				return (System.Nullable<short>) GetPropertyValue((int)AnlInventarViewIndizes.ImportKz);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ImportKz, value);
			}
		}

		/// <summary>
		/// Anlagenummer ( LetzteAnlagenummer vor CopyToAjmo )<BR/>database: ANLINVENTARVIEW.ANMID, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> AnmId
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.AnmId);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AnmId, value);
			}
		}

		/// <summary>
		/// Beginn der AfA<BR/>database: ANLINVENTARVIEW.AFA_BEG, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> AfaBeg
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.AfaBeg);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfaBeg, value);
			}
		}

		/// <summary>
		/// AfA-Beginn bei Art 3,4 und 5<BR/>database: ANLINVENTARVIEW.AFABEG_NA, nvarchar, 5, 0, True<BR/>
		/// </summary>
		public string AfaBegNa
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AfaBegNa);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfaBegNa, value);
			}
		}

		/// <summary>
		/// Basiswert zur K?rzung<BR/>database: ANLINVENTARVIEW.BMGL_WERT, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Basiswert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Basiswert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Basiswert, value);
			}
		}

		/// <summary>
		/// K?rzung durch Abg?nge<BR/>database: ANLINVENTARVIEW.BASISWERTABGANG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> BasiswertAbgang
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.BasiswertAbgang);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BasiswertAbgang, value);
			}
		}

		/// <summary>
		/// K?rzung durch Zug?nge<BR/>database: ANLINVENTARVIEW.BASISWERTZUGANG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> BasiswertZugang
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.BasiswertZugang);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BasiswertZugang, value);
			}
		}

		/// <summary>
		/// Bemessungsgrundlage bei Anhalteprozentsatz<BR/>database: ANLINVENTARVIEW.BMGL, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Bmgl
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Bmgl);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Bmgl, value);
			}
		}

		/// <summary>
		/// Datum der Bemessungsgrundlage<BR/>database: ANLINVENTARVIEW.BMGL_DAT, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> BmglDat
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.BmglDat);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BmglDat, value);
			}
		}

		/// <summary>
		/// Nutzungsdauer, die bei Setzen von Anhalteprozent und NachdatierungsAfaArt 1-3 verwendet wird<BR/>database: ANLINVENTARVIEW.BMGL_ND, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> BmglNd
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.BmglNd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BmglNd, value);
			}
		}

		/// <summary>
		/// aktueller Anhalteprozentsatz<BR/>database: ANLINVENTARVIEW.BMGL_PROZ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> BmglProz
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.BmglProz);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BmglProz, value);
			}
		}

		/// <summary>
		/// Buchungsart Sonderabschreibung(SoPo) oder Normalbuchung Buch / Soll / SAfaP<BR/>database: ANLINVENTARVIEW.BUCH_AKTIV, nvarchar, 1, 0, False<BR/>
		/// </summary>
		public char BuchungSoPo
		{
			get
			{
				return (char) GetPropertyValue((int)AnlInventarViewIndizes.BuchungSoPo);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.BuchungSoPo, value);
			}
		}

		/// <summary>
		/// bisher Ab-Menge<BR/>database: ANLINVENTARVIEW.GES_ABMENGE, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> GesAbMenge
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.GesAbMenge);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.GesAbMenge, value);
			}
		}

		/// <summary>
		/// Ab-Menge im Jahr<BR/>database: ANLINVENTARVIEW.JA_ABMENGE, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> JaAbMenge
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.JaAbMenge);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.JaAbMenge, value);
			}
		}

		/// <summary>
		/// Text<BR/>database: ANLINVENTARVIEW.ANLAGENNRTEXT, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string AfsBez
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AfsBez);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfsBez, value);
			}
		}

		/// <summary>
		/// Zus?tzliche Gl?ubiger<BR/>database: ANLINVENTARVIEW.ZUSGLAUB_ANLAGE, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> ZusGlAfS
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.ZusGlAfS);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ZusGlAfS, value);
			}
		}

		/// <summary>
		/// Leistungseinheitbezeichnung<BR/>database: ANLINVENTARVIEW.LE_BEZ, nvarchar, 40, 0, True<BR/>
		/// </summary>
		public string LEinheitBez
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.LEinheitBez);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LEinheitBez, value);
			}
		}

		/// <summary>
		/// Leistungseinheit für lfd. Wirtschaftsjahr<BR/>database: ANLINVENTARVIEW.LE_VALUEJA, decimal, 19, 6, True<BR/>
		/// </summary>
		public System.Nullable<decimal> LEinheitBj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.LEinheitBj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LEinheitBj, value);
			}
		}

		/// <summary>
		/// Leistungseinheit für Normalbuchung<BR/>database: ANLINVENTARVIEW.LE_VALUEND, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> LEinheitNd
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.LEinheitNd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LEinheitNd, value);
			}
		}

		/// <summary>
		/// Leistungs-Einheit<BR/>database: ANLINVENTARVIEW.LE_VALUEPREIS, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> LEinheitPreis
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.LEinheitPreis);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LEinheitPreis, value);
			}
		}

		/// <summary>
		/// Leistungs-Stand der Leistungseinheit (bisheriger Verbrauch)<BR/>database: ANLINVENTARVIEW.LE_VERBRAUCH, decimal, 19, 6, True<BR/>
		/// </summary>
		public System.Nullable<decimal> LEinheitVerbr
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.LEinheitVerbr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.LEinheitVerbr, value);
			}
		}

		/// <summary>
		/// Wert für die GW<BR/>database: ANLINVENTARVIEW.FESTWERT_7B, decimal, 39, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Limit7b
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Limit7b);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Limit7b, value);
			}
		}

		/// <summary>
		/// Anteil der Anschaffungskosten die noch nicht abgeschrieben wurden<BR/>database: ANLINVENTARVIEW.INV_RESTWERT, decimal, 39, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Restwert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Restwert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Restwert, value);
			}
		}

		/// <summary>
		/// Sonderabschreibung nach §7g EStG<BR/>database: ANLINVENTARVIEW.SAFA_AUFGELOEVJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaAufgeloeVj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaAufgeloeVj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaAufgeloeVj, value);
			}
		}

		/// <summary>
		/// Auflösung von SoPo, im lfd. WJ früher aufgewendet<BR/>database: ANLINVENTARVIEW.SAFA_AUFGELOEJAUFZUL, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaAufzuLj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaAufzuLj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaAufzuLj, value);
			}
		}

		/// <summary>
		/// Summe ALLER Sonderabschreibungen<BR/>database: ANLINVENTARVIEW.SAFA_BETRAGGES, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> SAfaGes
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.SAfaGes);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SAfaGes, value);
			}
		}

		/// <summary>
		/// Schrottwert<BR/>database: ANLINVENTARVIEW.SCHROTTWERT, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Schrottwert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Schrottwert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Schrottwert, value);
			}
		}

		/// <summary>
		/// digitale Ueberwachung für degressive Abschreibung, 1 = überwachen, 2 bei J erbringen<BR/>database: ANLINVENTARVIEW.UEBWACH_DEGRESS, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public System.Nullable<char> UebDegLin
		{
			get
			{
				return (System.Nullable<char>) GetPropertyValue((int)AnlInventarViewIndizes.UebDegLin);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.UebDegLin, value);
			}
		}

		/// <summary>
		/// Versicherungswert<BR/>database: ANLINVENTARVIEW.VERSICHERUNG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> VersWert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.VersWert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.VersWert, value);
			}
		}

		/// <summary>
		/// Zeitwert<BR/>database: ANLINVENTARVIEW.ZEITWERT, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Zeitwert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Zeitwert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Zeitwert, value);
			}
		}

		/// <summary>
		/// Zeitwertabschreibung<BR/>database: ANLINVENTARVIEW.ZW_ABSCHREIBUNG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AbwAhkBetrag
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AbwAhkBetrag);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AbwAhkBetrag, value);
			}
		}

		/// <summary>
		/// bisher Basisjahr<BR/>database: ANLINVENTARVIEW.BASISJAHR, smallint, 5, 0, True<BR/>
		/// </summary>
		public System.Nullable<short> Basisjahr
		{
			get
			{
				return (System.Nullable<short>) GetPropertyValue((int)AnlInventarViewIndizes.Basisjahr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Basisjahr, value);
			}
		}

		/// <summary>
		/// Anhalteprozentsatz<BR/>database: ANLINVENTARVIEW.ANHALTE_PROZ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AnhalteProz
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AnhalteProz);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AnhalteProz, value);
			}
		}

		/// <summary>
		/// Umsatzsteuerart<BR/>database: ANLINVENTARVIEW.UMSATZSTEUER, int, 10, 0, True<BR/>
		/// </summary>
		public System.Nullable<int> Umsatzsteuer
		{
			get
			{
				return (System.Nullable<int>) GetPropertyValue((int)AnlInventarViewIndizes.Umsatzsteuer);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Umsatzsteuer, value);
			}
		}

		/// <summary>
		/// Trennmarken 1-5<BR/>database: ANLINVENTARVIEW.TRENNMARKE, nvarchar, 5, 0, True<BR/>
		/// </summary>
		public string Trennmarke
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.Trennmarke);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Trennmarke, value);
			}
		}

		/// <summary>
		/// Abgangs-WJ<BR/>database: ANLINVENTARVIEW.ABSCHR_WJ, smallint, 5, 0, False<BR/>
		/// </summary>
		public short AbgWj
		{
			get
			{
				return (short) GetPropertyValue((int)AnlInventarViewIndizes.AbgWj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AbgWj, value);
			}
		}

		/// <summary>
		/// Gemerkte AfACode (7b, EAfA)<BR/>database: ANLINVENTARVIEW.MERKART_AFA, nvarchar, 5, 0, True<BR/>
		/// </summary>
		public string AlteAfAArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AlteAfAArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AlteAfAArt, value);
			}
		}

		/// <summary>
		/// AfAAusweis<BR/>database: ANLINVENTARVIEW.AFA_AUSWEIS, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string AfAAusweis
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AfAAusweis);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfAAusweis, value);
			}
		}

		/// <summary>
		/// Freie Notiz zur AfA<BR/>database: ANLINVENTARVIEW.AFAGRUNDTEXT, nvarchar, 20, 0, True<BR/>
		/// </summary>
		public string FreieAfaText
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.FreieAfaText);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.FreieAfaText, value);
			}
		}

		/// <summary>
		/// Rundung bei GebAfa / Aufg nach  - Jahrestage m Monatsanteil, B Sonderregelung Beginn, K Sonderregelung Ende<BR/>database: ANLINVENTARVIEW.GW_K_ROUNDING, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public System.Nullable<char> Rundung
		{
			get
			{
				return (System.Nullable<char>) GetPropertyValue((int)AnlInventarViewIndizes.Rundung);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Rundung, value);
			}
		}

		/// <summary>
		/// Regelung AfABeginn N 2000, A AktAfaLaw<BR/>database: ANLINVENTARVIEW.AFABEG_REGEL, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string AfABegRegel
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.AfABegRegel);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AfABegRegel, value);
			}
		}

		/// <summary>
		/// ZugGesamt + ErhPostiv + NachdatNegativ<BR/>database: ANLINVENTARVIEW.AHK_PLUS, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AhkPlus
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AhkPlus);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AhkPlus, value);
			}
		}

		/// <summary>
		/// AbgangAnAHK + KorrekturAnaHK +ZusPos<BR/>database: ANLINVENTARVIEW.AHK_MINUS, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> AhkMinus
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.AhkMinus);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AhkMinus, value);
			}
		}

		/// <summary>
		/// Einmalige Afa für Unverzinsliches Darlehen<BR/>database: ANLINVENTARVIEW.UNVERZINSLDAR, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> ErAfaAhkProzLj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.ErAfaAhkProzLj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ErAfaAhkProzLj, value);
			}
		}

		/// <summary>
		/// Erhöhung der Afa ausgedrückt in Euro<BR/>database: ANLINVENTARVIEW.ERHUNG_AFA_EURO, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> ErAfaLj
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.ErAfaLj);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ErAfaLj, value);
			}
		}

		/// <summary>
		/// fester Wert bei DegressionFestwert<BR/>database: ANLINVENTARVIEW.DEGRESSWERT, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Festwert
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Festwert);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Festwert, value);
			}
		}

		/// <summary>
		/// normaler AfaBetrag<BR/>database: ANLINVENTARVIEW.GLAUBETRAG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> GlAfaBetrag
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.GlAfaBetrag);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.GlAfaBetrag, value);
			}
		}

		/// <summary>
		/// Nachholung<BR/>database: ANLINVENTARVIEW.NACHHOLUNG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Nachholung
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Nachholung);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Nachholung, value);
			}
		}

		/// <summary>
		/// WBW im Vorjahr<BR/>database: ANLINVENTARVIEW.EKONOM_RESTBUCH_VJ, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> WbwWjBeg
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.WbwWjBeg);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WbwWjBeg, value);
			}
		}

		/// <summary>
		/// WbwWert lfd. Wj, wird nach %Ek herkunft berechnet und bleibt fest, auch wenn sich % ergibt = Normalbuchung<BR/>database: ANLINVENTARVIEW.EKONOM_RESTBUCH, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> WbwWjEnd
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.WbwWjEnd);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WbwWjEnd, value);
			}
		}

		/// <summary>
		/// AfaBasis für Unterjahrszugang frühe2006<BR/>database: ANLINVENTARVIEW.ZUGANG_MINUS, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> ZugangMinus
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.ZugangMinus);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ZugangMinus, value);
			}
		}

		/// <summary>
		/// AfaBasis für Unterjahrszugang bis 2004<BR/>database: ANLINVENTARVIEW.ZUGANG_PLUS, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> ZugangPlus
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.ZugangPlus);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.ZugangPlus, value);
			}
		}

		/// <summary>
		/// Wirkung der AfA als Betrag oder über Prozentsatz<BR/>database: ANLINVENTARVIEW.WIRKUNGAFABETRAG, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string WirkungAfABetrag
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.WirkungAfABetrag);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.WirkungAfABetrag, value);
			}
		}

		/// <summary>
		/// Fehlerkennzeichen:<BR/>database: ANLINVENTARVIEW.FLAG_FEHLER, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public System.Nullable<char> FlagFehler
		{
			get
			{
				return (System.Nullable<char>) GetPropertyValue((int)AnlInventarViewIndizes.FlagFehler);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.FlagFehler, value);
			}
		}

		/// <summary>
		/// Kennzeichen 'AfA berechnet'<BR/>database: ANLINVENTARVIEW.FLAG_AFARECH, nvarchar, 1, 0, False<BR/>
		/// </summary>
		public char FlagAfaRech
		{
			get
			{
				return (char) GetPropertyValue((int)AnlInventarViewIndizes.FlagAfaRech);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.FlagAfaRech, value);
			}
		}

		/// <summary>
		/// Inventurdatum<BR/>database: ANLINVENTARVIEW.INVENTURDATUM, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> InventurDatum
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.InventurDatum);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.InventurDatum, value);
			}
		}

		/// <summary>
		/// Menge / Anzahl<BR/>database: ANLINVENTARVIEW.ZUGANGANZAHL, decimal, 18, 2, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Menge
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Menge);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Menge, value);
			}
		}

		/// <summary>
		/// Mengeneinheit<BR/>database: ANLINVENTARVIEW.ZUGMENGENEINH, nvarchar, 10, 0, True<BR/>
		/// </summary>
		public string Einheit
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.Einheit);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Einheit, value);
			}
		}

		/// <summary>
		/// Seriennummer<BR/>database: ANLINVENTARVIEW.SERIENNR, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string SerienNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.SerienNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.SerienNr, value);
			}
		}

		/// <summary>
		/// Vertragsnummer<BR/>database: ANLINVENTARVIEW.VERTRAGSNR, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string VertragsNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.VertragsNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.VertragsNr, value);
			}
		}

		/// <summary>
		/// Standort<BR/>database: ANLINVENTARVIEW.STANDORT, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string Standort
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.Standort);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Standort, value);
			}
		}

		/// <summary>
		/// Nutzungsart<BR/>database: ANLINVENTARVIEW.NUTZUNGSART, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string NutzungsArt
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.NutzungsArt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.NutzungsArt, value);
			}
		}

		/// <summary>
		/// Flur Nr<BR/>database: ANLINVENTARVIEW.FLURNR, nvarchar, 50, 0, True<BR/>
		/// </summary>
		public string FlurNr
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.FlurNr);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.FlurNr, value);
			}
		}

		/// <summary>
		/// Preis<BR/>database: ANLINVENTARVIEW.ZUGPREIS, decimal, 19, 6, True<BR/>
		/// </summary>
		public System.Nullable<decimal> Preis
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.Preis);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.Preis, value);
			}
		}

		/// <summary>
		/// Neu / Gebraucht<BR/>database: ANLINVENTARVIEW.NEUGEBRAUCHT, nvarchar, 1, 0, True<BR/>
		/// </summary>
		public string NeuGebraucht
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.NeuGebraucht);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.NeuGebraucht, value);
			}
		}

		/// <summary>
		/// UstObjekt<BR/>database: ANLINVENTARVIEW.UST_OBJEKT, smallint, 5, 0, False<BR/>
		/// </summary>
		public short UstObjekt
		{
			get
			{
				return (short) GetPropertyValue((int)AnlInventarViewIndizes.UstObjekt);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.UstObjekt, value);
			}
		}

		/// <summary>
		/// Bezeichnung der Restschuld<BR/>database: ANLINVENTARVIEW.RUECKSTELLBEZ, nvarchar, 40, 0, True<BR/>
		/// </summary>
		public string RueckBez
		{
			get
			{
				return (string) GetPropertyValue((int)AnlInventarViewIndizes.RueckBez);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.RueckBez, value);
			}
		}

		/// <summary>
		/// Übernahme der RestauszahlungWert<BR/>database: ANLINVENTARVIEW.RUECKSTELLUEB, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> GeplAhkUeb
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.GeplAhkUeb);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.GeplAhkUeb, value);
			}
		}

		/// <summary>
		/// RestschuldAuflösung<BR/>database: ANLINVENTARVIEW.RUECKSTELLAUSZAHLENGES, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> RueckUeb
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.RueckUeb);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.RueckUeb, value);
			}
		}

		/// <summary>
		/// Zinssatz Restschuld<BR/>database: ANLINVENTARVIEW.KALKZINSSATZ, decimal, 13, 6, True<BR/>
		/// </summary>
		public System.Nullable<decimal> KalkZins
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.KalkZins);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.KalkZins, value);
			}
		}

		/// <summary>
		/// über Kalkzins ermittelter Restschuldwert z7e<BR/>database: ANLINVENTARVIEW.KALKZINSBETRAG, decimal, 18, 4, True<BR/>
		/// </summary>
		public System.Nullable<decimal> KalkZinsBetrag
		{
			get
			{
				return (System.Nullable<decimal>) GetPropertyValue((int)AnlInventarViewIndizes.KalkZinsBetrag);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.KalkZinsBetrag, value);
			}
		}

		/// <summary>
		/// Gibt es zu diesem Objekt eine oder mehrere Notizen?<BR/>database: ANLINVENTARVIEW.IMAGEBYTECOUNT, smallint, 5, 0, False<BR/>
		/// </summary>
		public short NotizImage
		{
			get
			{
				return (short) GetPropertyValue((int)AnlInventarViewIndizes.NotizImage);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.NotizImage, value);
			}
		}

		/// <summary>
		/// Datum der letzten Änderung<BR/>database: ANLINVENTARVIEW.AENDDAT, datetime, 23, 3, True<BR/>
		/// </summary>
		public System.Nullable<System.DateTime> AendDat
		{
			get
			{
				return (System.Nullable<System.DateTime>) GetPropertyValue((int)AnlInventarViewIndizes.AendDat);		
			}

			set
			{
				SetPropertyValue((int)AnlInventarViewIndizes.AendDat, value);
			}
		}
		#endregion
		#region interface implementations

	    /// <summary>
	    /// Erstellt ein DeepCopy des Objektes
	    /// </summary>
	    IAnlInventarView IAnlInventarView.Clone()
		{
			return (IAnlInventarView) Clone();
		}
	    
		/// <summary>
		/// Erstellt ein DeepCopy des Objektes
		/// </summary>
		IAnlInventarView IAnlInventarView.Copy()
		{
			return (IAnlInventarView) Copy();
		}		
		
		/// <summary>
		/// Vergleicht das Objekt mit einem anderen auf Gleichheit
		/// </summary>
		bool IAnlInventarView.Equals(IAnlInventarView obj)
		{
			return Equals((object) obj);
		}

		#endregion

		//------------------------------------------------------------------------------
		/// <summary>
		/// Erstellt ein DeepCopy des Objektes <BR/>
		/// Die normale Semantik von Clone wird ausgehebelt, um gleichzeits ein Belegen des Containers mit Default-Werten zu bewirken. <BR/>
		/// Die Semantik im Einzelnen:<BR/>
		/// 1. Es handelt sich um eine Deep-Copy<BR/>
		/// 2. Das neue Objekt hat seinen eigenen Datencontainer<BR/>
		/// 3. Das Clone ist noch nicht gespeichert, auch der Ausgangszustand ist NICHT gespeichert<BR/>
		/// 4. Das neue Objekt hat eine ID (für den Fall, dass das Original seins hatte)<BR/>
		/// 5. Das neue Objekt wird nicht in das DataDocument mit aufgenommen, ist aber im selben DataContainer wie das Original <BR/>
		/// 6. Rückgabewert BusinessObject.<BR/> 
		///	  
		/// </summary>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone ()
		{
			AnlInventarView clone = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarView(this.CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			return clone;
		}
		//---------------------------------------------------------------------
		/// <summary>
		/// Erstellt ein DeepCopy des Objektes <BR/>
		/// Die normale Semantik von Copy wird ausgehebelt, um gleichzeits ein Belegen des Containers mit Default-Werten zu bewirken. <BR/>
		/// Die Semantik im Einzelnen:<BR/>
		/// 1. Es handelt sich um eine Deep-Copy<BR/>
		/// 2. Das neue Objekt hat seinen eigenen Datencontainer<BR/>
		/// 3. Das Copy ist im Vergleich zum Clone gespeichert, wenn das Original es war, auch der Ausgangszustand ist gespeichert<BR/>
		/// 4. Das neue Objekt hat eine ID (für den Fall, dass das Original seins hatte)<BR/>
		/// 5. Das neue Objekt wird nicht in das DataDocument mit aufgenommen, ist aber im selben DataContainer wie das Original <BR/>
		/// 6. Rückgabewert BusinessObject.<BR/>
		///	  
		/// </summary>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy ()
		{
			AnlInventarView clone = new Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlInventarView(this.CreateContainer());   
			clone.InitClone();
			clone.CopyAllProperties(this);
			clone.CopyAllDataProperties(this);
			return clone;
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// Gibt den Namen zu einer Property-Index zurueck.
		/// </summary>
		public override string NameFromIndex (int propertyIndex)
		{
			return AnlInventarViewConstants.NameFromIndex(propertyIndex);
		}

		//------------------------------------------------------------------------------
		/// <summary>
		/// Gibt den Index zu einer Property zurueck
		/// </summary>
		public override int IndexFromName (string propertyName)
		{
			return AnlInventarViewConstants.IndexFromName(propertyName);
		}
		
		/// <summary>
		/// Deprecated. Gibt ein Array von allen Werten hinterlegten Spalten der Tabelle zurück. 
		/// </summary>
		public override object[] ToArray()
		{
			return new object[]
				{ 
				MdtId,
				Bereich,
				WjId,
				WgId,
				Status,
				KontoNr,
				InventarNr,
				InventarBez,
				AhkDatum,
				WKZ,
				AhkBetragWjEnd,
				StWertWjEnd,
				NAfaWjEnd,
				SAfaWjEnd,
				GesNd,
				AfAArt,
				AfaProz,
				KstNr,
				KtrNr,
				FilialNr,
				LieferantenNr,
				LieferantenNrAlt,
				AhkBetragWjBeg,
				StWertWjBeg,
				NAfaVj,
				SAfaAufgeVj,
				SAbschrArt,
				SAfaGesProz,
				Restbeguenst,
				SAbschrVerteil,
				VollabgangDat,
				VersArt,
				IndTabNr,
				LebAkte,
				Bestelldatum,
				ErlAfaArt,
				HerArt,
				WertPap,
				ImportKz,
				AnmId,
				AfaBeg,
				AfaBegNa,
				Basiswert,
				BasiswertAbgang,
				BasiswertZugang,
				Bmgl,
				BmglDat,
				BmglNd,
				BmglProz,
				BuchungSoPo,
				GesAbMenge,
				JaAbMenge,
				AfsBez,
				ZusGlAfS,
				LEinheitBez,
				LEinheitBj,
				LEinheitNd,
				LEinheitPreis,
				LEinheitVerbr,
				Limit7b,
				Restwert,
				SAfaAufgeloeVj,
				SAfaAufzuLj,
				SAfaGes,
				Schrottwert,
				UebDegLin,
				VersWert,
				Zeitwert,
				AbwAhkBetrag,
				Basisjahr,
				AnhalteProz,
				Umsatzsteuer,
				Trennmarke,
				AbgWj,
				AlteAfAArt,
				AfAAusweis,
				FreieAfaText,
				Rundung,
				AfABegRegel,
				AhkPlus,
				AhkMinus,
				ErAfaAhkProzLj,
				ErAfaLj,
				Festwert,
				GlAfaBetrag,
				Nachholung,
				WbwWjBeg,
				WbwWjEnd,
				ZugangMinus,
				ZugangPlus,
				WirkungAfABetrag,
				FlagFehler,
				FlagAfaRech,
				InventurDatum,
				Menge,
				Einheit,
				SerienNr,
				VertragsNr,
				Standort,
				NutzungsArt,
				FlurNr,
				Preis,
				NeuGebraucht,
				UstObjekt,
				RueckBez,
				GeplAhkUeb,
				RueckUeb,
				KalkZins,
				KalkZinsBetrag,
				NotizImage,
				AendDat
				};
		}

		#pragma warning disable 108

		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#pragma warning restore
	}

	#endregion
}
