using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[Serializable]
	[DBInfo(Alias = "AnlAuswEinstellungPaket")]
	#region Version Info
	[GeneratedCode("Cockpit", "")]
	#endregion
	public sealed class AnlAuswEinstellungPaket : MappedDataObjectBase,IAnlAuswEinstellungPaket, IBaseObject
	{
	#region IRWImplementation
		[DataObjectCreator]
		public static AnlAuswEinstellungPaket Create(DataRow dataContainer, string typeName)
		{
			AnlAuswEinstellungPaket o = new AnlAuswEinstellungPaket(false);
			o.DataContainer = dataContainer;
			o.TypeName = typeName;
			return o;
		}

		/// <summary>
		/// Erzeugt ein neues AnlAuswEinstellungPaket und initialisiert diesen bei Bedarf mit Werten
		/// </summary>
		public AnlAuswEinstellungPaket() : this(true) { }
		
		/// <summary>
		/// Erzeugt ein neues AnlAuswEinstellungPaket und initialisiert diesen bei Bedarf mit Werten
		/// </summary>
		internal AnlAuswEinstellungPaket(System.Boolean createFromScratch) 
		{
			if (createFromScratch)
		{
				Torderel.Framework.Data.Daly.DataObjects.DataObject o = DataObject.CreateDataObject(null, "AnlAuswEinstellungPaket", false);
				DataContainer = o.DataContainer;
				TypeName = o.TypeName;
				IsNew = o.IsNew;
				IsNewItemAdded = o.IsNewItemAdded;
			}
		}			
		
		/// <summary>
		/// Konstruktor bei der Angabe des DataRows
		/// </summary>
		public AnlAuswEinstellungPaket(DataRow data) : base(data, "AnlAuswEinstellungPaket") { }

		/// <summary>
		/// Konstruktor für die Deserialisierung
		/// </summary>
		private AnlAuswEinstellungPaket(SerializationInfo info, StreamingContext context) : base(info, context) { }

	#endregion

	#region Properties
		#region MdtId
		public int MdtId
		{
			get
			{
				return (int)GetPropertyValue(0);
			}
			set
			{
				SetPropertyValue(0, value);
			}
		}
		
		#endregion
		#region PaketId
		public short PaketId
		{
			get
			{
				return (short)GetPropertyValue(1);
			}
			set
			{
				SetPropertyValue(1, value);
			}
		}
		
		#endregion
		#region PaketLfdNr
		public short PaketLfdNr
		{
			get
			{
				return (short)GetPropertyValue(2);
			}
			set
			{
				SetPropertyValue(2, value);
			}
		}
		
		#endregion
		#region ListenNr
		public short ListenNr
		{
			get
			{
				return (short)GetPropertyValue(3);
			}
			set
			{
				SetPropertyValue(3, value);
			}
		}
		
		#endregion
		#region ListBildNr
		public short ListBildNr
		{
			get
			{
				return (short)GetPropertyValue(4);
			}
			set
			{
				SetPropertyValue(4, value);
			}
		}
		
		#endregion
		#region Bereich
		public short? Bereich
		{
			get
			{
				return (short?)GetPropertyValue(5);
			}
			set
			{
				SetPropertyValue(5, value);
			}
		}
		
		#endregion
		#region BeginnSeitenNr
		public int BeginnSeitenNr
		{
			get
			{
				return (int)GetPropertyValue(6);
			}
			set
			{
				SetPropertyValue(6, value);
			}
		}
		
		#endregion
		#region Sort1
		public short? Sort1
		{
			get
			{
				return (short?)GetPropertyValue(7);
			}
			set
			{
				SetPropertyValue(7, value);
			}
		}
		
		#endregion
		#region Sort1Summe
		public char Sort1Summe
		{
			get
			{
				return (char)GetPropertyValue(8);
			}
			set
			{
				SetPropertyValue(8, value);
			}
		}
		
		#endregion
		#region Sort1Umbruch
		public char Sort1Umbruch
		{
			get
			{
				return (char)GetPropertyValue(9);
			}
			set
			{
				SetPropertyValue(9, value);
			}
		}
		
		#endregion
		#region Sort2
		public short? Sort2
		{
			get
			{
				return (short?)GetPropertyValue(10);
			}
			set
			{
				SetPropertyValue(10, value);
			}
		}
		
		#endregion
		#region Sort2Summe
		public char Sort2Summe
		{
			get
			{
				return (char)GetPropertyValue(11);
			}
			set
			{
				SetPropertyValue(11, value);
			}
		}
		
		#endregion
		#region Sort2Umbruch
		public char Sort2Umbruch
		{
			get
			{
				return (char)GetPropertyValue(12);
			}
			set
			{
				SetPropertyValue(12, value);
			}
		}
		
		#endregion
		#region Sort3
		public short? Sort3
		{
			get
			{
				return (short?)GetPropertyValue(13);
			}
			set
			{
				SetPropertyValue(13, value);
			}
		}
		
		#endregion
		#region Sort3Summe
		public char Sort3Summe
		{
			get
			{
				return (char)GetPropertyValue(14);
			}
			set
			{
				SetPropertyValue(14, value);
			}
		}
		
		#endregion
		#region Sort3Umbruch
		public char Sort3Umbruch
		{
			get
			{
				return (char)GetPropertyValue(15);
			}
			set
			{
				SetPropertyValue(15, value);
			}
		}
		
		#endregion
		#region Umfang
		public char? Umfang
		{
			get
			{
				return (char?)GetPropertyValue(16);
			}
			set
			{
				SetPropertyValue(16, value);
			}
		}
		
		#endregion
		#region BruttoAusweis
		public char? BruttoAusweis
		{
			get
			{
				return (char?)GetPropertyValue(17);
			}
			set
			{
				SetPropertyValue(17, value);
			}
		}
		
		#endregion
		#region AusgabeKomprimiert
		public char? AusgabeKomprimiert
		{
			get
			{
				return (char?)GetPropertyValue(18);
			}
			set
			{
				SetPropertyValue(18, value);
			}
		}
		
		#endregion
		#region NurGeaendInv
		public char? NurGeaendInv
		{
			get
			{
				return (char?)GetPropertyValue(19);
			}
			set
			{
				SetPropertyValue(19, value);
			}
		}
		
		#endregion
		#region VAzum1
		public char? VAzum1
		{
			get
			{
				return (char?)GetPropertyValue(20);
			}
			set
			{
				SetPropertyValue(20, value);
			}
		}
		
		#endregion
		#region GesamtUmbruch
		public char GesamtUmbruch
		{
			get
			{
				return (char)GetPropertyValue(21);
			}
			set
			{
				SetPropertyValue(21, value);
			}
		}
		
		#endregion
		#region GesamtSumme
		public char GesamtSumme
		{
			get
			{
				return (char)GetPropertyValue(22);
			}
			set
			{
				SetPropertyValue(22, value);
			}
		}
		
		#endregion
		#region AusgabeTyp
		public short? AusgabeTyp
		{
			get
			{
				return (short?)GetPropertyValue(23);
			}
			set
			{
				SetPropertyValue(23, value);
			}
		}
		
		#endregion
		#region Hinweis
		public char? Hinweis
		{
			get
			{
				return (char?)GetPropertyValue(24);
			}
			set
			{
				SetPropertyValue(24, value);
			}
		}
		
		#endregion
		#region MitBuchwert
		public char? MitBuchwert
		{
			get
			{
				return (char?)GetPropertyValue(25);
			}
			set
			{
				SetPropertyValue(25, value);
			}
		}
		
		#endregion
		#region Notiz
		public char? Notiz
		{
			get
			{
				return (char?)GetPropertyValue(26);
			}
			set
			{
				SetPropertyValue(26, value);
			}
		}
		
		#endregion
		#region Sort1Kopf
		public char Sort1Kopf
		{
			get
			{
				return (char)GetPropertyValue(27);
			}
			set
			{
				SetPropertyValue(27, value);
			}
		}
		
		#endregion
		#region Sort2Kopf
		public char Sort2Kopf
		{
			get
			{
				return (char)GetPropertyValue(28);
			}
			set
			{
				SetPropertyValue(28, value);
			}
		}
		
		#endregion
		#region Sort3Kopf
		public char Sort3Kopf
		{
			get
			{
				return (char)GetPropertyValue(29);
			}
			set
			{
				SetPropertyValue(29, value);
			}
		}
		
		#endregion
		#region LayoutVariante
		public string LayoutVariante
		{
			get
			{
				return (string)GetPropertyValue(30);
			}
			set
			{
				SetPropertyValue(30, value);
			}
		}
		
		#endregion
		#region RundungUnterj
		public char? RundungUnterj
		{
			get
			{
				return (char?)GetPropertyValue(31);
			}
			set
			{
				SetPropertyValue(31, value);
			}
		}
		
		#endregion
		#region KopfTyp
		public short KopfTyp
		{
			get
			{
				return (short)GetPropertyValue(32);
			}
			set
			{
				SetPropertyValue(32, value);
			}
		}
		
		#endregion
		#region SimAbLfdWj
		public char? SimAbLfdWj
		{
			get
			{
				return (char?)GetPropertyValue(33);
			}
			set
			{
				SetPropertyValue(33, value);
			}
		}
		
		#endregion
		#region AbrufJahrDiff
		public short AbrufJahrDiff
		{
			get
			{
				return (short)GetPropertyValue(34);
			}
			set
			{
				SetPropertyValue(34, value);
			}
		}
		
		#endregion
		#region AbrufMonat
		public short AbrufMonat
		{
			get
			{
				return (short)GetPropertyValue(35);
			}
			set
			{
				SetPropertyValue(35, value);
			}
		}
		
		#endregion
		#region Waehrung
		public string Waehrung
		{
			get
			{
				return (string)GetPropertyValue(36);
			}
			set
			{
				SetPropertyValue(36, value);
			}
		}
		
		#endregion
		#region AktiveProp
		public char AktiveProp
		{
			get
			{
				return (char)GetPropertyValue(37);
			}
			set
			{
				SetPropertyValue(37, value);
			}
		}
		
		#endregion
		#region ZOT
		public int? ZOT
		{
			get
			{
				return (int?)GetPropertyValue(38);
			}
			set
			{
				SetPropertyValue(38, value);
			}
		}
		
		#endregion
		#region NumSchema
		public char? NumSchema
		{
			get
			{
				return (char?)GetPropertyValue(39);
			}
			set
			{
				SetPropertyValue(39, value);
			}
		}
		
		#endregion
		#region NumLueckenlos
		public char? NumLueckenlos
		{
			get
			{
				return (char?)GetPropertyValue(40);
			}
			set
			{
				SetPropertyValue(40, value);
			}
		}
		
		#endregion
		#region NdISS
		public char NdISS
		{
			get
			{
				return (char)GetPropertyValue(41);
			}
			set
			{
				SetPropertyValue(41, value);
			}
		}
		
		#endregion
		#region KumulierterAusweis
		public char? KumulierterAusweis
		{
			get
			{
				return (char?)GetPropertyValue(42);
			}
			set
			{
				SetPropertyValue(42, value);
			}
		}
		
		#endregion
		#region MDKopf
		public char MDKopf
		{
			get
			{
				return (char)GetPropertyValue(43);
			}
			set
			{
				SetPropertyValue(43, value);
			}
		}
		
		#endregion
		#region KopfNr
		public short? KopfNr
		{
			get
			{
				return (short?)GetPropertyValue(44);
			}
			set
			{
				SetPropertyValue(44, value);
			}
		}
		
		#endregion
		#region AlleWJ
		public char AlleWJ
		{
			get
			{
				return (char)GetPropertyValue(45);
			}
			set
			{
				SetPropertyValue(45, value);
			}
		}
		
		#endregion
		#region VorbildKopfFuss
		public char VorbildKopfFuss
		{
			get
			{
				return (char)GetPropertyValue(46);
			}
			set
			{
				SetPropertyValue(46, value);
			}
		}
		
		#endregion
		#region Anzahl
		public short Anzahl
		{
			get
			{
				return (short)GetPropertyValue(47);
			}
			set
			{
				SetPropertyValue(47, value);
			}
		}
		
		#endregion
		#region Feldfolge
		public string Feldfolge
		{
			get
			{
				return (string)GetPropertyValue(48);
			}
			set
			{
				SetPropertyValue(48, value);
			}
		}
		
		#endregion
		#region NurReihenfolge
		public char NurReihenfolge
		{
			get
			{
				return (char)GetPropertyValue(49);
			}
			set
			{
				SetPropertyValue(49, value);
			}
		}
		
		#endregion
		#region Bipo1Ebene
		public char Bipo1Ebene
		{
			get
			{
				return (char)GetPropertyValue(50);
			}
			set
			{
				SetPropertyValue(50, value);
			}
		}
		
		#endregion
		#region NeuesBlatt
		public char NeuesBlatt
		{
			get
			{
				return (char)GetPropertyValue(51);
			}
			set
			{
				SetPropertyValue(51, value);
			}
		}
		
		#endregion
		#region EndgVerb
		public char EndgVerb
		{
			get
			{
				return (char)GetPropertyValue(52);
			}
			set
			{
				SetPropertyValue(52, value);
			}
		}
		
		#endregion
		#region AbrufMonatVon
		public short? AbrufMonatVon
		{
			get
			{
				return (short?)GetPropertyValue(53);
			}
			set
			{
				SetPropertyValue(53, value);
			}
		}
		
		#endregion
		#region Sprache
		public string Sprache
		{
			get
			{
				return (string)GetPropertyValue(54);
			}
			set
			{
				SetPropertyValue(54, value);
			}
		}
		
		#endregion
		#region Druckumfang
		public string Druckumfang
		{
			get
			{
				return (string)GetPropertyValue(55);
			}
			set
			{
				SetPropertyValue(55, value);
			}
		}
		
		#endregion
		#region AllgEinstText
		public string AllgEinstText
		{
			get
			{
				return (string)GetPropertyValue(56);
			}
			set
			{
				SetPropertyValue(56, value);
			}
		}
		
		#endregion
		#region AllgEinstWert
		public int? AllgEinstWert
		{
			get
			{
				return (int?)GetPropertyValue(57);
			}
			set
			{
				SetPropertyValue(57, value);
			}
		}
		
		#endregion
		#region UStObjekt
		public short UStObjekt
		{
			get
			{
				return (short)GetPropertyValue(58);
			}
			set
			{
				SetPropertyValue(58, value);
			}
		}
		
		#endregion
		#region InventarZweck
		public short InventarZweck
		{
			get
			{
				return (short)GetPropertyValue(59);
			}
			set
			{
				SetPropertyValue(59, value);
			}
		}
		
		#endregion

	#endregion



		#region Methods
		IAnlAuswEinstellungPaket IAnlAuswEinstellungPaket.Clone() 
		{
			return (IAnlAuswEinstellungPaket)Clone();
		}		
		IAnlAuswEinstellungPaket IAnlAuswEinstellungPaket.Copy() 
		{
			return (IAnlAuswEinstellungPaket)Copy();
		}		
		bool IAnlAuswEinstellungPaket.Equals(IAnlAuswEinstellungPaket obj) 
		{
			return Equals(obj);
		}		
		public override IDataObject Clone()
		{
				AnlAuswEinstellungPaket clonedObject = new AnlAuswEinstellungPaket(CreateContainer());
				clonedObject.InitClone();
				clonedObject.CopyAllProperties(this);
				return clonedObject;
		}
		
		public override IDataObject Copy()
		{
				AnlAuswEinstellungPaket copiedObject = new AnlAuswEinstellungPaket(CreateContainer());
				copiedObject.InitClone();
				copiedObject.CopyAllProperties(this);
				copiedObject.CopyAllDataProperties(this);
				return copiedObject;
			}
		public override string NameFromIndex(Int32 propertyIndex)
		{
			return AnlAuswEinstellungPaketConstants.NameFromIndex(propertyIndex);
		}
		
		public override Int32 IndexFromName(string propertyName)
		{
			return AnlAuswEinstellungPaketConstants.IndexFromName(propertyName);
		}
		public override object[] ToArray()
		{
		
			object[] aObjs = new object[60];
			
			aObjs[0] = MdtId;
			aObjs[1] = PaketId;
			aObjs[2] = PaketLfdNr;
			aObjs[3] = ListenNr;
			aObjs[4] = ListBildNr;
			aObjs[5] = Bereich;
			aObjs[6] = BeginnSeitenNr;
			aObjs[7] = Sort1;
			aObjs[8] = Sort1Summe;
			aObjs[9] = Sort1Umbruch;
			aObjs[10] = Sort2;
			aObjs[11] = Sort2Summe;
			aObjs[12] = Sort2Umbruch;
			aObjs[13] = Sort3;
			aObjs[14] = Sort3Summe;
			aObjs[15] = Sort3Umbruch;
			aObjs[16] = Umfang;
			aObjs[17] = BruttoAusweis;
			aObjs[18] = AusgabeKomprimiert;
			aObjs[19] = NurGeaendInv;
			aObjs[20] = VAzum1;
			aObjs[21] = GesamtUmbruch;
			aObjs[22] = GesamtSumme;
			aObjs[23] = AusgabeTyp;
			aObjs[24] = Hinweis;
			aObjs[25] = MitBuchwert;
			aObjs[26] = Notiz;
			aObjs[27] = Sort1Kopf;
			aObjs[28] = Sort2Kopf;
			aObjs[29] = Sort3Kopf;
			aObjs[30] = LayoutVariante;
			aObjs[31] = RundungUnterj;
			aObjs[32] = KopfTyp;
			aObjs[33] = SimAbLfdWj;
			aObjs[34] = AbrufJahrDiff;
			aObjs[35] = AbrufMonat;
			aObjs[36] = Waehrung;
			aObjs[37] = AktiveProp;
			aObjs[38] = ZOT;
			aObjs[39] = NumSchema;
			aObjs[40] = NumLueckenlos;
			aObjs[41] = NdISS;
			aObjs[42] = KumulierterAusweis;
			aObjs[43] = MDKopf;
			aObjs[44] = KopfNr;
			aObjs[45] = AlleWJ;
			aObjs[46] = VorbildKopfFuss;
			aObjs[47] = Anzahl;
			aObjs[48] = Feldfolge;
			aObjs[49] = NurReihenfolge;
			aObjs[50] = Bipo1Ebene;
			aObjs[51] = NeuesBlatt;
			aObjs[52] = EndgVerb;
			aObjs[53] = AbrufMonatVon;
			aObjs[54] = Sprache;
			aObjs[55] = Druckumfang;
			aObjs[56] = AllgEinstText;
			aObjs[57] = AllgEinstWert;
			aObjs[58] = UStObjekt;
			aObjs[59] = InventarZweck;
			return aObjs;
		}
		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion
	}
}
