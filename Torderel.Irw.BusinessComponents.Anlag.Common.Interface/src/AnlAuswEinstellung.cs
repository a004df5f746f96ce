using System;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{

#line hidden

/// <summary>
/// Item class for AnlAuswEinstellung business components
/// [FIELD:table=AnlAuswEinstellung;desc=]
/// [INDEX:name=MdtId;fieldnames=StbMandant.MdtId;unique=true]
/// [INDEX:name=ListenNr;fieldnames=ListenNr;unique=true]
/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[DBInfoAttribute(Alias = "AnlAuswEinstellung")]
	public sealed class AnlAuswEinstellung : MappedDataObjectBase, IAnlAuswEinstellung
	{

	#region Constructors/Destructor

		/// <summary>
		/// Creates a new AnlAuswEinstellung
		/// </summary>
		/// <param name="dataContainer">Data container</param>
		/// <param name="typeName">Object type name</param>
		/// <returns>AnlAuswEinstellung object from the passed data container</returns>
		[DataObjectCreator]
		public static AnlAuswEinstellung Create(DataRow dataContainer, string typeName)
		{
			AnlAuswEinstellung newObj = new AnlAuswEinstellung(false);
			newObj.DataContainer = dataContainer;
			newObj.TypeName = typeName;
			return newObj;
		}


		/// <summary>
		/// Initializes a new instance of the AnlAuswEinstellung class.
		/// </summary>
		public AnlAuswEinstellung()
			: this(true)
		{
		}


		/// <summary>
		/// Initializes a new instance of the AnlAuswEinstellung class.
		/// </summary>
		/// <param name="createFromScratch"></param>
		internal AnlAuswEinstellung(bool createFromScratch)
		{
			// create from scratch
			if (createFromScratch)
			{
				DataObject newObject = DataObject.CreateDataObject(null, "AnlAuswEinstellung", false);
				this.DataContainer = newObject.DataContainer;
				this.TypeName = newObject.TypeName;
				this.IsNew = newObject.IsNew;
				this.IsNewItemAdded = newObject.IsNewItemAdded;
			}
		}

	
		/// <summary>
		/// Constructor, used when we have a container already (i.e. when loaded from DB)
		/// </summary>
		/// <param name="data"></param>
		public AnlAuswEinstellung(DataRow data)
				: base(data, "AnlAuswEinstellung")
		{
		}


		/// <summary>
		/// Creates a new instance of the AnlAuswEinstellung class from serialized data
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlAuswEinstellung(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}
	#endregion  // Constructors


		#region Properties

		/// <summary>
		/// Gets or sets the value of the MdtId column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Allowed values are: Deleted = !Null
		///                      Exclusive (fehlender Eintrag) = Null"
		/// </summary>
		public Int32 MdtId
		{
			get { return (Int32)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// <summary>
		/// Gets or sets the value of the ListenNr column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Listennummer (fortlaufende Nummer)"
		/// </summary>
		public Int16 ListenNr
		{
			get { return (Int16)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// <summary>
		/// Gets or sets the value of the ListBildNr column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Zeichnet sich die Anlageart dieser Liste aus."
		/// </summary>
		public Int16 ListBildNr
		{
			get { return (Int16)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}
		/// <summary>
		/// Gets or sets the value of the DefaultListBildNr column.
		/// 
		/// "Soll mir dieses Listenbild bei Menüaufruf vorgegeben werden ?"
		/// </summary>
		public Int16? DefaultListBildNr
		{
			get { return (Int16?)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// <summary>
		/// Gets or sets the value of the BeginnSeitenNr column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "beginnende Seitennummer"
		/// </summary>
		public Int32 BeginnSeitenNr
		{
			get { return (Int32)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort1 column.
		/// 
		/// "Die Sortierung  Alphabetisch,  Algorithmisch und 
		/// Pivodaten form:  Die Sortierung kann in beliebiger
		/// Reihenfolge erfolgen (Sortierung, Summenlevel, 
		/// Seitenumbruch). Sort im Pivodaten form - wird eine
		/// Sortierung  angegeben,wird  immer  alphabetisch oder
		/// numerisch sortiert (AnlJournLfdWj.LfdWjNr,AnlBestand
		/// Buchhalt.NettoBuchWertvorOle, AnlEntwicklAktLfdWj.
		/// NettoBuchWertNachAbgang,AnlEntwicklAktLfdWj.Gesamt
		/// NettoBuchWertNachAbgSt, AnlEntwicklAktLfdWj.BruttoBu-
		/// chWertRZWorkingDays)"
		/// </summary>
		public Int16? Sort1
		{
			get { return (Int16?)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort1Summe column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird Summiert.
		/// '-' = An diesem Sortierfeld wird nicht Summiert.
		/// "
		/// </summary>
		public Char Sort1Summe
		{
			get { return (Char)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort1Umbruch column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird ein Umbruch erzeugt.
		/// '-'  = An diesem Sortierfeld wird kein Umbruch erzeugt.
		/// "
		/// </summary>
		public Char Sort1Umbruch
		{
			get { return (Char)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Sort2 column.
		/// 
		/// "Zweites Sortierfeld (siehe Hinweis Sort1)"
		/// </summary>
		public Int16? Sort2
		{
			get { return (Int16?)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort2Summe column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird Summiert.
		/// '-' = An diesem Sortierfeld wird nicht Summiert.
		/// "
		/// </summary>
		public Char Sort2Summe
		{
			get { return (Char)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort2Umbruch column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird ein Umbruch erzeugt.
		/// '-'  = An diesem Sortierfeld wird kein Umbruch erzeugt.
		/// "
		/// </summary>
		public Char Sort2Umbruch
		{
			get { return (Char)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Sort3 column.
		/// 
		/// "Drittes Sortierfeld"
		/// </summary>
		public Int16? Sort3
		{
			get { return (Int16?)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort3Summe column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird  Summiert.
		/// '-' = An diesem Sortierfeld wird nicht Summiert.
		/// "
		/// </summary>
		public Char Sort3Summe
		{
			get { return (Char)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort3Umbruch column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = An diesem Sortierfeld wird ein  Umbruch erzeugt.
		/// '-' = An diesem Sortierfeld wird kein Umbruch erzeugt."
		/// </summary>
		public Char Sort3Umbruch
		{
			get { return (Char)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Umfang column.
		/// 
		/// "'Z' = Listenmäßiger Nachweis im Zeitraum
		/// 'G' = Listenmäßiger Nachweis im Geschäftsjahr
		/// 'L' = Listenmäßiger Nachweis im lfd. Rechnungsjahr
		/// 'M' = Monatsweiser listenmäßiger Nachweis"
		/// </summary>
		public Char? Umfang
		{
			get { return (Char?)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}
		/// <summary>
		/// Gets or sets the value of the BruttoAusweis column.
		/// 
		/// "Bruttodarstellung auf dem Ausdruck"
		/// </summary>
		public Char? BruttoAusweis
		{
			get { return (Char?)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}
		/// <summary>
		/// Gets or sets the value of the AusgabeKomprimiert column.
		/// 
		/// "Ausgabe der Beträge ohne NKs ? '+' = ja, '-' = nein"
		/// </summary>
		public Char? AusgabeKomprimiert
		{
			get { return (Char?)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}
		/// <summary>
		/// Gets or sets the value of the NurGeaendInv column.
		/// 
		/// "Nur Inventarnummern der Inventare ausgeben, die
		/// in diesem Listenzeitraum geändert wurden? '+' =
		/// ja, '-' = nein"
		/// </summary>
		public Char? NurGeaendInv
		{
			get { return (Char?)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}
		/// <summary>
		/// Gets or sets the value of the VAzum1 column.
		/// 
		/// "Bestehen Verstoßabschreibungen aufgrund Mehrzeitigkeitsverstoß?
		/// '+' = Ja, '-' = Nein"
		/// </summary>
		public Char? VAzum1
		{
			get { return (Char?)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}

		/// <summary>
		/// Gets or sets the value of the GesamtUmbruch column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = Zum Abschluss der gesamten Liste ist ein Umbruch gewuenscht.
		/// '-' = Kein Umbruch gewuenscht."
		/// </summary>
		public Char GesamtUmbruch
		{
			get { return (Char)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}

		/// <summary>
		/// Gets or sets the value of the GesamtSumme column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = Am  Listenende  erfolgt Summierung aller Zwischenergebnisse   
		/// durch alle Sortierebenen.
		/// '-' = Am Listenende wird nicht summiert."
		/// </summary>
		public Char GesamtSumme
		{
			get { return (Char)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}
		/// <summary>
		/// Gets or sets the value of the AusgabeTyp column.
		/// 
		/// "10 - liste einseitig / 20 - Liste fortlaufend\Rubrik ist Mittelwert\Rubrik fortlaufend
		/// 30 - Grenzwertübersicht
		/// 40 -  Übersicht nach Inventarkonto = Liste komprimiert im Ausdruck
		/// 41 - Übersicht nach Jahr, Leerspalten im Ausdruck
		/// 50 - Liste Gesamtabschreibung im Ausdruck ein- und zweifach ausweisen"
		/// </summary>
		public Int16? AusgabeTyp
		{
			get { return (Int16?)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Hinweis column.
		/// 
		/// "'+' = Hinweisspalte im Ausdruck (z.B. Prozentueller Abweichung)"
		/// </summary>
		public Char? Hinweis
		{
			get { return (Char?)GetPropertyValue(22); }
			set { SetPropertyValue(22, value); }
		}
		/// <summary>
		/// Gets or sets the value of the MitBuchwert column.
		/// 
		/// "'+' = Die Buchwerte (statt AfA-Beträge) sind im Ausdruck
		/// enthalten,  die  letzte  evtl. vorhandene Spalte zeigt die
		/// Buchwerte des Inventars zum Stichtag ( -> Bewegungsübersicht,
		/// Buchwertliste)"
		/// </summary>
		public Char? MitBuchwert
		{
			get { return (Char?)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Notiz column.
		/// 
		/// "'+' = Die Notiz aus dem Inventarstammblatt ist im Ausdruck
		/// enthalten (nur im Anhang / wird maximal 30 Zeichen lang ausgegeben)"
		/// </summary>
		public Char? Notiz
		{
			get { return (Char?)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort1Kopf column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = Sort1 im Kopf drucken, '-' = nicht im Kopf drucken"
		/// </summary>
		public Char Sort1Kopf
		{
			get { return (Char)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort2Kopf column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = Sort2 im Kopf drucken, '-' = nicht im Kopf drucken"
		/// </summary>
		public Char Sort2Kopf
		{
			get { return (Char)GetPropertyValue(26); }
			set { SetPropertyValue(26, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Sort3Kopf column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = Sort3 im Kopf drucken, '-' = nicht im Kopf drucken"
		/// </summary>
		public Char Sort3Kopf
		{
			get { return (Char)GetPropertyValue(27); }
			set { SetPropertyValue(27, value); }
		}
		/// <summary>
		/// Gets or sets the value of the RundungUnterj column.
		/// 
		/// "Bei '+' wird der Betrag des Inventars summiert und dann gerundet,
		/// bei '-' wird der Beitrag des Inventars gerundet und dann summiert.Hinweis:führt
		/// nur zu Unterschieden bei unterjährigen Abschreibungen"
		/// </summary>
		public Char? RundungUnterj
		{
			get { return (Char?)GetPropertyValue(28); }
			set { SetPropertyValue(28, value); }
		}

		/// <summary>
		/// Gets or sets the value of the KopfTyp column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "gibt Kopfnummer an , mit der die Selektion erfolgen soll 0 = Leerkopf, falls vorhanden, oder eine
		/// der gewählten Selektion entsprechende Kopfvorgabe verwenden. 
		/// 1-255 = die  definierte  Kopfnummer kommt immer zur Anwendung. 
		/// -1 = zu Listenbeginn muss die Kopfnummer 
		/// festgelegt  werden.  Auf  jeder Folgeseite gilt
		/// Kopfnummer 0. 
		/// -2 = die Kopfnummer muss am Listenbeginn un auf 
		/// jeder Folgeseite angepaßt werden.(so kann z.B. für
		/// die Ausgabe von abgegangenen Anlagen nach mehreren Kriterien der passende Kopf zur Anwendung kommen)
		/// 
		/// Wird ein Kopfsatz weder über eine Selektion noch manuell gewählt, dann wird der Kopfsatz zum Typ Leerkopf
		/// gewählt. Gibt es zu diesem Zeitpunkt  keinen spezifizierten Kopfsatz für
		/// Leerkopf, so werden Leerspalten im Ausdruck eingesetzt."
		/// </summary>
		public Int16 KopfTyp
		{
			get { return (Int16)GetPropertyValue(29); }
			set { SetPropertyValue(29, value); }
		}

		/// <summary>
		/// Gets or sets the value of the SimAbLfdWj column.
		/// 
		/// " '+'= alle nicht abgeschriebenen Inventare des aktiven Jahres um eine weitere AfA fortschreiben.
		/// Technische Folgen: Der Bearbeitungszeitpunkt für die Abschreibung wird auf den letzten31.12. des aktiven Jahres vorgegeben.
		///  Die Entscheidung, welchen Betrag die "letzte AfA" bekommt (AfA vor Wechsel zur verd. Abschreibung) wird getroffen.
		///  Keine der Inventarmerkmale werden geändert, es wird noch kein neues Geschäftsjahr eingerichtet.  Alle Inventarnummern werden aufgelistet.
		///  '-' = alle nicht abgeschriebenen Inventare des aktiven Jahres werden vollständig abgeschrieben.
		///  Technische Folgen: Der Bearbeitungszeitpunkt für die Abschreibung wird auf den letzten31.12. des aus dem Liste selektierten Jahres vorgegeben.
		///  Die Entscheidung, welchen Betrag die letztmalige AfA (bis zum 31.12 des aktiven Jahres) bekommt, wird getroffen.
		///  Keine der Inventarmerkmale werden geändert, es wird noch kein neues Geschäftsjahr eingerichtet. Alle Inventarnummern werden aufgelistet.
		///  'I' = alle nicht abgeschriebenen Inventare des aktiven Jahres werden vollständig abgeschrieben.
		///  Technische Folgen: Der Bearbeitungszeitpunkt für die Abschreibung wird auf den letzten 31.12. des aktiven Jahres vorgegeben.  Die Entscheidung,
		///  welchen Betrag die letztmalige AfA (bis zum 31.12 des aktiven Jahres) bekommt, wird getroffen.  Außerdem muss keine Benutzereingabe für den
		///  Abschreibungsmonat erfolgen, das dieser von der Software festgelegt wird. Keine der Inventarmerkmale  werden geändert, es wird noch kein neues
		///  Geschäftsjahr eingerichtet.  Alle Inventarnummern werden aufgelistet."
		/// </summary>
		public Char? SimAbLfdWj
		{
			get { return (Char?)GetPropertyValue(30); }
			set { SetPropertyValue(30, value); }
		}

		/// <summary>
		/// Gets or sets the value of the AbrufJahrDiff column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Aus welcher Rubrik sollen die Daten gezeichnet werden?
		/// 0 = lfd.Rechnungsjahr, 1 = Vorrechnungsjahr, 2 = lfd + 1, 3 = lfd + 2, 4 = Geschäftsjahr
		/// 5 = Vorgeschäftsjahr,6 = lfd., 7 = urspruengliche Inventarrubrik, ... 26 = urspruengliche Inventarrubrik"
		/// </summary>
		public Int16 AbrufJahrDiff
		{
			get { return (Int16)GetPropertyValue(31); }
			set { SetPropertyValue(31, value); }
		}

		/// <summary>
		/// Gets or sets the value of the AbrufMonat column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Monat in der Liste;
		/// 0 = alle; 
		/// 1-12 = Monat"
		/// </summary>
		public Int16 AbrufMonat
		{
			get { return (Int16)GetPropertyValue(32); }
			set { SetPropertyValue(32, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Bereich column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "bestimmt die Art der Bewegungsübersicht
		/// 0 = Jahresübersicht,
		/// 1 = Monatsübersicht,
		/// 2 = Übersicht im angegebenen Zeitfenster"
		/// </summary>
		public Int16 Bereich
		{
			get { return (Int16)GetPropertyValue(33); }
			set { SetPropertyValue(33, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Waehrung column.
		/// The following restriction properties do apply:
		///  fixed string length: 03
		///  required
		/// 
		/// "Welche Währung wird im Ausdruck gezeichnet
		/// EUR = Euro, DM alt = Deutsche Mark, ccc  = string(3), Ws = Währung des Mandanten (gilt für Ausgaben)"
		/// </summary>
		public String Waehrung
		{
			get { return (String)GetPropertyValue(34); }
			set { SetPropertyValue(34, value); }
		}

		/// <summary>
		/// Gets or sets the value of the AktiveProp column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'+' = die neuen Kennzeichen werden alle auf AktiveProp (Global)
		/// gesetzt (nur inlitialen Fragekopf)
		/// 
		/// '-' = die Kennzeichen für NumSchema und Numlueckenlos werden auf den aktuellen Wert (Global)
		/// gesetzt und die Ansicht auf die neuen Kennzeichen wird aktiv.Die restlichen Kennzeichen bleiben auf '-'"
		/// </summary>
		public Char AktiveProp
		{
			get { return (Char)GetPropertyValue(35); }
			set { SetPropertyValue(35, value); }
		}
		/// <summary>
		/// Gets or sets the value of the ZOT column.
		/// 
		/// "Der Zeitpunkt des zuletzt ausgegebenen Eintrags
		/// wird daraus gezeichnet.   AnlAuswEinstellung.Zot"
		/// </summary>
		public Int32? ZOT
		{
			get { return (Int32?)GetPropertyValue(36); }
			set { SetPropertyValue(36, value); }
		}
		/// <summary>
		/// Gets or sets the value of the NumSchema column.
		/// 
		/// "Welches Nummernkreisschema im Anlagenmodul
		/// soll verwendet werden ? '+' = NeZ, ' ' = Org-Typ."
		/// </summary>
		public Char? NumSchema
		{
			get { return (Char?)GetPropertyValue(37); }
			set { SetPropertyValue(37, value); }
		}
		/// <summary>
		/// Gets or sets the value of the NumLueckenlos column.
		/// 
		/// "Soll im Auswertungsmodul die Ausgabe lueckenlos
		/// erfolgen ? '+' = ja, ' '= nein."
		/// </summary>
		public Char? NumLueckenlos
		{
			get { return (Char?)GetPropertyValue(38); }
			set { SetPropertyValue(38, value); }
		}

		/// <summary>
		/// Gets or sets the value of the NdISS column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Sollen fuer alle durch die aktuelle Liste erfassten Inventare die Abgaenge verarbeitet (NdISS = '+') oder eliminiert (NdISS = '-') werden?"
		/// </summary>
		public Char NdISS
		{
			get { return (Char)GetPropertyValue(39); }
			set { SetPropertyValue(39, value); }
		}
		/// <summary>
		/// Gets or sets the value of the KumulierterAusweis column.
		/// 
		/// "Kumulierten Ausweis wählen (= '+')
		/// oder nicht (= '-')?"
		/// </summary>
		public Char? KumulierterAusweis
		{
			get { return (Char?)GetPropertyValue(40); }
			set { SetPropertyValue(40, value); }
		}

		/// <summary>
		/// Gets or sets the value of the MDKopf column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Seiteneinstellungsabfrage kommt via Fragekopf 0 (= '')
		/// oder via wahlweisem Kopf (= '*') bei der Selektion?"
		/// </summary>
		public Char MDKopf
		{
			get { return (Char)GetPropertyValue(41); }
			set { SetPropertyValue(41, value); }
		}

		/// <summary>
		/// Gets or sets the value of the KopfNr column.
		/// 
		/// "Angeforderte Kopfnummer (dieselbe Nummer wie von
		/// 'AnlListBildKopfaussehenGrundein' oder == 0)."
		/// </summary>
		public Int16? KopfNr
		{
			get { return (Int16?)GetPropertyValue(42); }
			set { SetPropertyValue(42, value); }
		}

		/// <summary>
		/// Gets or sets the value of the AlleWJ column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Länge = 1:
		/// '+' = alle Wirtschaftsjahre einer Liste werden ausgegeben
		/// '-' = es wird das aktuelle Wirtschaftsjahr listenmäßig nachgewiesen"
		/// </summary>
		public Char AlleWJ
		{
			get { return (Char)GetPropertyValue(43); }
			set { SetPropertyValue(43, value); }
		}

		/// <summary>
		/// Gets or sets the value of the VorbildKopfFuss column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "VorbildFormsInAnlageGesetz Nr.Kopf/Fuss
		/// Ausgabe von Kopf und Fuß eines Vorbildformulars '+' = Ja, '-' = Nein"
		/// </summary>
		public Char VorbildKopfFuss
		{
			get { return (Char)GetPropertyValue(44); }
			set { SetPropertyValue(44, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Anzahl column.
		/// 
		/// "Mehrfachdruck der Liste"
		/// </summary>
		public Int16 Anzahl
		{
			get { return ((Int16?)GetPropertyValue(45)).GetValueOrDefault(); }
			set { SetPropertyValue(45, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Feldfolge column.
		/// 
		/// "Die Feldfolge, in der die Daten in der Liste/auf dem Vorbild-Form gedruckt werden."
		/// </summary>
		public String Feldfolge
		{
			get { return (String)GetPropertyValue(46); }
			set { SetPropertyValue(46, value); }
		}
		/// <summary>
		/// Gets or sets the value of the LayoutVar column.
		/// 
		/// "Wie wurde  das  Layout  der  Summenspalten im Ausdruck gewählt ?
		/// 
		/// nach Sortierung = DruVarCatAuswListeUeberschrift,
		/// DruVarCatAuswListeSortXEinzelDruZeil, DruVarCatAuswListeSortXEinzelDruZeil,
		/// DruVarCatAuswListeSortEinzelDruZeil
		/// 
		/// nach Vorgaben aus Liste = DruVarCatAuswListeUeberschrift,
		/// DruVarCatAuswListeKopfLayout, DruVarCatAuswListeStartLayout,
		/// DruVarCatAuswListeEinzelDruZeil, DruVarCatAuswListeEndLayout"
		/// </summary>
		public String LayoutVar
		{
			get { return (String)GetPropertyValue(47); }
			set { SetPropertyValue(47, value); }
		}

		/// <summary>
		/// Gets or sets the value of the Bipo1Ebene column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Interne Variable: Level bei Vergleich Ausdruck Bipo und neue Liste '+' = Level 1 Gleichheit, '-' = Level 2  Gleichheit"
		/// </summary>
		public Char Bipo1Ebene
		{
			get { return (Char)GetPropertyValue(48); }
			set { SetPropertyValue(48, value); }
		}

		/// <summary>
		/// Gets or sets the value of the NeuesBlatt column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Bei der Schleifenverarbeitung von mehren Listenzeitraeumen auf einem Layout bleibt die Druckaufbereitung geoeffnet, falls AnlListenZeitrInvbeteBew.NeuesBlatt = '-' ist."
		/// </summary>
		public Char NeuesBlatt
		{
			get { return (Char)GetPropertyValue(49); }
			set { SetPropertyValue(49, value); }
		}

		/// <summary>
		/// Gets or sets the value of the EndgVerb column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Soll der Endgueltigkeitsverbund bei dieser Ausgabe geschlossen werden ?"
		/// </summary>
		public Char EndgVerb
		{
			get { return (Char)GetPropertyValue(50); }
			set { SetPropertyValue(50, value); }
		}

		/// <summary>
		/// Gets or sets the value of the AbrufMonatVon column.
		/// 
		/// "unterjährige Monats-AfA-Verteilung:
		/// 99 = ab Inventarisierungsmonat 
		/// 00 = ab lfd. Rechnungsmonat"
		/// </summary>
		public Int16? AbrufMonatVon
		{
			get { return (Int16?)GetPropertyValue(51); }
			set { SetPropertyValue(51, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Sprache column.
		/// 
		/// "Sprache für die Ausgabe (Felder werden übersetzt)"
		/// </summary>
		public String Sprache
		{
			get { return (String)GetPropertyValue(52); }
			set { SetPropertyValue(52, value); }
		}
		/// <summary>
		/// Gets or sets the value of the Druckumfang column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "'P' = der Inhalt des Formulares ist nur für den Drucker bestimmt (PrintOnly)
		/// 'S' = der Inhalt des Formulares ist nur für den Bildschirm bestimmt (ScreenOnly)
		/// ' ' = der Inhalt des Formulares ist für den Bildschirm und den Drucker bestimmt (ScreenAndPrint).
		/// 
		/// Allgemeingebrauch:
		/// ENDE = Formularende ist erreicht."
		/// </summary>
		public String Druckumfang
		{
			get { return (String)GetPropertyValue(53); }
			set { SetPropertyValue(53, value); }
		}
		/// <summary>
		/// Gets or sets the value of the AllgEinstText column.
		/// 
		/// "Nicht bearbeiten! Wird ignoriert."
		/// </summary>
		public String AllgEinstText
		{
			get { return (String)GetPropertyValue(54); }
			set { SetPropertyValue(54, value); }
		}
		/// <summary>
		/// Gets or sets the value of the AllgEinstWert column.
		/// 
		/// "Nicht bearbeiten! Wird ignoriert."
		/// </summary>
		public Int32? AllgEinstWert
		{
			get { return (Int32?)GetPropertyValue(55); }
			set { SetPropertyValue(55, value); }
		}

		/// <summary>
		/// Gets or sets the value of the UStObjekt column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Zuordnung des UStObjektes zur AnlAuswEinstellung der Liste"
		/// </summary>
		public Int16 UStObjekt
		{
			get { return (Int16)GetPropertyValue(56); }
			set { SetPropertyValue(56, value); }
		}

		/// <summary>
		/// Gets or sets the value of the InventarZweck column.
		/// The following restriction properties do apply:
		///  required
		/// 
		/// "Merkmal des Inventarzwecks der AnlAuswEinstellung. 0 = keine Einschränkung, 1 = handelsrechtlich, 2 = steuerrechtlich, 3 = kalkulatorisch, 4 = aus Formular"
		/// </summary>
		public Int16 InventarZweck
		{
			get { return (Int16)GetPropertyValue(57); }
			set { SetPropertyValue(57, value); }
		}
		#endregion  // Properties


		#region IAnlAuswEinstellung

		IAnlAuswEinstellung IAnlAuswEinstellung.Clone()
		{
			return this.Clone() as IAnlAuswEinstellung;
		}


		IAnlAuswEinstellung IAnlAuswEinstellung.Copy()
		{
			return this.Copy() as IAnlAuswEinstellung;
		}


		bool IAnlAuswEinstellung.Equals(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung obj)
		{
			return this.Equals(obj);
		}
		#endregion  // IAnlAuswEinstellung Members


		#region ICloneable Members

		/// <summary>
		/// Copies the single fields only (no references), but not the data and the DataContainer reference.
		/// </summary>
		/// <returns>A new object which is a copy of this instance</returns>
		public override IDataObject Clone()
		{
			// clone only properties, but not any of the data and dataContainer
			AnlAuswEinstellung item = new AnlAuswEinstellung(CreateContainer());
			item.InitClone();
			item.CopyAllProperties(this);
			return item;
		}


		/// <summary>
		/// Copies the single fields and the data properties into a new container.
		/// </summary>
		/// <returns>A new object which is a copy of this instance</returns>
		public override IDataObject Copy()
		{
			AnlAuswEinstellung item = new AnlAuswEinstellung(CreateContainer());
			item.InitClone();
			item.CopyAllProperties(this);
			item.CopyAllDataProperties(this);
			return item;
		}
		#endregion  // ICloneable Members


		#region MappedDataObjectBase Members (Overrides)

		/// <summary>
		/// Returns the property name of a given property index.
		/// </summary>
		/// <param name="propertyIndex">The index of the property to get the name for</param>
		/// <returns>The name of the property</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			 return AnlAuswEinstellungConstants.NameFromIndex(propertyIndex);
		}
	

		/// <summary>
		/// Returns the property index of a given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the index for</param>
		/// <returns>The index of the property</returns>
		public override int IndexFromName(string propertyName)
		{
			 return AnlAuswEinstellungConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Export the object to an object[]
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] {
									this.MdtId,
									this.ListenNr,
									this.ListBildNr,
									this.DefaultListBildNr,
									this.BeginnSeitenNr,
									this.Sort1,
									this.Sort1Summe,
									this.Sort1Umbruch,
									this.Sort2,
									this.Sort2Summe,
									this.Sort2Umbruch,
									this.Sort3,
									this.Sort3Summe,
									this.Sort3Umbruch,
									this.Umfang,
									this.BruttoAusweis,
									this.AusgabeKomprimiert,
									this.NurGeaendInv,
									this.VAzum1,
									this.GesamtUmbruch,
									this.GesamtSumme,
									this.AusgabeTyp,
									this.Hinweis,
									this.MitBuchwert,
									this.Notiz,
									this.Sort1Kopf,
									this.Sort2Kopf,
									this.Sort3Kopf,
									this.RundungUnterj,
									this.KopfTyp,
									this.SimAbLfdWj,
									this.AbrufJahrDiff,
									this.AbrufMonat,
									this.Bereich,
									this.Waehrung,
									this.AktiveProp,
									this.ZOT,
									this.NumSchema,
									this.NumLueckenlos,
									this.NdISS,
									this.KumulierterAusweis,
									this.MDKopf,
									this.KopfNr,
									this.AlleWJ,
									this.VorbildKopfFuss,
									this.Anzahl,
									this.Feldfolge,
									this.LayoutVar,
									this.Bipo1Ebene,
									this.NeuesBlatt,
									this.EndgVerb,
									this.AbrufMonatVon,
									this.Sprache,
									this.Druckumfang,
									this.AllgEinstText,
									this.AllgEinstWert,
									this.UStObjekt,
									this.InventarZweck,
								};

		}
		#endregion  // MappedDataObjectBase Members (Overrides)


		#region IBaseObject Members

		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion // IBaseObject Members
	}

#line default
}
