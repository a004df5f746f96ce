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
	/// class AnlKtoVorbelegungAnlag
	/// </summary>
	[Serializable]
	[DBInfo(Alias = "AnlKtoVorbelegungAnlag")]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlKtoVorbelegungAnlag : MappedDataObjectBase, IAnlKtoVorbelegungAnlag
	{
		/// <summary>
		/// Method used to instantiate this data object from a data container.
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <param name="typeName">The data container type name.</param>
		/// <returns>A new wrapped instance of the data object.</returns>
		[DataObjectCreator]
		public static AnlKtoVorbelegungAnlag Create(DataRow dataContainer, string typeName)
		{
			return new AnlKtoVorbelegungAnlag(false)
			{
				DataContainer = dataContainer,
				TypeName = typeName
			};
		}

		/// <summary>
		/// Constructor for instantiating a new data object.
		/// </summary>
		public AnlKtoVorbelegungAnlag()
			: this(true)
		{
		}

		/// <summary default="true">
		/// Constructor used to instantiate new data objects via factory calls, e.g. deserialization, cloning or
		/// container instances added to a list.
		/// </summary>
		/// <param name="createFromScratch">Create new or wrap list container?</param>
		internal AnlKtoVorbelegungAnlag(bool createFromScratch)
		{
			if (createFromScratch)
			{
				var factoryInstance = (DataObject)Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKtoVorbelegungAnlag", false);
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
        public AnlKtoVorbelegungAnlag(DataRow data)
			: base(data, "AnlKtoVorbelegungAnlag")
		{
		}

		/// <summary>
		/// Constructor used for deserialization support.
		/// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context.</param>
		private AnlKtoVorbelegungAnlag(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public int  Konto
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		public string Bezeichnung
		{
			get { return (string)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		public short?  Vorbelegung
		{
			get { return (short?)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// <inheritdoc />
		IAnlKtoVorbelegungAnlag IAnlKtoVorbelegungAnlag.Clone()
		{
			return (IAnlKtoVorbelegungAnlag)Clone();
		}

		/// <inheritdoc />
		IAnlKtoVorbelegungAnlag IAnlKtoVorbelegungAnlag.Copy()
		{
			return (IAnlKtoVorbelegungAnlag)Copy();
		}

		/// <inheritdoc />
		bool IAnlKtoVorbelegungAnlag.Equals(IAnlKtoVorbelegungAnlag obj)
		{
			return this.Equals(obj);
		}

		/// <inheritdoc />
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
		{
			var clone = new AnlKtoVorbelegungAnlag(CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
            return clone;
		}

		/// <inheritdoc />
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
		{
            var clone = new AnlKtoVorbelegungAnlag(CreateContainer());
			clone.InitClone();
			clone.CopyAllProperties(this);
			clone.CopyAllDataProperties(this);
            return clone;
		}

		/// <inheritdoc />
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlKtoVorbelegungAnlagConstants.NameFromIndex(propertyIndex);
		}

		/// <inheritdoc />
		public override int IndexFromName(string propertyName)
		{
			return AnlKtoVorbelegungAnlagConstants.IndexFromName(propertyName);
		}

		/// <inheritdoc />
		public override object[] ToArray()
		{
			return new object[]{Konto, Bezeichnung, Vorbelegung};
		}

		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}
}
