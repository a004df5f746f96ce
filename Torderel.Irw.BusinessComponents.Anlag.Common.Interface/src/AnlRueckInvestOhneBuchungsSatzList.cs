using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  [IrwTypeCatalogEntry(typeof (IAnlRueckInvestOhneBuchungsSatzList))]
  [GeneratedCode("Cockpit", "")]
  public sealed class AnlRueckInvestOhneBuchungsSatzList : ExtendedMappedDataObjectList<AnlRueckInvestOhneBuchungsSatz>, IAnlRueckInvestOhneBuchungsSatzList, IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>, IExtendedMappedDataObjectList, IBaseList, ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, IDisposable, IList<IAnlRueckInvestOhneBuchungsSatz>, ICollection<IAnlRueckInvestOhneBuchungsSatz>, IEnumerable<IAnlRueckInvestOhneBuchungsSatz>, System.Collections.IEnumerable
  {
    public AnlRueckInvestOhneBuchungsSatzList() : base("AnlRueckInvestOhneBuchungsSatz", true)
    {
    }

    private AnlRueckInvestOhneBuchungsSatzList(DataTable data) : base("AnlRueckInvestOhneBuchungsSatz", data)
    {
    }

    protected override IDataObject CreateTypedDataObject()
    {
      return (IDataObject) new AnlRueckInvestOhneBuchungsSatz(false);
    }

    protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
    {
      return (IDataObject) AnlRueckInvestOhneBuchungsSatz.Create(dataContainer, typeName);
    }

    #region Explicite implementierte "IExtendedMappedDataObjectList<TItem>"-Member

    void IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    IAnlRueckInvestOhneBuchungsSatz IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (AnlRueckInvestOhneBuchungsSatz) value; }
    }

    void IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>.Clear()
    {
      this.Clear();
    }

    int IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>.Count
    {
      get { return this.Count; }
    }

    bool IExtendedMappedDataObjectList<IAnlRueckInvestOhneBuchungsSatz>.IsReadOnly
    {
      get { return this.IsReadOnly; }
    }

    #endregion

    #region Implementierung von "IAnlRueckInvestOhneBuchungsSatzList"

    IAnlRueckInvestOhneBuchungsSatz IAnlRueckInvestOhneBuchungsSatzList.NewAnlRueckInvestOhneBuchungsSatz()
    {
      return this.NewObject();
    }

    IAnlRueckInvestOhneBuchungsSatzList IAnlRueckInvestOhneBuchungsSatzList.Clone()
    {
      return (IAnlRueckInvestOhneBuchungsSatzList) this.Clone();
    }

    IAnlRueckInvestOhneBuchungsSatzList IAnlRueckInvestOhneBuchungsSatzList.Copy()
    {
      return (IAnlRueckInvestOhneBuchungsSatzList) this.Copy();
    }

    bool IAnlRueckInvestOhneBuchungsSatzList.Equals(IAnlRueckInvestOhneBuchungsSatzList obj)
    {
      return this.Equals((object) obj);
    }

    #endregion

    #region Implementierung von ICloneable / IDataObjectCollection

    public override object Clone()
    {
      AnlRueckInvestOhneBuchungsSatzList investOhneBuchungsSatzList = new AnlRueckInvestOhneBuchungsSatzList(this.CloneContainer());
      investOhneBuchungsSatzList.CopyAllProperties((ExtendedMappedDataObjectList<AnlRueckInvestOhneBuchungsSatz>) this, false);
      return (object) investOhneBuchungsSatzList;
    }

    public override IDataObjectCollection Copy()
    {
      AnlRueckInvestOhneBuchungsSatzList investOhneBuchungsSatzList = new AnlRueckInvestOhneBuchungsSatzList(this.CloneContainer());
      investOhneBuchungsSatzList.CopyAllProperties((ExtendedMappedDataObjectList<AnlRueckInvestOhneBuchungsSatz>) this, true);
      investOhneBuchungsSatzList.CopyAllDataProperties((ExtendedMappedDataObjectList<AnlRueckInvestOhneBuchungsSatz>) this);
      return (IDataObjectCollection) investOhneBuchungsSatzList;
    }

    #endregion

    #region Explicite implementierte Member des generischen IList<T>

    int IList<IAnlRueckInvestOhneBuchungsSatz>.IndexOf(IAnlRueckInvestOhneBuchungsSatz item)
    {
      return base.IndexOf((IDataObject) item);
    }

    void IList<IAnlRueckInvestOhneBuchungsSatz>.Insert(int index, IAnlRueckInvestOhneBuchungsSatz item)
    {
      base.Insert(index, (IDataObject) item);
    }

    void IList<IAnlRueckInvestOhneBuchungsSatz>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    IAnlRueckInvestOhneBuchungsSatz IList<IAnlRueckInvestOhneBuchungsSatz>.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (AnlRueckInvestOhneBuchungsSatz) value; }
    }

    #endregion

    #region Explicite implementierte Member des generischen ICollection<T>

    void ICollection<IAnlRueckInvestOhneBuchungsSatz>.Add(IAnlRueckInvestOhneBuchungsSatz item)
    {
      this.Add((AnlRueckInvestOhneBuchungsSatz) item);
    }

    void ICollection<IAnlRueckInvestOhneBuchungsSatz>.Clear()
    {
      this.Clear();
    }

    bool ICollection<IAnlRueckInvestOhneBuchungsSatz>.Contains(IAnlRueckInvestOhneBuchungsSatz item)
    {
      IDataObject obj = item as IDataObject;
      if (obj == null)
        return false;
      else
        return ((List<IDataObject>) this).Contains(obj);
    }

    void ICollection<IAnlRueckInvestOhneBuchungsSatz>.CopyTo(IAnlRueckInvestOhneBuchungsSatz[] array, int arrayIndex)
    {
      IDataObject[] dataObjectArray = new IDataObject[Count];
      ((List<IDataObject>) this).CopyTo(dataObjectArray, 0);
      Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
    }

    int ICollection<IAnlRueckInvestOhneBuchungsSatz>.Count
    {
      get { return base.Count; }
    }

    bool ICollection<IAnlRueckInvestOhneBuchungsSatz>.IsReadOnly
    {
      get { return base.IsReadOnly; }
    }

    bool ICollection<IAnlRueckInvestOhneBuchungsSatz>.Remove(IAnlRueckInvestOhneBuchungsSatz item)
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

    IEnumerator<IAnlRueckInvestOhneBuchungsSatz> IEnumerable<IAnlRueckInvestOhneBuchungsSatz>.GetEnumerator()
    {
      for (int iTmp = 0; iTmp < this.Count; iTmp++)
        yield return this[iTmp];
    }

    #endregion
  }
}
