using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Represents <see cref="IAnlAnlagenverzeichnis_Temp"/> database table
    /// <para>
    /// alias is 'AnlAnlagenverzeichnis_Temp'.
    /// </para>
    /// </summary>
    [Serializable]
    [Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias = "AnlAnlagenverzeichnis_Temp")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlAnlagenverzeichnis_Temp : Torderel.Irw.Kernel.MappedDataObjectBase, IAnlAnlagenverzeichnis_Temp
    {
        #region Data object creator

        /// <summary>
        /// <para>Data object creator</para>
        /// </summary>
        /// <param name="dataContainer">Data container object.</param>
        /// <param name="typeName">Data type name.</param>
        [DataObjectCreator]
        public static AnlAnlagenverzeichnis_Temp Create(System.Data.DataRow dataContainer, string typeName)
        {
            AnlAnlagenverzeichnis_Temp t_rj = new AnlAnlagenverzeichnis_Temp(false);
            t_rj.DataContainer = dataContainer;
            t_rj.TypeName = typeName;
            return t_rj;
        }

        #endregion


        #region Constructors

        public AnlAnlagenverzeichnis_Temp()
            : this(true)
        {
        }

        internal AnlAnlagenverzeichnis_Temp(bool createFromScratch)
        {
            if (createFromScratch) {
                DataObject t_rj = (DataObject)DataObject.CreateDataObject(null, "AnlAnlagenverzeichnis_Temp", false);
                this.DataContainer = t_rj.DataContainer;
                this.TypeName = t_rj.TypeName;
                this.IsNew = t_rj.IsNew;
                this.IsNewItemAdded = t_rj.IsNewItemAdded;
            }
            else {
                // Intentionally left empty!
            }
        }

        public AnlAnlagenverzeichnis_Temp(System.Data.DataRow data)
                : base(data, "AnlAnlagenverzeichnis_Temp")
        {            
        }

        #endregion
        

        #region Serialization

        private AnlAnlagenverzeichnis_Temp(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets <see cref="ConnectionId"/>.
        /// </summary>
        public int ConnectionId {
            get { return (int)base.GetPropertyValue(0); }
            set { base.SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="MdtId"/>.
        /// </summary>
        public int MdtId {
            get { return (int)base.GetPropertyValue(1); }
            set { base.SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="Bereich"/>.
        /// </summary>
        public Int16 Bereich {
            get { return (Int16)base.GetPropertyValue(2); }
            set { base.SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="WjId"/>.
        /// </summary>
        public Int16 WjId {
            get { return (Int16)base.GetPropertyValue(3); }
            set { base.SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ZeilenNr"/>.
        /// </summary>
        public int ZeilenNr {
            get { return (int)base.GetPropertyValue(4); }
            set { base.SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="StandWjBegAhk"/>.
        /// </summary>
        public decimal StandWjBegAhk {
            get { return (decimal)base.GetPropertyValue(5); }
            set { base.SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="StandWjBegBW"/>.
        /// </summary>
        public decimal StandWjBegBW {
            get { return (decimal)base.GetPropertyValue(6); }
            set { base.SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="ZugangBW"/>.
        /// </summary>
        public decimal ZugangBW {
            get { return (decimal)base.GetPropertyValue(7); }
            set { base.SetPropertyValue(7, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="SoAfa7g"/>.
        /// </summary>
        public decimal SoAfa7g {
            get { return (decimal)base.GetPropertyValue(8); }
            set { base.SetPropertyValue(8, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="Abschreibung"/>.
        /// </summary>
        public decimal Abschreibung {
            get { return (decimal)base.GetPropertyValue(9); }
            set { base.SetPropertyValue(9, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="AbgangBW"/>.
        /// </summary>
        public decimal AbgangBW {
            get { return (decimal)base.GetPropertyValue(10); }
            set { base.SetPropertyValue(10, value); }
        }

        /// <summary>
        /// Gets or sets <see cref="StandWjEndBW"/>.
        /// </summary>
        public decimal StandWjEndBW {
            get { return (decimal)base.GetPropertyValue(11); }
            set { base.SetPropertyValue(11, value); }
        }
        

        #endregion


        #region IAnlAnlagenverzeichnis_Temp Members

        IAnlAnlagenverzeichnis_Temp IAnlAnlagenverzeichnis_Temp.Clone()
        {
            return (IAnlAnlagenverzeichnis_Temp)Clone();
        }

        IAnlAnlagenverzeichnis_Temp IAnlAnlagenverzeichnis_Temp.Copy()
        {
            return (IAnlAnlagenverzeichnis_Temp)Copy();
        }

        bool IAnlAnlagenverzeichnis_Temp.Equals(IAnlAnlagenverzeichnis_Temp obj)
        {
            return Equals(obj);
        }

        #endregion


        public override IDataObject Clone()
        {
            AnlAnlagenverzeichnis_Temp clone = new AnlAnlagenverzeichnis_Temp(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        public override IDataObject Copy()
        {
            AnlAnlagenverzeichnis_Temp copy = new AnlAnlagenverzeichnis_Temp(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }


        public override string NameFromIndex(int propertyIndex)
        {
            return AnlAnlagenverzeichnis_TempConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlAnlagenverzeichnis_TempConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[]
                    {
                        this.@ConnectionId,
                        this.@MdtId,
                        this.@Bereich,
                        this.@WjId,
                        this.@ZeilenNr,
                        this.@StandWjBegAhk,
                        this.@StandWjBegBW,
                        this.@ZugangBW,
                        this.@SoAfa7g,
                        this.@Abschreibung,
                        this.@AbgangBW,
                        this.@StandWjEndBW
                    };
        }

        #region IBaseObject Members

        StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion



    } // End of class AnlAnlagenverzeichnis_Temp
}
