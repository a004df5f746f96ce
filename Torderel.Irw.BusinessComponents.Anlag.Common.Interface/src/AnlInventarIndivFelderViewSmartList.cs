namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
   using System;
   using System.Data;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics.CodeAnalysis;
   using Torderel.Framework.Data.Daly.DataObjects;
   using Torderel.Irw.Kernel;
   
   /// <summary>
   /// Liste der Datenobjekte vom Typ 'AnlInventarIndivFelderView'.
   /// </summary>
   [DBInfo(Alias="AnlInventarIndivFelderView")]
   [Serializable()]
   [IrwTypeCatalogEntry(typeof(AnlInventarIndivFelderViewSmartList))]
   [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
   public sealed class AnlInventarIndivFelderViewSmartList : SmartDataObjectList<AnlInventarIndivFelderViewSmart>, 
      IAnlInventarIndivFelderViewList
   {
      /// <summary>
      /// Konstruktor, für Creator-Methode.
      /// </summary>
      public AnlInventarIndivFelderViewSmartList(): base("AnlInventarIndivFelderView", System.Enum.GetNames(typeof(AnlInventarIndivFelderViewConstants.PropertiesEnum)).Length)
      {
      }
      
      /// <summary>
      /// Legt ein neues Datenobjekt vom Typ IAnlInventarIndivFelderView an.
      /// </summary>
      public IAnlInventarIndivFelderView NewAnlInventarIndivFelderView()
      {
         return new AnlInventarIndivFelderViewSmart();
      }
      
      /// <summary>
      /// Creator-Methode für neue Datenobjekte.
      /// </summary>
      public override IBaseObject NewRow()
      {
         return NewAnlInventarIndivFelderView();
      }
      
      /// <summary>
      /// Klont die Liste, ohne die Daten zu kopieren.
      /// </summary>
      public IAnlInventarIndivFelderViewList Clone()
      {
         return new AnlInventarIndivFelderViewSmartList();
      }
      
      /// <summary>
      /// Kopiert die Bestandsdaten in eine neue Liste.
      /// </summary>
      public IAnlInventarIndivFelderViewList Copy()
      {
         AnlInventarIndivFelderViewSmartList list = new AnlInventarIndivFelderViewSmartList();
         for (int i = 0, _maxi = this.Count; i < _maxi; i++)
         {
            IAnlInventarIndivFelderView item = (IAnlInventarIndivFelderView) this[i];
            IAnlInventarIndivFelderView newItem = item.Copy();
            list.Add(newItem);
         }
         return list;
      }
      
      /// <summary>
      /// Vergleicht die Liste mit einem weiteren Objekt vom gleichen Typ.
      /// </summary>
      public bool Equals(IAnlInventarIndivFelderViewList obj)
      {
         if (object.ReferenceEquals(obj, this)) return true;
      
         return false;
      }
      
      /// <summary>
      /// Kopiert die in die Liste übergebenen Bestandsdaten in diese Liste.
      /// </summary>
      public int FillListFromList(IAnlInventarIndivFelderViewList list)
      {
         int retValue = list.Count;
      
         for (int i = 0; i < retValue; ++i)
         {
            IAnlInventarIndivFelderView item = (IAnlInventarIndivFelderView)list[i];
            
            AnlInventarIndivFelderViewSmart newItem = new AnlInventarIndivFelderViewSmart();
            AnlInventarIndivFelderViewSmart.Copy(newItem, item);
            this.Add(newItem);
         }
      
         return retValue;
      }
      
      #region IExtendedMappedDataObjectList<IAnlInventarIndivFelderView> Members
      
      /// <summary>
      /// Löscht das interne Datencontainerobjekt.
      /// </summary>
      void IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>.RemoveAt(int index)
      {
         base.RemoveAt(index);
      }
      
      /// <summary>
      /// Gibt ein Datenobjekt aus der Liste zurück oder belegt den Wert an der angegebenen Position neu.
      /// </summary>
      IAnlInventarIndivFelderView IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>.this[int index]
      {
         get
         {
            return (IAnlInventarIndivFelderView) base[index];
         }
         set
         {
            base[index] = (AnlInventarIndivFelderViewSmart) value;
         }
      }
      
      /// <summary>
      /// Alle Decorator-Klassen in der Liste löschen.
      /// </summary>
      void IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>.Clear()
      {
         base.Clear();
      }
      
      /// <summary>
      /// Ruft die Anzahl der tatsächlich in der Liste enthaltenen Elemente ab.
      /// </summary>
      int IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>.Count
      {
         get
         {
            return base.Count;
         }
      }
      
      /// <summary>
      /// Ruft einen Wert ab, der angibt, ob die Liste schreibgeschützt ist (CAB 14040).
      /// </summary>
      bool IExtendedMappedDataObjectList<IAnlInventarIndivFelderView>.IsReadOnly
      {
         get
         {
            return this.IsReadOnly;
         }
      }
      #endregion
      
      #region IList<IAnlInventarIndivFelderView> Members
      
      /// <summary>
      /// Ermittelt den IndexOf für die IAnlInventarIndivFelderView-typisierte Schnittstelle der strakt typisierten AnlInventarIndivFelderViewSmart-Liste.
      /// </summary>
      /// <returns>Gibt den Index des Listenelements zurück, falls das Listenelement nicht vorhanden ist, dann wird -1 zurückgegeben.</returns>
      int System.Collections.Generic.IList<IAnlInventarIndivFelderView>.IndexOf(IAnlInventarIndivFelderView item)
      {
         AnlInventarIndivFelderViewSmart typedItem = item as AnlInventarIndivFelderViewSmart;
         if (typedItem == null) return -1;
         return base.IndexOf(typedItem);
      }
      
      /// <summary>
      /// Fügt ein Listenelement in der AnlInventarIndivFelderViewSmart-Liste über die IAnlInventarIndivFelderView-typisierte Schnittstelle ein.
      /// </summary>
      void System.Collections.Generic.IList<IAnlInventarIndivFelderView>.Insert(int index, IAnlInventarIndivFelderView item)
      {
         AnlInventarIndivFelderViewSmart typedItem = item as AnlInventarIndivFelderViewSmart;
         if (typedItem == null) return;
         base.Insert(index, typedItem);
      }
      
      /// <summary>
      /// Entfernt ein Listenelement aus der AnlInventarIndivFelderViewSmart-Liste über die IAnlInventarIndivFelderView-typisierte Schnittstelle.
      /// </summary>
      void System.Collections.Generic.IList<IAnlInventarIndivFelderView>.RemoveAt(int index)
      {
         base.RemoveAt(index);
      }
      
      /// <summary>
      /// Gibt ein Datenobjekt aus der Liste zurück oder belegt den Wert an der angegebenen Position neu.
      /// </summary>
      IAnlInventarIndivFelderView System.Collections.Generic.IList<IAnlInventarIndivFelderView>.this[int index]
      {
         get
         {
            return (IAnlInventarIndivFelderView) base[index];
         }
         set
         {
            base[index] = (AnlInventarIndivFelderViewSmart) value;
         }
      }
      #endregion
      
      #region ICollection<IAnlInventarIndivFelderView> Members
      
      /// <summary>
      /// Fügt über die IAnlInventarIndivFelderView-typisierte Schnittstelle ein Objekt an das Ende der ICollection<IAnlInventarIndivFelderView> an.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.Add(IAnlInventarIndivFelderView item)
      {
         base.Add(item);
      }
      
      /// <summary>
      /// Entfernt über die IAnlInventarIndivFelderView-typisierte Schnittstelle alle Elemente aus der ICollection<IAnlInventarIndivFelderView>.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.Clear()
      {
         base.Clear();
      }
      
      /// <summary>
      /// Bestimmt über die IAnlInventarIndivFelderView-typisierte Schnittstelle, ob sich ein Element in der ICollection<IAnlInventarIndivFelderView> befindet.
      /// </summary>
      bool System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.Contains(IAnlInventarIndivFelderView item)
      {
         AnlInventarIndivFelderViewSmart typedItem = item as AnlInventarIndivFelderViewSmart;
         if (typedItem == null) return false;
         return base.Contains(typedItem);
      }
      
      /// <summary>
      /// Kopiert die Elemente der ICollection<IAnlInventarIndivFelderView> über die IAnlInventarIndivFelderView-typisierte Schnittstelle in ein Array, wobei bei einem bestimmten Arrayindex begonnen wird.
      /// </summary>
      void System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.CopyTo(IAnlInventarIndivFelderView[] array, int arrayIndex)
      {
         AnlInventarIndivFelderViewSmart[] typedArray = new AnlInventarIndivFelderViewSmart[base.Count];
         base.CopyTo(typedArray, 0);
         Array.Copy(typedArray, 0, array, arrayIndex, typedArray.Length);
      }
      
      /// <summary>
      /// Ruft die Anzahl der tatsächlich in der AnlInventarIndivFelderViewSmart-Liste enthaltenen Elemente ab.
      /// </summary>
      int System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.Count
      {
         get {
            return base.Count;
         }
      }
      
      /// <summary>
      /// Ruft einen Wert ab, der angibt, ob die AnlInventarIndivFelderViewSmart-Liste über die IAnlInventarIndivFelderView-typisierte Schnittstelle als schreibgeschützt markiert ist.
      /// </summary>
      bool System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.IsReadOnly
      {
         get {
            return this.IsReadOnly;
         }
      }
      
      /// <summary>
      /// Entfernt das Objekt über die IAnlInventarIndivFelderView-typisierte Schnittstelle der AnlInventarIndivFelderViewSmart-Liste.
      /// </summary>
      /// <returns>Gibt true im Erfolgsfall zurück, ansonsten false.</returns>
      bool System.Collections.Generic.ICollection<IAnlInventarIndivFelderView>.Remove(IAnlInventarIndivFelderView item)
      {
         AnlInventarIndivFelderViewSmart typedItem = item as AnlInventarIndivFelderViewSmart;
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

      /// <summary>
      /// Wrapper-Methode, um Daten zu sortieren.
      /// </summary>
      public override void Sort(SortField[] sortFields)
      {
         IComparer<AnlInventarIndivFelderViewSmart> comparer = AnlInventarIndivFelderViewSmart.GetComparer<AnlInventarIndivFelderViewSmart>(sortFields);
         base.Sort(comparer);
      }
      #region IExtendedMappedDataObjectList Members
      /// <summary>
      /// Ruft das Datenobjekt am angegebenen Index ab oder legt es fest.
      /// </summary>
      IDataObject IExtendedMappedDataObjectList.this[int index]
      {
         get
         {
            throw new InvalidOperationException();
         }
      }
      
      /// <summary>
      /// Erstellt die Objekte in der Liste durch die in den Datatable-Elementen angegebenen Werten.
      /// </summary>
      void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable m)
      {
         base.FillMappedFromDataTable(m);
      }
      
      /// <summary>
      /// Entfernt das angegebene Datenobjekt aus der Liste.
      /// </summary>
      void IExtendedMappedDataObjectList.Remove(IDataObject m)
      {
         base.Remove(m);
      }
      
      /// <summary>
      /// Fügt ein Datenobjekt (AnlInventarIndivFelderView) ans Ende der Liste an.
      /// </summary>
      int IExtendedMappedDataObjectList.Add(IDataObject m)
      {
         return this.Add(m);
      }
      
      /// <summary>
      /// Ruft die Datentabelle ab, die hinter der Liste liegt, oder legt diese fest.
      /// </summary>
      DataTable IExtendedMappedDataObjectList.DataContainer
      {
         get
         {
            return base.DataContainer;
         }
         set
         {
            base.DataContainer = value;
         }
      }
      #endregion
      #region IEnumerable<IAnlInventarIndivFelderView> Members
      /// <summary>
      /// Liefert den Enumerator auf die typisierte Interfaceliste.
      /// </summary>
      IEnumerator<IAnlInventarIndivFelderView> System.Collections.Generic.IEnumerable<IAnlInventarIndivFelderView>.GetEnumerator()
      {
         for (int i = 0; i < this.Count; ++i)
         {
            yield return this[i];
         }
      }
      #endregion
   }
}
