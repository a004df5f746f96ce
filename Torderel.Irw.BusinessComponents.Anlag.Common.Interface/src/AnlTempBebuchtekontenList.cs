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
    ///<summary xml:lang="en">*A business object collection for AnlTempBebuchtekonten.
    ///</summary>
    ///</summary>
    [IrwTypeCatalogEntry(typeof(IAnlTempBebuchtekontenList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlTempBebuchtekontenList : ExtendedMappedDataObjectList<AnlTempBebuchtekonten>, IAnlTempBebuchtekontenList
      {
      /// <summary>
      /// A constructor to create an empty instance of AnlTempBebuchtekontenList.
      /// </summary>
      public AnlTempBebuchtekontenList()
         : base("AnlTempBebuchtekonten", true)
      {
      }

      /// <summary>
      /// A constructor to create an instance of AnlTempBebuchtekontenList from a data table.
      /// </summary>
      private AnlTempBebuchtekontenList(DataTable data)
         : base("AnlTempBebuchtekonten", data)
      {
      }

      /// <summary>
      /// A factory method that allows creating new instances of the the type specific IDataObject in sub classes.
      /// </summary>
      protected override IDataObject CreateTypedDataObject()
      {
         return new AnlTempBebuchtekonten(false);
      }

       /// <summary>
       /// Creates an instance of an typed data object.
       /// </summary>
       /// <param name="dataContainer">The data source.</param>
       /// <param name="typeName">The type name.</param>
       protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
      {
         return AnlTempBebuchtekonten.Create(dataContainer, typeName);
      }

      void IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>.RemoveAt(int index)
      {
         RemoveAt(index);
      }
      IAnlTempBebuchtekonten IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>.this[int index]
      {
         get { return this[index]; }
         set { this[index] = (AnlTempBebuchtekonten)value; }
      }

      void IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>.Clear()
      {
         Clear();
      }

      int IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>.Count
      {
         get { return Count; }
      }

      bool IExtendedMappedDataObjectList<IAnlTempBebuchtekonten>.IsReadOnly
      {
         get { return IsReadOnly; }
      }
      IAnlTempBebuchtekonten IAnlTempBebuchtekontenList.NewAnlTempBebuchtekonten()
      {
         return (IAnlTempBebuchtekonten)NewObject();
      }

      IAnlTempBebuchtekontenList IAnlTempBebuchtekontenList.Clone()
      {
         return (IAnlTempBebuchtekontenList)Clone();
      }

      IAnlTempBebuchtekontenList IAnlTempBebuchtekontenList.Copy()
      {
         return (IAnlTempBebuchtekontenList)Copy();
      }

      bool IAnlTempBebuchtekontenList.Equals(IAnlTempBebuchtekontenList obj)
      {
         return Equals((object)obj);
      }

      /// <summary>
      /// Creates a new instance of this object collection and returns it.
      /// The new object collection shares the data container with the orginal one.
      /// </summary>
      public override Object Clone()
      {
          AnlTempBebuchtekontenList value = new AnlTempBebuchtekontenList(CloneContainer());
          value.CopyAllProperties(this, false);
          return value;
      }

      /// <summary>
      /// Creates a new instance of this object collection and returns it.
      /// The new object collection holds a new copy of the data container.
      /// </summary>
      public override IDataObjectCollection Copy()
      {
          AnlTempBebuchtekontenList value = new AnlTempBebuchtekontenList(CloneContainer());
          value.CopyAllProperties(this, true);
          value.CopyAllDataProperties(this);
          return value;
      }
      int System.Collections.Generic.IList<IAnlTempBebuchtekonten>.IndexOf(IAnlTempBebuchtekonten item)
      {
          return base.IndexOf(item as IDataObject);
      }
      void System.Collections.Generic.IList<IAnlTempBebuchtekonten>.Insert(int index, IAnlTempBebuchtekonten item)
      {
          base.Insert(index, item as IDataObject);
      }

      void System.Collections.Generic.IList<IAnlTempBebuchtekonten>.RemoveAt(int index)
      {
          base.RemoveAt(index);
      }

      IAnlTempBebuchtekonten System.Collections.Generic.IList<IAnlTempBebuchtekonten>.this[int index]
      {
          get { return base[index]; }
          set { base[index] = (AnlTempBebuchtekonten)value; }
      }

      void System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.Add(IAnlTempBebuchtekonten item)
      {
          base.Add((AnlTempBebuchtekonten)item);
      }

      void System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.Clear()
      {
          base.Clear();
      }

      bool System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.Contains(IAnlTempBebuchtekonten item)
      {
          if (!(item is IDataObject))
          {
              return false;
          }
          return base.Contains(item as IDataObject);
      }

      void System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.CopyTo(IAnlTempBebuchtekonten[] array, int arrayIndex)
      {
          IDataObject[] tmpArray = new IDataObject[base.Count];
          base.CopyTo(tmpArray, 0);
          Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
      }

      int System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.Count
      {
          get { return base.Count; }
      }

      bool System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.IsReadOnly
      {
          get { return base.IsReadOnly; }
      }

      bool System.Collections.Generic.ICollection<IAnlTempBebuchtekonten>.Remove(IAnlTempBebuchtekonten item)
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

      System.Collections.Generic.IEnumerator<IAnlTempBebuchtekonten> System.Collections.Generic.IEnumerable<IAnlTempBebuchtekonten>.GetEnumerator()
      {
          for (int i = 0; i < Count; i++)
          {
              yield return this[i];
          }
      }
   }
}
