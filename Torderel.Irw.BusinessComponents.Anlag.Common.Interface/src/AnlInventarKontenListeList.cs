namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Collections;
   using System.Collections.Generic;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;
   
   /// <summary>
   /// Liste der Datenobjekte vom Typ 'AnlInventarKontenListe'.
   /// </summary>
   [IrwTypeCatalogEntry(typeof(IAnlInventarKontenListeList))]
   [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
   public sealed class AnlInventarKontenListeList : ExtendedMappedDataObjectList<AnlInventarKontenListe>, 
      IAnlInventarKontenListeList
   {
      /// <summary>
      /// Konstruktor der Liste AnlInventarKontenListeList.
      /// </summary>
      public AnlInventarKontenListeList(): base("AnlInventarKontenListe", true)
      {
      }
      
      private AnlInventarKontenListeList(DataTable data): base("AnlInventarKontenListe", data)
      {}
      
      /// <summary>
      /// Erzeugt ein passendes typisiertes Datenobjekt.
      /// </summary>
      protected override IDataObject CreateTypedDataObject()
      {
         return new AnlInventarKontenListe(false);
      }
      
      /// <summary>
      /// Erzeugt ein passendes typisiertes Datenobjekt. (mit typisiertem Objekt)
      /// </summary>
      protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
      {
         return AnlInventarKontenListe.Create(dataContainer, typeName);
      }
      #region IExtendedMappedDataObjectList<IAnlInventarKontenListe> Members
      
      /// <summary>
      /// Löscht das interne Datencontainerobjekt.
      /// </summary>
      void IExtendedMappedDataObjectList<IAnlInventarKontenListe>.RemoveAt(int index)
      {
         base.RemoveAt(index);
      }
      
      /// <summary>
      /// Gibt ein Datenobjekt aus der Liste zurück oder belegt den Wert an der angegebenen Position neu.
      /// </summary>
      IAnlInventarKontenListe IExtendedMappedDataObjectList<IAnlInventarKontenListe>.this[int index]
      {
         get
         {
            return (IAnlInventarKontenListe) base[index];
         }
         set
         {
            base[index] = (AnlInventarKontenListe) value;
         }
      }
      
      /// <summary>
      /// Alle Decorator-Klassen in der Liste löschen.
      /// </summary>
      void IExtendedMappedDataObjectList<IAnlInventarKontenListe>.Clear()
      {
         base.Clear();
      }
      
      /// <summary>
      /// Ruft die Anzahl der tatsächlich in der Liste enthaltenen Elemente ab.
      /// </summary>
      int IExtendedMappedDataObjectList<IAnlInventarKontenListe>.Count
      {
         get
         {
            return base.Count;
         }
      }
      
      /// <summary>
      /// Ruft einen Wert ab, der angibt, ob die Liste schreibgeschützt ist (CAB 14040).
      /// </summary>
      bool IExtendedMappedDataObjectList<IAnlInventarKontenListe>.IsReadOnly
      {
         get
         {
            return base.IsReadOnly;
         }
      }
      #endregion
      #region IAnlInventarKontenListeList Members
      
      /// <summary>
      /// Neuanlage eines Datenobjektes 
      /// </summary>
      IAnlInventarKontenListe IAnlInventarKontenListeList.NewAnlInventarKontenListe()
      {
         return base.NewObject();
      }
      
      /// <summary>
      /// Klont die Liste, ohne die Daten zu kopieren.
      /// </summary>
      IAnlInventarKontenListeList IAnlInventarKontenListeList.Clone()
      {
         return (IAnlInventarKontenListeList) this.Clone();
      }
      
      /// <summary>
      /// Kopiert die Bestandsdaten in eine neue Liste.
      /// </summary>
      IAnlInventarKontenListeList IAnlInventarKontenListeList.Copy()
      {
         return (IAnlInventarKontenListeList) this.Copy();
      }
      
      /// <summary>
      /// Vergleicht die Liste mit einem weiteren Objekt vom gleichen Typ.
      /// </summary>
      bool IAnlInventarKontenListeList.Equals(IAnlInventarKontenListeList obj)
      {
         return this.Equals((object) obj);
      }
      
      #region ICloneable Members

      /// <summary>
      /// Erzeugt unabhängige Kopie der Liste ohne Daten zu kopieren.
      /// </summary>
      public override object Clone()
      {
         AnlInventarKontenListeList newList = new AnlInventarKontenListeList(this.CloneContainer());
         newList.CopyAllProperties<AnlInventarKontenListe>(this, false);
         
         return newList;
      }

      #endregion
      
      #region IDataObjectCollection Members

      /// <summary>
      /// Erzeugt eine exakte Kopie der Liste als eigenständige Liste mit den gleichen Daten.
      /// </summary>
      public override IDataObjectCollection Copy()
      {
         AnlInventarKontenListeList newList = new AnlInventarKontenListeList(this.CloneContainer());
         newList.CopyAllProperties<AnlInventarKontenListe>(this, true);
         newList.CopyAllDataProperties(this);
         
         return newList;
      }

      #endregion

      #endregion
      #region IList<IAnlInventarKontenListe> Members
      
      /// <summary>
      /// Bestimmt den IndexOf von IAnlInventarKontenListe im DataObjectCollection.
      /// </summary>
      /// <returns>Gibt den Index des Listenelements zurück, falls das Listenelement nicht vorhanden ist, dann wird -1 zurückgegeben.</returns>
      int System.Collections.Generic.IList<IAnlInventarKontenListe>.IndexOf(IAnlInventarKontenListe item)
      {
         return this.IndexOf((IDataObject) item);
      }
      
      /// <summary>
      /// Fügt ein Listenelement in der DataObjectCollection ein.
      /// </summary>
      void System.Collections.Generic.IList<IAnlInventarKontenListe>.Insert(int index, IAnlInventarKontenListe item)
      {
         this.Insert(index, (IDataObject) item);
      }
      
      /// <summary>
      /// Entfernt ein Listenelement aus der DataObjectCollection.
      /// </summary>
      void System.Collections.Generic.IList<IAnlInventarKontenListe>.RemoveAt(int index)
      {
         base.RemoveAt(index);
      }
      
      /// <summary>
      /// Gibt ein Datenobjekt aus der Liste zurück oder belegt den Wert an der angegebenen Position neu.
      /// </summary>
      IAnlInventarKontenListe System.Collections.Generic.IList<IAnlInventarKontenListe>.this[int index]
      {
         get
         {
            return (IAnlInventarKontenListe) base[index];
         }
         set
         {
            base[index] = (AnlInventarKontenListe) value;
         }
      }
      #endregion
      
      #region ICollection<IAnlInventarKontenListe> Members
      
      /// <summary>
      /// Fügt über die IAnlInventarKontenListe-typisierte Schnittstelle ein Objekt an das Ende der ICollection<IAnlInventarKontenListe> an.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarKontenListe>.Add(IAnlInventarKontenListe item)
      {
         base.Add((AnlInventarKontenListe) item);
      }
      
      /// <summary>
      /// Entfernt über die IAnlInventarKontenListe-typisierte Schnittstelle alle Elemente aus der ICollection<IAnlInventarKontenListe>.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarKontenListe>.Clear()
      {
         base.Clear();
      }
      
      /// <summary>
      /// Bestimmt über die IAnlInventarKontenListe-typisierte Schnittstelle, ob sich ein Element in der ICollection<IAnlInventarKontenListe> befindet.
      /// </summary>
      bool System.Collections.Generic.ICollection<IAnlInventarKontenListe>.Contains(IAnlInventarKontenListe item)
      {
         IDataObject typedItem = item as IDataObject;
         if (typedItem == null) return false;
         return base.Contains(typedItem);
      }
      
      /// <summary>
      /// Kopiert die Elemente der ICollection<IAnlInventarKontenListe> über die IAnlInventarKontenListe-typisierte Schnittstelle in ein Array, wobei bei einem bestimmten Arrayindex begonnen wird.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarKontenListe>.CopyTo(IAnlInventarKontenListe[] array, int arrayIndex)
      {
         IDataObject[] typedArray = new IDataObject[base.Count];
         base.CopyTo(typedArray, 0);
         Array.Copy(typedArray, 0, array, arrayIndex, typedArray.Length);
      }
      
      /// <summary>
      /// Ruft die Anzahl der tatsächlich in der DataObjectCollection enthaltenen Elemente ab.
      /// </summary>
      int System.Collections.Generic.ICollection<IAnlInventarKontenListe>.Count
      {
         get {
            return base.Count;
         }
      }
      
      /// <summary>
      /// Ruft einen Wert ab, der angibt, ob die DataObjectCollection über die IAnlInventarKontenListe-typisierte Schnittstelle als schreibgeschützt markiert ist.
      /// </summary>
      bool System.Collections.Generic.ICollection<IAnlInventarKontenListe>.IsReadOnly
      {
         get {
            return base.IsReadOnly;
         }
      }
      
      /// <summary>
      /// Entfernt das Objekt über die IAnlInventarKontenListe-typisierte Schnittstelle der DataObjectCollection.
      /// </summary>
      /// <returns>Gibt true im Erfolgsfall zurück, ansonsten false.</returns>
      bool System.Collections.Generic.ICollection<IAnlInventarKontenListe>.Remove(IAnlInventarKontenListe item)
      {
         IDataObject typedItem = item as IDataObject;
         if (typedItem == null) return false;
         int index = base.IndexOf(typedItem);
         if (index > -1)
         {
            base.RemoveAt(index);
            return true;
         }
         return false;
      }
      #endregion
      #region IEnumerable<IAnlInventarKontenListe> Members
      /// <summary>
      /// Liefert den Enumerator auf die typisierte Interfaceliste.
      /// </summary>
      IEnumerator<IAnlInventarKontenListe> System.Collections.Generic.IEnumerable<IAnlInventarKontenListe>.GetEnumerator()
      {
         for (int i = 0; i < this.Count; ++i)
         {
            yield return this[i];
         }
      }
      #endregion
   }
}
