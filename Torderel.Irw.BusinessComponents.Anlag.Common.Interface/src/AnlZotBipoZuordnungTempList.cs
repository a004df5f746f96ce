namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  #region

  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Data;

  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;

  #endregion

  /// <summary>
  /// List of Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTemp.
  /// </summary>
  [IrwTypeCatalogEntry(typeof(IAnlZotBipoZuordnungTempList))]
  [GeneratedCode("Cockpit", @"")]
  public sealed class AnlZotBipoZuordnungTempList : ExtendedMappedDataObjectList<AnlZotBipoZuordnungTemp>, IAnlZotBipoZuordnungTempList
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempList" />
    ///  class.
    /// </summary>
    public AnlZotBipoZuordnungTempList()
      : base("AnlZotBipoZuordnungTemp", true)
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempList" />
    ///  class.
    /// </summary>
    /// <param name="data"> An existing data table to initialize this container from. Must already be populated with data. </param>
    private AnlZotBipoZuordnungTempList(DataTable data)
      : base("AnlZotBipoZuordnungTemp", data)
    {
    }

    #endregion

    #region Methods And Operators

    #region Protected Methods

    /// <summary>
    /// Creates a new <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTemp" /> 
    /// typed data object.
    /// </summary>
    /// <returns> The new data object. </returns>
    protected override IDataObject CreateTypedDataObject()
    {
      return new AnlZotBipoZuordnungTemp(false);
    }

    /// <summary>
    /// Creates a new <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTemp" /> 
    /// data object from a data row.
    /// </summary>
    /// <param name="dataContainer"> Data row to initialize the new object from. </param>
    /// <param name="typeName"> Specific type name of the new object. </param>
    /// <returns> The new data object. </returns>
    protected override IDataObject CreateTypedDataObject(
      DataRow dataContainer,
      string typeName)
    {
      return AnlZotBipoZuordnungTemp.Create(dataContainer, typeName);
    }

    #endregion

    #region Public Explicit Interface Methods

    /// <summary>
    /// Removes an item from the list that has index number <paramref name="index" /> (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to be removed. </param>
    void IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTemp>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Gets and sets the item at index number <paramref name="index" /> (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to get or set at. </param>
    /// <returns> The item at index number <paramref name="index" />. </returns>
    IAnlZotBipoZuordnungTemp IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTemp>.this[int index]
    {
      get
      {
        return this[index];
      }

      set
      {
        this[index] = (AnlZotBipoZuordnungTemp)value;
      }
    }

    /// <summary>
    /// Removes all items from the list (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    void IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTemp>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Gets the number of items contained in the list (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    int IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTemp>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this list is read-only (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    bool IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTemp>.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }

    #endregion

    #region Explicit Interface Methods

    IAnlZotBipoZuordnungTemp IAnlZotBipoZuordnungTempList.NewAnlZotBipoZuordnungTemp()
    {
      return this.NewObject();
    }

    IAnlZotBipoZuordnungTempList IAnlZotBipoZuordnungTempList.Clone()
    {
      return (IAnlZotBipoZuordnungTempList)this.Clone();
    }

    IAnlZotBipoZuordnungTempList IAnlZotBipoZuordnungTempList.Copy()
    {
      return (IAnlZotBipoZuordnungTempList)this.Copy();
    }

    bool IAnlZotBipoZuordnungTempList.Equals(IAnlZotBipoZuordnungTempList obj)
    {
      return this.Equals(obj);
    }

    /// <summary>
    /// Searches for the specified <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlZotBipoZuordnungTemp" />
    ///  and returns the zero-based index of the first occurrence within the entire <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempList" />
    ///  (from IList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="item"> The item to locate in the list. The value can be <see langword="null" />.</param>
    /// <returns> The zero-based index of the first occurrence within the entire list if found; otherwise, -1.</returns>
    int IList<IAnlZotBipoZuordnungTemp>.IndexOf(IAnlZotBipoZuordnungTemp item)
    {
      return this.IndexOf((IDataObject)item);
    }

    /// <summary>
    /// Inserts an item into the list (from IList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="index"> The index to insert the item at. </param>
    /// <param name="item"> The item to insert. </param>
    void IList<IAnlZotBipoZuordnungTemp>.Insert(int index, IAnlZotBipoZuordnungTemp item)
    {
      this.Insert(index, (IDataObject)item);
    }

    /// <summary>
    /// Removes an item from the list that has index number <paramref name="index" /> (from IList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to be removed. </param>
    void IList<IAnlZotBipoZuordnungTemp>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Gets and sets the item at index number <paramref name="index" /> (from IList&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to get or set at. </param>
    /// <returns> The item at index number <paramref name="index" />. </returns>
    IAnlZotBipoZuordnungTemp IList<IAnlZotBipoZuordnungTemp>.this[int index]
    {
      get
      {
        return this[index];
      }

      set
      {
        this[index] = (AnlZotBipoZuordnungTemp)value;
      }
    }

    /// <summary>
    /// Adds a <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlZotBipoZuordnungTemp" />
    ///  to the list.
    /// </summary>
    /// <param name="item"> The item to add to the list.</param>
    void ICollection<IAnlZotBipoZuordnungTemp>.Add(IAnlZotBipoZuordnungTemp item)
    {
      this.Add((AnlZotBipoZuordnungTemp)item);
    }

    /// <summary>
    /// Removes all items from the list.
    /// </summary>
    void ICollection<IAnlZotBipoZuordnungTemp>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Determines whether the list contains a specific value.
    /// </summary>
    /// <param name="item"> The item to locate in the list.</param>
    /// <returns> <see langword="true" /> if <paramref name="item" />  is found
    ///  in the list; otherwise, <see langword="false" /> .</returns>
    bool ICollection<IAnlZotBipoZuordnungTemp>.Contains(IAnlZotBipoZuordnungTemp item)
    {
      IDataObject dataObject = item as IDataObject;
      if (dataObject == null)
      {
        return false;
      }

      return this.Contains(dataObject);
    }

    /// <summary>
    /// Copies the entire list to a compatible one-dimensional array, starting at the specified index of the target array.
    /// </summary>
    /// <param name="array"> The one-dimensional array that is the destination of the elements copied from the list.
    ///  The array must have zero-based indexing.</param>
    /// <param name="arrayIndex"> The zero-based index in array at which copying begins.</param>
    void ICollection<IAnlZotBipoZuordnungTemp>.CopyTo(IAnlZotBipoZuordnungTemp[] array, int arrayIndex)
    {
      IDataObject[] tempArray = new IDataObject[this.Count];
      this.CopyTo(tempArray, 0);
      Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
    }

    /// <summary>
    /// Gets the number of elements contained in the list (from ICollection&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    int ICollection<IAnlZotBipoZuordnungTemp>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this list is read-only (from ICollection&lt;IAnlZotBipoZuordnungTemp&gt;).
    /// </summary>
    bool ICollection<IAnlZotBipoZuordnungTemp>.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }

    /// <summary>
    /// Removes the first occurrence of a specific object from the list.
    /// </summary>
    /// <param name="item"> The item to remove from the list.</param>
    /// <returns> <see langword="true" /> if <paramref name="item" />  was successfully removed
    ///  from the list; otherwise, <see langword="false" /> .
    ///  This method also returns <see langword="false" />  if <paramref name="item" />  is not found in the list.</returns>
    bool ICollection<IAnlZotBipoZuordnungTemp>.Remove(IAnlZotBipoZuordnungTemp item)
    {
      IDataObject dataObject = item as IDataObject;
      if (dataObject == null)
      {
        return false;
      }

      int index = this.IndexOf(dataObject);
      if (index > -1)
      {
        this.RemoveAt(index);
        return true;
      }

      return false;
    }

    /// <summary>
    /// Returns an enumerator that iterates through the collection (IEnumerable&lt;IAnlZotBipoZuordnungTemp&gt;.GetEnumerator).
    /// </summary>
    /// <returns> An enumerator that can be used to 
    ///  iterate through the collection.</returns>
    IEnumerator<IAnlZotBipoZuordnungTemp>
      System.Collections.Generic.IEnumerable<IAnlZotBipoZuordnungTemp>.GetEnumerator()
    {
      for (int index = 0; index < this.Count; index++)
      {
        yield return this[index];
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Clones an instance of <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempList" />.
    /// </summary>
    /// <returns> A clone of this object. </returns>
    public override object Clone()
    {
      AnlZotBipoZuordnungTempList newObj =
        new AnlZotBipoZuordnungTempList(this.CloneContainer());
      newObj.CopyAllProperties(this, false);
      return newObj;
    }

    /// <summary>
    ///  Creates a copy of <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempList" />.
    /// </summary>
    /// <returns> A copy of this object. </returns>
    public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
    {
      AnlZotBipoZuordnungTempList newObj =
        new AnlZotBipoZuordnungTempList(this.CloneContainer());
      newObj.CopyAllProperties(this, true);
      newObj.CopyAllDataProperties(this);
      return newObj;
    }

    #endregion

    #endregion

  }
}
