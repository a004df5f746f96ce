using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
// ReSharper disable once CheckNamespace
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// class AnlKostentraegerView
	/// </summary>
	[Serializable]
	[DBInfo(Alias = "AnlKostentraegerView")]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlKostentraegerView : MappedDataObjectBase, IAnlKostentraegerView
	{
		/// <summary>
		/// Method used to instantiate this data object from a data container.
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <param name="typeName">The data container type name.</param>
		/// <returns>A new wrapped instance of the data object.</returns>
		[DataObjectCreator]
		public static AnlKostentraegerView Create(DataRow dataContainer, string typeName)
		{
			return new AnlKostentraegerView(false)
			{
				DataContainer = dataContainer,
				TypeName = typeName
			};
		}

		/// <summary>
		/// Constructor for instantiating a new data object.
		/// </summary>
		public AnlKostentraegerView()
			: this(true)
		{
		}

		/// <summary default="true">
		/// Constructor used to instantiate new data objects via factory calls, e.g. deserialization, cloning or
		/// container instances added to a list.
		/// </summary>
		/// <param name="createFromScratch">Create new or wrap list container?</param>
		internal AnlKostentraegerView(bool createFromScratch)
		{
			if (createFromScratch)
			{
				var factoryInstance = (DataObject)Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKostentraegerView", false);
				DataContainer = factoryInstance.DataContainer;
				TypeName = factoryInstance.TypeName;
				IsNew = factoryInstance.IsNew;
				IsNewItemAdded = factoryInstance.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Constructor used for wrapping a <c>DataRow</c>.
		/// </summary>
		/// <param name="data">The data row.</param>
        public AnlKostentraegerView(DataRow data)
			: base(data, "AnlKostentraegerView")
		{
		}

		/// <summary>
		/// Constructor used for deserialization support.
		/// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context.</param>
		private AnlKostentraegerView(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public int  MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		public short  WjId
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		public int  WjBeginn
		{
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		public int  WjEnde
		{
			get { return (int)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		public string KtrNr
		{
			get { return (string)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		public string KtrBezK
		{
			get { return (string)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		public string KtrBezL
		{
			get { return (string)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		/// <inheritdoc />
		IAnlKostentraegerView IAnlKostentraegerView.Clone()
		{
			return (IAnlKostentraegerView)Clone();
		}

		/// <inheritdoc />
		IAnlKostentraegerView IAnlKostentraegerView.Copy()
		{
			return (IAnlKostentraegerView)Copy();
		}

		/// <inheritdoc />
		bool IAnlKostentraegerView.Equals(IAnlKostentraegerView obj)
		{
			return this.Equals(obj);
		}

		/// <inheritdoc />
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
		{
			var clone = new AnlKostentraegerView(CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
            return clone;
		}

		/// <inheritdoc />
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
		{
            var clone = new AnlKostentraegerView(CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			clone.CopyAllDataProperties(this);
            return clone;
		}

		/// <inheritdoc />
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlKostentraegerViewConstants.NameFromIndex(propertyIndex);
		}

		/// <inheritdoc />
		public override int IndexFromName(string propertyName)
		{
			return AnlKostentraegerViewConstants.IndexFromName(propertyName);
		}

		/// <inheritdoc />
		public override object[] ToArray()
		{
			return new object[]{MdtId, WjId, WjBeginn, WjEnde, KtrNr, KtrBezK, KtrBezL};
		}

		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}
}
