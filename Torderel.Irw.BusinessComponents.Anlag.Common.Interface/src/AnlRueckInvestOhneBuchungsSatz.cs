using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  [Serializable]
  [GeneratedCode("Cockpit", "")]
  [DBInfo(Alias = "AnlRueckInvestOhneBuchungsSatz")]
  public sealed class AnlRueckInvestOhneBuchungsSatz : MappedDataObjectBase, IAnlRueckInvestOhneBuchungsSatz, IBaseObject
  {
    [DataObjectCreator]
    public static AnlRueckInvestOhneBuchungsSatz Create(DataRow dataContainer, string typeName)
    {
      return new AnlRueckInvestOhneBuchungsSatz(false) { DataContainer = dataContainer, TypeName = typeName };
    }

    public AnlRueckInvestOhneBuchungsSatz() : this(true)
    {
    }

    internal AnlRueckInvestOhneBuchungsSatz(bool createFromScratch)
    {
      if (!createFromScratch)
        return;
      DataObject dataObject = DataObject.CreateDataObject((IDataObjectCollection) null, typeof (AnlRueckInvestOhneBuchungsSatz).Name, false);
      this.DataContainer = dataObject.DataContainer;
      this.TypeName = dataObject.TypeName;
      this.IsNew = dataObject.IsNew;
      this.IsNewItemAdded = dataObject.IsNewItemAdded;
    }

    public AnlRueckInvestOhneBuchungsSatz(DataRow data) : base(data, typeof (AnlRueckInvestOhneBuchungsSatz).Name)
    {
    }

    private AnlRueckInvestOhneBuchungsSatz(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    #region Propertyzugriff

    public string BsArt
    {
      get {
        return (string) this.GetPropertyValue(0);
      }
      set {
        this.SetPropertyValue(0, value);
      }
    }

    #endregion

    #region Implementierung von "IAnlRueckInvestOhneBuchungsSatz"

    IAnlRueckInvestOhneBuchungsSatz IAnlRueckInvestOhneBuchungsSatz.Clone()
    {
      return (IAnlRueckInvestOhneBuchungsSatz) this.Clone();
    }

    IAnlRueckInvestOhneBuchungsSatz IAnlRueckInvestOhneBuchungsSatz.Copy()
    {
      return (IAnlRueckInvestOhneBuchungsSatz) this.Copy();
    }

    bool IAnlRueckInvestOhneBuchungsSatz.Equals(IAnlRueckInvestOhneBuchungsSatz obj)
    {
      return this.Equals((object) obj);
    }

    #endregion

    #region Implementierung von ICloneable und IDataObjectCollection

    public override IDataObject Clone()
    {
      AnlRueckInvestOhneBuchungsSatz rueckInvestOhneBuchungsSatz = new AnlRueckInvestOhneBuchungsSatz(this.CreateContainer());
      rueckInvestOhneBuchungsSatz.InitClone();
      rueckInvestOhneBuchungsSatz.CopyAllProperties((MappedDataObjectBase) this);
      return (IDataObject) rueckInvestOhneBuchungsSatz;
    }

    public override IDataObject Copy()
    {
      AnlRueckInvestOhneBuchungsSatz rueckInvestOhneBuchungsSatz = new AnlRueckInvestOhneBuchungsSatz(this.CreateContainer());
      rueckInvestOhneBuchungsSatz.InitClone();
      rueckInvestOhneBuchungsSatz.CopyAllProperties((MappedDataObjectBase) this);
      rueckInvestOhneBuchungsSatz.CopyAllDataProperties((MappedDataObjectBase) this);
      return (IDataObject) rueckInvestOhneBuchungsSatz;
    }

    #endregion

    #region Implementierung Interface IBaseObject

    public override string NameFromIndex(int propertyIndex)
    {
      return AnlRueckInvestOhneBuchungsSatzConstants.NameFromIndex(propertyIndex);
    }

    public override int IndexFromName(string propertyName)
    {
      return AnlRueckInvestOhneBuchungsSatzConstants.IndexFromName(propertyName);
    }

    public override object[] ToArray()
    {
      return new object[1] { (object) this.BsArt };
    }

    StringCollection IBaseObject.GetPropertyNames()
    {
      return this.GetPropertyNames();
    }

    #endregion
  }
}
