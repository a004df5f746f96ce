/*
 * Holds the booking data for one or more recurring bookings on top of the general ledger booking
 * data it inherits. The recurring entries live in wkbList. The data object set DOS collects the
 * lists that the data layer delivers, and BelegList, BelegsatzList and StandardErweiterungList
 * look them up there by name. The constructors and InitForErfassung point the first voucher's
 * wiederkBuchung at the first list entry, which is the one WiederkehrendeBuchung returns.
 */
using System.ComponentModel;

using Torderel.Framework.PlugInModel;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;

using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    /// datenhalter für Wkb
    /// </summary>
    public class WkbBuchenData : FibuBuchenData, IWkbBuchenData
    {
        #region members

        /// <summary>
        /// wkb liste
        /// </summary>
        private IWiederkehrendeBuchungList wkbList;

        /// <summary>
        /// dross
        /// </summary>
        private ExtendedDataObjectSet dos = new ExtendedDataObjectSet();

        #endregion

        #region Konstruktoren

        /// <summary>
        /// wkb-buchendaten
        /// </summary>
        public WkbBuchenData()
        {
        }

        /// <summary>
        /// interner copy construktor
        /// für das editieren
        /// </summary>
        /// <param name="src"></param>
        internal WkbBuchenData(WkbBuchenData src)
            : base(src)
        {
            // The list is copied rather than shared, so edits on the new object leave the source's
            // entries alone; a null source list stays null.
            wkbList = src.wkbList != null ? src.wkbList.Copy() : null;
            if (wkbList != null)
            {
                DOS.AddList(wkbList);
            }
            // The voucher lists held in the source's DOS are registered here as well, so the
            // lookups by name find them in this object too.
            if (src.BelegList != null)
            {
                DOS.AddList(src.BelegList);
            }
            if (src.BelegsatzList != null)
            {
                DOS.AddList(src.BelegsatzList);
            }
            if (src.StandardErweiterungList != null)
            {
                DOS.AddList(src.StandardErweiterungList);
            }
            // The first voucher is linked to the first entry only when both exist; otherwise the
            // voucher is left untouched here.
            if (wkbList != null && wkbList.Count > 0 && Data.belege != null && Data.belege.Count > 0)
            {
                Data.belege[0].wiederkBuchung = wkbList[0];
            }
        }

        /// <summary>
        /// interner copy construktor
        /// mit sonderconstrukor von fibubuchendata
        /// </summary>
        /// <param name="src"></param>
        internal WkbBuchenData(FibuBuchenData src, IWiederkehrendeBuchungList wkbList)
            : base(src)
        {
            // Unlike the copy constructor, this one keeps the caller's list object itself, so
            // changes made through either reference are seen by both.
            this.wkbList = wkbList;
            
            if (wkbList != null)
            {
                // Registering the list in DOS puts it next to the lists that callers add to DOS
                // later, such as those added in collectWkbBuchenData.
                DOS.AddList(wkbList);
            }
            
            if (wkbList != null && wkbList.Count > 0 && Data.belege != null && Data.belege.Count > 0)
            {
                Data.belege[0].wiederkBuchung = wkbList[0];
            }
        }
        #endregion

        #region übereschreibungen

        /// <summary>
        /// vorbereiten der daten für die erfassung
        /// </summary>
        public override void InitForErfassung()
        {
            // basis initialisierung
            base.InitForErfassung();

            // A fresh object has no list yet, so one is created here because the placeholder entry
            // below is made from the list.
            if (wkbList == null)
            {
                wkbList = new WiederkehrendeBuchungList();
            }

            //bei wkb brauche ich immer ein wkb-objekt auch wenn keines in der db vorhanden ist
            if (wkbList != null)
            {
                // The new entry is taken from the list before Clear, so the list object itself is
                // reused. Afterwards it holds exactly this one entry, and any entries loaded
                // earlier are gone. Data.belege[0] must exist, which relies on
                // base.InitForErfassung having set up at least one voucher.
                IWiederkehrendeBuchung wkb = wkbList.NewWiederkehrendeBuchung();
                wkbList.Clear();
                wkbList.Add(wkb);
                Data.belege[0].wiederkBuchung = wkb;
            }

        }

        /// <summary>
        /// hier kommt noch ne specielle gemein 
        /// (sonst wird immer das wkbobjekt geloescht )
        /// </summary>
        /// <param name="wkbTypeConverter"></param>
        public void AddWkbTypeConverter(WkbTypeConverter wkbTypeConverter)
        {
            // The converter goes onto the property descriptors of the entry that
            // WiederkehrendeBuchung returns, the first one in the list, which the first voucher is
            // linked to.
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(WiederkehrendeBuchung);

            // Only AusfZeitintervallart and SerieBeginndatum get the converter; a property that is
            // missing or is not a DataObjectPropertyDescriptor is skipped without error.
            DataObjectPropertyDescriptor dpdc = pdc["AusfZeitintervallart"] as DataObjectPropertyDescriptor;
            if (dpdc != null)
            {
                dpdc.SetConverter(wkbTypeConverter);
            }

            dpdc = pdc["SerieBeginndatum"] as DataObjectPropertyDescriptor;
            if (dpdc != null)
            {
                dpdc.SetConverter(wkbTypeConverter);
            }
        }

        /// <summary>
        ///  erzeugt eine kopie der daten obj
        /// </summary>
        /// <returns></returns>
        public new IWkbBuchenData Copy()
        {
            // This hides the base Copy rather than overriding it, so calling Copy through a
            // base-typed reference runs the base version instead of this one.
            return new WkbBuchenData(this);
        }
        #endregion

        #region properties

        /// <summary>
        /// wkbelements
        /// (muss laut interface als property vorhanden sein - 
        /// beim FibuBuchendata  braucht der "kleine" datevrechner das nicht 
        /// aber beim serverobjekt (read/write) kommt der fehler (niemals )
        /// anbbindung an anderes system regelt das
        /// Torderel.Irw.BusinessComponents.Common.DataService.BubDataObjectSetServiceCopy
        /// ausnahme blaechen kommt da: DatacontainerId muss ohneVariante sein.
        /// </summary>
        public IWiederkehrendeBuchung WiederkehrendeBuchung
        {
            get
            {
                IWiederkehrendeBuchung wkb = null;

                // Returns the first entry, the one the first voucher is linked to, or null when the
                // list is missing or empty.
                if (wkbList != null && wkbList.Count > 0)
                {
                    wkb = wkbList[0];
                }
                return wkb;
            }
        }

        #region overrides

        /// <summary>
        /// belegsliste
        /// muss hier nochmal declariert werden(!) bei wkb,
        /// sonst kommt zugriffsverstoss methodenzugriff!?
        /// </summary>
        public new IBelegList BelegList
        {
            // The list is looked up in DOS by its name, and the as cast yields null when the list
            // stored under that name has another type.
            get { return DOS.DataObjectLists["Beleg"] as IBelegList; }
        }

        /// <summary>
        /// belegsatz
        /// muss hier nochmal declariert werden(!) bei wkb,
        /// sonst kommt zugriffsverstoss methodenzugriff!?
        /// </summary>
        public new IBelegsatzList BelegsatzList
        {
            get { return DOS.DataObjectLists["Belegsatz"] as IBelegsatzList; }
        }
        /// <summary>
        /// standarderweiterung
        /// muss hier nochmal declariert werden(!) bei wkb,
        /// sonst kommt zugriffsverstoss methodenzugriff!?
        /// </summary>
        public new IStandardErweiterungList StandardErweiterungList
        {
            get { return DOS.DataObjectLists["StandardErweiterung"] as IStandardErweiterungList; }
        }
        #endregion

        /// <summary>
        /// wkb liste
        /// </summary>
        public IWiederkehrendeBuchungList WiederkehrendeBuchungList
        {
            // Returns the list object itself, not a copy, so Clear or Add on it change this
            // object's entries directly; collectWkbBuchenData relies on that to fill the result.
            get { return wkbList; }
        }

        /// <summary>
        /// intern zugriff
        /// </summary>
        public ExtendedDataObjectSet DOS
        {
            get { return dos; }
        }
        #endregion
    }

}
