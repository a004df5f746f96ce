using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Represents <see cref="IAnlAnSkTemp"/> database table
    /// <para>
    /// alias is 'AnlAnSkTemp'.
    /// </para>
    /// </summary>
    [Serializable]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias = "AnlAnSkTemp")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlAnSkTemp : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlAnSkTemp
    {
        #region Data object creator

        /// <summary>
        /// <para>Data object creator</para>
        /// </summary>
        /// <param name="dataContainer">Data container object.</param>
        /// <param name="typeName">Data type name.</param>
        [DataObjectCreator]
        public static AnlAnSkTemp Create(System.Data.DataRow dataContainer, string typeName)
        {
            AnlAnSkTemp t_rj = new AnlAnSkTemp(false);
            t_rj.DataContainer = dataContainer;
            t_rj.TypeName = typeName;
            return t_rj;
        }

        #endregion


        #region Constructors

        public AnlAnSkTemp()
            : this(true)
        {
        }

        internal AnlAnSkTemp(bool createFromScratch)
        {
            if (createFromScratch) {
                DataObject t_rj = (DataObject)DataObject.CreateDataObject(null, "AnlAnSkTemp", false);
                this.DataContainer = t_rj.DataContainer;
                this.TypeName = t_rj.TypeName;
                this.IsNew = t_rj.IsNew;
                this.IsNewItemAdded = t_rj.IsNewItemAdded;
            }
            else {
                // Intentionally left empty!
            }
        }

        public AnlAnSkTemp(System.Data.DataRow data)
                : base(data, "AnlAnSkTemp")
        {            
        }

        #endregion
        

        #region Serialization

        private AnlAnSkTemp(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets <see cref="MdtId"/>.
        /// </summary>
        public int MdtId {
            get { return (int)base.GetPropertyValue(0); }
            set { base.SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="Bereich"/>.
        /// </summary>
        public Int16 Bereich {
            get { return (Int16)base.GetPropertyValue(1); }
            set { base.SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="WjId"/>.
        /// </summary>
        public Int16 WjId {
            get { return (Int16)base.GetPropertyValue(2); }
            set { base.SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="BuchDat"/>.
        /// </summary>
        public DateTime BuchDat {
            get { return (DateTime)base.GetPropertyValue(3); }
            set { base.SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="Konto"/>.
        /// </summary>
        public int Konto {
            get { return (int)base.GetPropertyValue(4); }
            set { base.SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="EBWertFibu"/>.
        /// </summary>
        public decimal? EBWertFibu {
            get { return (decimal?)base.GetPropertyValue(5); }
            set { base.SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ZugFibu"/>.
        /// </summary>
        public decimal? ZugFibu {
            get { return (decimal?)base.GetPropertyValue(6); }
            set { base.SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="AbgFibu"/>.
        /// </summary>
        public decimal? AbgFibu {
            get { return (decimal?)base.GetPropertyValue(7); }
            set { base.SetPropertyValue(7, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="UmbFibu"/>.
        /// </summary>
        public decimal? UmbFibu {
            get { return (decimal?)base.GetPropertyValue(8); }
            set { base.SetPropertyValue(8, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="AbschrFibu"/>.
        /// </summary>
        public decimal? AbschrFibu {
            get { return (decimal?)base.GetPropertyValue(9); }
            set { base.SetPropertyValue(9, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ZuschrFibu"/>.
        /// </summary>
        public decimal? ZuschrFibu {
            get { return (decimal?)base.GetPropertyValue(10); }
            set { base.SetPropertyValue(10, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="EBWertAHK"/>.
        /// </summary>
        public decimal? EBWertAHK {
            get { return (decimal?)base.GetPropertyValue(11); }
            set { base.SetPropertyValue(11, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ZugAHK"/>.
        /// </summary>
        public decimal? ZugAHK {
            get { return (decimal?)base.GetPropertyValue(12); }
            set { base.SetPropertyValue(12, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="AbgAHK"/>.
        /// </summary>
        public decimal? AbgAHK {
            get { return (decimal?)base.GetPropertyValue(13); }
            set { base.SetPropertyValue(13, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="UmPlusAHK"/>.
        /// </summary>
        public decimal? UmPlusAHK {
            get { return (decimal?)base.GetPropertyValue(14); }
            set { base.SetPropertyValue(14, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="UmMinusAHK"/>.
        /// </summary>
        public decimal? UmMinusAHK {
            get { return (decimal?)base.GetPropertyValue(15); }
            set { base.SetPropertyValue(15, value); }
        }
        

        #endregion


        #region IAnlAnSkTemp Members

        IAnlAnSkTemp IAnlAnSkTemp.Clone()
        {
            return (IAnlAnSkTemp)Clone();
        }

        IAnlAnSkTemp IAnlAnSkTemp.Copy()
        {
            return (IAnlAnSkTemp)Copy();
        }

        bool IAnlAnSkTemp.Equals(IAnlAnSkTemp obj)
        {
            return Equals(obj);
        }

        #endregion


        public override IDataObject Clone()
        {
            AnlAnSkTemp clone = new AnlAnSkTemp(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        public override IDataObject Copy()
        {
            AnlAnSkTemp copy = new AnlAnSkTemp(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }


        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAnSkTempConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAnSkTempConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[]
                    {
                        this.@MdtId,
                        this.@Bereich,
                        this.@WjId,
                        this.@BuchDat,
                        this.@Konto,
                        this.@EBWertFibu,
                        this.@ZugFibu,
                        this.@AbgFibu,
                        this.@UmbFibu,
                        this.@AbschrFibu,
                        this.@ZuschrFibu,
                        this.@EBWertAHK,
                        this.@ZugAHK,
                        this.@AbgAHK,
                        this.@UmPlusAHK,
                        this.@UmMinusAHK
                    };
        }

        #region IBaseObject Members

        StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion



    } // End of class AnlAnSkTemp
}
