using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region AnlUebLeitZuordnungList class

	/// <summary>
	/// AnlUebLeitZuordnungList.
	/// </summary>
	///
	/// <remarks>
	/// Beschreibung:<br />
	/// <br />
	/// Anlage:07.05.2009 18:26:18<br />
	/// Generated with Cockpit, v2.0.8.1 - Build:DB-West 08.0 unique build id=0B7FE7490DB6F<br />
	/// - New base class: ExtendedMappedDataObjectList<br />
	/// - New marker attributes for data coverage (C1WL-1268)<br />
	/// Generated vom:12.05.2009 09:58:20<br /><br />
	///
	/// <br/>Diese Klasse ist teil der BusinessComponents des TORDEREL IRW Projektes.<br />
	/// </remarks>
	[GeneratedCode("Cockpit", "")]
	[Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlUebLeitZuordnungList))]
	public sealed class AnlUebLeitZuordnungList : ExtendedMappedDataObjectList<AnlUebLeitZuordnung>, IAnlUebLeitZuordnungList
	{
    #region standard constructors

    /// <summary>
		/// Initializes a new instance of the <see ref="AnlUebLeitZuordnungList"/> class.
		/// </summary>
		/// <returns></returns>
		public AnlUebLeitZuordnungList()
			: base("AnlUebLeitZuordnung", true)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		private AnlUebLeitZuordnungList(DataTable data)
			: base("AnlUebLeitZuordnung", data)
		{
		}
		#endregion

		/// <summary>
		/// Creates a typed (non-generic) mapped data object in this list.
		/// </summary>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlUebLeitZuordnung(false);
		}

		/// <summary>
		/// Creates a typed (non-generic) mapped data object in this list.
		/// </summary>
		/// <param name="dataContainer">Data object.</param>
		/// <param name="typeName">Name of the type.</param>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlUebLeitZuordnung.Create(dataContainer, typeName);
		}

		#region AnlUebLeitZuordnung specific implementations

		/// <summary>
		/// Because of inheritance here and a very view access problems in the base class
		/// we have to implement this method here.<br />
		/// Hm... There seems to be a problem with explicit interface implementations.
		/// All interface methods have to be public whereas they are shown as
		/// public members in the current class when accessed by reference.
		/// But all public members accessed by reference don't cross assembly boundaries
		/// if no ICollection&lt;&gt; support is on this assembly.<br />
		/// To cover the first problem we have all interface methods public because of csc compiler complains
		/// about this fact and provide new methods with type specific object parameters to enable contravariance.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlUebLeitZuordnung>.RemoveAt(int index)
		{
			((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this).RemoveAt(index);
		}

		/// <summary>
		/// Because of inheritance here and a very view access problems in the base class
		/// we have to implement this method here.<br />
		/// Hm... There seems to be a problem with explicit interface implementations.
		/// All interface methods have to be public whereas they are shown as
		/// public members in the current class when accessed by reference.
		/// But all public members accessed by reference don't cross assembly boundaries
		/// if no ICollection&lt;&gt; support is on this assembly.<br />
		/// To cover the first problem we have all interface methods public because of csc compiler complains
		/// about this fact and provide new methods with type specific object parameters to enable contravariance.
		/// </summary>
		IAnlUebLeitZuordnung IExtendedMappedDataObjectList<IAnlUebLeitZuordnung>.this[int index]
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this)[index];
			}
			set
			{
				((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this)[index] = (AnlUebLeitZuordnung)value;
			}
		}

		/// <summary>
		/// Because of inheritance here and a very view access problems in the base class
		/// we have to implement this method here.<br />
		/// Hm... There seems to be a problem with explicit interface implementations.
		/// All interface methods have to be public whereas they are shown as
		/// public members in the current class when accessed by reference.
		/// But all public members accessed by reference don't cross assembly boundaries
		/// if no ICollection&lt;&gt; support is on this assembly.<br />
		/// To cover the first problem we have all interface methods public because of csc compiler complains
		/// about this fact and provide new methods with type specific object parameters to enable contravariance.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlUebLeitZuordnung>.Clear()
		{
			((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this).Clear();
		}

		/// <summary>
		/// Because of inheritance here and a very view access problems in the base class
		/// we have to implement this method here.<br />
		/// Hm... There seems to be a problem with explicit interface implementations.
		/// All interface methods have to be public whereas they are shown as
		/// public members in the current class when accessed by reference.
		/// But all public members accessed by reference don't cross assembly boundaries
		/// if no ICollection&lt;&gt; support is on this assembly.<br />
		/// To cover the first problem we have all interface methods public because of csc compiler complains
		/// about this fact and provide new methods with type specific object parameters to enable contravariance.
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlUebLeitZuordnung>.Count
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this).Count;
			}
		}

		/// <summary>
		/// Because of inheritance here and a very view access problems in the base class
		/// we have to implement this method here.<br />
		/// Hm... There seems to be a problem with explicit interface implementations.
		/// All interface methods have to be public whereas they are shown as
		/// public members in the current class when accessed by reference.
		/// But all public members accessed by reference don't cross assembly boundaries
		/// if no ICollection&lt;&gt; support is on this assembly.<br />
		/// To cover the first problem we have all interface methods public because of csc compiler complains
		/// about this fact and provide new methods with type specific object parameters to enable contravariance.
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlUebLeitZuordnung>.IsReadOnly
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUebLeitZuordnung>)this).IsReadOnly;
			}
		}
		#endregion

		#region standard IAnlUebLeitZuordnungList Members

		/// <summary>
		/// Creates a new <see ref="IAnlUebLeitZuordnung"/>.
		/// </summary>
		/// <returns></returns>
		IAnlUebLeitZuordnung IAnlUebLeitZuordnungList.NewAnlUebLeitZuordnung()
		{
			return (IAnlUebLeitZuordnung)base.NewObject();
		}

		/// <summary>
		/// Returns a clone of the data object.<br />
		/// The references in the clone are to the current data object!
		/// Only use it if you can make sure that you do not change the
		/// source and the clone in parallel.
		/// </summary>
		/// <returns></returns>
		IAnlUebLeitZuordnungList IAnlUebLeitZuordnungList.Clone()
		{
			return (IAnlUebLeitZuordnungList)Clone();
		}

		/// <summary>
		/// Returns a new copy of the data object.<br />
		/// The references in the new copy a completely new ones,
		/// no reference is made to the current data object.
		/// </summary>
		/// <returns></returns>
		IAnlUebLeitZuordnungList IAnlUebLeitZuordnungList.Copy()
		{
			return (IAnlUebLeitZuordnungList)Copy();
		}

		/// <summary>
		/// Comparis to another <see ref="IAnlUebLeitZuordnung"/>.<br />
		/// No problems with references because compare is value based in the kernel.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		bool IAnlUebLeitZuordnungList.Equals(IAnlUebLeitZuordnungList obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#region IObjectClone Members

		/// <summary>
		/// Returns a clone of the data object.<br />
		/// The references in the clone are to the current data object!
		/// Only use it if you can make sure that you do not change the
		/// source and the clone in parallel.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			AnlUebLeitZuordnungList cloneDO = new AnlUebLeitZuordnungList(
				CloneContainer());

			cloneDO.CopyAllProperties(this, false);

			return cloneDO;
		}

		/// <summary>
		/// Returns a new copy of the data object.<br />
		/// The references in the new copy a completely new ones,
		/// no reference is made to the current data object.
		/// </summary>
		/// <returns></returns>
		public override IDataObjectCollection Copy()
		{
			AnlUebLeitZuordnungList copyDO = new AnlUebLeitZuordnungList(
				CloneContainer());

			copyDO.CopyAllProperties(this, true);
			copyDO.CopyAllDataProperties(this);

			return copyDO;
		}
		#endregion

		#region System.Collections.Generic.IList<IAnlUebLeitZuordnung> Members

		int IList<IAnlUebLeitZuordnung>.IndexOf(IAnlUebLeitZuordnung item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlUebLeitZuordnung>.Insert(int index, IAnlUebLeitZuordnung item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlUebLeitZuordnung>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlUebLeitZuordnung IList<IAnlUebLeitZuordnung>.this[int index]
		{
			get { return (IAnlUebLeitZuordnung)base[index]; }
			set { base[index] = (AnlUebLeitZuordnung)value; }
		}
		#endregion

		#region ICollection Members

		void ICollection<IAnlUebLeitZuordnung>.Add(IAnlUebLeitZuordnung item)
		{
			base.Add((AnlUebLeitZuordnung)item);
		}

		void ICollection<IAnlUebLeitZuordnung>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlUebLeitZuordnung>.Contains(IAnlUebLeitZuordnung item)
		{
			IDataObject data = item as IDataObject;

			if (data == null)
				return false;

			return this.Contains(data);
		}

		void ICollection<IAnlUebLeitZuordnung>.CopyTo(IAnlUebLeitZuordnung[] array, int arrayIndex)
		{
			IDataObject[] dataObject = new IDataObject[Count];
			
			CopyTo(dataObject, 0);
			
			Array.Copy(dataObject, 0, array, arrayIndex, dataObject.Length);
		}

		int ICollection<IAnlUebLeitZuordnung>.Count
		{
			get { return base.Count; }
		}

		bool ICollection<IAnlUebLeitZuordnung>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool ICollection<IAnlUebLeitZuordnung>.Remove(IAnlUebLeitZuordnung item)
		{
			IDataObject data = item as IDataObject;

			if (data == null)
				return false;

			int index = this.IndexOf(data);

			if (index > -1)
			{
				this.RemoveAt(index);
				return true;
			}
			return false;
		}
		#endregion

		#region IEnumerable<IAnlUebLeitZuordnung> Members

		IEnumerator<IAnlUebLeitZuordnung> IEnumerable<IAnlUebLeitZuordnung>.GetEnumerator()
		{
			for (int i = 0; i < Count; ++i)
			{
				yield return this[i];
			}
			yield break;
		}
		#endregion
	}
	#endregion

#if ANL_UEBLEITZUORDNUNG_V1 // older copy (MdtId, BenId, UebId) that does not match IAnlUebLeitZuordnung and its constants; the class builds from AnlUebLeitZuordnung.Generated.cs
	#region AnlUebLeitZuordnung class

	/// <summary>
	/// AnlUebLeitZuordnung Data Object.
	/// </summary>
	///
	/// <remarks>
	/// Description:<br />
	/// <br />
	/// Created:07.05.2009 18:26:18<br />
	///	Generated with Cockpit, v2.0.8.1 - Build:DB-West 08.0 unique build id=0B7FE7490DB6F<br />
	/// - New base class: MappedDataObject<br />
	/// Generated vom:12.05.2009 09:58:21<br /><br />
	///
	/// <br/>Diese Klasse ist teil der BusinessComponents des TORDEREL IRW Projektes.<br />
	///
	/// </remarks>
	[Serializable()]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias = "AnlUebLeitZuordnung")]
	public sealed class AnlUebLeitZuordnung : MappedDataObjectBase, IAnlUebLeitZuordnung
	{
		#region AnlUebLeitZuordnung property accessors

		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		public int BenId
		{
			get { return (int)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		public int UebId
		{
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}
		#endregion

		#region AnlUebLeitZuordnung CreatorAttribute

		/// <summary>
		/// Create a new data object.<br />
		/// This method is marked with <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute"/><br />
		/// for the data loader to create instances of this data object.
		/// </summary>
		/// <param name="dataContainer"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		[DataObjectCreator]
		public static new AnlUebLeitZuordnung Create(DataRow dataContainer, string typeName)
		{
			return new AnlUebLeitZuordnung(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		#region standard constructors and serialization constructor

		/// <summary>
		/// Initializes a new instance of this class by creating a null association.
		/// </summary>
		/// <returns></returns>
		public AnlUebLeitZuordnung()
			: this(true)
		{ }

		/// <summary>
		/// Dynamic constructor to init data object.
		/// </summary>
		/// <param name="createFromScratch"></param>
		/// <returns></returns>
		internal AnlUebLeitZuordnung(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject data = (DataObject)DataObject.CreateDataObject(
					null, "AnlUebLeitZuordnung", false);

				DataContainer = data.DataContainer;
				TypeName = data.TypeName;
				IsNew = data.IsNew;
				IsNewItemAdded = data.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Default constructor to create from data row.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public AnlUebLeitZuordnung(DataRow data)
			: base(data, "AnlUebLeitZuordnung")
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlUebLeitZuordnung(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region standard IMetaAcc implementations

		#region IAnlUebLeitZuordnung Members

		IAnlUebLeitZuordnung IAnlUebLeitZuordnung.Clone()
		{
			return (IAnlUebLeitZuordnung)Clone();
		}

		IAnlUebLeitZuordnung IAnlUebLeitZuordnung.Copy()
		{
			return (IAnlUebLeitZuordnung)Copy();
		}

		bool IAnlUebLeitZuordnung.Equals(IAnlUebLeitZuordnung obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#endregion

		#region IObjectClone Members

		/// <summary>
		/// Returns a clone of the data object.<br />
		/// The references in the clone are to the current data object!
		/// Only use it if you can make sure that you do not change the
		/// source and the clone in parallel.
		/// </summary>
		/// <returns></returns>
		public override IDataObject Clone()
		{
			AnlUebLeitZuordnung cloneDO = new AnlUebLeitZuordnung(CreateContainer());

			cloneDO.InitClone();

			cloneDO.CopyAllProperties(this);

			return cloneDO;
		}

		/// <summary>
		/// Returns a new copy of the data object.<br />
		/// The references in the new copy a completely new ones,
		/// no reference is made to the current data object.
		/// </summary>
		/// <returns></returns>
		public override IDataObject Copy()
		{
			AnlUebLeitZuordnung copyDO = new AnlUebLeitZuordnung(CreateContainer());

			copyDO.InitClone();

			copyDO.CopyAllProperties(this);
			copyDO.CopyAllDataProperties(this);

			return copyDO;
		}
		#endregion

		#region IBaseObject Members

		/// <summary>
		/// Gets the object name from index.
		/// </summary>
		/// <param name="propertyIndex"></param>
		/// <returns></returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlUebLeitZuordnungConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Gets the index from object name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlUebLeitZuordnungConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Represents all DO properties as a linear array.
		/// </summary>
		/// <returns></returns>
		public override object[] ToArray()
		{
			return new object[]
			{
			MdtId,
			BenId,
			UebId
			};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion
	}
	#endregion
#endif
}
