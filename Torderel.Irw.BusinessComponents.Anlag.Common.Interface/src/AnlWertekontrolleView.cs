using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This structure is generated from the view that is defined in the datadefinition.
    /// It can not be changed.
    /// </summary>
    [Serializable]
    [DBInfoAttribute(Alias="AnlWertekontrolleView")]
		[GeneratedCode("Cockpit", "")]
    public sealed class AnlWertekontrolleView : MappedDataObjectBase, IAnlWertekontrolleView, IBaseObject
    {		
        #region Factory Methoden
        [DataObjectCreatorAttribute]
        public static new AnlWertekontrolleView Create(DataRow dataContainer, string typeName)
        {
            AnlWertekontrolleView objInstance = new AnlWertekontrolleView(false);
            objInstance.DataContainer = dataContainer;
            objInstance.TypeName = typeName;
            return objInstance;
        }
        #endregion

        #region Konstruktoren
                    
        public AnlWertekontrolleView() : this(true) {}
        internal AnlWertekontrolleView(
            bool createFromScratch) : base()
        {
            if (createFromScratch)
            {
                // Create empty base class data row.
                DataObject tableData = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlWertekontrolleView", false);
                                    // Copy properties.
                base.DataContainer = tableData.DataContainer;
                base.TypeName = tableData.TypeName;
                base.IsNew = tableData.IsNew;
                base.IsNewItemAdded = tableData.IsNewItemAdded;
            }
        }
					
        public AnlWertekontrolleView(
            DataRow data) : base(data, "AnlWertekontrolleView")
        {
        }
				
        #region Nur fuer Serialisierung notwendig
						
        private AnlWertekontrolleView(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #endregion
		
        #region Properties
				
        /// <summary>
        /// Gets/sets property MdtId.
        /// </summary>
        /// <Property>
        /// <Alias>MdtId</Alias>
        /// <DataType>Integer</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Int32</NetType>
        /// </Property>
        public Int32 MdtId
        {
            get
            {
                return (Int32)GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value);
            }
        }

        /// <summary>
        /// Gets/sets property Bereich.
        /// </summary>
        /// <Property>
        /// <Alias>Bereich</Alias>
        /// <DataType>Short</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Int16</NetType>
        /// </Property>
        public Int16 Bereich
        {
            get
            {
                return (Int16)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }

        /// <summary>
        /// Gets/sets property WjId.
        /// </summary>
        /// <Property>
        /// <Alias>WjId</Alias>
        /// <DataType>Short</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Int16</NetType>
        /// </Property>
        public Int16 WjId
        {
            get
            {
                return (Int16)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }

        /// <summary>
        /// Gets/sets property WgId.
        /// </summary>
        /// <Property>
        /// <Alias>WgId</Alias>
        /// <DataType>Long</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Int32</NetType>
        /// </Property>
        public Int32 WgId
        {
            get
            {
                return (Int32)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }

        /// <summary>
        /// Gets/sets property Status.
        /// </summary>
        /// <Property>
        /// <Alias>Status</Alias>
        /// <DataType>TinyInt</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Int16]</NetType>
        /// </Property>
        public Int16? Status
        {
            get
            {
                return (Int16?)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }

        /// <summary>
        /// Gets/sets property KontoNr.
        /// </summary>
        /// <Property>
        /// <Alias>KontoNr</Alias>
        /// <DataType>Long</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Int32]</NetType>
        /// </Property>
        public Int32? KontoNr
        {
            get
            {
                return (Int32?)GetPropertyValue(5);
            }
            set
            {
                SetPropertyValue(5, value);
            }
        }

        /// <summary>
        /// Gets/sets property KBez.
        /// </summary>
        /// <Property>
        /// <Alias>KBez</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String KBez
        {
            get
            {
                return (String)GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value);
            }
        }

        /// <summary>
        /// Gets/sets property InventarNr.
        /// </summary>
        /// <Property>
        /// <Alias>InventarNr</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String InventarNr
        {
            get
            {
                return (String)GetPropertyValue(7);
            }
            set
            {
                SetPropertyValue(7, value);
            }
        }

        /// <summary>
        /// Gets/sets property InventarBez.
        /// </summary>
        /// <Property>
        /// <Alias>InventarBez</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String InventarBez
        {
            get
            {
                return (String)GetPropertyValue(8);
            }
            set
            {
                SetPropertyValue(8, value);
            }
        }

        /// <summary>
        /// Gets/sets property KontoNrKBez.
        /// </summary>
        /// <Property>
        /// <Alias>KontoNrKBez</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String KontoNrKBez
        {
            get
            {
                return (String)GetPropertyValue(9);
            }
            set
            {
                SetPropertyValue(9, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjBegAhk.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjBegAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjBegAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(10);
            }
            set
            {
                SetPropertyValue(10, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAhk.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(11);
            }
            set
            {
                SetPropertyValue(11, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbgangAhk.
        /// </summary>
        /// <Property>
        /// <Alias>AbgangAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbgangAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(12);
            }
            set
            {
                SetPropertyValue(12, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungPlusAhk.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungPlusAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungPlusAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(13);
            }
            set
            {
                SetPropertyValue(13, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungMinusAhk.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungMinusAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungMinusAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(14);
            }
            set
            {
                SetPropertyValue(14, value);
            }
        }

        /// <summary>
        /// Gets/sets property KumulierteAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>KumulierteAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? KumulierteAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(15);
            }
            set
            {
                SetPropertyValue(15, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAbschrSumme.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAbschrSumme</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAbschrSumme
        {
            get
            {
                return (Decimal?)GetPropertyValue(16);
            }
            set
            {
                SetPropertyValue(16, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZuschrAhkSumme.
        /// </summary>
        /// <Property>
        /// <Alias>ZuschrAhkSumme</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZuschrAhkSumme
        {
            get
            {
                return (Decimal?)GetPropertyValue(17);
            }
            set
            {
                SetPropertyValue(17, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjEndBW.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjEndBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjEndBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(18);
            }
            set
            {
                SetPropertyValue(18, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjBegBW.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjBegBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjBegBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(19);
            }
            set
            {
                SetPropertyValue(19, value);
            }
        }

        /// <summary>
        /// Gets/sets property FilialNr.
        /// </summary>
        /// <Property>
        /// <Alias>FilialNr</Alias>
        /// <DataType>Long</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Int32]</NetType>
        /// </Property>
        public Int32? FilialNr
        {
            get
            {
                return (Int32?)GetPropertyValue(20);
            }
            set
            {
                SetPropertyValue(20, value);
            }
        }

        /// <summary>
        /// Gets/sets property KstNr.
        /// </summary>
        /// <Property>
        /// <Alias>KstNr</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String KstNr
        {
            get
            {
                return (String)GetPropertyValue(21);
            }
            set
            {
                SetPropertyValue(21, value);
            }
        }

        /// <summary>
        /// Gets/sets property KtrNr.
        /// </summary>
        /// <Property>
        /// <Alias>KtrNr</Alias>
        /// <DataType>WCharVariableLength</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String KtrNr
        {
            get
            {
                return (String)GetPropertyValue(22);
            }
            set
            {
                SetPropertyValue(22, value);
            }
        }

        /// <summary>
        /// Gets/sets property AhkDatum.
        /// </summary>
        /// <Property>
        /// <Alias>AhkDatum</Alias>
        /// <DataType>Date</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.DateTime]</NetType>
        /// </Property>
        public DateTime? AhkDatum
        {
            get
            {
                return (DateTime?)GetPropertyValue(23);
            }
            set
            {
                SetPropertyValue(23, value);
            }
        }

        /// <summary>
        /// Gets/sets property AfAArt.
        /// </summary>
        /// <Property>
        /// <Alias>AfAArt</Alias>
        /// <DataType>WChar3</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.String</NetType>
        /// </Property>
        public String AfAArt
        {
            get
            {
                return (String)GetPropertyValue(24);
            }
            set
            {
                SetPropertyValue(24, value);
            }
        }

        /// <summary>
        /// Gets/sets property GesNd.
        /// </summary>
        /// <Property>
        /// <Alias>GesNd</Alias>
        /// <DataType>Long</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Int32]</NetType>
        /// </Property>
        public Int32? GesNd
        {
            get
            {
                return (Int32?)GetPropertyValue(25);
            }
            set
            {
                SetPropertyValue(25, value);
            }
        }

        /// <summary>
        /// Gets/sets property GesRestNd.
        /// </summary>
        /// <Property>
        /// <Alias>GesRestNd</Alias>
        /// <DataType>Long</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Int32]</NetType>
        /// </Property>
        public Int32? GesRestNd
        {
            get
            {
                return (Int32?)GetPropertyValue(26);
            }
            set
            {
                SetPropertyValue(26, value);
            }
        }

        /// <summary>
        /// Gets/sets property AfARestProz.
        /// </summary>
        /// <Property>
        /// <Alias>AfARestProz</Alias>
        /// <DataType>Decimal</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AfARestProz
        {
            get
            {
                return (Decimal?)GetPropertyValue(27);
            }
            set
            {
                SetPropertyValue(27, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZuschreibungAhk.
        /// </summary>
        /// <Property>
        /// <Alias>ZuschreibungAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZuschreibungAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(28);
            }
            set
            {
                SetPropertyValue(28, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjEndAhk.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjEndAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjEndAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(29);
            }
            set
            {
                SetPropertyValue(29, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjBegAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjBegAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjBegAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(30);
            }
            set
            {
                SetPropertyValue(30, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(31);
            }
            set
            {
                SetPropertyValue(31, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAbschrTeilwert.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAbschrTeilwert</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAbschrTeilwert
        {
            get
            {
                return (Decimal?)GetPropertyValue(32);
            }
            set
            {
                SetPropertyValue(32, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAbschrSoAfa.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAbschrSoAfa</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAbschrSoAfa
        {
            get
            {
                return (Decimal?)GetPropertyValue(33);
            }
            set
            {
                SetPropertyValue(33, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangAbschrAhkAbzug.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangAbschrAhkAbzug</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangAbschrAhkAbzug
        {
            get
            {
                return (Decimal?)GetPropertyValue(34);
            }
            set
            {
                SetPropertyValue(34, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbgangAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>AbgangAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbgangAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(35);
            }
            set
            {
                SetPropertyValue(35, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungPlusAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungPlusAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungPlusAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(36);
            }
            set
            {
                SetPropertyValue(36, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungMinusAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungMinusAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungMinusAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(37);
            }
            set
            {
                SetPropertyValue(37, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZuschreibungAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>ZuschreibungAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZuschreibungAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(38);
            }
            set
            {
                SetPropertyValue(38, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjEndAbschr.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjEndAbschr</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjEndAbschr
        {
            get
            {
                return (Decimal?)GetPropertyValue(39);
            }
            set
            {
                SetPropertyValue(39, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangBW.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(40);
            }
            set
            {
                SetPropertyValue(40, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbgangBW.
        /// </summary>
        /// <Property>
        /// <Alias>AbgangBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbgangBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(41);
            }
            set
            {
                SetPropertyValue(41, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungPlusBW.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungPlusBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungPlusBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(42);
            }
            set
            {
                SetPropertyValue(42, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungMinusBW.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungMinusBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungMinusBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(43);
            }
            set
            {
                SetPropertyValue(43, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbschreibungBW.
        /// </summary>
        /// <Property>
        /// <Alias>AbschreibungBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbschreibungBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(44);
            }
            set
            {
                SetPropertyValue(44, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbschreibungBWTeilwert.
        /// </summary>
        /// <Property>
        /// <Alias>AbschreibungBWTeilwert</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbschreibungBWTeilwert
        {
            get
            {
                return (Decimal?)GetPropertyValue(45);
            }
            set
            {
                SetPropertyValue(45, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbschreibungBWSoAfa.
        /// </summary>
        /// <Property>
        /// <Alias>AbschreibungBWSoAfa</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbschreibungBWSoAfa
        {
            get
            {
                return (Decimal?)GetPropertyValue(46);
            }
            set
            {
                SetPropertyValue(46, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZuschreibungBW.
        /// </summary>
        /// <Property>
        /// <Alias>ZuschreibungBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZuschreibungBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(47);
            }
            set
            {
                SetPropertyValue(47, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjBegSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjBegSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjBegSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(48);
            }
            set
            {
                SetPropertyValue(48, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZugangSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>ZugangSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZugangSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(49);
            }
            set
            {
                SetPropertyValue(49, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbgangSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>AbgangSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbgangSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(50);
            }
            set
            {
                SetPropertyValue(50, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungPlusSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungPlusSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungPlusSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(51);
            }
            set
            {
                SetPropertyValue(51, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchungMinusSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchungMinusSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchungMinusSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(52);
            }
            set
            {
                SetPropertyValue(52, value);
            }
        }

        /// <summary>
        /// Gets/sets property AbschreibungSoPoAufl.
        /// </summary>
        /// <Property>
        /// <Alias>AbschreibungSoPoAufl</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? AbschreibungSoPoAufl
        {
            get
            {
                return (Decimal?)GetPropertyValue(53);
            }
            set
            {
                SetPropertyValue(53, value);
            }
        }

        /// <summary>
        /// Gets/sets property ZuschreibungSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>ZuschreibungSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? ZuschreibungSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(54);
            }
            set
            {
                SetPropertyValue(54, value);
            }
        }

        /// <summary>
        /// Gets/sets property StandWjEndSoPo.
        /// </summary>
        /// <Property>
        /// <Alias>StandWjEndSoPo</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? StandWjEndSoPo
        {
            get
            {
                return (Decimal?)GetPropertyValue(55);
            }
            set
            {
                SetPropertyValue(55, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchKontoPlusAhk.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchKontoPlusAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchKontoPlusAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(56);
            }
            set
            {
                SetPropertyValue(56, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchKontoMinusAhk.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchKontoMinusAhk</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchKontoMinusAhk
        {
            get
            {
                return (Decimal?)GetPropertyValue(57);
            }
            set
            {
                SetPropertyValue(57, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchKontoPlusBW.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchKontoPlusBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchKontoPlusBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(58);
            }
            set
            {
                SetPropertyValue(58, value);
            }
        }

        /// <summary>
        /// Gets/sets property UmbuchKontoMinusBW.
        /// </summary>
        /// <Property>
        /// <Alias>UmbuchKontoMinusBW</Alias>
        /// <DataType>Currency</DataType>
        /// <DisplayMask/>
        /// <EditMask/>
        /// <StringFormat/>
        /// <NetType>System.Nullable`1[System.Decimal]</NetType>
        /// </Property>
        public Decimal? UmbuchKontoMinusBW
        {
            get
            {
                return (Decimal?)GetPropertyValue(59);
            }
            set
            {
                SetPropertyValue(59, value);
            }
        }
        #endregion
		
        #region IAnlWertekontrolleView Members

        #region IAnlWertekontrolleView Clone()

        IAnlWertekontrolleView IAnlWertekontrolleView.Clone()
        {
            return (IAnlWertekontrolleView)this.Clone();
        }
			
        #endregion
			
        #region IAnlWertekontrolleView Copy()

        IAnlWertekontrolleView IAnlWertekontrolleView.Copy()
        {
            return (IAnlWertekontrolleView)this.Copy();
        }
        #endregion

        #region Equals()

        bool IAnlWertekontrolleView.Equals(IAnlWertekontrolleView obj)
        { return this.Equals(obj); }
        
        #endregion
		
        #endregion

        #region DataObject methods
        #region Clone()

        /// <summary>
        /// Returns a clone which contains only its first level properties
        /// </summary>
        /// <returns>Clone with shallow copy</returns>
        public override IDataObject Clone() 
        {
            AnlWertekontrolleView clone = new AnlWertekontrolleView(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }
        #endregion
		
        #region Copy()

        /// <summary>
        /// Returns a copy which contains only its first level properties and property objects independent from the source object
        /// </summary>
        /// <returns>Copy with flat copy</returns>
        public override IDataObject Copy() 
        {
            AnlWertekontrolleView copy = new AnlWertekontrolleView(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }
        #endregion

        #region NameFromIndex(...)
        /// <summary>
        /// Converts the property index into a property name.
        /// </summary>
        /// <returns>The name for the property at the specified index.</returns>
        /// <param name="propertyIndex">The index of the property.</param>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlWertekontrolleViewConstants.NameFromIndex(propertyIndex);
        }
        #endregion

        #region IndexFromName(...)
        /// <summary>
        /// Converts the property name into the corresponding index.
        /// </summary>
        /// <returns>The property index for the specified name.</returns>
        /// <param name="propertyName">The name of the property.</param>
        public override int IndexFromName(string propertyName)
        {
            return AnlWertekontrolleViewConstants.IndexFromName(propertyName);
        }
        #endregion

            
        #region ToArray()
        /// <summary>
        /// Returns an object array, containing the view's properties' values.
        /// </summary>
        /// <returns>An array containing the property values.</returns>
        public override object[] ToArray()
        {
            return new object[] {
                this.MdtId,
                this.Bereich,
                this.WjId,
                this.WgId,
                this.Status,
                this.KontoNr,
                this.KBez,
                this.InventarNr,
                this.InventarBez,
                this.KontoNrKBez,
                this.StandWjBegAhk,
                this.ZugangAhk,
                this.AbgangAhk,
                this.UmbuchungPlusAhk,
                this.UmbuchungMinusAhk,
                this.KumulierteAbschr,
                this.ZugangAbschrSumme,
                this.ZuschrAhkSumme,
                this.StandWjEndBW,
                this.StandWjBegBW,
                this.FilialNr,
                this.KstNr,
                this.KtrNr,
                this.AhkDatum,
                this.AfAArt,
                this.GesNd,
                this.GesRestNd,
                this.AfARestProz,
                this.ZuschreibungAhk,
                this.StandWjEndAhk,
                this.StandWjBegAbschr,
                this.ZugangAbschr,
                this.ZugangAbschrTeilwert,
                this.ZugangAbschrSoAfa,
                this.ZugangAbschrAhkAbzug,
                this.AbgangAbschr,
                this.UmbuchungPlusAbschr,
                this.UmbuchungMinusAbschr,
                this.ZuschreibungAbschr,
                this.StandWjEndAbschr,
                this.ZugangBW,
                this.AbgangBW,
                this.UmbuchungPlusBW,
                this.UmbuchungMinusBW,
                this.AbschreibungBW,
                this.AbschreibungBWTeilwert,
                this.AbschreibungBWSoAfa,
                this.ZuschreibungBW,
                this.StandWjBegSoPo,
                this.ZugangSoPo,
                this.AbgangSoPo,
                this.UmbuchungPlusSoPo,
                this.UmbuchungMinusSoPo,
                this.AbschreibungSoPoAufl,
                this.ZuschreibungSoPo,
                this.StandWjEndSoPo,
                this.UmbuchKontoPlusAhk,
                this.UmbuchKontoMinusAhk,
                this.UmbuchKontoPlusBW,
                this.UmbuchKontoMinusBW
            };
        }
        #endregion

        #region IBaseObject Members

        /// <summary>
        /// Supports the IBaseObject interface. Gets names of properties which have non-default
        /// values set.
        /// </summary>
        /// <returns>The collection of set properties.</returns>
        StringCollection IBaseObject.GetPropertyNames() 
        {
            return base.GetPropertyNames();
        }
        #endregion
        #endregion
    }
}
