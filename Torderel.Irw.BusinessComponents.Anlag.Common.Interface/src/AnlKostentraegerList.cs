namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Data.SqlTypes;
   using System.Collections;
   using System.Collections.Generic;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;

  [IrwTypeCatalogEntry(typeof(IAnlKostentraegerList))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
  public sealed class AnlKostentraegerList : ExtendedMappedDataObjectList<AnlKostentraeger>, IAnlKostentraegerList
  {
    #region Constructors

    public AnlKostentraegerList()
      : base("AnlKostentraeger", true)
    {
    }

    private AnlKostentraegerList(DataTable data) 
      : base("AnlKostentraeger", data) { }

    protected override IDataObject CreateTypedDataObject()
    {
      return (IDataObject) new AnlKostentraeger(false);
    }

    protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
      return (IDataObject)AnlKostentraeger.Create(dataContainer, typeName);
    }

    #endregion

    #region IExtendedMappedDataObjectList<IAnlKostentraeger> Member

    void IExtendedMappedDataObjectList<IAnlKostentraeger>.RemoveAt(int index) { base.RemoveAt(index); }
    IAnlKostentraeger IExtendedMappedDataObjectList<IAnlKostentraeger>.this[int index] { get { return base[index]; } set { base[index] = (AnlKostentraeger)value; } }
    void IExtendedMappedDataObjectList<IAnlKostentraeger>.Clear() { base.Clear(); }
    int IExtendedMappedDataObjectList<IAnlKostentraeger>.Count { get { return base.Count; } }
    bool IExtendedMappedDataObjectList<IAnlKostentraeger>.IsReadOnly { get { return base.IsReadOnly; } }

    #endregion

    #region IAnlKostentraegerList Member

    IAnlKostentraeger IAnlKostentraegerList.NewAnlKostentraeger() { return base.NewObject(); }

    IAnlKostentraegerList IAnlKostentraegerList.Clone() { return (IAnlKostentraegerList)this.Clone(); }

    IAnlKostentraegerList IAnlKostentraegerList.Copy() { return (IAnlKostentraegerList)this.Copy(); }

    bool IAnlKostentraegerList.Equals(IAnlKostentraegerList obj) { return this.Equals((object)obj); }

    #endregion   
  
  #region Clone/Copy

  public override Object Clone() {
    AnlKostentraegerList clone = new AnlKostentraegerList(CloneContainer());
    clone.CopyAllProperties(this, false);
    return (Object) clone;
  }

  public override IDataObjectCollection Copy() {
    AnlKostentraegerList copy = new AnlKostentraegerList(CloneContainer());
    copy.CopyAllProperties(this, true);
    copy.CopyAllDataProperties(this);
    return (IDataObjectCollection) copy;
  }

  #endregion

  #region IList<IAnlKostentraeger> Members

  int IList<IAnlKostentraeger>.IndexOf(IAnlKostentraeger item)
  {
    return base.IndexOf((IDataObject) item);
  }

  void IList<IAnlKostentraeger>.Insert(int index, IAnlKostentraeger item)
  {
    base.Insert(index, (IDataObject) item);
  }

  void IList<IAnlKostentraeger>.RemoveAt(int index)
  {
    base.RemoveAt(index);
  }

  IAnlKostentraeger IList<IAnlKostentraeger>.this[int index]
  {
    get
    {
      return base[index];
    }
    set
    {
      base[index] = (AnlKostentraeger)value;
    }
  }

  #endregion

  #region ICollection<IAnlKostentraeger> Members

  void ICollection<IAnlKostentraeger>.Add(IAnlKostentraeger item)
  {
    base.Add((AnlKostentraeger)item);
  }

  void ICollection<IAnlKostentraeger>.Clear()
  {
    base.Clear();
  }

  bool ICollection<IAnlKostentraeger>.Contains(IAnlKostentraeger item)
  {
    IDataObject iitem = item as IDataObject;
    if (iitem == null) return false;
    return base.Contains(iitem);
  }

  void ICollection<IAnlKostentraeger>.CopyTo(IAnlKostentraeger[] array, int arrayIndex)
  {
    IDataObject[] temp = new IDataObject[base.Count];
    base.CopyTo(temp, 0);
    System.Array.Copy(temp, 0, array, arrayIndex, temp.Length);
  }

  int ICollection<IAnlKostentraeger>.Count
  {
    get { return base.Count; }
  }

  bool ICollection<IAnlKostentraeger>.IsReadOnly
  {
    get { return base.IsReadOnly; }
  }

  bool ICollection<IAnlKostentraeger>.Remove(IAnlKostentraeger item)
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

  #region IEnumerable<IAnlKostentraeger> Members

  IEnumerator<IAnlKostentraeger> IEnumerable<IAnlKostentraeger>.GetEnumerator()
  {
    for (int i = 0; i < Count; ++i)
      yield return this[i];
  }

  #endregion
  }
}
