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
    ///<summary xml:lang="en">*A business object representing the temporary table for Buchhalterische Bebuchtekonten and Buchsaetze
    ///</summary>
    ///</summary>
    [Serializable]
    [DBInfo(Alias = "AnlTempBebuchtekonten")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlTempBebuchtekonten : MappedDataObjectBase, IAnlTempBebuchtekonten
   {
      /// <summary>
      /// A factory method that allows creating a new instance of AnlTempBebuchtekonten from an existing data row.
      /// </summary>
      /// <param name="dataContainer">The data source.</param>
      /// <param name="typeName">The type name.</param>
    [DataObjectCreator]
    public static AnlTempBebuchtekonten Create(DataRow dataContainer, string typeName)
      {
         return new AnlTempBebuchtekonten(false) { DataContainer = dataContainer, TypeName = typeName };
      }

      /// <summary>
      /// A constructor to create an empty instance of AnlTempBebuchtekonten.
      /// </summary>
      public AnlTempBebuchtekonten()
         : this(true)
      {
      }

      /// <summary>
      /// A constructor to create an empty instance of AnlTempBebuchtekonten.
      /// </summary>
      internal AnlTempBebuchtekonten(bool createFromScratch)
      {
          if (createFromScratch) {
              DataObject _newObject = DataObject.CreateDataObject(null, "AnlTempBebuchtekonten", false);
              this.DataContainer = _newObject.DataContainer;
              this.TypeName = _newObject.TypeName;
              this.IsNew = _newObject.IsNew;
              this.IsNewItemAdded = _newObject.IsNewItemAdded;
          }
      }

      /// <summary>
      /// A constructor to create an instance of AnlTempBebuchtekonten from a data row.
      /// </summary>
      /// <param name="data">The data source.</param>
      public AnlTempBebuchtekonten(DataRow data)
         : base(data, "AnlTempBebuchtekonten")
      {
      }

      /// <summary>
      /// A constructor required for serialization of data.
      /// </summary>
      /// <param name="info">The object to be serialized.</param>
      /// <param name="context">The serialization context.</param>
      private AnlTempBebuchtekonten(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      ///<summary xml:lang="en">*SPID
      ///</summary>
      ///</summary>
      public int SPID
      {
         get { return (int)GetPropertyValue(0); }
         set { SetPropertyValue(0, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Konto Nr.
      ///</summary>
      ///</summary>
      public int? KontoNr
      {
         get { return (int?)GetPropertyValue(1); }
         set { SetPropertyValue(1, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Bs-Art bebuchte
      ///</summary>
      ///</summary>
      public string BsArtBebuchte
      {
         get { return (string)GetPropertyValue(2); }
         set { SetPropertyValue(2, value); }
      }

      /// <summary>
      ///<summary xml:lang="en">*Buchungsarten, Buchungssätze
      ///</summary>
      ///</summary>
      public string BsArtBuchsaetze
      {
         get { return (string)GetPropertyValue(3); }
         set { SetPropertyValue(3, value); }
      }

      IAnlTempBebuchtekonten IAnlTempBebuchtekonten.Clone()
      {
         return (IAnlTempBebuchtekonten)Clone();
      }

      IAnlTempBebuchtekonten IAnlTempBebuchtekonten.Copy()
      {
         return (IAnlTempBebuchtekonten)Copy();
      }

      bool IAnlTempBebuchtekonten.Equals(IAnlTempBebuchtekonten obj)
      {
         return Equals((object)obj);
      }

      /// <summary>
      /// Creates a new instance of this object and returns it.
      /// The new object shares the data container with the orginal object.
      /// </summary>
      public override IDataObject Clone()
      {
          AnlTempBebuchtekonten value = new AnlTempBebuchtekonten(CreateContainer());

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
          AnlTempBebuchtekonten value = new AnlTempBebuchtekonten(CreateContainer());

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
          return AnlTempBebuchtekontenConstants.NameFromIndex(propertyIndex);
      }

      /// <summary>
      /// Returns the index for the given property name.
      /// </summary>
      /// <param name="propertyName">The property name to use.</param>
      /// <returns>The index of the property.</returns>
      public override int IndexFromName(string propertyName)
      {
          return AnlTempBebuchtekontenConstants.IndexFromName(propertyName);
      }

      /// <summary>
      /// Returns the value of each property as an object array.
      /// </summary>
      public override object[] ToArray()
      {
          return new object[] {SPID, KontoNr, BsArtBebuchte, BsArtBuchsaetze};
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
