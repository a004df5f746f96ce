namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;
  using System;
  using System.CodeDom.Compiler;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;

  #region IAnlBewegungList
	/// <summary>
	/// AnlBewegungList Torderel.Irw.BusinessComponents.Anlag.Common.Interface
	/// Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlBewegungList.
	/// </summary>
  [GeneratedCodeAttribute("Cockpit", "")]
  [IrwTypeCatalogEntry(typeof(IAnlBewegungList))]
  public sealed class AnlBewegungList : ExtendedMappedDataObjectList<AnlBewegung>, IAnlBewegungList
  {
    public AnlBewegungList()
      : base("AnlBewegung", true)
    {
    }

    private AnlBewegungList(DataTable data)
      : base("AnlBewegung", data)
    {
    }

    protected override IDataObject CreateTypedDataObject()
    {
      return new AnlBewegung(false);
    }

    protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
    {
      return AnlBewegung.Create(dataContainer, typeName);
    }

    #region IXIrwConvertableList

    void IExtendedMappedDataObjectList<IAnlBewegung>.RemoveAt(int index)
    {
      base.RemoveAt(index);
    }

    IAnlBewegung IExtendedMappedDataObjectList<IAnlBewegung>.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (AnlBewegung)value;
      }
    }

    void IExtendedMappedDataObjectList<IAnlBewegung>.Clear()
    {
      base.Clear();
    }

    int IExtendedMappedDataObjectList<IAnlBewegung>.Count
    {
      get
      {
        return base.Count;
      }
    }

    bool IExtendedMappedDataObjectList<IAnlBewegung>.IsReadOnly
    {
      get
      {
        return base.IsReadOnly;
      }
    }

    #endregion

    IAnlBewegung IAnlBewegungList.NewAnlBewegung()
    {
      return base.NewObject();
    }

    IAnlBewegungList IAnlBewegungList.Clone()
    {
      return (IAnlBewegungList) this.Clone();
    }

    IAnlBewegungList IAnlBewegungList.Copy()
    {
      return (IAnlBewegungList) this.Copy();
    }

    bool IAnlBewegungList.Equals(IAnlBewegungList obj)
    {
      return this.Equals(obj);
    }

    public override object Clone()
    {
			var retVal = new AnlBewegungList(CloneContainer());
      retVal.CopyAllProperties(this, false);
      return retVal;
    }

    public override IDataObjectCollection Copy()
    {
			var retVal = new AnlBewegungList(CloneContainer());
      retVal.CopyAllProperties(this, true);
      retVal.CopyAllDataProperties(this);
      return retVal;
    }

    #region IList<IAnlBewegung> Member

    int IList<IAnlBewegung>.IndexOf(IAnlBewegung item)
    {
      return base.IndexOf((IDataObject)item);
    }

    void IList<IAnlBewegung>.Insert(int index, IAnlBewegung item)
    {
      base.Insert(index, (IDataObject)item);
    }

    void IList<IAnlBewegung>.RemoveAt(int index)
    {
      base.RemoveAt(index);
    }

    IAnlBewegung IList<IAnlBewegung>.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (AnlBewegung)value;
      }
    }

    #endregion

    #region ICollection<IAnlBewegung> Member

    void ICollection<IAnlBewegung>.Add(IAnlBewegung item)
    {
      base.Add((AnlBewegung)item);
    }

    void ICollection<IAnlBewegung>.Clear()
    {
      base.Clear();
    }

    bool ICollection<IAnlBewegung>.Contains(IAnlBewegung item)
    {
			var obj = item as IDataObject;
			if (obj == null) return false;
      IDataObject data = obj;
      return ((List<IDataObject>)this).Contains(data);
    }

    void ICollection<IAnlBewegung>.CopyTo(IAnlBewegung[] array, int arrayIndex)
    {
			var objArray = new IDataObject[array.Length - arrayIndex];
			((List<IDataObject>)this).CopyTo(objArray, 0);
			Array.Copy(objArray, 0, array, arrayIndex, base.Count);
    }

    int ICollection<IAnlBewegung>.Count
    {
      get
      {
        return base.Count;
      }
    }

    bool ICollection<IAnlBewegung>.IsReadOnly
    {
      get
      {
        return base.IsReadOnly;
      }
    }

    bool ICollection<IAnlBewegung>.Remove(IAnlBewegung item)
    {
			var obj = item as IDataObject;
			if (obj == null) return false;
      IDataObject data = obj;
			var index = IndexOf(data);
      if (index > -1)
      {
        RemoveAt(index);
        return true;
      }
      return false;
    }

    #endregion

    #region IEnumerable<IAnlBewegung> Member

    IEnumerator<IAnlBewegung> IEnumerable<IAnlBewegung>.GetEnumerator()
    {
      for (var i = 0; i < this.Count; i++)
      {
        yield return this[i];
      }
    }

    #endregion

  }
	#endregion

}
