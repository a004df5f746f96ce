namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Collections.Specialized;
   using System.Runtime.Serialization;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;
   
   /// <summary>
   /// Datenobjekt, das auf der Datenbanktabelle 'AnlInventarKontenListe' basiert.
   /// </summary>
   [DBInfo(Alias="AnlInventarKontenListe")]
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
   public sealed class AnlInventarKontenListe : MappedDataObjectBase, IAnlInventarKontenListe
   {
      /// <summary>
      /// Erzeugt ein typisiertes Datenobjekt anhand eines Datenobjektcontainers.
      /// </summary>
      [DataObjectCreator()]
      public static new AnlInventarKontenListe Create(DataRow dataContainer, string typeName)
      {
         AnlInventarKontenListe obj = new AnlInventarKontenListe(false);
         obj.DataContainer = dataContainer;
         obj.TypeName = typeName;
         return obj;
      }
      
      /// <summary>
      /// Konstruktor des Datenobjektes AnlInventarKontenListe.
      /// </summary>
      public AnlInventarKontenListe(): this(true)
      {
      }
      
      /// <summary>
      /// Konstruktor des Datenobjektes AnlInventarKontenListe.
      /// </summary>
      internal AnlInventarKontenListe(bool createFromScratch)
      {
         if (createFromScratch)
         {
            DataObject constructedDataObject = (DataObject) Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlInventarKontenListe", false);
            base.DataContainer = constructedDataObject.DataContainer;
            base.TypeName = constructedDataObject.TypeName;
            base.IsNew = constructedDataObject.IsNew;
            base.IsNewItemAdded = constructedDataObject.IsNewItemAdded;
         }
      }
      
      /// <summary>
      /// Konstruktor des Datenobjektes AnlInventarKontenListe.
      /// </summary>
      public AnlInventarKontenListe(DataRow data): base(data, "AnlInventarKontenListe")
      {
      }
      
      private AnlInventarKontenListe(SerializationInfo info, StreamingContext context): base(info, context)
      {}
      
      /// <summary>
      /// Liest und ändert den Wert des Datenobjektfelds KontoNr.
      /// </summary>
      public int? KontoNr
      {
         get
         {
            return (int?)this.GetPropertyValue(0);
         }
      
         set
         {
            this.SetPropertyValue(0, value);
         }
      }
      
      /// <summary>
      /// Liest und ändert den Wert des Datenobjektfelds KBez.
      /// </summary>
      public string KBez
      {
         get
         {
            return (string)this.GetPropertyValue(1);
         }
      
         set
         {
            this.SetPropertyValue(1, value);
         }
      }
      
      /// <summary>
      /// Gibt eine neue Instanz mit denselben Daten zurück.
      /// </summary>
      IAnlInventarKontenListe IAnlInventarKontenListe.Clone()
      {
         return (IAnlInventarKontenListe) this.Clone();
      }
      
      /// <summary>
      /// Gibt eine identische Kopie des Datenobjektes zurück.
      /// </summary>
      IAnlInventarKontenListe IAnlInventarKontenListe.Copy()
      {
         return (IAnlInventarKontenListe) this.Copy();
      }
      
      /// <summary>
      /// Methode zum Vergleich eines anderen Datenobjektes vom Typ IAnlInventarKontenListe.
      /// </summary>
      bool IAnlInventarKontenListe.Equals(IAnlInventarKontenListe obj)
      {
         return this.Equals((object) obj);
      }
      
      /// <summary>
      /// Erzeugt unabhängige Kopie des Datenobjektes ohne Daten zu kopieren.
      /// </summary>
      public override IDataObject Clone()
      {
         AnlInventarKontenListe newObject = new AnlInventarKontenListe(this.CreateContainer());
         newObject.InitClone();
         newObject.CopyAllProperties(this);
         return newObject;
      }
      
      /// <summary>
      /// Gibt eine identische Kopie des Datenobjektes zurück.
      /// </summary>
      public override IDataObject Copy()
      {
         AnlInventarKontenListe newObject = new AnlInventarKontenListe(this.CreateContainer());
         newObject.InitClone();
         newObject.CopyAllProperties(this);
         newObject.CopyAllDataProperties(this);
         return newObject;
      }
      
      /// <summary>
      /// Gibt den Namen eines Eigenschaftsfeldes anhand seines Indexes wieder.
      /// </summary>
      public override string NameFromIndex(int propertyIndex)
      {
         return AnlInventarKontenListeConstants.NameFromIndex(propertyIndex);
      }
      
      /// <summary>
      /// Gibt den Index eines Eigenschaftsfeldes anhand seines Namens wieder.
      /// </summary>
      public override int IndexFromName(string propertyName)
      {
         return AnlInventarKontenListeConstants.IndexFromName(propertyName);
      }
      
      /// <summary>
      /// Kopiert die Werte des Objektes in ein Array.
      /// </summary>
      public override object[] ToArray()
      {
         return new object[]{KontoNr, KBez};
      }
      
      #region IBaseObject Members
      /// <summary>
      /// Erstellt eine Auflistung aller über dieses Datenobjekt zur Verfügung stehenden Eigenschaftsnamen.
      /// </summary>
      StringCollection IBaseObject.GetPropertyNames()
      {
         return base.GetPropertyNames();
      }
      #endregion
   }
}
