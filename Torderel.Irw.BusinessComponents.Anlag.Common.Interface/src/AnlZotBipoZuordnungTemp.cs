namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;

    [Serializable]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlZotBipoZuordnungTemp")]
    public sealed class AnlZotBipoZuordnungTemp : MappedDataObjectBase, IAnlZotBipoZuordnungTemp
    {
        [DataObjectCreator]
        public static AnlZotBipoZuordnungTemp Create(DataRow dataContainer, string typeName) =>
            new AnlZotBipoZuordnungTemp(false) { DataContainer = dataContainer, TypeName = typeName };

        public AnlZotBipoZuordnungTemp()
          : this(true)
        {
        }

        internal AnlZotBipoZuordnungTemp(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject dataObject = DataObject.CreateDataObject(null, "AnlZotBipoZuordnungTemp", false);
                this.DataContainer = dataObject.DataContainer;
                this.TypeName = dataObject.TypeName;
                this.IsNew = dataObject.IsNew;
                this.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        public AnlZotBipoZuordnungTemp(DataRow data)
          : base(data, "AnlZotBipoZuordnungTemp")
        {
        }

        private AnlZotBipoZuordnungTemp(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        public int MdtId
        {
            get => (int) this.GetPropertyValue(0);
            set => this.SetPropertyValue(0, value);
        }

        public short WjId
        {
            get => (short) this.GetPropertyValue(1);
            set => this.SetPropertyValue(1, value);
        }

        public int ZotNr
        {
            get => (int) this.GetPropertyValue(2);
            set => this.SetPropertyValue(2, value);
        }

        public short BipoId
        {
            get => (short) this.GetPropertyValue(3);
            set => this.SetPropertyValue(3, value);
        }

        public int KontoNrVon
        {
            get => (int) this.GetPropertyValue(4);
            set => this.SetPropertyValue(4, value);
        }

        public int KontoNrBis
        {
            get => (int) this.GetPropertyValue(5);
            set => this.SetPropertyValue(5, value);
        }

        public int ConnectionId
        {
            get => (int) this.GetPropertyValue(6);
            set => this.SetPropertyValue(6, value);
        }

      IAnlZotBipoZuordnungTemp IAnlZotBipoZuordnungTemp.Clone() => (IAnlZotBipoZuordnungTemp) this.Clone();

        IAnlZotBipoZuordnungTemp IAnlZotBipoZuordnungTemp.Copy() => (IAnlZotBipoZuordnungTemp) this.Copy();

        bool IAnlZotBipoZuordnungTemp.Equals(IAnlZotBipoZuordnungTemp obj) => this.Equals((object) obj);

        public override IDataObject Clone()
        {
          AnlZotBipoZuordnungTemp zotBipoZuordnungTemp = new AnlZotBipoZuordnungTemp(this.CreateContainer());
          zotBipoZuordnungTemp.InitClone();
          zotBipoZuordnungTemp.CopyAllProperties((MappedDataObjectBase) this);
          return (IDataObject) zotBipoZuordnungTemp;
        }

        public override IDataObject Copy()
        {
          AnlZotBipoZuordnungTemp zotBipoZuordnungTemp = new AnlZotBipoZuordnungTemp(this.CreateContainer());
          zotBipoZuordnungTemp.InitClone();
          zotBipoZuordnungTemp.CopyAllProperties((MappedDataObjectBase) this);
          zotBipoZuordnungTemp.CopyAllDataProperties((MappedDataObjectBase) this);
          return (IDataObject) zotBipoZuordnungTemp;
        }

        public override string NameFromIndex(int propertyIndex) => AnlZotBipoZuordnungTempConstants.NameFromIndex(propertyIndex);

        public override int IndexFromName(string propertyName) => AnlZotBipoZuordnungTempConstants.IndexFromName(propertyName);

        public override object[] ToArray() => new object[] { this.MdtId, this.WjId, this.ZotNr, this.BipoId, this.KontoNrVon, this.KontoNrBis, this.ConnectionId };

      StringCollection IBaseObject.GetPropertyNames() => base.GetPropertyNames();
    }
}
