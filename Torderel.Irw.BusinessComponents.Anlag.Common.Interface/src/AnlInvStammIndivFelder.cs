namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Namespace-Import

	using System;
	using System.Collections.Specialized;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	
	#endregion
	
	/// <summary>
	/// Definition der Entwicklersicht für eine physikalische Datenobjektklasse.
	/// </summary> 
	[Serializable()]
	[DBInfo(Alias = "AnlInvStammIndivFelder")]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public sealed class AnlInvStammIndivFelder : MappedDataObjectBase, IAnlInvStammIndivFelder, IBaseObject
	{
		#region Factory-Methoden

		/// <summary>
		/// Erzeugt ein neues Datenobjekt vom Typ 'AnlInvStammIndivFelder' von dem angegebenen Typ 'TypeName'.
		/// </summary>
		/// <param name="dataContainer">
		/// Der zu verwendende Datencontainer, in dem das Datenobjekt abgelegt werden soll oder null 
		/// / Nothing, damit die Create-Methode einen neuen Datencontainer erstellt.
		/// </param>
		/// <param name="typeName">
		/// Gibt den Typennamen an, von dem das Datenobjekt erzeugt werden soll.
		/// </param>
		/// <returns>
		/// Verweis auf das erzeugte Datenobjekt.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[DataObjectCreator()]
		public static AnlInvStammIndivFelder Create(DataRow dataContainer, string typeName)
		{
			return new AnlInvStammIndivFelder(false) { DataContainer = dataContainer, TypeName = typeName };
		}

		#endregion
	
		#region Öffentliche Konstruktoren
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelder" />.
		/// </summary>
		public AnlInvStammIndivFelder() 
			: this(true)
		{
		}
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelder" />.
		/// </summary>
		/// <param name="createFromScratch">
		/// Zeigt an, ob die Instanz von Grund auf neu erzeugt wird oder nur interne Objekte aufsetzt.
		/// </param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		internal AnlInvStammIndivFelder(bool createFromScratch)
		{
			if(createFromScratch)
			{
			#pragma warning disable 618
				DataObject dataObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInvStammIndivFelder", false);
			#pragma warning restore 618
				
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelder" />.
		/// </summary>
		/// <param name="data">
		/// Das Datenobjekt.
		/// </param>
		public AnlInvStammIndivFelder(DataRow data)
			: base(data, "AnlInvStammIndivFelder")
		{
		}
		
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="AnlInvStammIndivFelder"/> für Serialisierungszwecke aus den angegebenen Serialisierungsinformationen und dem Kontext.
		/// </summary>
		/// <param name="info">
		/// Serialisierungsinformationen.
		/// </param>
		/// <param name="context">
		/// Der zwischen den Aufrufern ausgetauschte Kontext.
		/// </param> 
		private AnlInvStammIndivFelder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
	
		#region Properties

		/// <summary>
		/// Interner, eindeutiger Schlüssel
		/// </summary>
		public Int32 MdtId
		{
			get
			{
				return (Int32) GetPropertyValue(0);
			}
			set
			{
				SetPropertyValue(0, value);
			}
		}

		/// <summary>
		/// AV, Zeichen
		/// </summary>
		public Int16 Bereich
		{
			get
			{
				return (Int16) GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}

		/// <summary>
		/// Laufende Nummer des Wirtschaftsjahrs
		/// </summary>
		public Int16 WjId
		{
			get
			{
				return (Int16) GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}

		/// <summary>
		/// Interne Wirtschaftsgutnummer
		/// </summary>
		public Int32 WgId
		{
			get
			{
				return (Int32) GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld01
		{
			get
			{
				return (String) GetPropertyValue(4);
			}
			set
			{
				SetPropertyValue(4, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld02
		{
			get
			{
				return (String) GetPropertyValue(5);
			}
			set
			{
				SetPropertyValue(5, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld03
		{
			get
			{
				return (String) GetPropertyValue(6);
			}
			set
			{
				SetPropertyValue(6, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld04
		{
			get
			{
				return (String) GetPropertyValue(7);
			}
			set
			{
				SetPropertyValue(7, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld05
		{
			get
			{
				return (String) GetPropertyValue(8);
			}
			set
			{
				SetPropertyValue(8, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld06
		{
			get
			{
				return (String) GetPropertyValue(9);
			}
			set
			{
				SetPropertyValue(9, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld07
		{
			get
			{
				return (String) GetPropertyValue(10);
			}
			set
			{
				SetPropertyValue(10, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld08
		{
			get
			{
				return (String) GetPropertyValue(11);
			}
			set
			{
				SetPropertyValue(11, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld09
		{
			get
			{
				return (String) GetPropertyValue(12);
			}
			set
			{
				SetPropertyValue(12, value);
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "c/s-Wunsch")]
		public String IndivFeld10
		{
			get
			{
				return (String) GetPropertyValue(13);
			}
			set
			{
				SetPropertyValue(13, value);
			}
		}

		public DateTime? IndivFeld11
		{
			get
			{
				return (DateTime?) GetPropertyValue(14);
			}
			set
			{
				SetPropertyValue(14, value);
			}
		}

		public DateTime? IndivFeld12
		{
			get
			{
				return (DateTime?) GetPropertyValue(15);
			}
			set
			{
				SetPropertyValue(15, value);
			}
		}

		public DateTime? IndivFeld13
		{
			get
			{
				return (DateTime?) GetPropertyValue(16);
			}
			set
			{
				SetPropertyValue(16, value);
			}
		}

		public DateTime? IndivFeld14
		{
			get
			{
				return (DateTime?) GetPropertyValue(17);
			}
			set
			{
				SetPropertyValue(17, value);
			}
		}

		public DateTime? IndivFeld15
		{
			get
			{
				return (DateTime?) GetPropertyValue(18);
			}
			set
			{
				SetPropertyValue(18, value);
			}
		}

		public DateTime? IndivFeld16
		{
			get
			{
				return (DateTime?) GetPropertyValue(19);
			}
			set
			{
				SetPropertyValue(19, value);
			}
		}

		public DateTime? IndivFeld17
		{
			get
			{
				return (DateTime?) GetPropertyValue(20);
			}
			set
			{
				SetPropertyValue(20, value);
			}
		}

		public DateTime? IndivFeld18
		{
			get
			{
				return (DateTime?) GetPropertyValue(21);
			}
			set
			{
				SetPropertyValue(21, value);
			}
		}

		public DateTime? IndivFeld19
		{
			get
			{
				return (DateTime?) GetPropertyValue(22);
			}
			set
			{
				SetPropertyValue(22, value);
			}
		}

		public DateTime? IndivFeld20
		{
			get
			{
				return (DateTime?) GetPropertyValue(23);
			}
			set
			{
				SetPropertyValue(23, value);
			}
		}

		public Decimal? IndivFeld21
		{
			get
			{
				return (Decimal?) GetPropertyValue(24);
			}
			set
			{
				SetPropertyValue(24, value);
			}
		}

		public Decimal? IndivFeld22
		{
			get
			{
				return (Decimal?) GetPropertyValue(25);
			}
			set
			{
				SetPropertyValue(25, value);
			}
		}

		public Decimal? IndivFeld23
		{
			get
			{
				return (Decimal?) GetPropertyValue(26);
			}
			set
			{
				SetPropertyValue(26, value);
			}
		}

		public Decimal? IndivFeld24
		{
			get
			{
				return (Decimal?) GetPropertyValue(27);
			}
			set
			{
				SetPropertyValue(27, value);
			}
		}

		public Decimal? IndivFeld25
		{
			get
			{
				return (Decimal?) GetPropertyValue(28);
			}
			set
			{
				SetPropertyValue(28, value);
			}
		}

		public Decimal? IndivFeld26
		{
			get
			{
				return (Decimal?) GetPropertyValue(29);
			}
			set
			{
				SetPropertyValue(29, value);
			}
		}

		public Decimal? IndivFeld27
		{
			get
			{
				return (Decimal?) GetPropertyValue(30);
			}
			set
			{
				SetPropertyValue(30, value);
			}
		}

		public Decimal? IndivFeld28
		{
			get
			{
				return (Decimal?) GetPropertyValue(31);
			}
			set
			{
				SetPropertyValue(31, value);
			}
		}

		public Decimal? IndivFeld29
		{
			get
			{
				return (Decimal?) GetPropertyValue(32);
			}
			set
			{
				SetPropertyValue(32, value);
			}
		}

		public Decimal? IndivFeld30
		{
			get
			{
				return (Decimal?) GetPropertyValue(33);
			}
			set
			{
				SetPropertyValue(33, value);
			}
		}

		public Decimal? IndivFeld31
		{
			get
			{
				return (Decimal?) GetPropertyValue(34);
			}
			set
			{
				SetPropertyValue(34, value);
			}
		}

		public Decimal? IndivFeld32
		{
			get
			{
				return (Decimal?) GetPropertyValue(35);
			}
			set
			{
				SetPropertyValue(35, value);
			}
		}

		public Decimal? IndivFeld33
		{
			get
			{
				return (Decimal?) GetPropertyValue(36);
			}
			set
			{
				SetPropertyValue(36, value);
			}
		}

		public Decimal? IndivFeld34
		{
			get
			{
				return (Decimal?) GetPropertyValue(37);
			}
			set
			{
				SetPropertyValue(37, value);
			}
		}

		public Decimal? IndivFeld35
		{
			get
			{
				return (Decimal?) GetPropertyValue(38);
			}
			set
			{
				SetPropertyValue(38, value);
			}
		}

		public Decimal? IndivFeld36
		{
			get
			{
				return (Decimal?) GetPropertyValue(39);
			}
			set
			{
				SetPropertyValue(39, value);
			}
		}

		public Decimal? IndivFeld37
		{
			get
			{
				return (Decimal?) GetPropertyValue(40);
			}
			set
			{
				SetPropertyValue(40, value);
			}
		}

		public Decimal? IndivFeld38
		{
			get
			{
				return (Decimal?) GetPropertyValue(41);
			}
			set
			{
				SetPropertyValue(41, value);
			}
		}

		public Decimal? IndivFeld39
		{
			get
			{
				return (Decimal?) GetPropertyValue(42);
			}
			set
			{
				SetPropertyValue(42, value);
			}
		}

		public Decimal? IndivFeld40
		{
			get
			{
				return (Decimal?) GetPropertyValue(43);
			}
			set
			{
				SetPropertyValue(43, value);
			}
		}

		public Object Flags
		{
			get
			{
				return GetPropertyValue(44);
			}
			set
			{
				SetPropertyValue(44, value);
			}
		}

		#endregion

		#region Explizite Schnittstellenimplementierung IAnlInvStammIndivFelder

		/// <summary>
		/// Dupliziert das Objekt.
		/// </summary>
		/// <returns>
		/// Duplizierte Instanz der <see cref="AnlInvStammIndivFelder"/>.
		/// </returns>
		IAnlInvStammIndivFelder IAnlInvStammIndivFelder.Clone()
		{
			return (IAnlInvStammIndivFelder) Clone();
		}

		/// <summary>
		/// Kopiert das Objekt.
		/// </summary>
		/// <returns>
		/// Kopie der <see cref="AnlInvStammIndivFelder"/>.
		/// </returns> 
		IAnlInvStammIndivFelder IAnlInvStammIndivFelder.Copy()
		{
			return (IAnlInvStammIndivFelder) Copy();
		}
		
		/// <summary>
		/// Vergleicht dieses Objekt mit einem anderen und gibt wahr zurück,
		/// wenn die Objekte gleich sind.
		/// </summary>
		/// <param name="obj">
		/// Die zu vergleichende Instanz des <see cref="IAnlInvStammIndivFelder"/>.
		/// </param>
		/// <returns>
		/// Ergebnis des Vergleichs der Objekte.
		/// </returns> 
		bool IAnlInvStammIndivFelder.Equals(IAnlInvStammIndivFelder obj)
		{
			return Equals(obj);
		}
		
		#endregion
		
		#region ICloneable-Member
		
		/// <summary>
		/// Erstellt und gibt eine Kopie dieser <see cref="AnlInvStammIndivFelder"/>-Instanz zurück.
		/// </summary>
		/// <returns>
		/// Verweis auf die duplizierte Instanz des Typs <see cref="AnlInvStammIndivFelder"/>.
		/// </returns>
		public override IDataObject Clone()
		{
			AnlInvStammIndivFelder newObject = new AnlInvStammIndivFelder(CreateContainer());
			
			newObject.InitClone();

			newObject.CopyAllProperties(this);
			
			return newObject;
		}
		
		#endregion

		#region ICopyable-Member

		/// <summary>
		/// Erstellt eine Kopie von <see cref="AnlInvStammIndivFelder"/>.
		/// </summary>
		/// <returns>
		/// Verweis auf die erstellte Kopie der Instanz <see cref="AnlInvStammIndivFelder"/>.
		/// </returns>
		public override IDataObject Copy()
		{
			AnlInvStammIndivFelder newObject = new AnlInvStammIndivFelder(CreateContainer());

			newObject.InitClone();

			newObject.CopyAllProperties(this);
			
			newObject.CopyAllDataProperties(this);
			
			return newObject;
		}

		#endregion

		#region IBaseObject member
	
		/// <summary>
		/// Ermittelt den Namen einer Eigenschaft über ihren Index.
		/// </summary>
		/// <param name="propertyIndex">
		/// Index der Eigenschaft.
		/// </param>
		/// <returns>
		/// Name der Eigenschaft.
		/// </returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlInvStammIndivFelderConstants.NameFromIndex(propertyIndex);
		}
		
		/// <summary>
		/// Ermittelt über den Namen den Index der Eigenschaft.
		/// </summary>
		/// <param name="propertyName">
		/// Name der Eigenschaft.
		/// </param>
		/// <returns>
		/// Index der Eigenschaft.
		/// </returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlInvStammIndivFelderConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Erzeugt ein Object Array mit den Werten des Business Objects. 
		/// </summary>
		/// <returns>Gefülltes Object Array, leeres Array bei leerem Businessobject.</returns>
		public override object[] ToArray()
		{
			return new object[] { MdtId, Bereich, WjId, WgId, IndivFeld01, IndivFeld02, IndivFeld03, IndivFeld04, IndivFeld05, IndivFeld06, IndivFeld07, IndivFeld08, IndivFeld09, IndivFeld10, IndivFeld11, IndivFeld12, IndivFeld13, IndivFeld14, IndivFeld15, IndivFeld16, IndivFeld17, IndivFeld18, IndivFeld19, IndivFeld20, IndivFeld21, IndivFeld22, IndivFeld23, IndivFeld24, IndivFeld25, IndivFeld26, IndivFeld27, IndivFeld28, IndivFeld29, IndivFeld30, IndivFeld31, IndivFeld32, IndivFeld33, IndivFeld34, IndivFeld35, IndivFeld36, IndivFeld37, IndivFeld38, IndivFeld39, IndivFeld40, Flags };
		}

		StringCollection IBaseObject.GetPropertyNames()
		{
			return GetPropertyNames();
		}
		#endregion
	}
}
