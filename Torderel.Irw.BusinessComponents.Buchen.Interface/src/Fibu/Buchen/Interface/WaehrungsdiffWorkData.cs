/*
 * Editable, bindable working values for currency difference postings: expense and income accounts
 * with their labels, the receipt date, the batch record and a silent flag. The first five
 * properties carry data element and component model attributes for display and conversion. They
 * raise PropertyChanged only when the value actually changes. Stapelsatz and KzSilent are plain
 * auto-properties and raise nothing. Dispose drops all PropertyChanged subscribers; edits still
 * work afterwards but notify nobody.
 */
using System;
using Torderel.Framework.Dataelements;
using System.ComponentModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Datenklasse.
    /// </summary>
    public class WaehrungsdiffWorkData : INotifyPropertyChanged, IDisposable
    {
        #region Events

        /// <summary>
        /// Declared as a field-like event so that Dispose can set it to null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region INotifyPropertyChanged 

        /// <summary>
        /// Called only from the change-guarded setters below; with no subscribers it does nothing.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Properties

        private int aufwandskonto;
        /// <summary>
        /// These attributes make the value visible and editable in a property grid and convert it
        /// through DataelementValueTypeConverter. Ertragskonto is tied to the same data element.
        /// </summary>
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [DisplayName("Aufwandskonto")]
        [Browsable(true)]
        public int Aufwandskonto
        {
            get { return aufwandskonto; }
            set
            {
                // An equal value raises no event, so setting 1000 twice in a row fires
                // PropertyChanged once.
                if (aufwandskonto != value)
                {
                    aufwandskonto = value;
                    NotifyPropertyChanged("Aufwandskonto");
                }
            }
        }

        private string aufwandskontobeschriftung;
        /// <summary>
        /// Uses the same data element as ErtragskontoBeschriftung.
        /// </summary>
        [Dataelement(666, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [DisplayName("AufwandskontoBeschriftung")]
        [Browsable(true)]
        public string AufwandskontoBeschriftung
        {
            get { return aufwandskontobeschriftung; }
            set
            {
                // Strings compare by value here, so assigning an equal string raises nothing,
                // while going from null to an empty string counts as a change.
                if (aufwandskontobeschriftung != value)
                {
                    aufwandskontobeschriftung = value;
                    NotifyPropertyChanged("AufwandskontoBeschriftung");
                }
            }
        }

        private int ertragskonto;
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [DisplayName("Ertragskonto")]
        [Browsable(true)]
        public int Ertragskonto
        {
            get { return ertragskonto; }
            set
            {
                if (ertragskonto != value)
                {
                    ertragskonto = value;
                    NotifyPropertyChanged("Ertragskonto");
                }
            }
        }

        private string ertragskontobeschriftung;
        [Dataelement(666, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [DisplayName("ErtragskontoBeschriftung")]
        [Browsable(true)]
        public string ErtragskontoBeschriftung
        {
            get { return ertragskontobeschriftung; }
            set
            {
                if (ertragskontobeschriftung != value)
                {
                    ertragskontobeschriftung = value;
                    NotifyPropertyChanged("ErtragskontoBeschriftung");
                }
            }
        }

        private DateTime belegdatum;
        [Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [DisplayName("Datum")]
        [Browsable(true)]
        public DateTime Belegdatum
        {
            get { return belegdatum; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different
                // DateTimeKind counts as no change and raises no event.
                if (belegdatum != value)
                {
                    belegdatum = value;
                    NotifyPropertyChanged("Belegdatum");
                }
            }
        }

        /// <summary>
        /// Unlike the properties above, this is neither change-guarded nor notified.
        /// </summary>
        public IStapel Stapelsatz { get; set; }

        public bool KzSilent { get; set; }

        #endregion

        #region IDisposable Member

        /// <summary>
        /// Disposes the resources
        /// </summary>
        public void Dispose()
        {
            // Passing true clears the subscribers, and SuppressFinalize then takes the object off
            // the finalization queue.
            Dispose( /* Disposing */ true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// In the protected implementation, calls the methods to release all 
        /// resources used by this form. When called by the object's Dispose 
        /// method, the <paramref name="disposing"/> parameter is true, 
        /// causing any components contained by the form to be disposed. When 
        /// called by the garbage collector during finalization as part of 
        /// destroying the object, the <paramref name="disposing"/> parameter 
        /// is false, indicating that the form is being destroyed as part of 
        /// normal garbage collection.
        /// </summary>
        /// <param name="disposing">
        /// <b>True</b>, if <see cref="Dispose(Boolean)"/> is called by 
        /// <see cref="Dispose()"/>; otherwise <b>False</b>.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            // only release resources when Dispose had been called explicitly
            // don't touch managed resources (like c#-objects) when this 
            // method was called by the garbage collector (at finalization)
            // set references to null after calling Dispose on your components
            if (disposing)
            {
                // Dropping the delegate releases this object's references to all handlers. A
                // second Dispose only sets null again.
                this.PropertyChanged = null;
            }
        }

        #endregion
    } // class
} // ns.
