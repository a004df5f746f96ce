using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[DBInfo(Alias = "AnlBuchsatzAHK")]
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlBuchsatzAHK : MappedDataObjectBase, IAnlBuchsatzAHK
	{
		#region Static
		/// <summary>
		/// Factory.
		/// </summary>
		/// <param name="dataContainer">Der Datencontainer.</param>
		/// <param name="typeName">Der Type-Alias.</param>
		/// <returns>Neues DTO.</returns>
		[DataObjectCreator]
		public static new AnlBuchsatzAHK Create(DataRow dataContainer, string typeName)
		{
			return new AnlBuchsatzAHK(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		#region Constructors, Destructors, Initialization
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public AnlBuchsatzAHK() : this(true)
		{
		}

		internal AnlBuchsatzAHK(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject dataObject = (DataObject)DataObject.CreateDataObject(
					null, "AnlBuchsatzAHK", false);
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="data">Das DataRow welche von diesem Datenobjekt genutzt wird.</param>
		public AnlBuchsatzAHK(DataRow data)
			: base(data, "AnlBuchsatzAHK")
		{
		}

		/// <summary>
		/// Konstruktor. (Für die Serialisierung erforderlich.)
		/// </summary>
		/// <param name="info">Die serialisierten Daten.</param>
		/// <param name="context">Der Kontext der Serialisierung.</param>
		private AnlBuchsatzAHK(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Instanzeigenschaften
		/// <summary>
		/// Mandant-ID und Nummer
		/// </summary>
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}


		/// <summary>
		/// Buchungsschlüssel der Buchungssatzart.
		/// </summary>
		public string BsArt
		{
			get { return (string)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}


		/// <summary>
		/// Name der Buchungssatzart
		/// </summary>
		public string BsArtName
		{
			get { return (string)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}


		/// <summary>
		/// Naturalbuchung erforderlich, Kennzeichen
		/// </summary>
		public short Natrecht
		{
			get { return (short)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}


		#endregion

		#region Methods
		#region IAnlBuchsatzAHK Members
		#region Clone/Copy/Equals
		IAnlBuchsatzAHK IAnlBuchsatzAHK.Clone()
		{
			return (IAnlBuchsatzAHK)Clone();
		}

		IAnlBuchsatzAHK IAnlBuchsatzAHK.Copy()
		{
			return (IAnlBuchsatzAHK)Copy();
		}

		bool IAnlBuchsatzAHK.Equals(IAnlBuchsatzAHK obj)
		{
			return base.Equals(obj);
		}
		#endregion
		#endregion

		/// <summary>
		/// Erstelle eine flache Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObject Clone()
		{
			AnlBuchsatzAHK clone = new AnlBuchsatzAHK(this.CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			return clone;
		}

		/// <summary>
		/// Erstelle eine tiefe Kopie des angebenen DataObjects.
		/// </summary>
		public override IDataObject Copy()
		{
			AnlBuchsatzAHK copy = new AnlBuchsatzAHK(this.CreateContainer());
			copy.InitClone();
			copy.CopyAllProperties(this);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		/// <summary>
		/// Liefert den Namen des Datenbankattributs aus dem Index
		/// </summary>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlBuchsatzAHKConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Liefert den Index des Datenbankattributs aus dem Namen
		/// </summary>
		public override int IndexFromName(string propertyName)
		{
			return AnlBuchsatzAHKConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Get Property Values
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] { 
				this.MdtId,
				this.BsArt,
				this.BsArtName,
				this.Natrecht
			};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#endregion
	}
}
