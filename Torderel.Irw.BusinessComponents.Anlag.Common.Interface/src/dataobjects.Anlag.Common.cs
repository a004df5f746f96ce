/*
 * Defines two typed record classes and their list classes that sit on top of ADO.NET storage: each
 * record keeps its values in a DataRow and each list keeps its records in a DataTable. Every
 * record property reads or writes one fixed column position through GetPropertyValue and
 * SetPropertyValue, and NameFromIndex and IndexFromName hand the name-to-index mapping to the
 * matching constants class. The lists build their records through the CreateTypedDataObject hooks,
 * which either wrap a given row through the static Create factory or make a record with no
 * container of its own. The many explicit interface members translate between the interface types
 * and the concrete record types and then forward to the base list. The index numbers in the
 * properties, the order in ToArray and the constants class must stay aligned, because nothing here
 * checks them against each other.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#region Structs
#endregion

#region Objects
  #region AnlTempBewegListe

  /// <summary>
  /// Data object class <c>AnlTempBewegListe</c> is a sealed class that holds one instance of database entity <c>AnlTempBewegListe</c> itself or
  /// is a data object of type <c>AnlTempBewegListe</c> in a data object list of type <c>IAnlTempBewegListeList</c>. All property access calls map to database
  /// entity <c>AnlTempBewegListe</c> table fields.
  /// </summary>
  [global::System.Serializable]
  [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
  [global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlTempBewegListe")]
  public sealed class AnlTempBewegListe:global::Torderel.Irw.Kernel.MappedDataObjectBase, IAnlTempBewegListe
  {
    /// <summary>
    /// Factory the data framework uses to wrap an existing row: the constructor runs with false, so
    /// no scratch row is built, and then the object initializer assigns the given row and type
    /// name. DataContainer must be set before any property is read, which the initializer does
    /// here.
    /// </summary>
    [global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
    public static AnlTempBewegListe Create(global::System.Data.DataRow dataContainer, global::System.String typeName)
    {
      return new AnlTempBewegListe(false){DataContainer=dataContainer, TypeName=typeName};
    }

    /// <summary>
    /// Builds a standalone record with its own fresh row by chaining to the internal constructor
    /// with true.
    /// </summary>
    public AnlTempBewegListe()
      :this(true)
    {}

    /// <summary>
    /// With false the record is left without a container, and the caller (Create or the list's
    /// CreateTypedDataObject) has to supply one. With true, a temporary data object for the entity
    /// is created, its container, type name and new-state flags are taken over, and the temporary
    /// object itself is then dropped.
    /// </summary>
    internal AnlTempBewegListe(global::System.Boolean createFromScratch)
    {
      if (createFromScratch == true)
      {
        // The null collection means the new object belongs to no list, and the cast gives that
        // null argument a type. The entity name must match the DBInfo alias on the class and the
        // name the list class passes to its base.
        global::Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject=global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject((global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)null, "AnlTempBewegListe", false);
        base.DataContainer = dataObject.DataContainer;
        base.TypeName = dataObject.TypeName;
        // The flags are copied so the record reports the same new or added state that the
        // framework gave the temporary object.
        base.IsNew = dataObject.IsNew;
        base.IsNewItemAdded = dataObject.IsNewItemAdded;
      }
    }

    /// <summary>
    /// Wraps an existing row with the entity name fixed. Clone and Copy use this constructor with a
    /// container from CreateContainer.
    /// </summary>
    public AnlTempBewegListe(global::System.Data.DataRow data)
      : base(data, "AnlTempBewegListe")
    {}

    /// <summary>
    /// Deserialization constructor for the Serializable record, so a serialized record's state is
    /// restored by the base class.
    /// </summary>
    private AnlTempBewegListe(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {}

    /// <summary>
    /// Column position 0. The getter unboxes straight to int, so the stored value must be exactly
    /// an Int32: a boxed Int16 or long would throw InvalidCastException even though the number
    /// fits.
    /// </summary>
    public global::System.Int32 ConnectionId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(0);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(0,value);
      }
    }
    /// <summary>
    /// Column position 1, again unboxed as Int32.
    /// </summary>
    public global::System.Int32 MdtId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(1);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(1,value);
      }
    }
    /// <summary>
    /// Column position 2 is Int16. The direct unbox means a value stored as a boxed Int32, such as
    /// 3, throws on read instead of being narrowed, so writers must pass a short.
    /// </summary>
    public global::System.Int16 Bereich
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int16)this.GetPropertyValue(2);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(2,value);
      }
    }
    /// <summary>
    /// Column position 3, unboxed as Int16 like the one above.
    /// </summary>
    public global::System.Int16 WjId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int16)this.GetPropertyValue(3);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(3,value);
      }
    }
    /// <summary>
    /// Column position 4, unboxed as Int32.
    /// </summary>
    public global::System.Int32 WgId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(4);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(4,value);
      }
    }
    /// <summary>
    /// Column position 5 is a non-nullable DateTime, so a null stored value makes the getter throw
    /// rather than return a default date.
    /// </summary>
    public global::System.DateTime BewegDatum
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.DateTime)this.GetPropertyValue(5);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(5,value);
      }
    }
    /// <summary>
    /// Column position 6, unboxed as Int16.
    /// </summary>
    public global::System.Int16 BewegArtNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int16)this.GetPropertyValue(6);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(6,value);
      }
    }
    /// <summary>
    /// Column position 7, unboxed as Int16; it is the last non-nullable value before the nullable
    /// amount columns.
    /// </summary>
    public global::System.Int16 IntNrBeweg
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int16)this.GetPropertyValue(7);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(7,value);
      }
    }

    /// <summary>
    /// Column position 8 opens the nullable amounts. Casting a null object to
    /// Nullable&lt;decimal&gt; gives null, so an unset amount reads as null rather than zero, and
    /// callers summing amounts must handle HasValue.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> AhkBetrag
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(8);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(8,value);
      }
    }
    /// <summary>
    /// Column position 9, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> AhkBetragWjBeg
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(9);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(9,value);
      }
    }
    /// <summary>
    /// Column position 10, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> AhkBetragWjEnd
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(10);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(10,value);
      }
    }
    /// <summary>
    /// Column position 11, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> Buchgewinn
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(11);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(11,value);
      }
    }
    /// <summary>
    /// Column position 12 is a string; a null stored value reads back as a null string.
    /// </summary>
    public global::System.String BuchTxt
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.String)this.GetPropertyValue(12);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(12,value);
      }
    }
    /// <summary>
    /// Column position 13, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> Erloes
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(13);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(13,value);
      }
    }
    /// <summary>
    /// Column position 14, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> StWert
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(14);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(14,value);
      }
    }
    /// <summary>
    /// Column position 15, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> StWertWjBeg
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(15);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(15,value);
      }
    }
    /// <summary>
    /// Column position 16, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> StWertWjEnd
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(16);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(16,value);
      }
    }
    /// <summary>
    /// Column position 17 is a nullable int here, while AnlTempKontenMischen holds KontoNr as a
    /// plain int. Moving a value from this record into that one needs a HasValue check, because
    /// .Value throws on null.
    /// </summary>
    public global::System.Nullable<global::System.Int32> KontoNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Int32>)this.GetPropertyValue(17);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(17,value);
      }
    }
    /// <summary>
    /// Column position 18, string.
    /// </summary>
    public global::System.String KstNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.String)this.GetPropertyValue(18);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(18,value);
      }
    }
    /// <summary>
    /// Column position 19, string.
    /// </summary>
    public global::System.String KtrNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.String)this.GetPropertyValue(19);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(19,value);
      }
    }
    /// <summary>
    /// Column position 20, nullable int.
    /// </summary>
    public global::System.Nullable<global::System.Int32> FilialNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Int32>)this.GetPropertyValue(20);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(20,value);
      }
    }
    /// <summary>
    /// Column position 21, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> AhkAbzugErst
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(21);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(21,value);
      }
    }
    /// <summary>
    /// Column position 22, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> AltWaehrung
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(22);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(22,value);
      }
    }
    /// <summary>
    /// Column position 23, string.
    /// </summary>
    public global::System.String AltWkz
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.String)this.GetPropertyValue(23);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(23,value);
      }
    }
    /// <summary>
    /// Column position 24, nullable decimal.
    /// </summary>
    public global::System.Nullable<global::System.Decimal> Kurs
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Nullable<global::System.Decimal>)this.GetPropertyValue(24);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(24,value);
      }
    }
    /// <summary>
    /// Column position 25 is the last of the 26 columns, numbered 0 to 25; a new column has to take
    /// index 26 and be added to ToArray and the constants class as well.
    /// </summary>
    public global::System.Int32 InstanzId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(25);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(25,value);
      }
    }

    /// <summary>
    /// The cast always succeeds, because the public Clone below always returns a new
    /// AnlTempBewegListe.
    /// </summary>
    IAnlTempBewegListe IAnlTempBewegListe.Clone()
    {
      return (IAnlTempBewegListe)this.Clone();
    }

    /// <summary>
    /// Forwards to the public Copy, which always returns an AnlTempBewegListe, so the cast cannot
    /// fail.
    /// </summary>
    IAnlTempBewegListe IAnlTempBewegListe.Copy()
    {
      return (IAnlTempBewegListe)this.Copy();
    }

    /// <summary>
    /// Casting to object sends the call to the object-typed Equals of the class hierarchy, so
    /// equality follows the base implementation, and a null argument is passed through unchanged.
    /// </summary>
    global::System.Boolean IAnlTempBewegListe.Equals(IAnlTempBewegListe obj)
    {
      return this.Equals((global::System.Object)obj);
    }

    /// <summary>
    /// Builds a record around a fresh container, calls InitClone before the values are taken over,
    /// and then copies the property values. Unlike Copy it does not call CopyAllDataProperties.
    /// </summary>
    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
    {
       AnlTempBewegListe clone=new AnlTempBewegListe(this.CreateContainer());
       clone.InitClone();
       clone.CopyAllProperties(this);
       return clone;
    }

    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
    {
      AnlTempBewegListe copy=new AnlTempBewegListe(this.CreateContainer());
      copy.InitClone();
      copy.CopyAllProperties(this);
      // This extra step, run after the property values, is the only thing that sets Copy apart
      // from Clone.
      copy.CopyAllDataProperties(this);
      return copy;
    }

    /// <summary>
    /// Index-to-name lookup comes from the constants class, which must number the columns exactly
    /// as the property accessors do.
    /// </summary>
    public override global::System.String NameFromIndex(int propertyIndex)
    {
      return AnlTempBewegListeConstants.NameFromIndex(propertyIndex);
    }
    
    /// <summary>
    /// The reverse lookup comes from the same constants class, so for a valid index i,
    /// IndexFromName(NameFromIndex(i)) should give back i.
    /// </summary>
    public override global::System.Int32 IndexFromName(global::System.String propertyName)
    {
      return AnlTempBewegListeConstants.IndexFromName(propertyName);
    }

    /// <summary>
    /// The array order follows the column indices, so element i holds the value of column i. For
    /// example, element 5 is BewegDatum and element 25 is InstanzId, and null nullable values
    /// appear as null entries.
    /// </summary>
    public override System.Object[] ToArray()
    {
      return new System.Object[]{
        this.ConnectionId,
        this.MdtId,
        this.Bereich,
        this.WjId,
        this.WgId,
        this.BewegDatum,
        this.BewegArtNr,
        this.IntNrBeweg,
        this.AhkBetrag,
        this.AhkBetragWjBeg,
        this.AhkBetragWjEnd,
        this.Buchgewinn,
        this.BuchTxt,
        this.Erloes,
        this.StWert,
        this.StWertWjBeg,
        this.StWertWjEnd,
        this.KontoNr,
        this.KstNr,
        this.KtrNr,
        this.FilialNr,
        this.AhkAbzugErst,
        this.AltWaehrung,
        this.AltWkz,
        this.Kurs,
        this.InstanzId
      };
    }

    /// <summary>
    /// Explicit IBaseObject member that returns the base class's property-name collection.
    /// </summary>
    global::System.Collections.Specialized.StringCollection global::Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }
  }
  #endregion AnlTempBewegListe
#endregion

#region Lists
  #region AnlTempBewegListeList
  /// <summary>
  /// Data object list class <c>AnlTempBewegListeList</c> is a sealed class that holds a list of <c>AnlTempBewegListe</c> data objects. Those data objects represent the content 
  /// of maximal one database entity <c>AnlTempBewegListe</c>. If <c>AnlTempBewegListe</c> is marked as branch entity, more than one branch version may be cached plus
  /// maximal one read/write version.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
  [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlTempBewegListeList))]
  public sealed class AnlTempBewegListeList: global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlTempBewegListe>, IAnlTempBewegListeList
  {
    /// <summary>
    /// Empty list bound to the entity name, which must match the record's DBInfo alias.
    /// </summary>
    public AnlTempBewegListeList()
      : base("AnlTempBewegListe", true)
    {}

    /// <summary>
    /// Wraps an existing table. It is private because only Clone and Copy create lists this way,
    /// from the result of CloneContainer.
    /// </summary>
    private AnlTempBewegListeList(System.Data.DataTable data)
      : base("AnlTempBewegListe", data)
    {}

    /// <summary>
    /// Base-list hook for a new record. Passing false skips the scratch row, so the returned record
    /// has no container of its own.
    /// </summary>
    protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
    {
      return new AnlTempBewegListe(false);
    }

    /// <summary>
    /// Base-list hook for an existing row, routed through Create so the record wraps exactly that
    /// row.
    /// </summary>
    protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, System.String typeName)
    {
      return AnlTempBewegListe.Create(dataContainer, typeName);
    }





    #region interface method implementations
    /// <summary>
    /// Inside the class, this.RemoveAt resolves to the inherited public member and not back to this
    /// explicit implementation, so the call does not recurse; the same holds for the forwarding
    /// members below.
    /// </summary>
    void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempBewegListe>.RemoveAt(System.Int32 index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Indexer for the list's own interface, exposing the typed records as IAnlTempBewegListe.
    /// </summary>
    IAnlTempBewegListe global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempBewegListe>.this[System.Int32 index]
    {
      get
      {
        return this[index];
      }
      set
      {
        // The setter accepts only the concrete record class: any other IAnlTempBewegListe
        // implementation throws InvalidCastException on the cast.
        this[index]=(AnlTempBewegListe)value;
      }
    }

    /// <summary>
    /// Forwards Clear to the inherited list member.
    /// </summary>
    void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempBewegListe>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Forwards Count to the inherited list member.
    /// </summary>
    System.Int32 global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempBewegListe>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Forwards IsReadOnly to the inherited list member.
    /// </summary>
    System.Boolean global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempBewegListe>.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }


    /// <summary>
    /// Returns a record made by the base list's NewObject, typed as the record class of this list.
    /// </summary>
    IAnlTempBewegListe IAnlTempBewegListeList.NewAnlTempBewegListe()
    {
      return this.NewObject();
    }


    /// <summary>
    /// Forwards to the public Clone below, which always returns an AnlTempBewegListeList, so the
    /// cast succeeds.
    /// </summary>
    IAnlTempBewegListeList IAnlTempBewegListeList.Clone()
    {
      return (IAnlTempBewegListeList)this.Clone();
    }

    /// <summary>
    /// Forwards to the public Copy, which also always returns this list type.
    /// </summary>
    IAnlTempBewegListeList IAnlTempBewegListeList.Copy()
    {
      return (IAnlTempBewegListeList)this.Copy();
    }

    /// <summary>
    /// Equality follows the base object-typed Equals, the same as for the record class.
    /// </summary>
    global::System.Boolean IAnlTempBewegListeList.Equals(IAnlTempBewegListeList obj)
    {
      return this.Equals((global::System.Object)obj);
    }
    #endregion


    #region IDataObjectCollection methods
    /// <summary>
    /// Deep-clones a complete list of data objects. All modifications of the cloned list and the contained data objects do not
    /// affect the original list. Of cause it does, if you save the cloned list.
    /// </summary>
    /// <returns>cloned list of data objects</returns>
    public override global::System.Object Clone()
    {
       // The new list wraps a cloned table and then takes over list state with false, without
       // CopyAllDataProperties.
       AnlTempBewegListeList clone=new AnlTempBewegListeList(this.CloneContainer());
       clone.CopyAllProperties(this, false);
       return clone;
    }

    /// <summary>
    /// Shallow-copies a complete list of data objects. All modifications of the copied list and the contained data objects may
    /// affect the original list.
    /// </summary>
    /// <returns>copied list of data objects</returns>
    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
    {
      AnlTempBewegListeList copy= new AnlTempBewegListeList(this.CloneContainer());
      // Passes true where Clone passes false and then adds CopyAllDataProperties; these two points
      // are the only differences from Clone.
      copy.CopyAllProperties(this, true);
      copy.CopyAllDataProperties(this);
      return copy;
    }
    #endregion




    #region System.Collections.IList implementations
    #region System.Collections.Generic.IList<IAnlTempBewegListe>
    /// <summary>
    /// The direct cast throws InvalidCastException for an item that is not an IDataObject, while
    /// Contains and Remove below use as and return false instead.
    /// </summary>
    global::System.Int32 global::System.Collections.Generic.IList<IAnlTempBewegListe>.IndexOf(IAnlTempBewegListe item)
    {
      return base.IndexOf((global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
    }

    void global::System.Collections.Generic.IList<IAnlTempBewegListe>.Insert(global::System.Int32 index, IAnlTempBewegListe item)
    {
      // Uses the same direct cast as IndexOf, so a foreign implementation fails before anything is
      // inserted.
      base.Insert(index, (global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
    }

    /// <summary>
    /// Forwards RemoveAt to the inherited list member.
    /// </summary>
    void global::System.Collections.Generic.IList<IAnlTempBewegListe>.RemoveAt(global::System.Int32 index)
    {
      base.RemoveAt(index);
    }

    /// <summary>
    /// Indexer for the generic IList interface, with the same behavior as the list's own interface
    /// indexer.
    /// </summary>
    IAnlTempBewegListe global::System.Collections.Generic.IList<IAnlTempBewegListe>.this[global::System.Int32 index]
    {
      get
      {
        return base[index];
      }
      set
      {
        // As in the other indexer, only the concrete record class can be assigned.
        base[index]=(AnlTempBewegListe)value;
      }
    }
    #endregion

    #region System.Collections.Generic.ICollection<IAnlTempBewegListe>
    void global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.Add(IAnlTempBewegListe item)
    {
      // Casts to the concrete record class, so Add throws for any other implementation instead of
      // ignoring it.
      base.Add((AnlTempBewegListe)item);
    }

    void global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.Clear()
    {
      base.Clear();
    }

    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.Contains(IAnlTempBewegListe item)
    {
      // The as cast yields null for both a null item and a foreign implementation, and both return
      // false without calling the base list.
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject DataObject_item=item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
      if (DataObject_item==null)
        return false;
      return base.Contains(DataObject_item);
    }

    void global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.CopyTo(IAnlTempBewegListe[] array, global::System.Int32 arrayIndex)
    {
      // The base list fills a temporary IDataObject array from slot 0, and Array.Copy then moves
      // it into the target starting at arrayIndex, converting each element to the interface type.
      // The temporary array holds exactly the list's items, so the target's slots after them keep their values.
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] DataObject_array=new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
      base.CopyTo(DataObject_array, 0);
      System.Array.Copy(DataObject_array, 0, array, arrayIndex, DataObject_array.Length);
    }

    /// <summary>
    /// Count for the generic collection interface, taken from the base list.
    /// </summary>
    global::System.Int32 global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.Count
    {
      get
      {
        return base.Count;
      }
    }

    /// <summary>
    /// IsReadOnly for the generic collection interface, taken from the base list.
    /// </summary>
    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.IsReadOnly
    {
      get
      {
        return base.IsReadOnly;
      }
    }

    /// <summary>
    /// Looks up the item's position and removes only that first match. It returns false for null,
    /// for a foreign implementation, or when the item is not in the list, and true only after a
    /// removal.
    /// </summary>
    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempBewegListe>.Remove(IAnlTempBewegListe item)
    {
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject DataObject_item=item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
      if (DataObject_item==null)
        return false;
      global::System.Int32 ItemIndex=base.IndexOf(DataObject_item);
      if (ItemIndex>-1)
      {
        base.RemoveAt(ItemIndex);
        return true;
      }
      return false;
    }
    #endregion

    #region System.Collections.Generic.IEnumerable<IAnlTempBewegListe>
    /// <summary>
    /// Deferred iterator that reads Count on every step and yields by position. If items are
    /// removed while enumerating, the loop shortens instead of throwing, and a removal before the
    /// current position makes the next element be skipped.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<IAnlTempBewegListe> global::System.Collections.Generic.IEnumerable<IAnlTempBewegListe>.GetEnumerator()
    {
      for (int index=0;index<this.Count;index++)
        yield return this[index];
    }
    #endregion
    #endregion
  }
  #endregion AnlTempBewegListeList
  #region AnlTempKontenMischen

  /// <summary>
  /// Data object class <c>AnlTempKontenMischen</c> is a sealed class that holds one instance of database entity <c>AnlTempKontenMischen</c> itself or
  /// is a data object of type <c>AnlTempKontenMischen</c> in a data object list of type <c>IAnlTempKontenMischenList</c>. All property access calls map to database
  /// entity <c>AnlTempKontenMischen</c> table fields.
  /// </summary>
  [global::System.Serializable]
  [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
  [global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias="AnlTempKontenMischen")]
  public sealed class AnlTempKontenMischen:global::Torderel.Irw.Kernel.MappedDataObjectBase, IAnlTempKontenMischen
  {
    /// <summary>
    /// Factory for wrapping an existing row: no scratch row is built, and the initializer then sets
    /// the row and type name.
    /// </summary>
    [global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute()]
    public static AnlTempKontenMischen Create(global::System.Data.DataRow dataContainer, global::System.String typeName)
    {
      return new AnlTempKontenMischen(false){DataContainer=dataContainer, TypeName=typeName};
    }

    /// <summary>
    /// Creates a standalone record with its own new row through the internal constructor.
    /// </summary>
    public AnlTempKontenMischen()
      :this(true)
    {}

    /// <summary>
    /// Same scheme as the movement record: false leaves the container for the caller to set, and
    /// true takes over container, type name and new-state flags from a temporary data object that
    /// belongs to no list.
    /// </summary>
    internal AnlTempKontenMischen(global::System.Boolean createFromScratch)
    {
      if (createFromScratch == true)
      {
        // The entity name must match this class's DBInfo alias and the name the list passes to its
        // base.
        global::Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject=global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject((global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection)null, "AnlTempKontenMischen", false);
        base.DataContainer = dataObject.DataContainer;
        base.TypeName = dataObject.TypeName;
        base.IsNew = dataObject.IsNew;
        base.IsNewItemAdded = dataObject.IsNewItemAdded;
      }
    }

    /// <summary>
    /// Wraps an existing row under the fixed entity name; Clone and Copy use it.
    /// </summary>
    public AnlTempKontenMischen(global::System.Data.DataRow data)
      : base(data, "AnlTempKontenMischen")
    {}

    /// <summary>
    /// Deserialization constructor so the Serializable record's state is restored by the base
    /// class.
    /// </summary>
    private AnlTempKontenMischen(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {}

    /// <summary>
    /// Column position 0, unboxed directly as Int32.
    /// </summary>
    public global::System.Int32 ConnectionId
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(0);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(0,value);
      }
    }
    /// <summary>
    /// Column position 1 is a non-nullable int here, unlike the nullable KontoNr in the movement
    /// record, so a null stored value makes the getter throw.
    /// </summary>
    public global::System.Int32 KontoNr
    {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      get
      {
        return (global::System.Int32)this.GetPropertyValue(1);
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      set
      {
        this.SetPropertyValue(1,value);
      }
    }

    /// <summary>
    /// The cast holds because the public Clone always returns this record type.
    /// </summary>
    IAnlTempKontenMischen IAnlTempKontenMischen.Clone()
    {
      return (IAnlTempKontenMischen)this.Clone();
    }

    /// <summary>
    /// Forwards to the public Copy, which always returns this record type.
    /// </summary>
    IAnlTempKontenMischen IAnlTempKontenMischen.Copy()
    {
      return (IAnlTempKontenMischen)this.Copy();
    }

    /// <summary>
    /// Equality follows the base object-typed Equals.
    /// </summary>
    global::System.Boolean IAnlTempKontenMischen.Equals(IAnlTempKontenMischen obj)
    {
      return this.Equals((global::System.Object)obj);
    }

    /// <summary>
    /// Fresh container, InitClone, then the property values; it does not call
    /// CopyAllDataProperties.
    /// </summary>
    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
    {
       AnlTempKontenMischen clone=new AnlTempKontenMischen(this.CreateContainer());
       clone.InitClone();
       clone.CopyAllProperties(this);
       return clone;
    }

    /// <summary>
    /// Same steps as Clone with CopyAllDataProperties added at the end.
    /// </summary>
    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
    {
      AnlTempKontenMischen copy=new AnlTempKontenMischen(this.CreateContainer());
      copy.InitClone();
      copy.CopyAllProperties(this);
      copy.CopyAllDataProperties(this);
      return copy;
    }

    /// <summary>
    /// Name lookup comes from the constants class, which must match indices 0 and 1 used above.
    /// </summary>
    public override global::System.String NameFromIndex(int propertyIndex)
    {
      return AnlTempKontenMischenConstants.NameFromIndex(propertyIndex);
    }
    
    /// <summary>
    /// The reverse lookup comes from the same constants class.
    /// </summary>
    public override global::System.Int32 IndexFromName(global::System.String propertyName)
    {
      return AnlTempKontenMischenConstants.IndexFromName(propertyName);
    }

    /// <summary>
    /// Element 0 is ConnectionId and element 1 is KontoNr, the same as the column indices.
    /// </summary>
    public override System.Object[] ToArray()
    {
      return new System.Object[]{
        this.ConnectionId,
        this.KontoNr
      };
    }

    /// <summary>
    /// Explicit IBaseObject member that returns the base class's property names.
    /// </summary>
    global::System.Collections.Specialized.StringCollection global::Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }
  }
  #endregion AnlTempKontenMischen
  #region AnlTempKontenMischenList
  /// <summary>
  /// Data object list class <c>AnlTempKontenMischenList</c> is a sealed class that holds a list of <c>AnlTempKontenMischen</c> data objects. Those data objects represent the content 
  /// of maximal one database entity <c>AnlTempKontenMischen</c>. If <c>AnlTempKontenMischen</c> is marked as branch entity, more than one branch version may be cached plus
  /// maximal one read/write version.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
  [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlTempKontenMischenList))]
  public sealed class AnlTempKontenMischenList: global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlTempKontenMischen>, IAnlTempKontenMischenList
  {
    /// <summary>
    /// Empty list bound to the entity name, which must match the record's DBInfo alias.
    /// </summary>
    public AnlTempKontenMischenList()
      : base("AnlTempKontenMischen", true)
    {}

    /// <summary>
    /// Private table-wrapping constructor, reached only through Clone and Copy.
    /// </summary>
    private AnlTempKontenMischenList(System.Data.DataTable data)
      : base("AnlTempKontenMischen", data)
    {}

    /// <summary>
    /// Hook for a new record without its own container, used by the base list.
    /// </summary>
    protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
    {
      return new AnlTempKontenMischen(false);
    }

    /// <summary>
    /// Hook that wraps a given row through the Create factory.
    /// </summary>
    protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, System.String typeName)
    {
      return AnlTempKontenMischen.Create(dataContainer, typeName);
    }





    #region interface method implementations
    /// <summary>
    /// this.RemoveAt resolves to the inherited public member, so this explicit implementation does
    /// not call itself.
    /// </summary>
    void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempKontenMischen>.RemoveAt(System.Int32 index)
    {
      this.RemoveAt(index);
    }

    /// <summary>
    /// Indexer for the list's own interface, exposing the typed records as IAnlTempKontenMischen.
    /// </summary>
    IAnlTempKontenMischen global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempKontenMischen>.this[System.Int32 index]
    {
      get
      {
        return this[index];
      }
      set
      {
        // Only the concrete record class can be assigned; other implementations throw on the cast.
        this[index]=(AnlTempKontenMischen)value;
      }
    }

    /// <summary>
    /// Forwards Clear to the inherited list member.
    /// </summary>
    void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempKontenMischen>.Clear()
    {
      this.Clear();
    }

    /// <summary>
    /// Forwards Count to the inherited list member.
    /// </summary>
    System.Int32 global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempKontenMischen>.Count
    {
      get
      {
        return this.Count;
      }
    }

    /// <summary>
    /// Forwards IsReadOnly to the inherited list member.
    /// </summary>
    System.Boolean global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlTempKontenMischen>.IsReadOnly
    {
      get
      {
        return this.IsReadOnly;
      }
    }


    /// <summary>
    /// Returns a record made by the base list's NewObject.
    /// </summary>
    IAnlTempKontenMischen IAnlTempKontenMischenList.NewAnlTempKontenMischen()
    {
      return this.NewObject();
    }


    /// <summary>
    /// Forwards to the public Clone below, which always returns this list type.
    /// </summary>
    IAnlTempKontenMischenList IAnlTempKontenMischenList.Clone()
    {
      return (IAnlTempKontenMischenList)this.Clone();
    }

    /// <summary>
    /// Forwards to the public Copy, which always returns this list type.
    /// </summary>
    IAnlTempKontenMischenList IAnlTempKontenMischenList.Copy()
    {
      return (IAnlTempKontenMischenList)this.Copy();
    }

    /// <summary>
    /// Equality follows the base object-typed Equals.
    /// </summary>
    global::System.Boolean IAnlTempKontenMischenList.Equals(IAnlTempKontenMischenList obj)
    {
      return this.Equals((global::System.Object)obj);
    }
    #endregion


    #region IDataObjectCollection methods
    /// <summary>
    /// Deep-clones a complete list of data objects. All modifications of the cloned list and the contained data objects do not
    /// affect the original list. Of cause it does, if you save the cloned list.
    /// </summary>
    /// <returns>cloned list of data objects</returns>
    public override global::System.Object Clone()
    {
       // Cloned table with list state taken over using false, and no data-property step.
       AnlTempKontenMischenList clone=new AnlTempKontenMischenList(this.CloneContainer());
       clone.CopyAllProperties(this, false);
       return clone;
    }

    /// <summary>
    /// Shallow-copies a complete list of data objects. All modifications of the copied list and the contained data objects may
    /// affect the original list.
    /// </summary>
    /// <returns>copied list of data objects</returns>
    public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
    {
      // Uses true and then CopyAllDataProperties; these are the only differences from Clone.
      AnlTempKontenMischenList copy= new AnlTempKontenMischenList(this.CloneContainer());
      copy.CopyAllProperties(this, true);
      copy.CopyAllDataProperties(this);
      return copy;
    }
    #endregion




    #region System.Collections.IList implementations
    #region System.Collections.Generic.IList<IAnlTempKontenMischen>
    /// <summary>
    /// A direct cast, so an item that is not an IDataObject throws here instead of returning -1.
    /// </summary>
    global::System.Int32 global::System.Collections.Generic.IList<IAnlTempKontenMischen>.IndexOf(IAnlTempKontenMischen item)
    {
      return base.IndexOf((global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
    }

    /// <summary>
    /// The same direct cast applies before anything is inserted.
    /// </summary>
    void global::System.Collections.Generic.IList<IAnlTempKontenMischen>.Insert(global::System.Int32 index, IAnlTempKontenMischen item)
    {
      base.Insert(index, (global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
    }

    /// <summary>
    /// Forwards RemoveAt to the inherited list member.
    /// </summary>
    void global::System.Collections.Generic.IList<IAnlTempKontenMischen>.RemoveAt(global::System.Int32 index)
    {
      base.RemoveAt(index);
    }

    /// <summary>
    /// Indexer for the generic IList interface.
    /// </summary>
    IAnlTempKontenMischen global::System.Collections.Generic.IList<IAnlTempKontenMischen>.this[global::System.Int32 index]
    {
      get
      {
        return base[index];
      }
      set
      {
        // Only the concrete record class is accepted by the setter.
        base[index]=(AnlTempKontenMischen)value;
      }
    }
    #endregion

    #region System.Collections.Generic.ICollection<IAnlTempKontenMischen>
    /// <summary>
    /// The cast to the concrete class makes Add throw for foreign implementations.
    /// </summary>
    void global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.Add(IAnlTempKontenMischen item)
    {
      base.Add((AnlTempKontenMischen)item);
    }

    /// <summary>
    /// Forwards Clear to the inherited list member.
    /// </summary>
    void global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.Clear()
    {
      base.Clear();
    }

    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.Contains(IAnlTempKontenMischen item)
    {
      // Null and foreign items both become null here and return false without a base lookup.
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject DataObject_item=item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
      if (DataObject_item==null)
        return false;
      return base.Contains(DataObject_item);
    }

    void global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.CopyTo(IAnlTempKontenMischen[] array, global::System.Int32 arrayIndex)
    {
      // The temporary array is sized to the list's items. The base list fills it
      // from slot 0, and then it is copied into the target at arrayIndex with per-element
      // conversion to the interface type.
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] DataObject_array=new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
      base.CopyTo(DataObject_array, 0);
      System.Array.Copy(DataObject_array, 0, array, arrayIndex, DataObject_array.Length);
    }

    /// <summary>
    /// Count for the generic collection interface, taken from the base list.
    /// </summary>
    global::System.Int32 global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.Count
    {
      get
      {
        return base.Count;
      }
    }

    /// <summary>
    /// IsReadOnly for the generic collection interface, taken from the base list.
    /// </summary>
    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.IsReadOnly
    {
      get
      {
        return base.IsReadOnly;
      }
    }

    /// <summary>
    /// Removes only the first matching position and returns true only after a removal; null,
    /// foreign or absent items give false.
    /// </summary>
    global::System.Boolean global::System.Collections.Generic.ICollection<IAnlTempKontenMischen>.Remove(IAnlTempKontenMischen item)
    {
      global::Torderel.Framework.Data.Daly.DataObjects.IDataObject DataObject_item=item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
      if (DataObject_item==null)
        return false;
      global::System.Int32 ItemIndex=base.IndexOf(DataObject_item);
      if (ItemIndex>-1)
      {
        base.RemoveAt(ItemIndex);
        return true;
      }
      return false;
    }
    #endregion

    #region System.Collections.Generic.IEnumerable<IAnlTempKontenMischen>
    /// <summary>
    /// Deferred, index-based iteration that reads Count on every step, so removals during
    /// enumeration shorten the loop and can skip the element that follows a removed one.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<IAnlTempKontenMischen> global::System.Collections.Generic.IEnumerable<IAnlTempKontenMischen>.GetEnumerator()
    {
      for (int index=0;index<this.Count;index++)
        yield return this[index];
    }
    #endregion
    #endregion
  }
  #endregion AnlTempKontenMischenList
#endregion

}    // Torderel.Irw.BusinessComponents.Anlag.Common.Interface
