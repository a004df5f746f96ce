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
  [DBInfo(Alias = "AnlKostentraegerTempIRW")]
  public sealed class AnlKostentraegerTempIRW : MappedDataObjectBase, IAnlKostentraegerTempIRW
  {
    #region Constructors

    [DataObjectCreator()]
    public static AnlKostentraegerTempIRW Create(DataRow dataContainer, string typeName) {
      return new AnlKostentraegerTempIRW(false) { DataContainer = dataContainer, TypeName = typeName};
    }

    /// <summary>
    /// Initializes a new instance of the AnlKostentraegerTempIRW class.
    /// </summary>
    public AnlKostentraegerTempIRW() : this(true) {}

    internal AnlKostentraegerTempIRW(bool createFromScratch)
    {
      if (createFromScratch)
      {
        DataObject data = DataObject.CreateDataObject(null, "AnlKostentraegerTempIRW", false);

        base.DataContainer = data.DataContainer;
        base.TypeName      = data.TypeName;
        base.IsNew         = data.IsNew;
        base.IsNewItemAdded= data.IsNewItemAdded;
      }
    }

    /// <summary>
    /// Initializes a new instance of the AnlKostentraegerTempIRW class from 
    /// a DataRow.
    /// </summary>
    public AnlKostentraegerTempIRW(DataRow data)
      : base(data, "AnlKostentraegerTempIRW")
    {
    }


    /// <summary>
    /// Initializes a new instance of the AnlKostentraegerTempIRW class from serialized
    /// data.
    /// </summary>
    private AnlKostentraegerTempIRW(SerializationInfo info, StreamingContext context)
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
    /// <summary>
    /// Gets or sets the "ConnectionId" column.
    /// </summary>
    public Int32 ConnectionId {
      get { return (Int32) GetPropertyValue(6); }
      set { SetPropertyValue(6, value); }  }
    /// <summary>
    /// Gets or sets the "InstanzId" column.
    /// </summary>
    public Int32 InstanzId {
      get { return (Int32) GetPropertyValue(7); }
      set { SetPropertyValue(7, value); }  }
    #endregion

    #region IAnlKostentraegerTempIRW Members

    IAnlKostentraegerTempIRW IAnlKostentraegerTempIRW.Clone() { return (IAnlKostentraegerTempIRW)this.Clone(); }

    IAnlKostentraegerTempIRW IAnlKostentraegerTempIRW.Copy() { return (IAnlKostentraegerTempIRW)this.Copy(); }

    bool IAnlKostentraegerTempIRW.Equals(IAnlKostentraegerTempIRW obj) { return this.Equals((object)obj); }

    #endregion

    #region Clone & Copy

    public override IDataObject Clone() {
      AnlKostentraegerTempIRW clone = new AnlKostentraegerTempIRW(CreateContainer());
      clone.InitClone();

      clone.CopyAllProperties(this);

      return clone;
    }

    public override IDataObject Copy() {
      AnlKostentraegerTempIRW copy = new AnlKostentraegerTempIRW(CreateContainer());
      copy.InitClone();

      copy.CopyAllProperties(this);
      copy.CopyAllDataProperties(this);

      return copy;
    }

    #endregion

    #region IBaseObject Member

    public override String NameFromIndex(Int32 propertyIndex)
      { return AnlKostentraegerTempIRWConstants.NameFromIndex(propertyIndex); }

    public override Int32 IndexFromName(String propertyName)
      { return AnlKostentraegerTempIRWConstants.IndexFromName(propertyName); }

    public override object[] ToArray() { return new object[] { MdtId, WjId, KtrNr, KtrBezK, KtrBezL, Bezug, ConnectionId, InstanzId }; }

    StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
    {
      return base.GetPropertyNames();
    }

    #endregion
  }
}
