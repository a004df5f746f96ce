namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    [Serializable]
    [DBInfo(Alias=@"AnlKtoVorbelegungen")]
	[GeneratedCodeAttribute(@"Cockpit", @"")]
    public sealed class AnlKtoVorbelegungen : MappedDataObjectBase, IAnlKtoVorbelegungen, IBaseObject
    {
        [DataObjectCreator]
        public static AnlKtoVorbelegungen Create(DataRow dataContainer, string typeName)
        {
            return new AnlKtoVorbelegungen(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }
        
        public AnlKtoVorbelegungen() : this(true)
        {
        }
        
        internal AnlKtoVorbelegungen(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject subResult = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, @"AnlKtoVorbelegungen", false);
                this.DataContainer = subResult.DataContainer;
                this.TypeName = subResult.TypeName;
                this.IsNew = subResult.IsNew;
                this.IsNewItemAdded = subResult.IsNewItemAdded;
            }
        }
    
        public AnlKtoVorbelegungen(DataRow data) : base(data, @"AnlKtoVorbelegungen")
    	{
    	}
    
        private AnlKtoVorbelegungen(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public int MdtId
        {
            get
            {
                return (int)GetPropertyValue(0);
            }
            
            set
            {
                SetPropertyValue(0, value);
            }
        }
        
        public short WjId
        {
            get
            {
                return (short)GetPropertyValue(1);
            }
            
            set
            {
                SetPropertyValue(1, value);
            }
        }
        
        public int KontoNr
        {
            get
            {
                return (int)GetPropertyValue(2);
            }
            
            set
            {
                SetPropertyValue(2, value);
            }
        }
        
        public string Bezeichnung
        {
            get
            {
                return (string)GetPropertyValue(3);
            }
            
            set
            {
                SetPropertyValue(3, value);
            }
        }
        
        public short Bereich
        {
            get
            {
                return (short)GetPropertyValue(4);
            }
            
            set
            {
                SetPropertyValue(4, value);
            }
        }
        
        public Nullable<int> GesND
        {
            get
            {
                return (Nullable<int>)GetPropertyValue(5);
            }
            
            set
            {
                SetPropertyValue(5, value);
            }
        }
        
        public Nullable<short> AfaArt
        {
            get
            {
                return (Nullable<short>)GetPropertyValue(6);
            }
            
            set
            {
                SetPropertyValue(6, value);
            }
        }
        
        public Nullable<decimal> AfaProz
        {
            get
            {
                return (Nullable<decimal>)GetPropertyValue(7);
            }
            
            set
            {
                SetPropertyValue(7, value);
            }
        }
        
        public string KstNr
        {
            get
            {
                return (string)GetPropertyValue(8);
            }
            
            set
            {
                SetPropertyValue(8, value);
            }
        }
        
        public string KtrNr
        {
            get
            {
                return (string)GetPropertyValue(9);
            }
            
            set
            {
                SetPropertyValue(9, value);
            }
        }
        
        public Nullable<int> FilialNr
        {
            get
            {
                return (Nullable<int>)GetPropertyValue(10);
            }
            
            set
            {
                SetPropertyValue(10, value);
            }
        }
        
        public Nullable<short> StdSAfa
        {
            get
            {
                return (Nullable<short>)GetPropertyValue(11);
            }
            
            set
            {
                SetPropertyValue(11, value);
            }
        }
        
        public Nullable<char> SAfaBerueck
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(12);
            }
            
            set
            {
                SetPropertyValue(12, value);
            }
        }
        
        public Nullable<char> BuchungSoPo
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(13);
            }
            
            set
            {
                SetPropertyValue(13, value);
            }
        }
        
        public Nullable<short> AfaArtAlt
        {
            get
            {
                return (Nullable<short>)GetPropertyValue(14);
            }
            
            set
            {
                SetPropertyValue(14, value);
            }
        }
        
        public Nullable<char> UebDegLin
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(15);
            }
            
            set
            {
                SetPropertyValue(15, value);
            }
        }
        
        public Nullable<char> LebLaufAkt
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(16);
            }
            
            set
            {
                SetPropertyValue(16, value);
            }
        }
        
        public Nullable<DateTime> BestellDatum
        {
            get
            {
                return (Nullable<DateTime>)GetPropertyValue(17);
            }
            
            set
            {
                SetPropertyValue(17, value);
            }
        }
        
        public string ErlAfaArt
        {
            get
            {
                return (string)GetPropertyValue(18);
            }
            
            set
            {
                SetPropertyValue(18, value);
            }
        }
        
        public string HerArt
        {
            get
            {
                return (string)GetPropertyValue(19);
            }
            
            set
            {
                SetPropertyValue(19, value);
            }
        }
        
        public string WertPap
        {
            get
            {
                return (string)GetPropertyValue(20);
            }
            
            set
            {
                SetPropertyValue(20, value);
            }
        }
        
        public Nullable<char> AfaAusweis
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(21);
            }
            
            set
            {
                SetPropertyValue(21, value);
            }
        }
        
        public string AfaBegNeu
        {
            get
            {
                return (string)GetPropertyValue(22);
            }
            
            set
            {
                SetPropertyValue(22, value);
            }
        }
        
        public string AfaBegNa
        {
            get
            {
                return (string)GetPropertyValue(23);
            }
            
            set
            {
                SetPropertyValue(23, value);
            }
        }
        
        public Nullable<char> RundungsOption
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(24);
            }
            
            set
            {
                SetPropertyValue(24, value);
            }
        }
        
        public Nullable<int> LieferantenNr
        {
            get
            {
                return (Nullable<int>)GetPropertyValue(25);
            }
            
            set
            {
                SetPropertyValue(25, value);
            }
        }
        
        public Nullable<char> BuchSoAbschrBetrag
        {
            get
            {
                return (Nullable<char>)GetPropertyValue(26);
            }
            
            set
            {
                SetPropertyValue(26, value);
            }
        }
        
        public Nullable<short> UStObjekt
        {
            get
            {
                return (Nullable<short>)GetPropertyValue(27);
            }
            
            set
            {
                SetPropertyValue(27, value);
            }
        }
        
        #region Interface implementations
        IAnlKtoVorbelegungen IAnlKtoVorbelegungen.Clone()
        {
            return (IAnlKtoVorbelegungen)this.Clone();
        }
        
        IAnlKtoVorbelegungen IAnlKtoVorbelegungen.Copy()
        {
            return (IAnlKtoVorbelegungen)this.Copy();
        }
        
        bool IAnlKtoVorbelegungen.Equals(IAnlKtoVorbelegungen obj)
        {
            return this.Equals(obj);
        }
        
        public override IDataObject Clone()
        {
            AnlKtoVorbelegungen clone = new AnlKtoVorbelegungen(this.CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }       

        public override IDataObject Copy()
        {
            AnlKtoVorbelegungen clone = new AnlKtoVorbelegungen(this.CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            clone.CopyAllDataProperties(this);
            return clone;
        }
        #endregion
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlKtoVorbelegungenConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlKtoVorbelegungenConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray()
        {
            return new object[]
            {
                this.MdtId,
                this.WjId,
                this.KontoNr,
                this.Bezeichnung,
                this.Bereich,
                this.GesND,
                this.AfaArt,
                this.AfaProz,
                this.KstNr,
                this.KtrNr,
                this.FilialNr,
                this.StdSAfa,
                this.SAfaBerueck,
                this.BuchungSoPo,
                this.AfaArtAlt,
                this.UebDegLin,
                this.LebLaufAkt,
                this.BestellDatum,
                this.ErlAfaArt,
                this.HerArt,
                this.WertPap,
                this.AfaAusweis,
                this.AfaBegNeu,
                this.AfaBegNa,
                this.RundungsOption,
                this.LieferantenNr,
                this.BuchSoAbschrBetrag,
                this.UStObjekt
            };
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
}
