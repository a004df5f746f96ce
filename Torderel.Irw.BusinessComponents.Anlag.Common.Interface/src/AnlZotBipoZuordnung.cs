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
    [DBInfo(Alias="AnlZotBipoZuordnung")]
    public sealed class AnlZotBipoZuordnung : MappedDataObjectBase, IAnlZotBipoZuordnung
    {
        [DataObjectCreator]
        public static AnlZotBipoZuordnung Create(DataRow dataContainer, string typeName) =>
            new AnlZotBipoZuordnung(false) { DataContainer = dataContainer, TypeName = typeName };

        public AnlZotBipoZuordnung()
          : this(true)
        {
        }

        internal AnlZotBipoZuordnung(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject dataObject = DataObject.CreateDataObject(null, "AnlZotBipoZuordnung", false);
                this.DataContainer = dataObject.DataContainer;
                this.TypeName = dataObject.TypeName;
                this.IsNew = dataObject.IsNew;
                this.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        public AnlZotBipoZuordnung(DataRow data)
          : base(data, "AnlZotBipoZuordnung")
        {
        }

        private AnlZotBipoZuordnung(SerializationInfo info, StreamingContext context)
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

      IAnlZotBipoZuordnung IAnlZotBipoZuordnung.Clone() => (IAnlZotBipoZuordnung) this.Clone();

        IAnlZotBipoZuordnung IAnlZotBipoZuordnung.Copy() => (IAnlZotBipoZuordnung) this.Copy();

        bool IAnlZotBipoZuordnung.Equals(IAnlZotBipoZuordnung obj) => this.Equals((object) obj);

        public override IDataObject Clone()
        {
          AnlZotBipoZuordnung anlZotBipoZuordnung = new AnlZotBipoZuordnung(this.CreateContainer());
          anlZotBipoZuordnung.InitClone();
          anlZotBipoZuordnung.CopyAllProperties((MappedDataObjectBase) this);
          return (IDataObject) anlZotBipoZuordnung;
        }

        public override IDataObject Copy()
        {
          AnlZotBipoZuordnung anlZotBipoZuordnung = new AnlZotBipoZuordnung(this.CreateContainer());
          anlZotBipoZuordnung.InitClone();
          anlZotBipoZuordnung.CopyAllProperties((MappedDataObjectBase) this);
          anlZotBipoZuordnung.CopyAllDataProperties((MappedDataObjectBase) this);
          return (IDataObject) anlZotBipoZuordnung;
        }

        public override string NameFromIndex(int propertyIndex) => AnlZotBipoZuordnungConstants.NameFromIndex(propertyIndex);

        public override int IndexFromName(string propertyName) => AnlZotBipoZuordnungConstants.IndexFromName(propertyName);

        public override object[] ToArray() => new object[] { this.MdtId, this.WjId, this.ZotNr, this.BipoId, this.KontoNrVon, this.KontoNrBis };

      StringCollection IBaseObject.GetPropertyNames() => base.GetPropertyNames();
    }
}
