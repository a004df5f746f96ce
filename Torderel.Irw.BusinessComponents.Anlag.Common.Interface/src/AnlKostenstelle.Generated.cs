namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Implementiert die typsichere Liste für die Abbildung der D3DBDT_ANL_KOSTENSTELLE
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlKostenstelleList))]
    public sealed class AnlKostenstelleList
        : ExtendedMappedDataObjectList<AnlKostenstelle>, IAnlKostenstelleList
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleList"/>
        /// </summary>
        public AnlKostenstelleList()
            :
            base("AnlKostenstelle", true)
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="AnlKostenstelleList"/> basierend auf einer vorhandenen DataTable
        /// </summary>
        /// <param name="data">Die vorhandene DataTable mit Daten</param>
        private AnlKostenstelleList(DataTable data)
            :
            base("AnlKostenstelle", data)
        {
        }

        /// <summary>
        /// Liefert eine neue Instanz eines <see cref="AnlKostenstelle"/> Datenobjekts
        /// </summary>
        /// <returns>Neue Instanz des Datenobjekts</returns>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKostenstelle(false);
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
            return AnlKostenstelle.Create(dataContainer, typeName);
        }

        #region region IExtendedMappedDataObjectList<IAnlKostenstelle> Members

        void IExtendedMappedDataObjectList<IAnlKostenstelle>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKostenstelle IExtendedMappedDataObjectList<IAnlKostenstelle>.this[int index]
        {
            get { return ((IAnlKostenstelle)(base[index])); }
            set { base[index] = ((AnlKostenstelle)(value)); }
        }

        void IExtendedMappedDataObjectList<IAnlKostenstelle>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlKostenstelle>.Count
        {
            get { return base.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlKostenstelle>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        #endregion

        #region IAnlKostenstelleList Members        

        IAnlKostenstelle IAnlKostenstelleList.NewAnlKostenstelle()
        {
            return base.NewObject();
        }

        /// <summary>
        /// Liefert eine typsichere flache Kopie
        /// </summary>
        /// <returns>Typisierte Kopie der Liste</returns>
        IAnlKostenstelleList IAnlKostenstelleList.Clone()
        {
            return (IAnlKostenstelleList)this.Clone();
        }

        /// <summary>
        /// Liefert eine typsichere tiefe Kopie
        /// </summary>
        /// <returns>Typisierte Kopie der Liste</returns>
        IAnlKostenstelleList IAnlKostenstelleList.Copy()
        {
            return (IAnlKostenstelleList)this.Copy();
        }

        /// <summary>
        /// Vergleicht diese Liste mit der übergebenen.
        /// </summary>
        /// <param name='obj'>Die zu vergleichende Liste.</param>
        /// <returns>Vergleichsergebnis</returns>
        bool IAnlKostenstelleList.Equals(IAnlKostenstelleList obj)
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
            AnlKostenstelleList clone = new AnlKostenstelleList(((ExtendedMappedDataObjectList<AnlKostenstelle>)this).CloneContainer());
            clone.CopyAllProperties(this, false);

            return (clone);
        }

        /// <summary>
        /// Erstellt eine tiefe Kopie der Liste
        /// </summary>
        /// <returns>Objekt-Kopie der Liste</returns>
        public override IDataObjectCollection Copy()
        {
            AnlKostenstelleList copy = new AnlKostenstelleList(((ExtendedMappedDataObjectList<AnlKostenstelle>)this).CloneContainer());

            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return (copy);
        }

        #endregion

        #region IList<IAnlKostenstelle> Members

        int System.Collections.Generic.IList<IAnlKostenstelle>.IndexOf(IAnlKostenstelle item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlKostenstelle>.Insert(int index, IAnlKostenstelle item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlKostenstelle>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKostenstelle System.Collections.Generic.IList<IAnlKostenstelle>.this[int index]
        {
            get
            {
                return (IAnlKostenstelle)base[index];
            }
            set
            {
                base[index] = (AnlKostenstelle)value;
            }
        }

        #endregion

        #region ICollection<IAnlKostenstelle> Members

        void System.Collections.Generic.ICollection<IAnlKostenstelle>.Add(IAnlKostenstelle item)
        {
            base.Add((AnlKostenstelle)item);
        }

        void System.Collections.Generic.ICollection<IAnlKostenstelle>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelle>.Contains(IAnlKostenstelle item)
        {
            if (!(item is IDataObject))
                return false;

            return ((System.Collections.Generic.List<IDataObject>)this).Contains((IDataObject)item);
        }

        void System.Collections.Generic.ICollection<IAnlKostenstelle>.CopyTo(
            IAnlKostenstelle[] array
            , int arrayIndex
        )
        {
            IDataObject[] arrIDataObject = new IDataObject[Count];
            ((System.Collections.Generic.List<IDataObject>)this).CopyTo(arrIDataObject, 0);
            Array.Copy((Array)arrIDataObject, 0, array, arrayIndex, arrIDataObject.Length);
        }

        int System.Collections.Generic.ICollection<IAnlKostenstelle>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelle>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlKostenstelle>.Remove(IAnlKostenstelle item)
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

        #region IEnumerable<IAnlKostenstelle> Members

        System.Collections.Generic.IEnumerator<IAnlKostenstelle> System.Collections.Generic.IEnumerable<IAnlKostenstelle>.GetEnumerator()
        {
            for (int index = 0; index < this.Count; index++)
            {
                yield return this[index];
            }
        }

        #endregion
    }
}
