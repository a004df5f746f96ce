using System;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Implementation of AnlInventarSofortAbgangView objects
    /// </summary>
	[DBInfo(Alias = "AnlInventarSofortAbgangView")]
    [Serializable]
    [GeneratedCode("Cockpit", "")]
	public sealed class AnlInventarSofortAbgangView : MappedDataObjectBase, IAnlInventarSofortAbgangView
    {
		#region Constructors and Creator
        /// <summary>
        /// The data object creator.
        /// </summary>
        /// <param name="dataContainer">
        /// The data row.
        /// </param>
        /// <param name="typeName">
        /// The objects's type name.
        /// </param>
        /// <returns>
        /// An instance of the requested object.
        /// </returns>
        [DataObjectCreator]
        public static AnlInventarSofortAbgangView Create(DataRow dataContainer, string typeName)
		{
			AnlInventarSofortAbgangView newAnlInventarSofortAbgangView = new AnlInventarSofortAbgangView(false);
			newAnlInventarSofortAbgangView.DataContainer = dataContainer;
			newAnlInventarSofortAbgangView.TypeName = typeName;
			return newAnlInventarSofortAbgangView;
		}
		public AnlInventarSofortAbgangView() : this(true)
        {
        }
		internal AnlInventarSofortAbgangView(bool createFromScratch)
		{
			if (createFromScratch)
			{
                DataObject data = (DataObject)CreateDataObject(
                    (Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)null, AnlInventarSofortAbgangViewConstants.TypeName, false);
                this.DataContainer = data.DataContainer;
                this.TypeName = data.TypeName;
                this.IsNew = data.IsNew;
                this.IsNewItemAdded = data.IsNewItemAdded;
			}
		}
		public AnlInventarSofortAbgangView(DataRow data)
			: base(data, AnlInventarSofortAbgangViewConstants.TypeName)
		{
		}
		
		AnlInventarSofortAbgangView(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Properties
		public System.Int32 MdtId
		{
			get
			{
				return (System.Int32)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.MdtId));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.MdtId, value);
			}
		}

		public System.Int16 Bereich
		{
			get
			{
				return (System.Int16)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.Bereich));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.Bereich, value);
			}
		}

		public System.Int16 WjId
		{
			get
			{
				return (System.Int16)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.WjId));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.WjId, value);
			}
		}

		public System.Int32 WgId
		{
			get
			{
				return (System.Int32)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.WgId));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.WgId, value);
			}
		}

		public System.Int16? Status
		{
			get
			{
				return (System.Int16?)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.Status));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.Status, value);
			}
		}

		public System.String InventarNr
		{
			get
			{
				return (System.String)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.InventarNr));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.InventarNr, value);
			}
		}

		public System.String InventarBez
		{
			get
			{
				return (System.String)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.InventarBez));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.InventarBez, value);
			}
		}

		public System.Decimal AhkBetragWjEnd
		{
			get
			{
				return (System.Decimal)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AhkBetragWjEnd));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AhkBetragWjEnd, value);
			}
		}

		public System.DateTime AhkDatum
		{
			get
			{
				return (System.DateTime)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AhkDatum));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AhkDatum, value);
			}
		}

		public System.Int32? GesNd
		{
			get
			{
				return (System.Int32?)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.GesNd));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.GesNd, value);
			}
		}

		public System.String AfAArt
		{
			get
			{
				return (System.String)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AfAArt));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.AfAArt, value);
			}
		}

		public System.String KstNr
		{
			get
			{
				return (System.String)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KstNr));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KstNr, value);
			}
		}

		public System.String KtrNr
		{
			get
			{
				return (System.String)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KtrNr));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KtrNr, value);
			}
		}

		public System.Int32 KontoNr
		{
			get
			{
				return (System.Int32)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KontoNr));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.KontoNr, value);
			}
		}

		public System.Decimal? StWertWjEnd
		{
			get
			{
				return (System.Decimal?)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.StWertWjEnd));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.StWertWjEnd, value);
			}
		}

		public System.Int32? FilialNr
		{
			get
			{
				return (System.Int32?)(GetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.FilialNr));
			}
			set
			{
				SetPropertyValue((int)AnlInventarSofortAbgangViewConstants.PropertiesEnum.FilialNr, value);
			}
		}

		#endregion

		#region IAnlInventarSofortAbgangView Members
		IAnlInventarSofortAbgangView IAnlInventarSofortAbgangView.Clone()
		{
			return (IAnlInventarSofortAbgangView)this.Clone();
		}

        IAnlInventarSofortAbgangView IAnlInventarSofortAbgangView.Copy()
		{
			return (IAnlInventarSofortAbgangView)this.Copy();
		}

        bool IAnlInventarSofortAbgangView.Equals(IAnlInventarSofortAbgangView obj)
		{
			return this.Equals(obj);
		}
		#endregion
        #region IDataObject Members
        public override IDataObject Clone()
        {
            AnlInventarSofortAbgangView clone = new AnlInventarSofortAbgangView(CreateContainer());

            clone.InitClone();
            clone.CopyAllProperties(this);

            return clone;
        }

        public override IDataObject Copy()
        {
            AnlInventarSofortAbgangView copy = new AnlInventarSofortAbgangView(CreateContainer());

            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);

            return copy;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarSofortAbgangViewConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlInventarSofortAbgangViewConstants.IndexFromName(propertyName);
        }
        public override object[] ToArray()
        {
            return new object[]{
                         this.MdtId,
                         this.Bereich,
                         this.WjId,
                         this.WgId,
                         this.Status,
                         this.InventarNr,
                         this.InventarBez,
                         this.AhkBetragWjEnd,
                         this.AhkDatum,
                         this.GesNd,
                         this.AfAArt,
                         this.KstNr,
                         this.KtrNr,
                         this.KontoNr,
                         this.StWertWjEnd,
                         this.FilialNr};
        }
        #endregion

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
	}
}
