using System;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// <p lang="de">Stellt eine Liste von AnlAfaWgTyp-Objekten zur Verfügung.</p>
    /// <p xml:lang="en">Provides a list of AnlAfaWgTyp objects.
    /// </p>
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlAfaWgTypList))]
    public sealed class AnlAfaWgTypList : ExtendedMappedDataObjectList<AnlAfaWgTyp>, IAnlAfaWgTypList
    {
        /// <summary>
        /// <p lang="de">Erzeugt eine neue Instanz der Klasse AnlAfaWgTypList.</p>
        /// </summary>
        public AnlAfaWgTypList() : base("AnlAfaWgTyp", true) { }

        private AnlAfaWgTypList(DataTable data) : base("AnlAfaWgTyp", data) { }


        /// <summary>
        /// <p lang="de">Erzeugt ein neues typisiertes DataObject.</p>
        /// <p xml:lang="en">Creates a new typed dataobject.</p>
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAfaWgTyp(false);
        }


        /// <summary>
        /// <p lang="de">Erzeugt eine neues typisiertes DataObject auf Basis
        /// des übergebenen Datenobjektcontainers.</p>
        /// <p xml:lang="en">Creates a new typed dataobject
        /// based on the related datarow.</p>
        /// </summary>
        protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, String typeName)
        {
            return AnlAfaWgTyp.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlAfaWgTyp> implementation

        void IExtendedMappedDataObjectList<IAnlAfaWgTyp>.RemoveAt(Int32 index)
        {
            this.RemoveAt(index);
        }

        IAnlAfaWgTyp IExtendedMappedDataObjectList<IAnlAfaWgTyp>.this[Int32 index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlAfaWgTyp)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlAfaWgTyp>.Clear()
        {
            Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlAfaWgTyp>.Count
        {
            get
            {
                return this.Count;
            }
        }

        Boolean IExtendedMappedDataObjectList<IAnlAfaWgTyp>.IsReadOnly
        {
            get { return IsReadOnly; }
        }
        #endregion

        #region IAnlAfaWgTypList implementierung

        IAnlAfaWgTyp IAnlAfaWgTypList.NewAnlAfaWgTyp()
        {
            return NewObject();
        }


        /// <summary>
        /// Clone the actual <see cref="AnlAfaWgTypList"/> instance.
        /// </summary>
        IAnlAfaWgTypList IAnlAfaWgTypList.Clone()
        {
            return (IAnlAfaWgTypList)this.Clone();
        }

        /// <summary>
        /// <p xml:lang="de">
        /// Gibt eine neue Instanz der <see cref="AnlAfaWgTypList"/> als tiefe Kopie der Instanz zurueck.
        /// </p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        /// instance = (IAnlAfaWgTypList)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// <p xml:lang="en">
        /// Returns the deep copy of the current instance as a new instance.
        /// </p>
        /// <p>
        ///   <inlinecode>
        ///     <code language="csharp">
        /// instance = (IAnlAfaWgTypList)instance.Copy();   </code>
        ///   </inlinecode>
        /// </p>
        /// </summary>
        IAnlAfaWgTypList IAnlAfaWgTypList.Copy()
        {
            return (IAnlAfaWgTypList)this.Copy();
        }

        /// <summary>
        /// <p lang="de">
        /// Überprüft, ob die aktuelle Instanz (<inlinecode><em>this</em></inlinecode> in C#,
        /// <inlinecode><em>Me</em></inlinecode> in Visual Basic .NET) auf dasselbe Objekt verweist.
        /// </p>
        /// <p xml:lang="en">Compares the instance object with another object.</p>
        /// </summary>
        Boolean IAnlAfaWgTypList.Equals(IAnlAfaWgTypList obj)
        {
            return this.Equals((Object)obj);
        }


        #endregion
        #region DataObject methods.

        /// <summary>
        /// Clone the <see cref="AnlAfaWgTypList"/> list.
        /// </summary>
        public override Object Clone()
        {
            var result = new AnlAfaWgTypList(this.CloneContainer());

            result.CopyAllProperties(this, false);
            return result;

        }

        /// <summary>
        /// Copy the  <see cref="AnlAfaWgTypList"/> list (deep copy).
        /// </summary>
        public override IDataObjectCollection Copy()
        {
            var result = new AnlAfaWgTypList(this.CloneContainer());

            result.CopyAllProperties(this, true);
            result.CopyAllDataProperties(this);

            return result;
        }

        Int32 System.Collections.Generic.IList<IAnlAfaWgTyp>.IndexOf(IAnlAfaWgTyp item)
        {
            return this.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAfaWgTyp>.Insert(Int32 index, IAnlAfaWgTyp item)
        {
            this.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAfaWgTyp>.RemoveAt(Int32 index)
        {
            RemoveAt(index);
        }

        IAnlAfaWgTyp System.Collections.Generic.IList<IAnlAfaWgTyp>.this[Int32 index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlAfaWgTyp)value;
            }
        }


        void System.Collections.Generic.ICollection<IAnlAfaWgTyp>.Add(IAnlAfaWgTyp item)
        {
            this.Add((AnlAfaWgTyp)item);
        }

        void System.Collections.Generic.ICollection<IAnlAfaWgTyp>.Clear()
        {
            Clear();
        }

        Boolean System.Collections.Generic.ICollection<IAnlAfaWgTyp>.Contains(IAnlAfaWgTyp item)
        {
            var tmp = item as IDataObject;
            if (tmp == null)
            {
                return false;
            }

            return this.Contains(tmp);
        }

        void System.Collections.Generic.ICollection<IAnlAfaWgTyp>.CopyTo(IAnlAfaWgTyp[] array, Int32 arrayIndex)
        {
            var resultArray = new IDataObject[this.Count];

            this.CopyTo(resultArray, 0);

            Array.Copy(resultArray, 0, array, arrayIndex, resultArray.Length);
        }

        Int32 System.Collections.Generic.ICollection<IAnlAfaWgTyp>.Count
        {
            get
            {
                return this.Count;
            }
        }

        Boolean System.Collections.Generic.ICollection<IAnlAfaWgTyp>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        Boolean System.Collections.Generic.ICollection<IAnlAfaWgTyp>.Remove(IAnlAfaWgTyp item)
        {
            var tmp = item as IDataObject;
            if (tmp == null)
            {
                return false;
            }

            Int32 idx = this.IndexOf(tmp);
            if (idx > -1)
            {
                RemoveAt(idx);
                return true;
            }
            return false;
        }

        System.Collections.Generic.IEnumerator<IAnlAfaWgTyp> System.Collections.Generic.IEnumerable<IAnlAfaWgTyp>.GetEnumerator()
        {
            for (var i = 0; i < this.Count; ++i)
            {
                yield return this[i];
            }
        }
        #endregion
    } // of class AnlAfaWgTypList.
}
