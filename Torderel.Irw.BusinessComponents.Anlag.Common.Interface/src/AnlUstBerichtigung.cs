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
	#region AnlUstBerichtigungList class

	/// <summary>
	/// AnlUstBerichtigungList.
	/// </summary>
	///
	/// <remarks>
	/// Beschreibung:<br />
	/// <br />
	/// Anlage:16.02.2010 11:06:03<br />
	/// Generated with Cockpit, v2.0.11.1 - Build:Karlsruhe 11.0<br />
	/// - New base class: ExtendedMappedDataObjectList<br />
	/// Generated vom:25.06.2010 08:33:26<br /><br />
	///
	/// <br/>Diese Klasse ist teil der BusinessComponents des TORDEREL IRW Projektes.<br />
	/// </remarks>
	[GeneratedCode("Cockpit", "")]
	[Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlUstBerichtigungList))]
	public sealed class AnlUstBerichtigungList : ExtendedMappedDataObjectList<AnlUstBerichtigung>, IAnlUstBerichtigungList
	{
    #region standard constructors

    /// <summary>
		/// Initializes a new instance of the <see ref="AnlUstBerichtigungList"/> class.
		/// </summary>
		/// <returns></returns>
		public AnlUstBerichtigungList()
			: base("AnlUstBerichtigung", true)
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		private AnlUstBerichtigungList(DataTable data)
			: base("AnlUstBerichtigung", data)
		{
		}
		#endregion

		/// <summary>
		/// Creates a typed (non-generic) mapped data object in this list.
		/// </summary>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlUstBerichtigung(false);
		}

		/// <summary>
		/// Creates a typed (non-generic) mapped data object in this list.
		/// </summary>
		/// <param name="dataContainer">Data object.</param>
		/// <param name="typeName">Name of the type.</param>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlUstBerichtigung.Create(dataContainer, typeName);
		}

		#region AnlUstBerichtigung specific implementations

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
		void IExtendedMappedDataObjectList<IAnlUstBerichtigung>.RemoveAt(int index)
		{
			((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this).RemoveAt(index);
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
		IAnlUstBerichtigung IExtendedMappedDataObjectList<IAnlUstBerichtigung>.this[int index]
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this)[index];
			}
			set
			{
				((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this)[index] = (AnlUstBerichtigung)value;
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
		void IExtendedMappedDataObjectList<IAnlUstBerichtigung>.Clear()
		{
			((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this).Clear();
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
		int IExtendedMappedDataObjectList<IAnlUstBerichtigung>.Count
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this).Count;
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
		bool IExtendedMappedDataObjectList<IAnlUstBerichtigung>.IsReadOnly
		{
			get
			{
				return ((ExtendedMappedDataObjectList<AnlUstBerichtigung>)this).IsReadOnly;
			}
		}
		#endregion

		#region standard IAnlUstBerichtigungList Members

		/// <summary>
		/// Creates a new <see ref="IAnlUstBerichtigung"/>.
		/// </summary>
		/// <returns></returns>
		IAnlUstBerichtigung IAnlUstBerichtigungList.NewAnlUstBerichtigung()
		{
			return (IAnlUstBerichtigung)base.NewObject();
		}

		/// <summary>
		/// Returns a clone of the data object.<br />
		/// The references in the clone are to the current data object!
		/// Only use it if you can make sure that you do not change the
		/// source and the clone in parallel.
		/// </summary>
		/// <returns></returns>
		IAnlUstBerichtigungList IAnlUstBerichtigungList.Clone()
		{
			return (IAnlUstBerichtigungList)Clone();
		}

		/// <summary>
		/// Returns a new copy of the data object.<br />
		/// The references in the new copy a completely new ones,
		/// no reference is made to the current data object.
		/// </summary>
		/// <returns></returns>
		IAnlUstBerichtigungList IAnlUstBerichtigungList.Copy()
		{
			return (IAnlUstBerichtigungList)Copy();
		}

		/// <summary>
		/// Comparis to another <see ref="IAnlUstBerichtigung"/>.<br />
		/// No problems with references because compare is value based in the kernel.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		bool IAnlUstBerichtigungList.Equals(IAnlUstBerichtigungList obj)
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
			AnlUstBerichtigungList cloneDO = new AnlUstBerichtigungList(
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
			AnlUstBerichtigungList copyDO = new AnlUstBerichtigungList(
				CloneContainer());

			copyDO.CopyAllProperties(this, true);
			copyDO.CopyAllDataProperties(this);

			return copyDO;
		}
		#endregion

		#region System.Collections.Generic.IList<IAnlUstBerichtigung> Members

		int IList<IAnlUstBerichtigung>.IndexOf(IAnlUstBerichtigung item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlUstBerichtigung>.Insert(int index, IAnlUstBerichtigung item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlUstBerichtigung>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlUstBerichtigung IList<IAnlUstBerichtigung>.this[int index]
		{
			get { return (IAnlUstBerichtigung)base[index]; }
			set { base[index] = (AnlUstBerichtigung)value; }
		}
		#endregion

		#region ICollection Members

		void ICollection<IAnlUstBerichtigung>.Add(IAnlUstBerichtigung item)
		{
			base.Add((AnlUstBerichtigung)item);
		}

		void ICollection<IAnlUstBerichtigung>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlUstBerichtigung>.Contains(IAnlUstBerichtigung item)
		{
			IDataObject data = item as IDataObject;

			if (data == null)
				return false;

			return this.Contains(data);
		}

		void ICollection<IAnlUstBerichtigung>.CopyTo(IAnlUstBerichtigung[] array, int arrayIndex)
		{
			IDataObject[] dataObject = new IDataObject[Count];
			
			CopyTo(dataObject, 0);
			
			Array.Copy(dataObject, 0, array, arrayIndex, dataObject.Length);
		}

		int ICollection<IAnlUstBerichtigung>.Count
		{
			get { return base.Count; }
		}

		bool ICollection<IAnlUstBerichtigung>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool ICollection<IAnlUstBerichtigung>.Remove(IAnlUstBerichtigung item)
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

		#region IEnumerable<IAnlUstBerichtigung> Members

		IEnumerator<IAnlUstBerichtigung> IEnumerable<IAnlUstBerichtigung>.GetEnumerator()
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

	#region AnlUstBerichtigung class

	/// <summary>
	/// AnlUstBerichtigung Data Object.
	/// </summary>
	///
	/// <remarks>
	/// Description:<br />
	/// <br />
	/// Created:16.02.2010 11:06:03<br />
	///	Generated with Cockpit, v2.0.11.1 - Build:Karlsruhe 11.0<br />
	/// - New base class: MappedDataObject<br />
	/// Generated vom:25.06.2010 08:33:28<br /><br />
	///
	/// <br/>Diese Klasse ist teil der BusinessComponents des TORDEREL IRW Projektes.<br />
	///
	/// </remarks>
	[Serializable()]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias = "AnlUstBerichtigung")]
	public sealed class AnlUstBerichtigung : MappedDataObjectBase, IAnlUstBerichtigung, IBaseObject
	{
		#region AnlUstBerichtigung property accessors

		/// <summary>
		/// Gibt oder setzt die Mandantennummer.
		/// </summary>
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// <summary>
		/// Gibt oder setzt in welchem Bereich, 1=Stamm sonst einzelne Wirtschaftsjahr
		/// </summary>
		public short Bereich
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// <summary>
		/// Gibt oder setzt die eindeutige Wirtschaftsguternummer
		/// </summary>
		public int WgId
		{
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// <summary>
		/// Gibt oder setzt das Änderungsdatum
		/// </summary>
		public DateTime Datum
		{
			get { return (DateTime)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// <summary>
		/// Gibt oder setzt die Nutzung in 1/100 Monaten
		/// </summary>
		public decimal? Nutzung
		{
			get { return (decimal?)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		/// <summary>
		/// Gibt oder setzt den Grund, warum evtl. etwas nicht mit 1/100 gerechnet wird.
		/// </summary>
		public string Grund
		{
			get { return (string)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		public int UstId
		{
			get { return (int)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}
		#endregion

		#region AnlUstBerichtigung CreatorAttribute

		/// <summary>
		/// Create a new data object.<br />
		/// This method is marked with <see cref="Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute"/><br />
		/// for the data loader to create instances of this data object.
		/// </summary>
		/// <param name="dataContainer"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		[DataObjectCreator]
		public static new AnlUstBerichtigung Create(DataRow dataContainer, string typeName)
		{
			return new AnlUstBerichtigung(false) { DataContainer = dataContainer, TypeName = typeName };
		}
		#endregion

		#region standard constructors and serialization constructor

		/// <summary>
		/// Initializes a new instance of this class by creating a null association.
		/// </summary>
		/// <returns></returns>
		public AnlUstBerichtigung()
			: this(true)
		{ }

		/// <summary>
		/// Dynamic constructor to init data object.
		/// </summary>
		/// <param name="createFromScratch"></param>
		/// <returns></returns>
		internal AnlUstBerichtigung(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject data = (DataObject)DataObject.CreateDataObject(
					null, "AnlUstBerichtigung", false);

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
		public AnlUstBerichtigung(DataRow data)
			: base(data, "AnlUstBerichtigung")
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlUstBerichtigung(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region standard IMetaAcc implementations

		#region IAnlUstBerichtigung Members

		IAnlUstBerichtigung IAnlUstBerichtigung.Clone()
		{
			return (IAnlUstBerichtigung)Clone();
		}

		IAnlUstBerichtigung IAnlUstBerichtigung.Copy()
		{
			return (IAnlUstBerichtigung)Copy();
		}

		bool IAnlUstBerichtigung.Equals(IAnlUstBerichtigung obj)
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
			AnlUstBerichtigung cloneDO = new AnlUstBerichtigung(CreateContainer());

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
			AnlUstBerichtigung copyDO = new AnlUstBerichtigung(CreateContainer());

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
			return AnlUstBerichtigungConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Gets the index from object name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlUstBerichtigungConstants.IndexFromName(propertyName);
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
			Bereich,
			WgId,
			Datum,
			Nutzung,
			Grund,
			UstId
			};
		}

		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion
	}
	#endregion
}
