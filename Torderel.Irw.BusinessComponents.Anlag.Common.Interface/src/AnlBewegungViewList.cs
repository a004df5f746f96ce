#pragma warning disable 1591
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlBewegungViewList))]
	public sealed class AnlBewegungViewList : ExtendedMappedDataObjectList<AnlBewegungView>, IAnlBewegungViewList
	{
		#region Constructors


		public AnlBewegungViewList() : base("AnlBewegungView", true)
		{
		}

#pragma warning disable 672

        private AnlBewegungViewList(DataTable data)
			: base("AnlBewegungView", data) 
		{
		}

#pragma warning restore 672



		#endregion Constructors
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlBewegungView(false);
		}
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBewegungView.Create(dataContainer, typeName);
		}


		void IExtendedMappedDataObjectList<IAnlBewegungView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlBewegungView IExtendedMappedDataObjectList<IAnlBewegungView>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlBewegungView)value; }
		}

		void IExtendedMappedDataObjectList<IAnlBewegungView>.Clear()
		{
			base.Clear();
		}
		int IExtendedMappedDataObjectList<IAnlBewegungView>.Count
		{
			get { return base.Count; }
		
		}
		bool IExtendedMappedDataObjectList<IAnlBewegungView>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		
		}

		IAnlBewegungView IAnlBewegungViewList.NewAnlBewegungView()
		{ 
			return base.NewObject();
		}

		IAnlBewegungViewList IAnlBewegungViewList.Clone()
		{
			return (IAnlBewegungViewList)this.Clone();
		}

		IAnlBewegungViewList IAnlBewegungViewList.Copy()
		{
			return (IAnlBewegungViewList)this.Copy();
		}

		bool IAnlBewegungViewList.Equals(IAnlBewegungViewList obj)
		{
			return this.Equals((object)obj);
		}

		#region IDataObjectCollection Members

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		 public override object Clone()
		{
            AnlBewegungViewList typedList = new AnlBewegungViewList(CloneContainer());
			typedList.CopyAllProperties(this, false);
			return typedList;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		 public override IDataObjectCollection Copy()
		{
            AnlBewegungViewList typedList = new AnlBewegungViewList(CloneContainer());
			typedList.CopyAllProperties(this, true);
			typedList.CopyAllDataProperties(this);
			return typedList;
		}

		#endregion IDataObjectCollection Members

		#region Methods
		#region ListMethods
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
	    int IList<IAnlBewegungView>.IndexOf(IAnlBewegungView item)
		{
			return base.IndexOf((IDataObject)item);
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
	    void IList<IAnlBewegungView>.Insert(int index, IAnlBewegungView item)
		{
			base.Insert(index, (IDataObject)item);
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
		[SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
		[SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
 	    void IList<IAnlBewegungView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		IAnlBewegungView IList<IAnlBewegungView>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlBewegungView)value; }
		}
		#endregion ListMethods


		#region CollectionMethods

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
	    void ICollection<IAnlBewegungView>.Add(IAnlBewegungView item)
		{
			base.Add((AnlBewegungView)item);
		}
	    void ICollection<IAnlBewegungView>.Clear()
		{
			base.Clear();
		}
		[SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        bool ICollection<IAnlBewegungView>.Contains(IAnlBewegungView item)
		{
			IDataObject obj = item as IDataObject;
			if (obj == null)
			{
				return false;
			}
			return base.Contains(obj);
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
	    void ICollection<IAnlBewegungView>.CopyTo(IAnlBewegungView[] array, int arrayIndex)
		{
			IDataObject[] newarray = new IDataObject[base.Count];
			base.CopyTo(newarray, 0);
			Array.Copy(newarray, 0, array, arrayIndex, newarray.Length);
		}
		int ICollection<IAnlBewegungView>.Count
		{
			get { return base.Count; }
		}
		bool ICollection<IAnlBewegungView>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
		[SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
        bool ICollection<IAnlBewegungView>.Remove(IAnlBewegungView item)
		{
			IDataObject obj = item as IDataObject;
			if (obj == null)
			{
				return false;
			}
			int idx = base.IndexOf(obj);
			if (idx > -1)
			{
				base.RemoveAt(idx);
				return true;
			}
			return false;
		}
		#endregion CollectionMethods

		#region IEnumerableMethods
        IEnumerator<IAnlBewegungView> IEnumerable<IAnlBewegungView>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}
		#endregion IEnumerableMethods
		#endregion Methods
	}
}
#pragma warning restore 1591
