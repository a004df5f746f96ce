using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.Daly;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///<summary xml:lang="en">*A business object representing the record type '0'.
    /// This type is used for internal purposes only.
    ///</summary>
    ///</summary>
    [Serializable]
    [DBInfo(Alias = "AnlSollIstLeiste")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlSollIstLeiste : MappedDataObjectBase, IAnlSollIstLeiste
   {
      /// <summary>
      /// A factory method that allows creating a new instance of AnlSollIstLeiste from an existing data row.
      /// </summary>
      /// <param name="dataContainer">The data source.</param>
      /// <param name="typeName">The type name.</param>
    [DataObjectCreator]
    public static AnlSollIstLeiste Create(DataRow dataContainer, string typeName)
      {
         return new AnlSollIstLeiste(false) { DataContainer = dataContainer, TypeName = typeName };
      }

      /// <summary>
      /// A constructor to create an empty instance of AnlSollIstLeiste.
      /// </summary>
      public AnlSollIstLeiste()
         : this(true)
      {
      }

      /// <summary>
      /// A constructor to create an empty instance of AnlSollIstLeiste.
      /// </summary>
      internal AnlSollIstLeiste(bool createFromScratch)
      {
          if (createFromScratch) {
              DataObject _newObject = DataObject.CreateDataObject(null, "AnlSollIstLeiste", false);
              this.DataContainer = _newObject.DataContainer;
              this.TypeName = _newObject.TypeName;
              this.IsNew = _newObject.IsNew;
              this.IsNewItemAdded = _newObject.IsNewItemAdded;
          }
      }

      /// <summary>
      /// A constructor to create an instance of AnlSollIstLeiste from a data row.
      /// </summary>
      /// <param name="data">The data source.</param>
      public AnlSollIstLeiste(DataRow data)
         : base(data, "AnlSollIstLeiste")
      {
      }

      /// <summary>
      /// A constructor required for serialization of data.
      /// </summary>
      /// <param name="info">The object to be serialized.</param>
      /// <param name="context">The serialization context.</param>
      private AnlSollIstLeiste(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      ///<summary xml:lang="en">*Id id (mdt-id) of the slip
      ///</summary>
      ///</summary>
      public int MdtId
      {
         get { return (int)GetPropertyValue(0); }
         set { SetPropertyValue(0, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*SoIs: Field for filtering accountables
      ///GlSu: Reconcile & accounting domain (decadic coded, 8 digits)
      ///BMZ:  Business rate procedure type (3 digits)
      ///</summary>
      ///</summary>
      public short Bereich
      {
         get { return (short)GetPropertyValue(1); }
         set { SetPropertyValue(1, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Fin. year id
      ///</summary>
      ///</summary>
      public short WjId
      {
         get { return (short)GetPropertyValue(2); }
         set { SetPropertyValue(2, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Grp id (includes fin. year id)
      ///</summary>
      ///</summary>
      public int WgId
      {
         get { return (int)GetPropertyValue(3); }
         set { SetPropertyValue(3, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Type of listing:
      ///B : Annuities
      ///     - sub-type '0': annuity purchase costs
      ///     - sub-type '1': over-amortization
      ///     - sub-type '2': over-amortization to hgb
      ///H : Straight-line dep.
      ///     - sub-type '0': decr. straight-line dep.
      ///     - sub-type '1': over-dep.
      ///     - sub-type '8': over-straight-line dep. to 1sth year dep. and investment subsidies
      ///I : Depreciation under tax rules
      ///     - sub-type '0': dep. under tax rules in 1st fin. year
      ///     - sub-type '1': dep. under tax rules from 2nd to 25th fin. year
      ///J : Valuation adjustments till 25th fin. year (except easing)
      ///K : Leasing
      ///     - sub-type '0': type A (a)
      ///     - sub-type '1': type A full-pay-out
      ///     - sub-type '2': type A partial pay out
      ///     - sub-type '3': type B (c)
      ///     - sub-type '4': type B full-pay-out
      ///     - sub-type '5': type B partial pay out
      ///     - sub-type '21': type A partial pay out (HB)
      ///     - sub-type '51': type B partial pay out (HB)
      ///L : Ventures fee (sub-type '0' : Rate paid every fin. year, sub-type '1' : Rate paid once)
      ///N : Depreciation due to usage
      ///     - sub-type '0' : Units of production depreciation
      ///     - sub-type '1' : Inventory dep. method
      ///     - sub-type '2' : Dep. due to usage
      ///     - sub-type '3' : Dep. under tax rules degressive
      ///     - sub-type '4' : Dep. under tax rules linear
      ///V : VSMT
      ///W : WIDA
      ///</summary>
      ///</summary>
      public string LeistenTyp
      {
         get { return (string)GetPropertyValue(4); }
         set { SetPropertyValue(4, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Sub type (different info for each type of listing)
      ///</summary>
      ///</summary>
      public short SubTyp
      {
         get { return (short)GetPropertyValue(5); }
         set { SetPropertyValue(5, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 1st fin. month (target) - SoIs
      ///- Amortisation amount of the asset for the posting period (posted and not yet posted)
      ///- NuAb: Amortisation amount of the asset for the posting period (posted and not yet posted)
      ///</summary>
      ///</summary>
      public decimal Soll01
      {
         get { return (decimal)GetPropertyValue(6); }
         set { SetPropertyValue(6, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 2nd fin. month (target)
      ///</summary>
      ///</summary>
      public decimal Soll02
      {
         get { return (decimal)GetPropertyValue(7); }
         set { SetPropertyValue(7, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 3rd fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll03
      {
         get { return (decimal)GetPropertyValue(8); }
         set { SetPropertyValue(8, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 4th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll04
      {
         get { return (decimal)GetPropertyValue(9); }
         set { SetPropertyValue(9, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 5th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll05
      {
         get { return (decimal)GetPropertyValue(10); }
         set { SetPropertyValue(10, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 6th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll06
      {
         get { return (decimal)GetPropertyValue(11); }
         set { SetPropertyValue(11, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 7th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll07
      {
         get { return (decimal)GetPropertyValue(12); }
         set { SetPropertyValue(12, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 8th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll08
      {
         get { return (decimal)GetPropertyValue(13); }
         set { SetPropertyValue(13, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 9th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll09
      {
         get { return (decimal)GetPropertyValue(14); }
         set { SetPropertyValue(14, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 10th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll10
      {
         get { return (decimal)GetPropertyValue(15); }
         set { SetPropertyValue(15, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 11th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll11
      {
         get { return (decimal)GetPropertyValue(16); }
         set { SetPropertyValue(16, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 1st fin. month (actual)
      ///</summary>
      ///</summary>
      public decimal Ist01
      {
         get { return (decimal)GetPropertyValue(17); }
         set { SetPropertyValue(17, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 12th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll12
      {
         get { return (decimal)GetPropertyValue(18); }
         set { SetPropertyValue(18, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 2nd fin. month (actual)
      ///</summary>
      ///</summary>
      public decimal Ist02
      {
         get { return (decimal)GetPropertyValue(19); }
         set { SetPropertyValue(19, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 3rd fin. month (actual) (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist03
      {
         get { return (decimal)GetPropertyValue(20); }
         set { SetPropertyValue(20, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 4th fin. month (actual) (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist04
      {
         get { return (decimal)GetPropertyValue(21); }
         set { SetPropertyValue(21, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 5th fin. month (actual) (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist05
      {
         get { return (decimal)GetPropertyValue(22); }
         set { SetPropertyValue(22, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 6th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist06
      {
         get { return (decimal)GetPropertyValue(23); }
         set { SetPropertyValue(23, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 7th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist07
      {
         get { return (decimal)GetPropertyValue(24); }
         set { SetPropertyValue(24, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 8th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist08
      {
         get { return (decimal)GetPropertyValue(25); }
         set { SetPropertyValue(25, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 9th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist09
      {
         get { return (decimal)GetPropertyValue(26); }
         set { SetPropertyValue(26, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 10th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist10
      {
         get { return (decimal)GetPropertyValue(27); }
         set { SetPropertyValue(27, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 11th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist11
      {
         get { return (decimal)GetPropertyValue(28); }
         set { SetPropertyValue(28, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 12th fin. month (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist12
      {
         get { return (decimal)GetPropertyValue(29); }
         set { SetPropertyValue(29, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Write logic new reconcile domain (D) / Writen logic of list using new reconcile domain (J) / old acc/reconcile domains (null)
      ///</summary>
      ///</summary>
      public char? BuchLogikNeu
      {
         get { return (char?)GetPropertyValue(30); }
         set { SetPropertyValue(30, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 13th fin. month  (target) (ggf.)
      ///</summary>
      ///</summary>
      public decimal Soll13
      {
         get { return (decimal)GetPropertyValue(31); }
         set { SetPropertyValue(31, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Value of 13th fin. month (actual) (ggf.)
      ///</summary>
      ///</summary>
      public decimal Ist13
      {
         get { return (decimal)GetPropertyValue(32); }
         set { SetPropertyValue(32, value); }
      }

      IAnlSollIstLeiste IAnlSollIstLeiste.Clone()
      {
         return (IAnlSollIstLeiste)Clone();
      }

      IAnlSollIstLeiste IAnlSollIstLeiste.Copy()
      {
         return (IAnlSollIstLeiste)Copy();
      }

      bool IAnlSollIstLeiste.Equals(IAnlSollIstLeiste obj)
      {
         return Equals((object)obj);
      }

      /// <summary>
      /// Creates a new instance of this object and returns it.
      /// The new object shares the data container with the orginal object.
      /// </summary>
      public override IDataObject Clone()
      {
          AnlSollIstLeiste value = new AnlSollIstLeiste(CreateContainer());

          value.InitClone();
          value.CopyAllProperties(this);

          return value;
      }

      /// <summary>
      /// Creates a new instance of this object and returns it.
      /// The new object holds a new copy of the data container.
      /// </summary>
      public override IDataObject Copy()
      {
          AnlSollIstLeiste value = new AnlSollIstLeiste(CreateContainer());

          value.InitClone();
          value.CopyAllProperties(this);
          value.CopyAllDataProperties(this);

          return value;
      }

      /// <summary>
      /// Returns the property name for the given index.
      /// </summary>
      /// <param name="propertyIndex">The index to use.</param>
      /// <returns>The name of the property.</returns>
      public override string NameFromIndex(int propertyIndex)
      {
          return AnlSollIstLeisteConstants.NameFromIndex(propertyIndex);
      }

      /// <summary>
      /// Returns the index for the given property name.
      /// </summary>
      /// <param name="propertyName">The property name to use.</param>
      /// <returns>The index of the property.</returns>
      public override int IndexFromName(string propertyName)
      {
          return AnlSollIstLeisteConstants.IndexFromName(propertyName);
      }

      /// <summary>
      /// Returns the value of each property as an object array.
      /// </summary>
      public override object[] ToArray()
      {
          return new object[] {MdtId, Bereich, WjId, WgId, LeistenTyp, SubTyp, Soll01, Soll02, Soll03, Soll04, Soll05, Soll06, Soll07, Soll08, Soll09, Soll10, Soll11, Ist01, Soll12, Ist02, Ist03, Ist04, Ist05, Ist06, Ist07, Ist08, Ist09, Ist10, Ist11, Ist12, BuchLogikNeu, Soll13, Ist13};
      }

      /// <summary>
      /// Gets the names of the properties.
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = BuildConstants.CSuppressMessageJustification)]
      System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
      {
          return base.GetPropertyNames();
      }
   }
}
