namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  #region

  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Data;
  using System.Runtime.Serialization;

  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;

  #endregion

  /// <summary>
  /// The DataObject "AnlZotBipoZuordnungTempIRW".<br/>
  /// It corresponds to the table "<see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.TableNames.ANLZOTBIPOZUORDNUNGTEMPIRW" />".
  /// </summary>
  /// <remarks>
  /// The DataObject "AnlZotBipoZuordnungTempIRW" is mapped to the table "AnlZotBipoZuordnungTempIRW".
  /// </remarks>
  [Serializable]
  [DBInfo(Alias = "AnlZotBipoZuordnungTempIRW")]
  [GeneratedCode("Cockpit", @"")]
  public sealed class AnlZotBipoZuordnungTempIRW : MappedDataObjectBase, IAnlZotBipoZuordnungTempIRW, IBaseObject
  {
    #region Constructors

    /// <summary>
    /// [DataObjectCreator] Factory for AnlZotBipoZuordnungTempIRW.
    /// </summary>
    /// <param name="dataContainer"> The data row to create the object from </param>
    /// <param name="typeName"> The type name to use </param>
    [DataObjectCreator]
    public static AnlZotBipoZuordnungTempIRW Create(
      DataRow dataContainer,
      string typeName)
    {
      return new AnlZotBipoZuordnungTempIRW(false)
               {
                 DataContainer = dataContainer,
                 TypeName = typeName
               };
    }

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW" />
    ///  class.
    /// </summary>
    public AnlZotBipoZuordnungTempIRW()
      : this(true)
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW" />
    ///  class.
    /// </summary>
    /// <param name="createFromScratch">If <see langword="true" /> the underlying tables of the new object are initialized
    ///  with default values; otherwise no values are set.</param>
    internal AnlZotBipoZuordnungTempIRW(bool createFromScratch)
    {
      if (createFromScratch)
      {
        DataObject initObject =
          DataObject.CreateDataObject(null, "AnlZotBipoZuordnungTempIRW", false);
        this.DataContainer = initObject.DataContainer;
        this.TypeName = initObject.TypeName;
        this.IsNew = initObject.IsNew;
        this.IsNewItemAdded = initObject.IsNewItemAdded;
      }
    }

    /// <summary>
    /// Constructor for use as a container for anonymous types. 
    /// </summary>
    /// <param name="data"> The data record of the anonymous type. </param>
    public AnlZotBipoZuordnungTempIRW(System.Data.DataRow data)
      : base(data, "AnlZotBipoZuordnungTempIRW")
    {
    }

    /// <summary>
    /// Deserialization constructor.
    /// </summary>
    /// <param name="info"> Serialization info </param>
    /// <param name="context"> Streaming context </param>
    private AnlZotBipoZuordnungTempIRW(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Properties

    #region Public Instance Properties

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.MdtId.
    /// </summary>
    public int MdtId
    {
      get
      {
        return (int)this.GetPropertyValue(0);
      }

      set
      {
        this.SetPropertyValue(0, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.WjId.
    /// </summary>
    public short WjId
    {
      get
      {
        return (short)this.GetPropertyValue(1);
      }

      set
      {
        this.SetPropertyValue(1, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.ZotNr.
    /// </summary>
    public int ZotNr
    {
      get
      {
        return (int)this.GetPropertyValue(2);
      }

      set
      {
        this.SetPropertyValue(2, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.ZotTypId.
    /// </summary>
    public int ZotTypId
    {
      get
      {
        return (int)this.GetPropertyValue(3);
      }

      set
      {
        this.SetPropertyValue(3, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.BipoId.
    /// </summary>
    public int BipoId
    {
      get
      {
        return (int)this.GetPropertyValue(4);
      }

      set
      {
        this.SetPropertyValue(4, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.KontoNrVon.
    /// </summary>
    public int KontoNrVon
    {
      get
      {
        return (int)this.GetPropertyValue(5);
      }

      set
      {
        this.SetPropertyValue(5, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.KontoNrBis.
    /// </summary>
    public int KontoNrBis
    {
      get
      {
        return (int)this.GetPropertyValue(6);
      }

      set
      {
        this.SetPropertyValue(6, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.ConnectionId.
    /// </summary>
    public int ConnectionId
    {
      get
      {
        return (int)this.GetPropertyValue(7);
      }

      set
      {
        this.SetPropertyValue(7, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.InstanzId.
    /// </summary>
    public int InstanzId
    {
      get
      {
        return (int)this.GetPropertyValue(8);
      }

      set
      {
        this.SetPropertyValue(8, value);
      }
    }

    /// <summary>
    /// Gets / sets the propert Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.ZeilenNr.
    /// </summary>
    public Nullable<int> ZeilenNr
    {
      get
      {
        return (Nullable<int>)this.GetPropertyValue(9);
      }

      set
      {
        this.SetPropertyValue(9, value);
      }
    }

    #endregion

    #endregion

    #region Methods And Operators

    #region Explicit Interface Methods

    IAnlZotBipoZuordnungTempIRW IAnlZotBipoZuordnungTempIRW.Clone()
    {
      return (IAnlZotBipoZuordnungTempIRW)this.Clone();
    }

    IAnlZotBipoZuordnungTempIRW IAnlZotBipoZuordnungTempIRW.Copy()
    {
      return (IAnlZotBipoZuordnungTempIRW)this.Copy();
    }

    bool IAnlZotBipoZuordnungTempIRW.Equals(IAnlZotBipoZuordnungTempIRW obj)
    {
      return this.Equals(obj);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Clones an instance of Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.
    /// </summary>
    /// <returns> A clone of this object. </returns>
    public override IDataObject Clone()
    {
      AnlZotBipoZuordnungTempIRW newObj =
        new AnlZotBipoZuordnungTempIRW(this.CreateContainer());
      newObj.InitClone();
      newObj.CopyAllProperties(this);
      return newObj;
    }

    /// <summary>
    ///  Creates a copy of Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.
    /// </summary>
    /// <returns> A copy of this object. </returns>
    public override IDataObject Copy()
    {
      AnlZotBipoZuordnungTempIRW newObj =
        new AnlZotBipoZuordnungTempIRW(this.CreateContainer());
      newObj.InitClone();
      newObj.CopyAllProperties(this);
      newObj.CopyAllDataProperties(this);
      return newObj;
    }

    /// <summary>
    /// Gets the name of a property from its index.
    /// </summary>
    /// <param name="propertyIndex"> Index of the property. </param>
    /// <returns> The name of the property. </returns>
    public override string NameFromIndex(int propertyIndex)
    {
      return AnlZotBipoZuordnungTempIRWConstants.NameFromIndex(propertyIndex);
    }

    /// <summary>
    /// Gets the index of a property from its name.
    /// </summary>
    /// <param name="propertyName"> Name of the property. </param>
    /// <returns> The index of the property. </returns>
    public override int IndexFromName(string propertyName)
    {
      return AnlZotBipoZuordnungTempIRWConstants.IndexFromName(propertyName);
    }

    /// <summary>
    /// Creates an object array from all data properties of Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.
    /// </summary>
    /// <returns> Array containing the values of all data properties. </returns>
    public override object[] ToArray()
    {
      return new object[]
               {
                 this.MdtId, this.WjId, this.ZotNr, this.ZotTypId, this.BipoId, this.KontoNrVon,
                 this.KontoNrBis, this.ConnectionId, this.InstanzId, this.ZeilenNr
               };
    }

    /// <summary>
    /// Gets the names of all properties of this instance.
    /// </summary>
    /// <returns> Collection containing the names of all properties. </returns>
    StringCollection IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }

    #endregion

    #endregion
  }

  /// <summary>
  /// List of Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW.
  /// </summary>
  [IrwTypeCatalogEntry(typeof(IAnlZotBipoZuordnungTempIRWList))]
  [GeneratedCode("Cockpit", @"")]
  public sealed class AnlZotBipoZuordnungTempIRWList : ExtendedMappedDataObjectList<AnlZotBipoZuordnungTempIRW>, IAnlZotBipoZuordnungTempIRWList
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRWList" />
    ///  class.
    /// </summary>
    public AnlZotBipoZuordnungTempIRWList()
      : base("AnlZotBipoZuordnungTempIRW", true)
    {
    }

    /// <summary>
    /// Creates a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRWList" />
    ///  class.
    /// </summary>
    /// <param name="data"> An existing data table to initialize this container from. Must already be populated with data. </param>
    private AnlZotBipoZuordnungTempIRWList(DataTable data)
      : base("AnlZotBipoZuordnungTempIRW", data)
    {
    }

    #endregion

    #region Methods And Operators

    #region Protected Methods

    /// <summary>
    /// Creates a new <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW" /> 
    /// typed data object.
    /// </summary>
    /// <returns> The new data object. </returns>
    protected override IDataObject CreateTypedDataObject()
    {
      return new AnlZotBipoZuordnungTempIRW(false);
    }

    /// <summary>
    /// Creates a new <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRW" /> 
    /// data object from a data row.
    /// </summary>
    /// <param name="dataContainer"> Data row to initialize the new object from. </param>
    /// <param name="typeName"> Specific type name of the new object. </param>
    /// <returns> The new data object. </returns>
    protected override IDataObject CreateTypedDataObject(
      DataRow dataContainer,
      string typeName)
    {
      return AnlZotBipoZuordnungTempIRW.Create(dataContainer, typeName);
    }

    #endregion

    #region Public Explicit Interface Methods

    /// <summary>
    /// Removes an item from the list that has index number <paramref name="index" /> (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to be removed. </param>
    void IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTempIRW>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Gets and sets the item at index number <paramref name="index" /> (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to get or set at. </param>
    /// <returns> The item at index number <paramref name="index" />. </returns>
    IAnlZotBipoZuordnungTempIRW IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTempIRW>.this[int index]
    {
      get
      {
        return this[index];
      }

      set
      {
        this[index] = (AnlZotBipoZuordnungTempIRW)value;
      }
    }

    /// <summary>
    /// Removes all items from the list (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    void IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTempIRW>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Gets the number of items contained in the list (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    int IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTempIRW>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this list is read-only (from IExtendedMappedDataObjectList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    bool IExtendedMappedDataObjectList<IAnlZotBipoZuordnungTempIRW>.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }

    #endregion

    #region Explicit Interface Methods

    IAnlZotBipoZuordnungTempIRW IAnlZotBipoZuordnungTempIRWList.NewAnlZotBipoZuordnungTempIRW()
    {
      return this.NewObject();
    }

    IAnlZotBipoZuordnungTempIRWList IAnlZotBipoZuordnungTempIRWList.Clone()
    {
      return (IAnlZotBipoZuordnungTempIRWList)this.Clone();
    }

    IAnlZotBipoZuordnungTempIRWList IAnlZotBipoZuordnungTempIRWList.Copy()
    {
      return (IAnlZotBipoZuordnungTempIRWList)this.Copy();
    }

    bool IAnlZotBipoZuordnungTempIRWList.Equals(IAnlZotBipoZuordnungTempIRWList obj)
    {
      return this.Equals(obj);
    }

    /// <summary>
    /// Searches for the specified <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlZotBipoZuordnungTempIRW" />
    ///  and returns the zero-based index of the first occurrence within the entire <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRWList" />
    ///  (from IList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="item"> The item to locate in the list. The value can be <see langword="null" />.</param>
    /// <returns> The zero-based index of the first occurrence within the entire list if found; otherwise, -1.</returns>
    int IList<IAnlZotBipoZuordnungTempIRW>.IndexOf(IAnlZotBipoZuordnungTempIRW item)
    {
      return this.IndexOf((IDataObject)item);
    }

    /// <summary>
    /// Inserts an item into the list (from IList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="index"> The index to insert the item at. </param>
    /// <param name="item"> The item to insert. </param>
    void IList<IAnlZotBipoZuordnungTempIRW>.Insert(int index, IAnlZotBipoZuordnungTempIRW item)
    {
      this.Insert(index, (IDataObject)item);
    }

    /// <summary>
    /// Removes an item from the list that has index number <paramref name="index" /> (from IList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to be removed. </param>
    void IList<IAnlZotBipoZuordnungTempIRW>.RemoveAt(int index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Gets and sets the item at index number <paramref name="index" /> (from IList&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    /// <param name="index"> The index of the item to get or set at. </param>
    /// <returns> The item at index number <paramref name="index" />. </returns>
    IAnlZotBipoZuordnungTempIRW IList<IAnlZotBipoZuordnungTempIRW>.this[int index]
    {
      get
      {
        return this[index];
      }

      set
      {
        this[index] = (AnlZotBipoZuordnungTempIRW)value;
      }
    }

    /// <summary>
    /// Adds a <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlZotBipoZuordnungTempIRW" />
    ///  to the list.
    /// </summary>
    /// <param name="item"> The item to add to the list.</param>
    void ICollection<IAnlZotBipoZuordnungTempIRW>.Add(IAnlZotBipoZuordnungTempIRW item)
    {
      this.Add((AnlZotBipoZuordnungTempIRW)item);
    }

    /// <summary>
    /// Removes all items from the list.
    /// </summary>
    void ICollection<IAnlZotBipoZuordnungTempIRW>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Determines whether the list contains a specific value.
    /// </summary>
    /// <param name="item"> The item to locate in the list.</param>
    /// <returns> <see langword="true" /> if <paramref name="item" />  is found
    ///  in the list; otherwise, <see langword="false" /> .</returns>
    bool ICollection<IAnlZotBipoZuordnungTempIRW>.Contains(IAnlZotBipoZuordnungTempIRW item)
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
    void ICollection<IAnlZotBipoZuordnungTempIRW>.CopyTo(IAnlZotBipoZuordnungTempIRW[] array, int arrayIndex)
    {
      IDataObject[] tempArray = new IDataObject[this.Count];
      this.CopyTo(tempArray, 0);
      Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
    }

    /// <summary>
    /// Gets the number of elements contained in the list (from ICollection&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    int ICollection<IAnlZotBipoZuordnungTempIRW>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this list is read-only (from ICollection&lt;IAnlZotBipoZuordnungTempIRW&gt;).
    /// </summary>
    bool ICollection<IAnlZotBipoZuordnungTempIRW>.IsReadOnly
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
    bool ICollection<IAnlZotBipoZuordnungTempIRW>.Remove(IAnlZotBipoZuordnungTempIRW item)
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
    /// Returns an enumerator that iterates through the collection (IEnumerable&lt;IAnlZotBipoZuordnungTempIRW&gt;.GetEnumerator).
    /// </summary>
    /// <returns> An enumerator that can be used to 
    ///  iterate through the collection.</returns>
    IEnumerator<IAnlZotBipoZuordnungTempIRW>
      System.Collections.Generic.IEnumerable<IAnlZotBipoZuordnungTempIRW>.GetEnumerator()
    {
      for (int index = 0; index < this.Count; index++)
      {
        yield return this[index];
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Clones an instance of <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRWList" />.
    /// </summary>
    /// <returns> A clone of this object. </returns>
    public override object Clone()
    {
      AnlZotBipoZuordnungTempIRWList newObj =
        new AnlZotBipoZuordnungTempIRWList(this.CloneContainer());
      newObj.CopyAllProperties(this, false);
      return newObj;
    }

    /// <summary>
    ///  Creates a copy of <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlZotBipoZuordnungTempIRWList" />.
    /// </summary>
    /// <returns> A copy of this object. </returns>
    public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
    {
      AnlZotBipoZuordnungTempIRWList newObj =
        new AnlZotBipoZuordnungTempIRWList(this.CloneContainer());
      newObj.CopyAllProperties(this, true);
      newObj.CopyAllDataProperties(this);
      return newObj;
    }

    #endregion

    #endregion

  }
}
