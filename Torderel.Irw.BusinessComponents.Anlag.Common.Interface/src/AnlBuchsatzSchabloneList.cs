namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface 
{
    /// <summary Locale="de-DE">
    /// Liste der AnlBuchsatzSchablone Datenobjekte.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzSchabloneList))]
    [global::System.Diagnostics.DebuggerStepThrough]
    public sealed partial class AnlBuchsatzSchabloneList 
        : global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlBuchsatzSchablone>, IAnlBuchsatzSchabloneList
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der AnlBuchsatzSchabloneList Klasse.
        /// </summary>
        public AnlBuchsatzSchabloneList()
            : base("AnlBuchsatzSchablone", true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzSchabloneList Klasse mit speziellen Daten. 
        /// </summary>
        private AnlBuchsatzSchabloneList(global::System.Data.DataTable data)
            : base("AnlBuchsatzSchablone", data)
        {
        }

        /// <summary>
        /// Erzeugt entsprechend des Listeninhaltes ein neues typisiertes Datenobjekt.
        /// Beim Nachladen von Daten wird die Methode durch die abgeleitete typisierte Liste überschrieben und gibt das mit 
        /// dem spezifizierten dataRow übergebene und entsprechend typisierte Objekt aus.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
        {
            return new AnlBuchsatzSchablone(false);
        }

        /// <summary>
        /// Erzeugt mit den übergebenen Parametern eine neue typisierte Instanz eines DataObjects.
        /// Nur diese Instanz wird in das IDataObjekt gecastet.
        /// Durch Nutzung der orginalen typisierten Create Methode wird der Status (IsNew ...) übernommen.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(global::System.Data.DataRow dataContainer, string typeName)
        {
            return AnlBuchsatzSchablone.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlBuchsatzSchablone> Members

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzSchablone global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzSchablone)value;
            }
        }

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.Clear()
        {
            base.Clear();
        }

        int global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzSchablone>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion

        #region IAnlBuchsatzSchabloneList Members

        IAnlBuchsatzSchablone IAnlBuchsatzSchabloneList.NewAnlBuchsatzSchablone()
        {
            return base.NewObject();
        }

        IAnlBuchsatzSchabloneList IAnlBuchsatzSchabloneList.Clone()
        {
            return (IAnlBuchsatzSchabloneList)Clone();
        }

        IAnlBuchsatzSchabloneList IAnlBuchsatzSchabloneList.Copy()
        {
            return (IAnlBuchsatzSchabloneList)Copy();
        }

        bool IAnlBuchsatzSchabloneList.Equals(IAnlBuchsatzSchabloneList obj)
        {
            return Equals(obj);
        }
        #endregion

        /// <summary>
        /// Erzeugt eine Kopie von der Liste deren Containereigenschaften nicht geklont sind. </summary>
        /// <returns>Eine Kopie der Liste.</returns>
        public override object Clone()
        {
            AnlBuchsatzSchabloneList list = new AnlBuchsatzSchabloneList(CloneContainer());
            list.CopyAllProperties(this, false);    // cloning
            return list;
        }

        /// <summary>
        /// Erzeugt eine Kopie der Liste inkl. der Containereigenschaften
        /// (Die enthaltenen Objekte werden nicht geklont).</summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
        {
            AnlBuchsatzSchabloneList list = new AnlBuchsatzSchabloneList(CloneContainer());
            list.CopyAllProperties(this, true);    // copy
            list.CopyAllDataProperties(this);
            return list;
        }

        #region IList<IAnlBuchsatzSchablone> Members

        int global::System.Collections.Generic.IList<IAnlBuchsatzSchablone>.IndexOf(IAnlBuchsatzSchablone item)
        {
            // Hier ist item immer vom Typ IDataObject. Von IndexOf wird bei der eigentlichen Suche nur in this einbezogen
            // Gibt es hier eine Fehlermeldung, dann muss das Anfragendes Objekt ein DataObject sein.
            return base.IndexOf((AnlBuchsatzSchablone)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzSchablone>.Insert(int index, IAnlBuchsatzSchablone item)
        {
            base.Insert(index, (AnlBuchsatzSchablone)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzSchablone>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzSchablone global::System.Collections.Generic.IList<IAnlBuchsatzSchablone>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzSchablone)value;
            }
        }

        #endregion

        #region ICollection<IAnlBuchsatzSchablone> Members

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.Add(IAnlBuchsatzSchablone item)
        {
            base.Add((AnlBuchsatzSchablone)item);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.Clear()
        {
            base.Clear();
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.Contains(IAnlBuchsatzSchablone item)
        {
            AnlBuchsatzSchablone tmpItem = item as AnlBuchsatzSchablone;
            if (tmpItem == null)
            {
                return false;
            }
            return base.Contains(tmpItem);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.CopyTo(IAnlBuchsatzSchablone[] array, int arrayIndex)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tmpArray = new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
            base.CopyTo(tmpArray, 0);
            global::System.Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }

        int global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.Count
        {
            get { return base.Count; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzSchablone>.Remove(IAnlBuchsatzSchablone item)
        {
            AnlBuchsatzSchablone tmpItem = item as AnlBuchsatzSchablone;
            if (tmpItem == null)
            {
                return false;
            }
            int index = IndexOf(tmpItem);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }
        #endregion

        #region IEnumerable<IAnlBuchsatzSchablone> Members

        global::System.Collections.Generic.IEnumerator<IAnlBuchsatzSchablone> global::System.Collections.Generic.IEnumerable<IAnlBuchsatzSchablone>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }
        #endregion
    }
}
