using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	// object class
	[Serializable]
	[DBInfo(Alias = "AnlAuswPaket")]
	[GeneratedCode("Cockpit","")]
	public sealed class AnlAuswPaket: 
		MappedDataObjectBase,
		IAnlAuswPaket,
		IBaseObject
	{
		[DataObjectCreatorAttribute]
		public static AnlAuswPaket Create(System.Data.DataRow dataContainer, string typeName)
		{
			return new AnlAuswPaket(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		
		// object ctor
		public AnlAuswPaket():
			this(true)
		{}
		
		internal AnlAuswPaket(bool createFromScratch):
			base()
		{
			if (createFromScratch)
			{
				DataObject dataObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlAuswPaket", false);
				DataContainer = dataObject.DataContainer;
				TypeName = dataObject.TypeName;
				IsNew = dataObject.IsNew;
				IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}
		
		public AnlAuswPaket(DataRow data):
			base(data, "AnlAuswPaket")
		{}
		
		private AnlAuswPaket(SerializationInfo info, StreamingContext context):
			base(info, context)
		{}
		
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}
		
		public short PaketId
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}
		
		public string PaketBez
		{
			get { return (string)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}
		
		public string Paketbeschreibung
		{
			get { return (string)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}
		
		public short? RZQualitaet
		{
			get { return (short?)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}
		
		public short? RZBindung
		{
			get { return (short?)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}
		
		public char? PaketKopf
		{
			get { return (char?)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}
		
		public short? KopfNr
		{
			get { return (short?)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}
		
		public char? KopfStatus
		{
			get { return (char?)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}
		
		#region IAnlAuswPaket Members

		IAnlAuswPaket IAnlAuswPaket.Clone()
		{
			return (IAnlAuswPaket)Clone();
		}

		IAnlAuswPaket IAnlAuswPaket.Copy()
		{
			return (IAnlAuswPaket)Copy();
		}

		bool IAnlAuswPaket.Equals(IAnlAuswPaket obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#region IDataObject Members
		
		public override IDataObject Clone() 
		{
			AnlAuswPaket newObj = new AnlAuswPaket(CreateContainer());
			newObj.InitClone();			
			newObj.CopyAllProperties(this);		
			return newObj;
		}
		
		public override IDataObject Copy() 
		{
			AnlAuswPaket newObj = new AnlAuswPaket(CreateContainer());
			newObj.InitClone();
			newObj.CopyAllProperties(this);
			newObj.CopyAllDataProperties(this);
			return newObj;
		}
		#endregion

		#region IIrwObject Members
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlAuswPaketConstants.NameFromIndex(propertyIndex);
		}
		
		public override int IndexFromName(string propertyName)
		{
			return AnlAuswPaketConstants.IndexFromName(propertyName);
		}
		
		public override object[] ToArray()
		{
			return new object[] { 
				MdtId,
				PaketId,
				PaketBez,
				Paketbeschreibung,
				RZQualitaet,
				RZBindung,
				PaketKopf,
				KopfNr,
				KopfStatus };
		}
		#endregion

		#region IBaseObject Members
		StringCollection IBaseObject.GetPropertyNames() 
		{
			return GetPropertyNames();
		}

		#endregion
	}
}
