using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  [IrwTypeCatalogEntry(typeof (IAnlPreisIndexTabList))]
  [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
  public sealed class AnlPreisIndexTabList : ExtendedMappedDataObjectList<AnlPreisIndexTab>, IAnlPreisIndexTabList, IExtendedMappedDataObjectList<IAnlPreisIndexTab>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, IDisposable, IList<IAnlPreisIndexTab>, ICollection<IAnlPreisIndexTab>, IEnumerable<IAnlPreisIndexTab>, System.Collections.IEnumerable
  {
    public AnlPreisIndexTabList() : base("AnlPreisIndexTab", true)
    {
    }

    private AnlPreisIndexTabList(DataTable data) : base("AnlPreisIndexTab", data)
    {
    }

    protected override IDataObject CreateTypedDataObject()
    {
      return (IDataObject) new AnlPreisIndexTab(false);
    }

    protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
    {
      return (IDataObject) AnlPreisIndexTab.Create(dataContainer, typeName);
    }

    #region Explicite implementierte "IExtendedMappedDataObjectList<TItem>"-Member

    void IExtendedMappedDataObjectList<IAnlPreisIndexTab>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    IAnlPreisIndexTab IExtendedMappedDataObjectList<IAnlPreisIndexTab>.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (AnlPreisIndexTab) value; }
    }

    void IExtendedMappedDataObjectList<IAnlPreisIndexTab>.Clear()
    {
      this.Clear();
    }

    int IExtendedMappedDataObjectList<IAnlPreisIndexTab>.Count
    {
      get { return this.Count; }
    }

    bool IExtendedMappedDataObjectList<IAnlPreisIndexTab>.IsReadOnly
    {
      get { return this.IsReadOnly; }
    }

    #endregion

    #region Implementierung von "IAnlPreisIndexTabList"

    IAnlPreisIndexTab IAnlPreisIndexTabList.NewAnlPreisIndexTab()
    {
      return this.NewObject();
    }

    IAnlPreisIndexTabList IAnlPreisIndexTabList.Clone()
    {
      return (IAnlPreisIndexTabList) this.Clone();
    }

    IAnlPreisIndexTabList IAnlPreisIndexTabList.Copy()
    {
      return (IAnlPreisIndexTabList) this.Copy();
    }

    bool IAnlPreisIndexTabList.Equals(IAnlPreisIndexTabList obj)
    {
      return this.Equals((object) obj);
    }

    #endregion

    #region Implementierung von ICloneable / IDataObjectCollection

    public override object Clone()
    {
      AnlPreisIndexTabList anlPreisIndexTabList = new AnlPreisIndexTabList(this.CloneContainer());
      anlPreisIndexTabList.CopyAllProperties((ExtendedMappedDataObjectList<AnlPreisIndexTab>) this, false);
      return (object) anlPreisIndexTabList;
    }

    public override IDataObjectCollection Copy()
    {
      AnlPreisIndexTabList anlPreisIndexTabList = new AnlPreisIndexTabList(this.CloneContainer());
      anlPreisIndexTabList.CopyAllProperties((ExtendedMappedDataObjectList<AnlPreisIndexTab>) this, true);
      anlPreisIndexTabList.CopyAllDataProperties((ExtendedMappedDataObjectList<AnlPreisIndexTab>) this);
      return (IDataObjectCollection) anlPreisIndexTabList;
    }

    #endregion

    #region Explicite implementierte Member des generischen IList<T>

    int IList<IAnlPreisIndexTab>.IndexOf(IAnlPreisIndexTab item)
    {
      return base.IndexOf((IDataObject) item);
    }

    void IList<IAnlPreisIndexTab>.Insert(int index, IAnlPreisIndexTab item)
    {
      base.Insert(index, (IDataObject) item);
    }

    void IList<IAnlPreisIndexTab>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    IAnlPreisIndexTab IList<IAnlPreisIndexTab>.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (AnlPreisIndexTab) value; }
    }

    #endregion

    #region Explicite implementierte Member des generischen ICollection<T>

    void ICollection<IAnlPreisIndexTab>.Add(IAnlPreisIndexTab item)
    {
      this.Add((AnlPreisIndexTab) item);
    }

    void ICollection<IAnlPreisIndexTab>.Clear()
    {
      this.Clear();
    }

    bool ICollection<IAnlPreisIndexTab>.Contains(IAnlPreisIndexTab item)
    {
      IDataObject obj = item as IDataObject;
      if (obj == null)
        return false;
      else
        return ((List<IDataObject>) this).Contains(obj);
    }

    void ICollection<IAnlPreisIndexTab>.CopyTo(IAnlPreisIndexTab[] array, int arrayIndex)
    {
      IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
      ((List<IDataObject>) this).CopyTo(dataObjectArray, 0);
      Array.Copy(dataObjectArray, 0, array, arrayIndex, base.Count);
    }

    int ICollection<IAnlPreisIndexTab>.Count
    {
      get { return base.Count; }
    }

    bool ICollection<IAnlPreisIndexTab>.IsReadOnly
    {
      get { return base.IsReadOnly; }
    }

    bool ICollection<IAnlPreisIndexTab>.Remove(IAnlPreisIndexTab item)
    {
      IDataObject obj = item as IDataObject;
      if (obj == null)
        return false;
      int index = this.IndexOf(obj);
      if (index > -1)
      {
        this.RemoveAt(index);
        return true;
      }
      else
        return false;
    }

    #endregion

    #region Explicite implementierte Member des generischen IEnumerable<T>

    IEnumerator<IAnlPreisIndexTab> IEnumerable<IAnlPreisIndexTab>.GetEnumerator()
    {
      for (int iTmp = 0; iTmp < this.Count; iTmp++)
        yield return this[iTmp];
    }

    #endregion
  }
}
