/*
 * Typed record for one row of the AnlInventarsummenPBV data source, built on MappedDataObjectBase.
 * The row is either created fresh through DataObject.CreateDataObject or bound to an existing
 * DataRow. Every property reads and writes the underlying container by the index that
 * AnlInventarsummenPBVConstants.PropertiesEnum assigns to it, so the typed accessors,
 * NameFromIndex and IndexFromName all rely on one mapping. Clone and Copy make a new row on a
 * fresh container and copy values into it. ToArray returns every value in declaration order.
 */
using System;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

using DataObjects = Torderel.Framework.Data.Daly.DataObjects;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region AnlInventarsummenPBV

    /// <summary>
    /// The DBInfo alias matches the type name used when a row is created from scratch.
    /// </summary>
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [DataObjects.DBInfoAttribute(Alias = "AnlInventarsummenPBV")]
    public sealed class AnlInventarsummenPBV : MappedDataObjectBase, IAnlInventarsummenPBV
    {
        #region Class DataObject - Datenobjektbehandlung (Erzeugung etc.)
        /// <summary>
        /// Marked as the data-object creator. It builds the row with createFromScratch false, so no
        /// container is made, and then attaches the given DataRow and type name. The caller must
        /// supply a row whose columns fit this type.
        /// </summary>
        [DataObjects.DataObjectCreator]
        public static AnlInventarsummenPBV Create(System.Data.DataRow dataContainer, string typeName)
        {
            AnlInventarsummenPBV dao = new AnlInventarsummenPBV(false);
            
            dao.DataContainer = dataContainer;
            dao.TypeName = typeName;
            
            return dao;
        }
        #endregion

        #region Construktors
        /// <summary>
        /// The parameterless constructor always creates a fresh, self-contained row.
        /// </summary>
        public AnlInventarsummenPBV()
            :this(true)
        {}

        /// <summary>
        /// With false the instance has no container until one is assigned, as Create does. With
        /// true it takes the container, type name and new-state flags from a temporary DataObject.
        /// </summary>
        internal AnlInventarsummenPBV(bool createFromScratch)
        {
            if (createFromScratch)
            {
                // The DataObject is created with no owning collection, so the new row belongs to
                // no list until it is added to one.
                DataObject dao = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInventarsummenPBV", false);
                DataContainer = dao.DataContainer;
                TypeName = dao.TypeName;
                IsNew = dao.IsNew;
                IsNewItemAdded = dao.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Binds to an existing DataRow under the fixed type name "AnlInventarsummenPBV".
        /// </summary>
        public AnlInventarsummenPBV(System.Data.DataRow data) :  base(data, "AnlInventarsummenPBV")
        {}
        #region private Construktor for Serialization
        /// <summary>
        /// The runtime calls this constructor when it deserializes a [Serializable] type whose base
        /// reads its state from SerializationInfo.
        /// </summary>
        private AnlInventarsummenPBV(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {}
        #endregion
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Every property follows this pattern: the enum member gives the column index, the setter
        /// stores the boxed value, and the getter unboxes it. Unboxing needs the exact type, so a
        /// stored Int64 or a null makes this Int32 getter throw.
        /// </summary>
        public Int32 MdtId
        {
            get { return (Int32)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.MdtId)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.MdtId, value); }
        }

        /// <summary>
        /// Unboxed as Int16, so the stored value must be a boxed Int16. A boxed Int32 here throws
        /// InvalidCastException even when the number would fit.
        /// </summary>
        public Int16 Bereich
        {
            get { return (Int16)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.Bereich)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.Bereich, value); }
        }

        public Int32 WgId
        {
            get { return (Int32)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.WgId)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.WgId, value); }
        }

        /// <summary>
        /// GueltigAb and GueltigBis are non-nullable DateTime values, so a row missing either one
        /// throws when it is read.
        /// </summary>
        public DateTime GueltigAb
        {
            get { return (DateTime)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.GueltigAb)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.GueltigAb, value); }
        }

        public Int16 InvSuTyp
        {
            get { return (Int16)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.InvSuTyp)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.InvSuTyp, value); }
        }

        public Int16 FoerderId
        {
            get { return (Int16)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FoerderId)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FoerderId, value); }
        }

        public Int16 WjId
        {
            get { return (Int16)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.WjId)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.WjId, value); }
        }

        public DateTime GueltigBis
        {
            get { return (DateTime)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.GueltigBis)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.GueltigBis, value); }
        }

        /// <summary>
        /// FilialNr and KontoNr are nullable, so a stored null reads back as null. A boxed Int32
        /// also unboxes to Int32? without error.
        /// </summary>
        public Int32? FilialNr
        {
            get { return (Int32?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FilialNr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FilialNr, value); }
        }

        public Int32? KontoNr
        {
            get { return (Int32?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KontoNr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KontoNr, value); }
        }

        /// <summary>
        /// KstNr and KtrNr are reference casts, so a null stored value reads back as null rather
        /// than throwing.
        /// </summary>
        public String KstNr
        {
            get { return (String)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KstNr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KstNr, value); }
        }

        public String KtrNr
        {
            get { return (String)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KtrNr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.KtrNr, value); }
        }

        /// <summary>
        /// The decimal columns from here on are non-nullable Decimal and must hold a boxed Decimal,
        /// not a double or an integer.
        /// </summary>
        public Decimal FAbschrZg
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZg)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZg, value); }
        }

        public Decimal FAbschrUmPlus
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrUmPlus)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrUmPlus, value); }
        }

        public Decimal FAbschrUmMinus
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrUmMinus)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrUmMinus, value); }
        }

        public Decimal FAbschrZs
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZs)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZs, value); }
        }

        public Decimal FAbschrAg
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrAg)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrAg, value); }
        }

        public Decimal FAbschrEB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrEB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrEB, value); }
        }

        public Decimal FBwAB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FBwAB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FBwAB, value); }
        }

        public Decimal FBwEB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FBwEB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FBwEB, value); }
        }

        public Decimal FAbschrInd
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrInd)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrInd, value); }
        }

        /// <summary>
        /// FNd is the only Int32 among the decimal columns, and it must be stored as Int32.
        /// </summary>
        public Int32 FNd
        {
            get { return (Int32)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FNd)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FNd, value); }
        }

        public Decimal FAB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAB, value); }
        }

        public Decimal FZugang
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FZugang)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FZugang, value); }
        }

        public Decimal FUmbuPlus
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FUmbuPlus)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FUmbuPlus, value); }
        }

        public Decimal FUmbuMinus
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FUmbuMinus)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FUmbuMinus, value); }
        }

        public Decimal FAbgang
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbgang)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbgang, value); }
        }

        public Decimal FEB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FEB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FEB, value); }
        }

        public Decimal FAbschrAB
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrAB)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrAB, value); }
        }

        public Decimal FProz
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FProz)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FProz, value); }
        }

        public Decimal FAbschrZsSumme
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZsSumme)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZsSumme, value); }
        }

        public Decimal FAbschrZgSumme
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZgSumme)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FAbschrZgSumme, value); }
        }

        public Decimal FZugangSumme
        {
            get { return (Decimal)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FZugangSumme)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FZugangSumme, value); }
        }

        /// <summary>
        /// The only character column; it is nullable, so an unset value reads as null.
        /// </summary>
        public Char? FlagIfbStpfl
        {
            get { return (Char?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FlagIfbStpfl)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FlagIfbStpfl, value); }
        }

        /// <summary>
        /// The last four columns are nullable Decimal and may stay null, unlike the decimal columns
        /// above.
        /// </summary>
        public Decimal? FKostXPlusAhk
        {
            get { return (Decimal?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXPlusAhk)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXPlusAhk, value); }
        }

        public Decimal? FKostXPlusAbschr
        {
            get { return (Decimal?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXPlusAbschr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXPlusAbschr, value); }
        }

        public Decimal? FKostXMinusAhk
        {
            get { return (Decimal?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXMinusAhk)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXMinusAhk, value); }
        }

        public Decimal? FKostXMinusAbschr
        {
            get { return (Decimal?)(base.GetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXMinusAbschr)); }
                set { base.SetPropertyValue((int)AnlInventarsummenPBVConstants.PropertiesEnum.FKostXMinusAbschr, value); }
        }
        #endregion

        /// <summary>
        /// The interface Clone and Copy cast the results of the public overrides below. Those
        /// overrides always build an AnlInventarsummenPBV, so the cast cannot fail.
        /// </summary>
        IAnlInventarsummenPBV IAnlInventarsummenPBV.Clone()
        {
            return (IAnlInventarsummenPBV)Clone();
        }

        IAnlInventarsummenPBV IAnlInventarsummenPBV.Copy()
        {
            return (IAnlInventarsummenPBV)Copy();
        }

        /// <summary>
        /// Explicit implementations cannot be reached through this, so the call goes to an
        /// inherited Equals overload and does not recurse.
        /// </summary>
        bool IAnlInventarsummenPBV.Equals(IAnlInventarsummenPBV obj)
        {
            return this.Equals(obj);
        }

        #region IDataObject Members

        /// <summary>
        /// The new row gets its own container from CreateContainer, is prepared by InitClone, and
        /// then receives this row's property values. InitClone runs before the values are copied.
        /// </summary>
        public override IDataObject Clone()
        {
           AnlInventarsummenPBV clone = new AnlInventarsummenPBV(CreateContainer()); 
           clone.InitClone(); 
           clone.CopyAllProperties(this);
           
           return clone;
        }

        /// <summary>
        /// Copy repeats the Clone steps and then also calls CopyAllDataProperties. That call is the
        /// only difference between the two methods.
        /// </summary>
        public override IDataObject Copy()
        {
           AnlInventarsummenPBV clone = new AnlInventarsummenPBV(CreateContainer()); 
           clone.InitClone();
           clone.CopyAllProperties(this);
           clone.CopyAllDataProperties(this);
           
           return clone;
        }

        #endregion
        #region IBaseObject Members
        /// <summary>
        /// NameFromIndex and IndexFromName map between column index and name through the same
        /// constants class the property accessors use for their indexes.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarsummenPBVConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlInventarsummenPBVConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// The values are listed in property declaration order, and each one goes through its
        /// getter. A null in any non-nullable column therefore makes ToArray throw. For example, a
        /// null Bereich fails before any later value is read. A property added above must also be
        /// added here.
        /// </summary>
        public override object[] ToArray()
        {
            object[] items = {MdtId,
                Bereich,
                WgId,
                GueltigAb,
                InvSuTyp,
                FoerderId,
                WjId,
                GueltigBis,
                FilialNr,
                KontoNr,
                KstNr,
                KtrNr,
                FAbschrZg,
                FAbschrUmPlus,
                FAbschrUmMinus,
                FAbschrZs,
                FAbschrAg,
                FAbschrEB,
                FBwAB,
                FBwEB,
                FAbschrInd,
                FNd,
                FAB,
                FZugang,
                FUmbuPlus,
                FUmbuMinus,
                FAbgang,
                FEB,
                FAbschrAB,
                FProz,
                FAbschrZsSumme,
                FAbschrZgSumme,
                FZugangSumme,
                FlagIfbStpfl,
                FKostXPlusAhk,
                FKostXPlusAbschr,
                FKostXMinusAhk,
                FKostXMinusAbschr
            };

            return items;
        }

        /// <summary>
        /// The explicit IBaseObject member returns the base class's property-name list unchanged.
        /// </summary>
        System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion

        
    }
    #endregion
}
