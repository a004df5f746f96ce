namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.CodeDom.Compiler;
	
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	
	#region Cockpit Code
	[IrwTypeCatalogEntry(typeof(IAnlZotTabelleList)) ]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlZotTabelleList : ExtendedMappedDataObjectList<AnlZotTabelle>, IAnlZotTabelleList
	{
		
		#region Constructors
		#region Public
		public AnlZotTabelleList() 
			: base("AnlZotTabelle", true)
		{

		}
		#endregion
		#region private
		 private AnlZotTabelleList(DataTable data) 
			: base("AnlZotTabelle", data)
		{

		}
		#endregion
		#endregion Constructors

		#region Protected
		/// <summary>
		/// This method is overridden to use the strongly typed Data Objects in list methods etc.
		/// </summary>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlZotTabelle(false);
		}
		/// <summary>
		/// This method is overridden to use the strongly typed Data Objects in list methods etc.
		/// </summary>
		/// <param name="dataContainer"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlZotTabelle.Create(dataContainer, typeName);
		}
		#endregion

		#region  Public Methods

		public override Object Clone()
		{
			AnlZotTabelleList dst = new AnlZotTabelleList(CloneContainer());
			dst.CopyAllProperties(this, false);
			return dst;
		}
		
		public override IDataObjectCollection Copy()
		{
			AnlZotTabelleList dst = new AnlZotTabelleList(CloneContainer());

			dst.CopyAllProperties(this, true);
			dst.CopyAllDataProperties(this);
			
			return dst;
		}
		#endregion Public Methods

		#region IAnlZotTabelleList Members

		IAnlZotTabelle IAnlZotTabelleList.NewAnlZotTabelle()
		{
			return (IAnlZotTabelle)NewObject();
		}
		
		IAnlZotTabelleList IAnlZotTabelleList.Clone()
		{
			return (IAnlZotTabelleList)Clone();
		}
		
		IAnlZotTabelleList IAnlZotTabelleList.Copy()
		{
			return (IAnlZotTabelleList)Copy();
		}
		
		bool IAnlZotTabelleList.Equals(IAnlZotTabelleList obj)
		{
			return (this.Equals(obj as object));
		}
		#endregion IAnlZotTabelleList Members
		
		#region ICollection<IAnlZotTabelle> Members

		int ICollection<IAnlZotTabelle>.Count
		{
			get { return base.Count; }
		}

		bool ICollection<IAnlZotTabelle>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		void ICollection<IAnlZotTabelle>.Add(IAnlZotTabelle item)
		{
			base.Add((AnlZotTabelle)item);
		}

		void ICollection<IAnlZotTabelle>.Clear()
		{
			base.Clear();
		}

		bool ICollection<IAnlZotTabelle>.Contains(IAnlZotTabelle item)
		{
			IDataObject dataObject = item as IDataObject; 
			if (null == dataObject)
			  return false;
			  
			return base.Contains(dataObject);
		}

		void ICollection<IAnlZotTabelle>.CopyTo(IAnlZotTabelle[] array, int arrayIndex)
		{
		  IDataObject[] dataObjectArray = new IDataObject[base.Count];		  
  		  base.CopyTo(dataObjectArray, 0);
		  Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length); // das geht nur von Array-Array und nicht direkt von List nach IEnumerable bzw. aus Perf.Gründen Array[] nach Schnittstelle aus Rückwärtskompatibilität
		}

		bool ICollection<IAnlZotTabelle>.Remove(IAnlZotTabelle item)
		{
			IDataObject dataObject = item as IDataObject; 
			if (null == dataObject)
			  return false;
			  
			int index = IndexOf(dataObject);
			if (-1 < index)
			{
				RemoveAt(index);
				return true;
			}
			else
			{
			   return false;
			}
		}
		#endregion

		#region IList<IAnlZotTabelle> Members

		int IList<IAnlZotTabelle>.IndexOf(IAnlZotTabelle item)
		{
			return base.IndexOf((IDataObject)item);
		}

		void IList<IAnlZotTabelle>.Insert(int index, IAnlZotTabelle item)
		{
			base.Insert(index, (IDataObject)item);
		}

		void IList<IAnlZotTabelle>.RemoveAt(int index)
		{
			base.RemoveAt(index);
			
		}
		
		
		IAnlZotTabelle IList<IAnlZotTabelle>.this[int index]
		{
			get
			{
				return this[index];
			}
		
			set
			{
				this[index] = (AnlZotTabelle)value;
			}
		}
		#endregion
		
		#region IEnumerable<IAnlZotTabelle> Members

		IEnumerator<IAnlZotTabelle> IEnumerable<IAnlZotTabelle>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
			  yield return this[i];
		}

		#endregion
		#region IExtendedMappedDataObjectList<IAnlZotTabelle> Members
		
		void IExtendedMappedDataObjectList<IAnlZotTabelle>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlZotTabelle IExtendedMappedDataObjectList<IAnlZotTabelle>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlZotTabelle)value; }
		}
		
		void IExtendedMappedDataObjectList<IAnlZotTabelle>.Clear()
		{
			base.Clear();
		}
		
		int IExtendedMappedDataObjectList<IAnlZotTabelle>.Count
		{
			get { return Count; }
		}
		
		
		
		bool IExtendedMappedDataObjectList<IAnlZotTabelle>.IsReadOnly
		{
			get { return IsReadOnly; }
		}
		#endregion
	}
	#endregion
}
