using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.Daly;
using Torderel.Irw.Kernel;
using System.Data;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    ///<summary xml:lang="en">*A business object collection for AnlSollIstLeiste.
    ///</summary>
    ///</summary>
    [IrwTypeCatalogEntry(typeof(IAnlSollIstLeisteList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlSollIstLeisteList : ExtendedMappedDataObjectList<AnlSollIstLeiste>, IAnlSollIstLeisteList
      {
      /// <summary>
      /// A constructor to create an empty instance of AnlSollIstLeisteList.
      /// </summary>
      public AnlSollIstLeisteList()
         : base("AnlSollIstLeiste", true)
      {
      }

      /// <summary>
      /// A constructor to create an instance of AnlSollIstLeisteList from a data table.
      /// </summary>
      private AnlSollIstLeisteList(DataTable data)
         : base("AnlSollIstLeiste", data)
      {
      }

      /// <summary>
      /// A factory method that allows creating new instances of the the type specific IDataObject in sub classes.
      /// </summary>
      protected override IDataObject CreateTypedDataObject()
      {
         return new AnlSollIstLeiste(false);
      }

       /// <summary>
       /// Creates an instance of an typed data object.
       /// </summary>
       /// <param name="dataContainer">The data source.</param>
       /// <param name="typeName">The type name.</param>
       protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
      {
         return AnlSollIstLeiste.Create(dataContainer, typeName);
      }

      void IExtendedMappedDataObjectList<IAnlSollIstLeiste>.RemoveAt(int index)
      {
         RemoveAt(index);
      }
      IAnlSollIstLeiste IExtendedMappedDataObjectList<IAnlSollIstLeiste>.this[int index]
      {
         get { return this[index]; }
         set { this[index] = (AnlSollIstLeiste)value; }
      }

      void IExtendedMappedDataObjectList<IAnlSollIstLeiste>.Clear()
      {
         Clear();
      }

      int IExtendedMappedDataObjectList<IAnlSollIstLeiste>.Count
      {
         get { return Count; }
      }

      bool IExtendedMappedDataObjectList<IAnlSollIstLeiste>.IsReadOnly
      {
         get { return IsReadOnly; }
      }
      IAnlSollIstLeiste IAnlSollIstLeisteList.NewAnlSollIstLeiste()
      {
         return (IAnlSollIstLeiste)NewObject();
      }

      IAnlSollIstLeisteList IAnlSollIstLeisteList.Clone()
      {
         return (IAnlSollIstLeisteList)Clone();
      }

      IAnlSollIstLeisteList IAnlSollIstLeisteList.Copy()
      {
         return (IAnlSollIstLeisteList)Copy();
      }

      bool IAnlSollIstLeisteList.Equals(IAnlSollIstLeisteList obj)
      {
         return Equals((object)obj);
      }

      /// <summary>
      /// Creates a new instance of this object collection and returns it.
      /// The new object collection shares the data container with the orginal one.
      /// </summary>
      public override Object Clone()
      {
          AnlSollIstLeisteList value = new AnlSollIstLeisteList(CloneContainer());
          value.CopyAllProperties(this, false);
          return value;
      }

      /// <summary>
      /// Creates a new instance of this object collection and returns it.
      /// The new object collection holds a new copy of the data container.
      /// </summary>
      public override IDataObjectCollection Copy()
      {
          AnlSollIstLeisteList value = new AnlSollIstLeisteList(CloneContainer());
          value.CopyAllProperties(this, true);
          value.CopyAllDataProperties(this);
          return value;
      }
      int System.Collections.Generic.IList<IAnlSollIstLeiste>.IndexOf(IAnlSollIstLeiste item)
      {
          return base.IndexOf(item as IDataObject);
      }
      void System.Collections.Generic.IList<IAnlSollIstLeiste>.Insert(int index, IAnlSollIstLeiste item)
      {
          base.Insert(index, item as IDataObject);
      }

      void System.Collections.Generic.IList<IAnlSollIstLeiste>.RemoveAt(int index)
      {
          base.RemoveAt(index);
      }

      IAnlSollIstLeiste System.Collections.Generic.IList<IAnlSollIstLeiste>.this[int index]
      {
          get { return base[index]; }
          set { base[index] = (AnlSollIstLeiste)value; }
      }

      void System.Collections.Generic.ICollection<IAnlSollIstLeiste>.Add(IAnlSollIstLeiste item)
      {
          base.Add((AnlSollIstLeiste)item);
      }

      void System.Collections.Generic.ICollection<IAnlSollIstLeiste>.Clear()
      {
          base.Clear();
      }

      bool System.Collections.Generic.ICollection<IAnlSollIstLeiste>.Contains(IAnlSollIstLeiste item)
      {
          if (!(item is IDataObject))
          {
              return false;
          }
          return base.Contains(item as IDataObject);
      }

      void System.Collections.Generic.ICollection<IAnlSollIstLeiste>.CopyTo(IAnlSollIstLeiste[] array, int arrayIndex)
      {
          IDataObject[] tmpArray = new IDataObject[base.Count];
          base.CopyTo(tmpArray, 0);
          Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
      }

      int System.Collections.Generic.ICollection<IAnlSollIstLeiste>.Count
      {
          get { return base.Count; }
      }

      bool System.Collections.Generic.ICollection<IAnlSollIstLeiste>.IsReadOnly
      {
          get { return base.IsReadOnly; }
      }

      bool System.Collections.Generic.ICollection<IAnlSollIstLeiste>.Remove(IAnlSollIstLeiste item)
      {
          if (!(item is IDataObject))
          {
              return false;
          }
          int index = base.IndexOf(item as IDataObject);
          if (index > -1)
          {
              base.RemoveAt(index);
              return true;
          }
          return false;
      }

      System.Collections.Generic.IEnumerator<IAnlSollIstLeiste> System.Collections.Generic.IEnumerable<IAnlSollIstLeiste>.GetEnumerator()
      {
          for (int i = 0; i < Count; i++)
          {
              yield return this[i];
          }
      }
   }
}
