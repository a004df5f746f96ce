namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface 
{
    /// <summary Locale="de-DE">
    /// Liste der AnlBuchsatzRuecklagen Datenobjekte.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzRuecklagenList))]
    public sealed class AnlBuchsatzRuecklagenList 
        : global::Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlBuchsatzRuecklagen>, IAnlBuchsatzRuecklagenList
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der AnlBuchsatzRuecklagenList Klasse.
        /// </summary>
        public AnlBuchsatzRuecklagenList()
            : base("AnlBuchsatzRuecklagen", true)
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der AnlBuchsatzRuecklagenList Klasse mit speziellen Daten. 
        /// </summary>
        private AnlBuchsatzRuecklagenList(global::System.Data.DataTable data)
            : base("AnlBuchsatzRuecklagen", data)
        {
        }

        /// <summary>
        /// Erzeugt entsprechend des Listeninhaltes ein neues typisiertes Datenobjekt.
        /// Beim Nachladen von Daten wird die Methode durch die abgeleitete typisierte Liste überschrieben und gibt das mit 
        /// dem spezifizierten dataRow übergebene und entsprechend typisierte Objekt aus.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
        {
            return new AnlBuchsatzRuecklagen(false);
        }

        /// <summary>
        /// Erzeugt mit den übergebenen Parametern eine neue typisierte Instanz eines DataObjects.
        /// Nur diese Instanz wird in das IDataObjekt gecastet.
        /// Durch Nutzung der orginalen typisierten Create Methode wird der Status (IsNew ...) übernommen.
        /// </summary>
        protected override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(global::System.Data.DataRow dataContainer, string typeName)
        {
            return AnlBuchsatzRuecklagen.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen> Members

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzRuecklagen global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzRuecklagen)value;
            }
        }

        void global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>.Clear()
        {
            base.Clear();
        }

        int global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool global::Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlBuchsatzRuecklagen>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion

        #region IAnlBuchsatzRuecklagenList Members

        IAnlBuchsatzRuecklagen IAnlBuchsatzRuecklagenList.NewAnlBuchsatzRuecklagen()
        {
            return base.NewObject();
        }

        IAnlBuchsatzRuecklagenList IAnlBuchsatzRuecklagenList.Clone()
        {
            return (IAnlBuchsatzRuecklagenList)Clone();
        }

        IAnlBuchsatzRuecklagenList IAnlBuchsatzRuecklagenList.Copy()
        {
            return (IAnlBuchsatzRuecklagenList)Copy();
        }

        bool IAnlBuchsatzRuecklagenList.Equals(IAnlBuchsatzRuecklagenList obj)
        {
            return Equals(obj);
        }
        #endregion

        /// <summary>
        /// Erzeugt eine Kopie von der Liste deren Containereigenschaften nicht geklont sind. </summary>
        /// <returns>Eine Kopie der Liste.</returns>
        public override object Clone()
        {
            AnlBuchsatzRuecklagenList list = new AnlBuchsatzRuecklagenList(CloneContainer());
            list.CopyAllProperties(this, false);    // cloning
            return list;
        }

        /// <summary>
        /// Erzeugt eine Kopie der Liste inkl. der Containereigenschaften
        /// (Die enthaltenen Objekte werden nicht geklont).</summary>
        /// <returns>Eine Kopie des Objektes.</returns>
        public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
        {
            AnlBuchsatzRuecklagenList list = new AnlBuchsatzRuecklagenList(CloneContainer());
            list.CopyAllProperties(this, true);    // copy
            list.CopyAllDataProperties(this);
            return list;
        }

        #region IList<IAnlBuchsatzRuecklagen> Members

        int global::System.Collections.Generic.IList<IAnlBuchsatzRuecklagen>.IndexOf(IAnlBuchsatzRuecklagen item)
        {
            // Hier ist item immer vom Typ IDataObject. Von IndexOf wird bei der eigentlichen Suche nur in this einbezogen
            // Gibt es hier eine Fehlermeldung, dann muss das Anfragendes Objekt ein DataObject sein.
            return base.IndexOf((global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzRuecklagen>.Insert(int index, IAnlBuchsatzRuecklagen item)
        {
            base.Insert(index, (global::Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void global::System.Collections.Generic.IList<IAnlBuchsatzRuecklagen>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlBuchsatzRuecklagen global::System.Collections.Generic.IList<IAnlBuchsatzRuecklagen>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlBuchsatzRuecklagen)value;
            }
        }

        #endregion

        #region ICollection<IAnlBuchsatzRuecklagen> Members

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.Add(IAnlBuchsatzRuecklagen item)
        {
            base.Add((AnlBuchsatzRuecklagen)item);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.Clear()
        {
            base.Clear();
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.Contains(IAnlBuchsatzRuecklagen item)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject tmpItem = item as global::Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (tmpItem == null)
            {
                return false;
            }
            return ((global::System.Collections.Generic.List<global::Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).Contains(tmpItem);
        }

        void global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.CopyTo(IAnlBuchsatzRuecklagen[] array, int arrayIndex)
        {
            global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[] tmpArray = new global::Torderel.Framework.Data.Daly.DataObjects.IDataObject[Count];
            ((global::System.Collections.Generic.List<global::Torderel.Framework.Data.Daly.DataObjects.IDataObject>)this).CopyTo(tmpArray, 0);
            global::System.Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }

        int global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.Count
        {
            get { return base.Count; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool global::System.Collections.Generic.ICollection<IAnlBuchsatzRuecklagen>.Remove(IAnlBuchsatzRuecklagen item)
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

        #region IEnumerable<IAnlBuchsatzRuecklagen> Members

        global::System.Collections.Generic.IEnumerator<IAnlBuchsatzRuecklagen> global::System.Collections.Generic.IEnumerable<IAnlBuchsatzRuecklagen>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }
        #endregion
    }
}
