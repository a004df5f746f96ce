using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInfoLoeschDbList))]
	public sealed class AnlInfoLoeschDbList : ExtendedMappedDataObjectList<AnlInfoLoeschDb> , IAnlInfoLoeschDbList
	{
		/// <summary>
		/// Dieser Konstruktor wird von der Basisklasse bei Bedarf verwendet.
		/// Initialisiert ein leeres <see cref="AnlInfoLoeschDbList"/>-Objekt.
		/// </summary>
        public AnlInfoLoeschDbList()
            : base("AnlInfoLoeschDb", true) {}

        #region Datenbindung
        /// <summary>
        /// Diese Version des Konstruktors wird beim Klonen der Liste
        /// verwendet und darf nur dort aufgerufen werden.
        /// </summary>
        /// <param name="data">Neuer Speicher für das <see cref="AnlInfoLoeschDbList"/>-Objekt.</param>
        private AnlInfoLoeschDbList(DataTable data)
            : base("AnlInfoLoeschDb", data)
        {
        }
        #endregion


		/// <summary>
		/// Diese Methode wird zur Erstellung der Elemente innerhalb dieses DataObjects verwendet.
		/// </summary>
		/// <returns>Ein typisiertes <see cref="DataObject"/>.</returns>
        protected override IDataObject CreateTypedDataObject()
		{
            return new AnlInfoLoeschDb(false);
		}


		/// <summary>
		/// Diese Methode wird zur Erstellung der Elemente innerhalb dieses DataObjects verwendet.
		/// </summary>
		/// <param name="dataContainer">Row des DataTables für welche das Objekt erstellt wird.</param>
		/// <param name="typeName">Der Typename dieses Datenobjekts.</param>
		/// <returns>Ein typisiertes <see cref="DataObject"/>.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
            return AnlInfoLoeschDb.Create(dataContainer, typeName);
		}


        #region implicit Members der Schnittstelle Torderel.Irw.Kernel.IExtendedMappedDataObjectList
        void IExtendedMappedDataObjectList<IAnlInfoLoeschDb>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlInfoLoeschDb IExtendedMappedDataObjectList<IAnlInfoLoeschDb>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInfoLoeschDb)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlInfoLoeschDb>.Clear()
        {
            base.Clear();
        }
        int IExtendedMappedDataObjectList<IAnlInfoLoeschDb>.Count
        {
            get
            {
                return base.Count;
            }
        }
        bool IExtendedMappedDataObjectList<IAnlInfoLoeschDb>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion implicit Members der Schnittstelle Torderel.Irw.Kernel.IExtendedMappedDataObjectList

        #region implicit Members der Schnittstelle Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInfoLoeschDbList
        /// <summary>
        /// Legt ein neues Element an, das zum typisierten DataObject gehört.
        /// </summary>
        /// <returns><see cref="AnlInfoLoeschDb"/>-Objekt.</returns>
        IAnlInfoLoeschDb IAnlInfoLoeschDbList.NewAnlInfoLoeschDb()
        {
            return base.NewObject();
        }

        /// <summary>
        /// Erstellt eine Kopie des typsierten DataObjects, einschließlich der Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoLoeschDbList"/>-Objekt.</returns>
        IAnlInfoLoeschDbList IAnlInfoLoeschDbList.Clone()
        {
            return (IAnlInfoLoeschDbList)Clone();
        }

        /// <summary>
        /// Erstellt eine Kopie der Propertys des typisierten DataObjects ohne Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoLoeschDbList"/>-Objekt.</returns>
        IAnlInfoLoeschDbList IAnlInfoLoeschDbList.Copy()
        {
            return (IAnlInfoLoeschDbList)Copy();
        }

        /// <summary>
        /// Vergleicht die typisierte Collection mit einer anderen typisierten Collection des gleichen Objekttyps.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt.</param>
        /// <returns><b>True</b>, wenn die Collections identische Datenbestände haben, <b>false</b> wenn es Abweichungen gibt.</returns>
        bool IAnlInfoLoeschDbList.Equals(IAnlInfoLoeschDbList obj)
        {
            return Equals(obj);
        }

        #endregion implicit Members der Schnittstelle Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInfoLoeschDbList
        #region Clone, Copy
        /// <summary>
        /// Erstellt einen Klon der Collection.
        /// </summary>
        /// <returns>Geklontes Objekt.</returns>
        public override object Clone()
        {
            AnlInfoLoeschDbList o = new AnlInfoLoeschDbList(CloneContainer());
            o.CopyAllProperties(this, false);
            return o;
        }

        /// <summary>
        /// Erstellt eine Typisierte Kopie der Liste.
        /// </summary>
        /// <returns>Kopie der <see cref="AnlInfoLoeschDbList"/>-Collection.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlInfoLoeschDbList o = new AnlInfoLoeschDbList(CloneContainer());
            o.CopyAllProperties(this, true);
            o.CopyAllDataProperties(this);
            return o;
        }

        #endregion Clone, Copy
        #region Liste Members
        int IList<IAnlInfoLoeschDb>.IndexOf(IAnlInfoLoeschDb item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlInfoLoeschDb>.Insert(int index, IAnlInfoLoeschDb item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlInfoLoeschDb>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInfoLoeschDb IList<IAnlInfoLoeschDb>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInfoLoeschDb)value;
            }
        }

        void ICollection<IAnlInfoLoeschDb>.Add(IAnlInfoLoeschDb item)
        {
            base.Add((AnlInfoLoeschDb)item);
        }

        void ICollection<IAnlInfoLoeschDb>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInfoLoeschDb>.Contains(IAnlInfoLoeschDb item)
        {
            IDataObject obj = item as IDataObject;
            if (obj == null)
            {
                return false;
            }

            return Contains(obj);
        }

        void ICollection<IAnlInfoLoeschDb>.CopyTo(IAnlInfoLoeschDb[] array,
            int arrayIndex)
        {
            IDataObject[] tmp = 
                new IDataObject[array.Length - arrayIndex];
            CopyTo(tmp, 0);
            Array.Copy(tmp, 0, array, arrayIndex, base.Count);
        }

        int ICollection<IAnlInfoLoeschDb>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlInfoLoeschDb>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlInfoLoeschDb>.Remove(IAnlInfoLoeschDb item)
        {
            IDataObject obj = item as IDataObject;
            if (obj == null)
            {
                return false;
            }

            int index = IndexOf(obj);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        IEnumerator<IAnlInfoLoeschDb> IEnumerable<IAnlInfoLoeschDb>.GetEnumerator()
        {
            for (int i = 0; i < Count; ++i)
            {
                yield return this[i];
            }
        }
        #endregion Liste
	}
}
