using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInfoDatenbankList))]
	public sealed class AnlInfoDatenbankList : ExtendedMappedDataObjectList<AnlInfoDatenbank> , IAnlInfoDatenbankList
	{
		/// <summary>
		/// Dieser Konstruktor wird von der Basisklasse bei Bedarf verwendet.
		/// Initialisiert ein leeres <see cref="AnlInfoDatenbankList"/>-Objekt.
		/// </summary>
        public AnlInfoDatenbankList()
            : base("AnlInfoDatenbank", true) {}

        #region Datenbindung
        /// <summary>
        /// Diese Version des Konstruktors wird beim Klonen der Liste
        /// verwendet und darf nur dort aufgerufen werden.
        /// </summary>
        /// <param name="data">Neuer Speicher für das <see cref="AnlInfoDatenbankList"/>-Objekt.</param>
        private AnlInfoDatenbankList(DataTable data)
            : base("AnlInfoDatenbank", data)
        {
        }
        #endregion


		/// <summary>
		/// Diese Methode wird zur Erstellung der Elemente innerhalb dieses DataObjects verwendet.
		/// </summary>
		/// <returns>Ein typisiertes <see cref="DataObject"/>.</returns>
        protected override IDataObject CreateTypedDataObject()
		{
            return new AnlInfoDatenbank(false);
		}


		/// <summary>
		/// Diese Methode wird zur Erstellung der Elemente innerhalb dieses DataObjects verwendet.
		/// </summary>
		/// <param name="dataContainer">Row des DataTables für welche das Objekt erstellt wird.</param>
		/// <param name="typeName">Der Typename dieses Datenobjekts.</param>
		/// <returns>Ein typisiertes <see cref="DataObject"/>.</returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
            return AnlInfoDatenbank.Create(dataContainer, typeName);
		}


        #region implicit Members der Schnittstelle Torderel.Irw.Kernel.IExtendedMappedDataObjectList
        void IExtendedMappedDataObjectList<IAnlInfoDatenbank>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlInfoDatenbank IExtendedMappedDataObjectList<IAnlInfoDatenbank>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInfoDatenbank)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlInfoDatenbank>.Clear()
        {
            base.Clear();
        }
        int IExtendedMappedDataObjectList<IAnlInfoDatenbank>.Count
        {
            get
            {
                return base.Count;
            }
        }
        bool IExtendedMappedDataObjectList<IAnlInfoDatenbank>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion implicit Members der Schnittstelle Torderel.Irw.Kernel.IExtendedMappedDataObjectList

        #region implicit Members der Schnittstelle Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInfoDatenbankList
        /// <summary>
        /// Legt ein neues Element an, das zum typisierten DataObject gehört.
        /// </summary>
        /// <returns><see cref="AnlInfoDatenbank"/>-Objekt.</returns>
        IAnlInfoDatenbank IAnlInfoDatenbankList.NewAnlInfoDatenbank()
        {
            return base.NewObject();
        }

        /// <summary>
        /// Erstellt eine Kopie des typsierten DataObjects, einschließlich der Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoDatenbankList"/>-Objekt.</returns>
        IAnlInfoDatenbankList IAnlInfoDatenbankList.Clone()
        {
            return (IAnlInfoDatenbankList)Clone();
        }

        /// <summary>
        /// Erstellt eine Kopie der Propertys des typisierten DataObjects ohne Daten.
        /// </summary>
        /// <returns><see cref="AnlInfoDatenbankList"/>-Objekt.</returns>
        IAnlInfoDatenbankList IAnlInfoDatenbankList.Copy()
        {
            return (IAnlInfoDatenbankList)Copy();
        }

        /// <summary>
        /// Vergleicht die typisierte Collection mit einer anderen typisierten Collection des gleichen Objekttyps.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt.</param>
        /// <returns><b>True</b>, wenn die Collections identische Datenbestände haben, <b>false</b> wenn es Abweichungen gibt.</returns>
        bool IAnlInfoDatenbankList.Equals(IAnlInfoDatenbankList obj)
        {
            return Equals(obj);
        }

        #endregion implicit Members der Schnittstelle Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInfoDatenbankList
        #region Clone, Copy
        /// <summary>
        /// Erstellt einen Klon der Collection.
        /// </summary>
        /// <returns>Geklontes Objekt.</returns>
        public override object Clone()
        {
            AnlInfoDatenbankList o = new AnlInfoDatenbankList(CloneContainer());
            o.CopyAllProperties(this, false);
            return o;
        }

        /// <summary>
        /// Erstellt eine Typisierte Kopie der Liste.
        /// </summary>
        /// <returns>Kopie der <see cref="AnlInfoDatenbankList"/>-Collection.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlInfoDatenbankList o = new AnlInfoDatenbankList(CloneContainer());
            o.CopyAllProperties(this, true);
            o.CopyAllDataProperties(this);
            return o;
        }

        #endregion Clone, Copy
        #region Liste Members
        int IList<IAnlInfoDatenbank>.IndexOf(IAnlInfoDatenbank item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlInfoDatenbank>.Insert(int index, IAnlInfoDatenbank item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlInfoDatenbank>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInfoDatenbank IList<IAnlInfoDatenbank>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInfoDatenbank)value;
            }
        }

        void ICollection<IAnlInfoDatenbank>.Add(IAnlInfoDatenbank item)
        {
            base.Add((AnlInfoDatenbank)item);
        }

        void ICollection<IAnlInfoDatenbank>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInfoDatenbank>.Contains(IAnlInfoDatenbank item)
        {
            IDataObject obj = item as IDataObject;
            if (obj == null)
            {
                return false;
            }

            return Contains(obj);
        }

        void ICollection<IAnlInfoDatenbank>.CopyTo(IAnlInfoDatenbank[] array,
            int arrayIndex)
        {
            IDataObject[] tmp = 
                new IDataObject[base.Count];
            CopyTo(tmp, 0);
            Array.Copy(tmp, 0, array, arrayIndex, tmp.Length);
        }

        int ICollection<IAnlInfoDatenbank>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlInfoDatenbank>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlInfoDatenbank>.Remove(IAnlInfoDatenbank item)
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

        IEnumerator<IAnlInfoDatenbank> IEnumerable<IAnlInfoDatenbank>.GetEnumerator()
        {
            for (int i = 0; i < Count; ++i)
            {
                yield return this[i];
            }
        }
        #endregion Liste
	}
}
