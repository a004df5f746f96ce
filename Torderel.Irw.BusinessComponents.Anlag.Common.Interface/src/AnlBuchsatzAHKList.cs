namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface 
{
    /// <summary Locale="de-DE">
    /// Liste der AnlBuchsatzAHK Datenobjekte.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzAHKList))]
    public sealed class AnlBuchsatzAHKList 
        : global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlBuchsatzAHK>, IAnlBuchsatzAHKList
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der AnlBuchsatzAHKList Klasse.
        /// </summary>
        public AnlBuchsatzAHKList()
            : base("AnlBuchsatzAHK", true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzAHKList Klasse mit speziellen Daten. 
        /// </summary>
        private AnlBuchsatzAHKList(global::System.Data.DataTable data)
            : base("AnlBuchsatzAHK", data)
        {
        }

        /// <summary>
        /// Erzeugt entsprechend des Listeninhaltes ein neues typisiertes Datenobjekt.
        /// Beim Nachladen von Daten wird die Methode durch die abgeleitete typisierte Liste überschrieben und gibt das mit 
        /// dem spezifizierten dataRow übergebene und entsprechend typisierte Objekt aus.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
        {
            return new AnlBuchsatzAHK(false);
        }

        /// <summary>
        /// Erzeugt mit den übergebenen Parametern eine neue typisierte Instanz eines DataObjects.
        /// Nur diese Instanz wird in das IDataObjekt gecastet.
        /// Durch Nutzung der orginalen typisierten Create Methode wird der Status (IsNew ...) übernommen.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(global::System.Data.DataRow dataContainer, string typeName)
        {
            return AnlBuchsatzAHK.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlBuchsatzAHK> Members

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzAHK>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzAHK global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzAHK>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzAHK)value;
            }
        }

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzAHK>.Clear()
        {
            base.Clear();
        }

        int global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzAHK>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzAHK>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion

        #region IAnlBuchsatzAHKList Members

        IAnlBuchsatzAHK IAnlBuchsatzAHKList.NewAnlBuchsatzAHK()
        {
            return base.NewObject();
        }

        IAnlBuchsatzAHKList IAnlBuchsatzAHKList.Clone()
        {
            return (IAnlBuchsatzAHKList)Clone();
        }

        IAnlBuchsatzAHKList IAnlBuchsatzAHKList.Copy()
        {
            return (IAnlBuchsatzAHKList)Copy();
        }

        bool IAnlBuchsatzAHKList.Equals(IAnlBuchsatzAHKList obj)
        {
            return Equals(obj);
        }
        #endregion

        /// <summary>
        /// Erzeugt eine Kopie von der Liste deren Containereigenschaften nicht geklont sind. </summary>
        /// <returns>Eine Kopie der Liste.</returns>
        public override object Clone()
        {
            AnlBuchsatzAHKList list = new AnlBuchsatzAHKList(CloneContainer());
            list.CopyAllProperties(this, false);    // cloning
            return list;
        }

        /// <summary>
        /// Erzeugt eine Kopie der Liste inkl. der Containereigenschaften
        /// (Die enthaltenen Objekte werden nicht geklont).</summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
        {
            AnlBuchsatzAHKList list = new AnlBuchsatzAHKList(CloneContainer());
            list.CopyAllProperties(this, true);    // copy
            list.CopyAllDataProperties(this);
            return list;
        }

        #region IList<IAnlBuchsatzAHK> Members

        int global::System.Collections.Generic.IList<IAnlBuchsatzAHK>.IndexOf(IAnlBuchsatzAHK item)
        {
            // Hier ist item immer vom Typ IDataObject. Von IndexOf wird bei der eigentlichen Suche nur in this einbezogen
            // Gibt es hier eine Fehlermeldung, dann muss das Anfragendes Objekt ein DataObject sein.
            return base.IndexOf((global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzAHK>.Insert(int index, IAnlBuchsatzAHK item)
        {
            base.Insert(index, (global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzAHK>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzAHK global::System.Collections.Generic.IList<IAnlBuchsatzAHK>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzAHK)value;
            }
        }

        #endregion

        #region ICollection<IAnlBuchsatzAHK> Members

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.Add(IAnlBuchsatzAHK item)
        {
            base.Add((AnlBuchsatzAHK)item);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.Clear()
        {
            base.Clear();
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.Contains(IAnlBuchsatzAHK item)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject tmpItem = item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (tmpItem == null)
            {
                return false;
            }
            return ((global::System.Collections.Generic.List<global::Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).Contains(tmpItem);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.CopyTo(IAnlBuchsatzAHK[] array, int arrayIndex)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tmpArray = new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[Count];
            ((global::System.Collections.Generic.List<global::Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).CopyTo(tmpArray, 0);
            global::System.Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }

        int global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.Count
        {
            get { return base.Count; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzAHK>.Remove(IAnlBuchsatzAHK item)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject tmpItem = item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (tmpItem == null)
            {
                return false;
            }
            int index = base.IndexOf(tmpItem);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }
        #endregion

        #region IEnumerable<IAnlBuchsatzAHK> Members

        global::System.Collections.Generic.IEnumerator<IAnlBuchsatzAHK> global::System.Collections.Generic.IEnumerable<IAnlBuchsatzAHK>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }
        #endregion
    }
}
