namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Collections.Generic;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Implementiert die typsichere Liste für die Abbildung der D3DBDT_ANL_KOSTENSTELLE_TEMPIRW
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlKostenstelleTempIRWList))]
    public sealed class AnlKostenstelleTempIRWList
        : ExtendedMappedDataObjectList<AnlKostenstelleTempIRW>, IAnlKostenstelleTempIRWList
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleTempIRWList"/>
        /// </summary>
        public AnlKostenstelleTempIRWList()
            :
            base("AnlKostenstelleTempIRW", true)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleTempIRWList"/> basierend auf einer vorhandenen DataTable
        /// </summary>
        /// <param name="data">Die vorhandene DataTable mit Daten</param>
        private AnlKostenstelleTempIRWList(DataTable data)
            :
            base("AnlKostenstelleTempIRW", data)
        {
        }

        /// <summary>
        /// Liefert eine neue Instanz eines <see cref="AnlKostenstelleTempIRW"/> Datenobjekts
        /// </summary>
        /// <returns>Neue Instanz des Datenobjekts</returns>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKostenstelleTempIRW(false);
        }

        /// <summary>
        /// Liefert eine neue typisierte Instanz eines Datenobjekts
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="typeName">Name of the type.</param>
        /// <returns>
        /// Neue typisierte Instanz des Datenobjekts
        /// </returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlKostenstelleTempIRW.Create(dataContainer, typeName);
        }

        #region region IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW> Members

        void IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKostenstelleTempIRW IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW>.this[int index]
        {
            get { return ((IAnlKostenstelleTempIRW)(base[index])); }
            set { base[index] = ((AnlKostenstelleTempIRW)(value)); }
        }

        void IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlKostenstelleTempIRW>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        #endregion

        #region IAnlKostenstelleTempIRWList Members        

        IAnlKostenstelleTempIRW IAnlKostenstelleTempIRWList.NewAnlKostenstelleTempIRW()
        {
            return base.NewObject();
        }

        /// <summary>
        /// Liefert eine typsichere flache Kopie
        /// </summary>
        /// <returns>Typisierte Kopie der Liste</returns>
        IAnlKostenstelleTempIRWList IAnlKostenstelleTempIRWList.Clone()
        {
            return (IAnlKostenstelleTempIRWList)this.Clone();
        }

        /// <summary>
        /// Liefert eine typsichere tiefe Kopie
        /// </summary>
        /// <returns>Typisierte Kopie der Liste</returns>
        IAnlKostenstelleTempIRWList IAnlKostenstelleTempIRWList.Copy()
        {
            return (IAnlKostenstelleTempIRWList)this.Copy();
        }

        /// <summary>
        /// Vergleicht diese Liste mit der übergebenen.
        /// </summary>
        /// <param name='obj'>Die zu vergleichende Liste.</param>
        /// <returns>Vergleichsergebnis</returns>
        bool IAnlKostenstelleTempIRWList.Equals(IAnlKostenstelleTempIRWList obj)
        {
            return this.Equals(obj);
        }

        #endregion

        #region Clone, Copy

        /// <summary>
        /// Erstellt eine flache Kopie der Liste
        /// </summary>
        /// <returns>Objekt-Kopie der Liste</returns>
        public override Object Clone()
        {
            AnlKostenstelleTempIRWList clone = new AnlKostenstelleTempIRWList(((ExtendedMappedDataObjectList<AnlKostenstelleTempIRW>)this).CloneContainer());
            clone.CopyAllProperties(this, false);

            return (clone);
        }

        /// <summary>
        /// Erstellt eine tiefe Kopie der Liste
        /// </summary>
        /// <returns>Objekt-Kopie der Liste</returns>
        public override IDataObjectCollection Copy()
        {
            AnlKostenstelleTempIRWList copy = new AnlKostenstelleTempIRWList(((ExtendedMappedDataObjectList<AnlKostenstelleTempIRW>)this).CloneContainer());

            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return (copy);
        }

        #endregion

        #region IList<IAnlKostenstelleTempIRW> Members

        int System.Collections.Generic.IList<IAnlKostenstelleTempIRW>.IndexOf(IAnlKostenstelleTempIRW item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlKostenstelleTempIRW>.Insert(int index, IAnlKostenstelleTempIRW item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlKostenstelleTempIRW>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKostenstelleTempIRW System.Collections.Generic.IList<IAnlKostenstelleTempIRW>.this[int index]
        {
            get
            {
                return (IAnlKostenstelleTempIRW)base[index];
            }
            set
            {
                base[index] = (AnlKostenstelleTempIRW)value;
            }
        }

        #endregion

        #region ICollection<IAnlKostenstelleTempIRW> Members

        void System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.Add(IAnlKostenstelleTempIRW item)
        {
            base.Add((AnlKostenstelleTempIRW)item);
        }

        void System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.Contains(IAnlKostenstelleTempIRW item)
        {
            if (!(item is IDataObject))
                return false;

            return ((System.Collections.Generic.List<IDataObject>)this).Contains((IDataObject)item);
        }

        void System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.CopyTo(
            IAnlKostenstelleTempIRW[] array
            , int arrayIndex
        )
        {
            IDataObject[] arrIDataObject = new IDataObject[base.Count];
            ((System.Collections.Generic.List<IDataObject>)this).CopyTo(arrIDataObject, 0);
            Array.Copy((Array)arrIDataObject, 0, array, arrayIndex, arrIDataObject.Length);
        }

        int System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelleTempIRW>.Remove(IAnlKostenstelleTempIRW item)
        {
            if (!(item is IDataObject))
                return false;

            int index = base.IndexOf((IDataObject)item);

            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion

        #region IEnumerable<IAnlKostenstelleTempIRW> Members

        System.Collections.Generic.IEnumerator<IAnlKostenstelleTempIRW> System.Collections.Generic.IEnumerable<IAnlKostenstelleTempIRW>.GetEnumerator()
        {
            for (int index = 0; index < this.Count; index++)
            {
                yield return this[index];
            }
        }

        #endregion
    }
}
