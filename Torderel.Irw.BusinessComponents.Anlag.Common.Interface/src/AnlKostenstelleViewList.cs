namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Data.SqlTypes;
   using System.Collections;
   using System.Collections.Generic;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;

   [IrwTypeCatalogEntry(typeof(IAnlKostenstelleViewList))]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
   public sealed class AnlKostenstelleViewList : ExtendedMappedDataObjectList<AnlKostenstelleView>, IAnlKostenstelleViewList
   {
     #region Constructors

     public AnlKostenstelleViewList()
      : base("AnlKostenstelleView", true)
     {
     }

     private AnlKostenstelleViewList(DataTable data)
      : base("AnlKostenstelleView", data) { }

     protected override IDataObject CreateTypedDataObject()
     {
       return (IDataObject) new AnlKostenstelleView(false);
     }

     protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
       return (IDataObject)AnlKostenstelleView.Create(dataContainer, typeName);
     }

     #endregion

     #region IExtendedMappedDataObjectList<IAnlKostenstelleView> Member

     void IExtendedMappedDataObjectList<IAnlKostenstelleView>.RemoveAt(int index) { base.RemoveAt(index); }
     IAnlKostenstelleView IExtendedMappedDataObjectList<IAnlKostenstelleView>.this[int index] { get { return base[index]; } set { base[index] = (AnlKostenstelleView)value; } }
     void IExtendedMappedDataObjectList<IAnlKostenstelleView>.Clear() { base.Clear(); }
     int IExtendedMappedDataObjectList<IAnlKostenstelleView>.Count { get { return base.Count; } }
     bool IExtendedMappedDataObjectList<IAnlKostenstelleView>.IsReadOnly { get { return base.IsReadOnly; } }

     #endregion

     #region IAnlKostenstelleViewList Member

     IAnlKostenstelleView IAnlKostenstelleViewList.NewAnlKostenstelleView() { return base.NewObject(); }

     IAnlKostenstelleViewList IAnlKostenstelleViewList.Clone() { return (IAnlKostenstelleViewList)this.Clone(); }

     IAnlKostenstelleViewList IAnlKostenstelleViewList.Copy() { return (IAnlKostenstelleViewList)this.Copy(); }

     bool IAnlKostenstelleViewList.Equals(IAnlKostenstelleViewList obj) { return this.Equals((object)obj); }

     #endregion   
   
   #region Clone/Copy

   public override Object Clone() {
     AnlKostenstelleViewList clone = new AnlKostenstelleViewList(CloneContainer());
     clone.CopyAllProperties(this, false);
     return (Object) clone;
   }

   public override IDataObjectCollection Copy() {
     AnlKostenstelleViewList copy = new AnlKostenstelleViewList(CloneContainer());
     copy.CopyAllProperties(this, true);
     copy.CopyAllDataProperties(this);
     return (IDataObjectCollection) copy;
   }

   #endregion

   #region IList<IAnlKostenstelleView> Members

   int IList<IAnlKostenstelleView>.IndexOf(IAnlKostenstelleView item)
  {
    return base.IndexOf((IDataObject) item);
  }

   void IList<IAnlKostenstelleView>.Insert(int index, IAnlKostenstelleView item)
  {
    base.Insert(index, (IDataObject) item);
  }

   void IList<IAnlKostenstelleView>.RemoveAt(int index)
  {
    base.RemoveAt(index);
  }

  IAnlKostenstelleView IList<IAnlKostenstelleView>.this[int index]
  {
    get
    {
      return base[index];
    }
    set
    {
      base[index] = (AnlKostenstelleView)value;
    }
  }

  #endregion

  #region ICollection<IAnlKostenstelleView> Members

  void ICollection<IAnlKostenstelleView>.Add(IAnlKostenstelleView item)
  {
    base.Add((AnlKostenstelleView)item);
  }

  void ICollection<IAnlKostenstelleView>.Clear()
  {
    base.Clear();
  }

  bool ICollection<IAnlKostenstelleView>.Contains(IAnlKostenstelleView item)
  {
    IDataObject iitem = item as IDataObject;
    if (iitem == null) return false;
    return base.Contains(iitem);
  }

  void ICollection<IAnlKostenstelleView>.CopyTo(IAnlKostenstelleView[] array, int arrayIndex)
  {
    IDataObject[] temp = new IDataObject[base.Count];
    base.CopyTo(temp, 0);
    System.Array.Copy(temp, 0, array, arrayIndex, temp.Length);
  }

  int ICollection<IAnlKostenstelleView>.Count
  {
    get { return base.Count; }
  }

  bool ICollection<IAnlKostenstelleView>.IsReadOnly
  {
    get { return base.IsReadOnly; }
  }

  bool ICollection<IAnlKostenstelleView>.Remove(IAnlKostenstelleView item)
  {
    IDataObject iitem = item as IDataObject;
    if (iitem == null) return false;
    int index = base.IndexOf(iitem);
    if (index > -1)
    {
      base.RemoveAt(index);
      return true;
    }
    return false;
  }

  #endregion

  #region IEnumerable<IAnlKostenstelleView> Members

  IEnumerator<IAnlKostenstelleView> IEnumerable<IAnlKostenstelleView>.GetEnumerator()
  {
    for (int i = 0; i < Count; ++i)
      yield return this[i];
  }

  #endregion
  }
}
