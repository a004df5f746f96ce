using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Specialized;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>		
	/// <para>Umsatzsteuerdaten pro Anlage</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[Serializable]
	[DBInfoAttribute(Alias = "AnlUstStamm")]
	public sealed class AnlUstStamm : MappedDataObjectBase, IAnlUstStamm
	{
		#region Constructors
		
		/// <summary>
		/// A method matching the System.Diagnostics specification that can be used
		/// by Reflection. Using Reflection this method will be found automatically.
		/// It is needed to cast a convertdataobject object to a type. This method
		/// will be used by the Ctor-method of IrwDataCache.
		/// </summary>
		/// <param name="dataContainer">a datacontainer</param>
		/// <param name="typeName">the typName (important for polymorphie)</param>
		/// <returns>a new dataobject which is type safe to ITestDO</returns>
		[DataObjectCreatorAttribute]
		public static new AnlUstStamm Create(System.Data.DataRow dataContainer, string typeName)
		{
			AnlUstStamm instance = new AnlUstStamm(false);
			instance.DataContainer = dataContainer;
			instance.TypeName = typeName;
			return instance;
		}
		
		/// <summary>
		/// Constructor which creates an empty AnlUstStamm
		/// </summary>
		public AnlUstStamm() : this(true) {
		}
		
		/// <summary>
		/// Internal Constructor which creates an empty AnlUstStamm
		/// </summary>
		internal AnlUstStamm(bool createFromScratch)
		{
			if (createFromScratch == true) {
				DataObject template = DataObject.CreateDataObject(null, "AnlUstStamm", false);
				DataContainer = template.DataContainer;
				TypeName = template.TypeName;
			IsNew = template.IsNew;
			IsNewItemAdded = template.IsNewItemAdded;
			}
		}
		
		/// <summary>
		/// Constructor which creates a AnlUstStamm from a Data Row
		/// </summary>
		public AnlUstStamm(System.Data.DataRow data) : base(data, "AnlUstStamm")
		{
		}
		
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		private AnlUstStamm(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Der Datenbankschlüssel
		/// </summary>
		public System.Int32 MdtId
		{
		    get { return (System.Int32)GetPropertyValue(0); }
		    set { SetPropertyValue(0, value); }
		}
		
		/// <summary>
		/// Der Anlagenbereich
		/// </summary>
		public System.Int16 Bereich
		{
		    get { return (System.Int16)GetPropertyValue(1); }
		    set { SetPropertyValue(1, (short)value); }
		}
		
		/// <summary>
		/// Der Datenbankschlüssel
		/// </summary>
		public System.Int32 WgId
		{
		    get { return (System.Int32)GetPropertyValue(2); }
		    set { SetPropertyValue(2, value); }
		}
		
		/// <summary>
		/// Umsatzsteuerbetrag
		/// </summary>
		public System.Nullable<System.Decimal> UstBetrag
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(3); }
		    set { SetPropertyValue(3, value); }
		}
		
		/// <summary>
		/// Vorsteuerbetrag
		/// </summary>
		public System.Nullable<System.Decimal> VstBetrag
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(4); }
		    set { SetPropertyValue(4, value); }
		}
		
		/// <summary>
		/// Das Berichtszeitraumkennzeichen der Anlage.
		/// Bestimmt wie die Abschreibung für den Berichtszeitraum gerechnet und verbucht wird.
		/// 
		/// Bedeutung:
		///  0: taggenau
		///  1: monatsgenau
		///  2: pro-rata-temporis (Einheitssatz beim Ind.-Zugang)
		/// 
		/// Der Berichtszeitraum wird folgendermaßen interpretiert.
		/// 				 
		/// BerichtZr	 	Beginn	 	Ende
		///            0	   Taggenau	 	Taggenau
		///            1	   Monatsgen	 	Monatsgen
		///            0	   Monatsgen	 	Monatsgen
		///            1	   Taggenau	   Monatsgen
		///            2	   Unbekannt	 	Unbekannt / Monatsgen
		///            0	   Taggenau	 	31.12.9999
		/// 
		/// hier default auf 31.12.9999 ( relevant für Abofactory / Import BST-Daten )
		/// </summary>
		public System.Nullable<System.Int16> BerichtZr
		{
		    get { return (System.Nullable<System.Int16>)GetPropertyValue(5); }
		    set { SetPropertyValue(5, value); }
		}
		
		/// <summary>
		/// Beginn des Berichtszeitraumes (siehe BerichtZr).
		/// </summary>
		public System.Nullable<System.DateTime> BeginnBzr
		{
		    get { return (System.Nullable<System.DateTime>)GetPropertyValue(6); }
		    set { SetPropertyValue(6, value); }
		}
		
		/// <summary>
		/// Ende des Berichtszeitraumes (siehe BerichtZr).
		/// </summary>
		public System.Nullable<System.DateTime> EndeBzr
		{
		    get { return (System.Nullable<System.DateTime>)GetPropertyValue(7); }
		    set { SetPropertyValue(7, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung01
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(8); }
		    set { SetPropertyValue(8, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung02
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(9); }
		    set { SetPropertyValue(9, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung03
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(10); }
		    set { SetPropertyValue(10, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung04
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(11); }
		    set { SetPropertyValue(11, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung05
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(12); }
		    set { SetPropertyValue(12, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung06
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(13); }
		    set { SetPropertyValue(13, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung07
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(14); }
		    set { SetPropertyValue(14, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung08
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(15); }
		    set { SetPropertyValue(15, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung09
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(16); }
		    set { SetPropertyValue(16, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung10
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(17); }
		    set { SetPropertyValue(17, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Decimal> Nutzung11
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(18); }
		    set { SetPropertyValue(18, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz01
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(19); }
		    set { SetPropertyValue(19, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz02
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(20); }
		    set { SetPropertyValue(20, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz03
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(21); }
		    set { SetPropertyValue(21, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz04
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(22); }
		    set { SetPropertyValue(22, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz05
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(23); }
		    set { SetPropertyValue(23, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz06
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(24); }
		    set { SetPropertyValue(24, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz07
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(25); }
		    set { SetPropertyValue(25, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz08
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(26); }
		    set { SetPropertyValue(26, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz09
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(27); }
		    set { SetPropertyValue(27, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz10
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(28); }
		    set { SetPropertyValue(28, value); }
		}
		
		/// <summary>
		/// Freies Nutzungsfeld
		/// </summary>
		public System.Nullable<System.Char> FlagNutz11
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(29); }
		    set { SetPropertyValue(29, value); }
		}
		
		/// <summary>
		/// Ist die Umsatzsteuer-Option "Verkauf" gesetzt?
		/// </summary>
		public System.Char OptionVerkauf
		{
		    get { return (System.Char)GetPropertyValue(30); }
		    set { SetPropertyValue(30, value); }
		}
		
		/// <summary>
		/// Ist die Umsatzsteuer-Option "Steuer für den Verkauf" gesetzt?
		/// </summary>
		public System.Char OptionSteuer
		{
		    get { return (System.Char)GetPropertyValue(31); }
		    set { SetPropertyValue(31, value); }
		}
		
		/// <summary>
		///  Die Einordnung der Anlage im Zusammenhang mit den AfA-Tabellen der Finanzverwaltung
		/// 
		/// Standard	  	 
		/// 	 
		/// Auf Grundlage der AfA-Tabellen von 1995 Wirtschaftsgüter, welche nicht bereits anderen Kategorien 	 
		/// zuzuordnen sind, sind dem Wirtschaftsgut des "Standard" zuzuordnen. 	 
		/// 	 
		/// Hier wäre z.Bsp. der Eintrag "LKW" zu finden. 	 
		/// 	 
		/// PKW	  	 
		/// 	 
		///  Wenngleich Kfz in den AfA-Tabellen unter das Wirtschgut "Standard" fallen, wird diesbezüglich eine 	 
		/// eigene Abteilung definiert. 	 
		/// 	 
		/// EDVAusstattung (EDV)	  	 
		/// 	 
		/// Das EintragungsKZ EDV erlaubt die Errichtung eines Sonderpostens zur Rücklagenbildung für die 	 
		/// Anschaffung und Herstellung von EDV-Wirtschaftsgütern, welche die Voraussetzungen nach § 52 Abs. 4 	 
		/// EStG erfüllen. 	 
		/// 	 
		/// GeringwertigeWirtschaftsgüter (GWG)	  	 
		/// 	 
		/// Das EintragungsKZ GWG dient der Verfolgung von Wirtschaftsgütern die als Abgrenzungskonten im Falle der 	 
		/// Sammelpostenbildung dienen. 	 
		///  	Der Sammelposten -gültig für das Wj., in dem die Sammelpostenbildung erfolgt ist - wird in die Linie der im Wj. 
		///  	angeschafften geringwertigen Wirtschaftsgüter einbezogen. In den Folgejahren wird der Sammelposten auf einer 	 
		/// gesonderten Linie abgeschrieben und verbleibt somit in der Praxis ewig im Anlagenbuch. 
		/// 
		/// N U L L	- nicht im jeweiligen Status	Der WgTyp ist nur wirksam, wenn die "bAfaKurz" gesetzt ist!
		/// </summary>
		public System.Nullable<System.Char> WgTyp
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(32); }
		    set { SetPropertyValue(32, value); }
		}
		
		/// <summary>
		/// Anschaffungs- bzw. Herstellungskosten
		/// </summary>
		public System.Nullable<System.Decimal> Ahk
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(33); }
		    set { SetPropertyValue(33, value); }
		}
		
		/// <summary>
		/// Variabler Vorsteuersatz für Auslandssätze
		/// </summary>
		public System.Nullable<System.Decimal> VstSatz
		{
		    get { return (System.Nullable<System.Decimal>)GetPropertyValue(34); }
		    set { SetPropertyValue(34, value); }
		}
		
		/// <summary>
		/// Mit diesem in allen Bruttowerten existierendem Datum kann der Benutzer jede Zeile datumsgenau 
		/// steuern. Dies ist notwendig, wenn sich die Steuercodes und -sätze innerhalb einer Kontenkategorie 
		/// überraschend aufgrund von Gesetzesänderungen ändern. 	 
		/// 	 
		/// Wird das Datum bei der Eingabe nicht ausgefüllt, setzt die Erfassungsmaske automatisch das 
		/// Belegdatum ein. Dieses Datum kann überschrieben werden. 	 
		/// 	 
		/// Bei der Neuanlage und beim Ändern einer Anlage wird automatisch die dem ersten Abschreibungstag 
		/// (bei Neuanlage) bzw. dem Abschreibungstag bei der letzten Abschreibungs-Planzeile 
		/// (bei bereits taggenau verbuchten Bewegungen bzw. bei Änderung) folgende Zeile erstellt.  	 
		/// 	()	Datum ist ein nullbware Feld	
		/// </summary>
		public System.Nullable<System.DateTime> Datum
		{
		    get { return (System.Nullable<System.DateTime>)GetPropertyValue(35); }
		    set { SetPropertyValue(35, value); }
		}
		
		/// <summary>
		/// Der Datenbankschlüssel
		/// </summary>
		public System.Int32 UstId
		{
		    get { return (System.Int32)GetPropertyValue(36); }
		    set { SetPropertyValue(36, value); }
		}
		
		/// <summary>
		/// Kommentarfeld, bestehend aus max. 40 Zeichen
		/// </summary>
		public System.String Text
		{
		    get { return (System.String)GetPropertyValue(37); }
		    set { SetPropertyValue(37, value); }
		}
		
		/// <summary>
		/// Übereinstimmung des Datum des Umsatzsteuer-Satzes / der Vorsteuer-Automatik mit dem Mandanten
		/// = '*' / Auslandskennzeichen des Landes, in dem ein Selbstständiger tätig ist
		/// = '_' oder NULL / Sätze des Mandanten
		/// </summary>
		public System.Nullable<System.Char> FlagDatum
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(38); }
		    set { SetPropertyValue(38, value); }
		}
		
		/// <summary>
		/// Kennzeichen zum Feld Ahk
		/// </summary>
		public System.Nullable<System.Char> FlagAhk
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(39); }
		    set { SetPropertyValue(39, value); }
		}
		
		/// <summary>
		/// Übereinstimmung der Vorsteuer der Eingangsrechnung mit dem Mandanten
		/// = '*' / Auslandskennzeichen des Landes, in dem ein Selbstständiger tätig ist
		/// = '_' oder NULL / Sätze des Mandanten
		/// </summary>
		public System.Nullable<System.Char> FlagVstSatz
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(40); }
		    set { SetPropertyValue(40, value); }
		}
		
		/// <summary>
		/// Ist der Umsatzsteuerbetrag in der Ausgangsrechnung zu ändern?
		/// = 0 / Nein
		/// = 1 / Ja
		/// </summary>
		public System.Nullable<System.Char> FlagUstBetrag
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(41); }
		    set { SetPropertyValue(41, value); }
		}
		
		/// <summary>
		/// Ist das Vorsteuerabzug nach Jahren zu veranlagen?
		/// = 0 / Nein
		/// = 1 / Ja
		/// </summary>
		public System.Nullable<System.Char> FlagVstBetrag
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(42); }
		    set { SetPropertyValue(42, value); }
		}
		
		/// <summary>
		/// Feld ist zu sperren
		/// = 0 / Nein
		/// = 1 / Ja
		/// </summary>
		public System.Nullable<System.Char> FlagBerichtZr
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(43); }
		    set { SetPropertyValue(43, value); }
		}
		
		/// <summary>
		/// Feld ist zu sperren
		/// = 0 / Nein
		/// = 1 / Ja
		/// </summary>
		public System.Nullable<System.Char> FlagBeginnBzr
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(44); }
		    set { SetPropertyValue(44, value); }
		}
		
		/// <summary>
		/// Feld ist zu sperren
		/// = 0 / Nein
		/// = 1 / Ja
		/// </summary>
		public System.Nullable<System.Char> FlagEndeBzr
		{
		    get { return (System.Nullable<System.Char>)GetPropertyValue(45); }
		    set { SetPropertyValue(45, value); }
		}
		#endregion Properties
		
		#region IAnlUstStamm
		
		/// <summary>
		/// Erzeugt eine Kopie des vorhandenen IAnlUstStamm Objektes.
		/// </summary>
		/// <returns>Das kopierte Objekt</returns>
		IAnlUstStamm IAnlUstStamm.Clone()
		{
			return (IAnlUstStamm)this.Clone();
		}
		
		/// <summary>
		/// Erstellt eine Kopie des vorhandenen IAnlUstStamm. 
		/// Im Gegensatz zu Clone wird hier allerdings ein neuer Container erstellt.
		/// </summary>
		/// <returns>Das kopierte Objekt</returns>
		IAnlUstStamm IAnlUstStamm.Copy()
		{
			return (IAnlUstStamm)this.Copy();
		}
		
		/// <summary>
		/// Vergleicht das IAnlUstStamm-Objekt mit dem angegebenen IAnlUstStamm-Objekt.
		/// </summary>
		/// <returns>true, wenn die angegebene Instanz den gleichen Wert hat, andernfalls false</returns>
		bool IAnlUstStamm.Equals(IAnlUstStamm obj)
		{
			return this.Equals((object)obj);
		}
		
		#endregion IAnlUstStamm
		
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>the cloned instance</returns>
		public override IDataObject Clone()
		{
			AnlUstStamm newInstance = new AnlUstStamm(this.CreateContainer());
			newInstance.InitClone();
			newInstance.CopyAllProperties(this);
			return newInstance;
		}
		
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>the copied instance</returns>
		public override IDataObject Copy()
		{
			AnlUstStamm dataObjectCopy = new AnlUstStamm(this.CreateContainer());
			dataObjectCopy.InitClone();
			dataObjectCopy.CopyAllProperties(this);
			dataObjectCopy.CopyAllDataProperties(this);
			return dataObjectCopy;
		}
		
		/// <summary>
		/// Gets the name of the property from the index.
		/// </summary>
		/// <param name="propertyIndex">Index of the property.</param>
		/// <returns></returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlUstStammConstants.NameFromIndex(propertyIndex);
		}
		
		/// <summary>
		/// Returns for a given property name the corresponding generic property index
		/// </summary>
		/// <param name="propertyName">the name of the requested property</param>
		/// <returns>the index of the given column</returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlUstStammConstants.IndexFromName(propertyName);
		}
		/// <summary>
		/// Returns all properties of the object in the correct order.
		/// </summary>
		/// <returns>Array of property objects</returns>
		public override object[] ToArray()
		{
			return new object[] {
					MdtId,
					Bereich,
					WgId,
					UstBetrag,
					VstBetrag,
					BerichtZr,
					BeginnBzr,
					EndeBzr,
					Nutzung01,
					Nutzung02,
					Nutzung03,
					Nutzung04,
					Nutzung05,
					Nutzung06,
					Nutzung07,
					Nutzung08,
					Nutzung09,
					Nutzung10,
					Nutzung11,
					FlagNutz01,
					FlagNutz02,
					FlagNutz03,
					FlagNutz04,
					FlagNutz05,
					FlagNutz06,
					FlagNutz07,
					FlagNutz08,
					FlagNutz09,
					FlagNutz10,
					FlagNutz11,
					OptionVerkauf,
					OptionSteuer,
					WgTyp,
					Ahk,
					VstSatz,
					Datum,
					UstId,
					Text,
					FlagDatum,
					FlagAhk,
					FlagVstSatz,
					FlagUstBetrag,
					FlagVstBetrag,
					FlagBerichtZr,
					FlagBeginnBzr,
					FlagEndeBzr
			};}

		/// <summary>
		/// Interface IBaseObject: PropertyNames information
		/// </summary>
		/// <returns><see cref="Torderel.Irw.Kernel.IBaseObject#GetPropertyNames" /></returns>
		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return GetPropertyNames();
		}
	}
}
