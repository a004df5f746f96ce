namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Data.SqlTypes;
   using System.Collections.Specialized;
   using System.Runtime.Serialization;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
  [DBInfo(Alias = "AnlKostentraeger")]
  public sealed class AnlKostentraeger : MappedDataObjectBase, IAnlKostentraeger
  {
    #region Constructors

    [DataObjectCreator()]
    public static AnlKostentraeger Create(DataRow dataContainer, string typeName) {
      return new AnlKostentraeger(false) { DataContainer = dataContainer, TypeName = typeName};
    }

    /// <summary>
    /// Initializes a new instance of the AnlKostentraeger class.
    /// </summary>
    public AnlKostentraeger() : this(true) {}

    internal AnlKostentraeger(bool createFromScratch)
    {
      if (createFromScratch)
      {
        DataObject data = DataObject.CreateDataObject(null, "AnlKostentraeger", false);

        base.DataContainer = data.DataContainer;
        base.TypeName      = data.TypeName;
        base.IsNew         = data.IsNew;
        base.IsNewItemAdded= data.IsNewItemAdded;
      }
    }

    /// <summary>
    /// Initializes a new instance of the AnlKostentraeger class from 
    /// a DataRow.
    /// </summary>
    public AnlKostentraeger(DataRow data)
      : base(data, "AnlKostentraeger")
    {
    }


    /// <summary>
    /// Initializes a new instance of the AnlKostentraeger class from serialized
    /// data.
    /// </summary>
    private AnlKostentraeger(SerializationInfo info, StreamingContext context)
      : base(info, context) {}

    #endregion Constructors
    #region Properties
    /// <summary>
    /// Gets or sets the "MdtId" column.
    /// </summary>
    public Int32 MdtId {
      get { return (Int32) GetPropertyValue(0); }
      set { SetPropertyValue(0, value); }  }
    /// <summary>
    /// Gets or sets the "WjId" column.
    /// </summary>
    public Int16 WjId {
      get { return (Int16) GetPropertyValue(1); }
      set { SetPropertyValue(1, value); }  }
    /// <summary>
    /// Gets or sets the "KtrNr" column.
    /// </summary>
    public String KtrNr {
      get { return (String) GetPropertyValue(2); }
      set { SetPropertyValue(2, value); }  }
    /// <summary>
    /// Gets or sets the "KtrBezK" column.
    /// </summary>
    public String KtrBezK {
      get { return (String) GetPropertyValue(3); }
      set { SetPropertyValue(3, value); }  }
    /// <summary>
    /// Gets or sets the "KtrBezL" column.
    /// </summary>
    public String KtrBezL {
      get { return (String) GetPropertyValue(4); }
      set { SetPropertyValue(4, value); }  }
    /// <summary>
    /// Gets or sets the "Bezug" column.
    /// </summary>
    public String Bezug {
      get { return (String) GetPropertyValue(5); }
      set { SetPropertyValue(5, value); }  }
    #endregion

    #region IAnlKostentraeger Members

    IAnlKostentraeger IAnlKostentraeger.Clone() { return (IAnlKostentraeger)this.Clone(); }

    IAnlKostentraeger IAnlKostentraeger.Copy() { return (IAnlKostentraeger)this.Copy(); }

    bool IAnlKostentraeger.Equals(IAnlKostentraeger obj) { return this.Equals((object)obj); }

    #endregion

    #region Clone & Copy

    public override IDataObject Clone() {
      AnlKostentraeger clone = new AnlKostentraeger(CreateContainer());
      clone.InitClone();

      clone.CopyAllProperties(this);

      return clone;
    }

    public override IDataObject Copy() {
      AnlKostentraeger copy = new AnlKostentraeger(CreateContainer());
      copy.InitClone();

      copy.CopyAllProperties(this);
      copy.CopyAllDataProperties(this);

      return copy;
    }

    #endregion

    #region IBaseObject Member

    public override String NameFromIndex(Int32 propertyIndex)
      { return AnlKostentraegerConstants.NameFromIndex(propertyIndex); }

    public override Int32 IndexFromName(String propertyName)
      { return AnlKostentraegerConstants.IndexFromName(propertyName); }

    public override object[] ToArray() { return new object[] { MdtId, WjId, KtrNr, KtrBezK, KtrBezL, Bezug }; }

    StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }

    #endregion
  }
}
