/*
 * Bindable data for one account line: the account number and its display text, two labels, home
 * and foreign currency with their balances and SH marks, the account kind and a flag for showing
 * the balance. Every setter stores its value and raises PropertyChanged with the property's name
 * while holding one static lock shared by all instances. As a result, writes from different
 * threads never overlap, and handlers run inside that lock. Clear and Clone take the same lock.
 * Monitor locks are reentrant, so Clear can call the locking setters without blocking itself.
 */
using System;
using System.ComponentModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public class KontoZeileData : IKontoZeileData, ICloneable, INotifyPropertyChanged
    {
        #region Member

        private bool showSaldo;
        /// <summary>
        /// Static, so a single lock guards writes on every KontoZeileData object at once rather
        /// than per instance.
        /// </summary>
        private static object lockObject = new object();
        /// <summary>
        /// Nullable, so a line can have no account number at all; Clear sets it to 0 rather than
        /// null.
        /// </summary>
        private int? konto;
        private string kontoDisp;
        private string beschriftung;
        private string beschriftung2;
        private string waehrung;
        private string fwaehrung;
        /// <summary>
        /// The balance and its SH mark are stored separately; Clear resets them to 0.0 and a space
        /// character.
        /// </summary>
        private decimal? saldo;
        private char? saldoSH;
        private decimal? fwsaldo;
        private char? fwsaldoSH;
        private KontoArt kontoArt;
        #endregion

        #region IKontoZeileData-Member

        public KontoArt KontoArt
        {
            get
            {
                return kontoArt;
            }

            // Raises PropertyChanged even when the new value equals the old one, and every setter
            // in this class behaves the same way.
            set
            {
                lock (lockObject)
                {
                    kontoArt = value;
                    OnPropertyChanged("KontoArt");
                }
            }
        }

        public string Kontobezeichnung
        {
            get
            {
                return beschriftung;
            }
            set
            {
                lock (lockObject)
                {
                    beschriftung = value;
                    OnPropertyChanged("Kontobezeichnung");
                }
            }
        }

        public string Kontobezeichnung2
        {
            get
            {
                return beschriftung2;
            }
            set
            {
                lock (lockObject)
                {
                    beschriftung2 = value;
                    OnPropertyChanged("Kontobezeichnung2");
                }
            }
        }

        public int? Kontonummer
        {
            get
            {
                return konto;
            }
            set
            {
                lock (lockObject)
                {
                    konto = value;
                    OnPropertyChanged("Kontonummer");
                }
            }
        }

        public string KontonummerDisplay
        {
            get
            {
                return kontoDisp;
            }
            set
            {
                lock (lockObject)
                {
                    kontoDisp = value;
                    OnPropertyChanged("KontonummerDisplay");
                }
            }
        }

        public decimal? Saldo
        {
            get
            {
                return saldo;
            }
            set
            {
                lock (lockObject)
                {
                    saldo = value;
                    OnPropertyChanged("Saldo");
                }
            }
        }

        public char? SaldoSH
        {
            get
            {
                return saldoSH;
            }
            set
            {
                lock (lockObject)
                {
                    saldoSH = value;
                    OnPropertyChanged("SaldoSH");
                }
            }
        }

        public decimal? FwSaldo
        {
            get
            {
                return fwsaldo;
            }
            set
            {
                lock (lockObject)
                {
                    fwsaldo = value;
                    OnPropertyChanged("FwSaldo");
                }
            }
        }

        public char? FwSaldoSH
        {
            get
            {
                return fwsaldoSH;
            }
            set
            {
                lock (lockObject)
                {
                    fwsaldoSH = value;
                    OnPropertyChanged("FwSaldoSH");
                }
            }
        }

        public string Waehrung
        {
            get
            {
                return waehrung;
            }
            set
            {
                lock (lockObject)
                {
                    waehrung = value;
                    OnPropertyChanged("Waehrung");
                }
            }
        }

        public string Fremdwaehrung
        {
            get
            {
                return fwaehrung;
            }
            set
            {
                lock (lockObject)
                {
                    fwaehrung = value;
                    OnPropertyChanged("Fremdwaehrung");
                }
            }
        }

        public bool ShowSaldo
        {
            get
            {
                return showSaldo;
            }
            set
            {
                lock (lockObject)
                {
                    showSaldo = value;
                    OnPropertyChanged("ShowSaldo");
                }
            }
        }

        #endregion

        #region public-Methoden

        /// <summary>
        /// Resets the line through the public setters, so listeners get one PropertyChanged per
        /// reset property, eight in all. Kontobezeichnung2, Fremdwaehrung, FwSaldo and FwSaldoSH
        /// are not touched and keep their values.
        /// </summary>
        public void Clear()
        {
            lock (lockObject)
            {
                // After a reset, ShowSaldo is true and KontoArt falls back to Sachkonto.
                this.ShowSaldo = true;
                this.Kontonummer = 0;
                this.KontonummerDisplay = "";
                this.Kontobezeichnung = "";
                this.Waehrung = "";
                this.Saldo = 0.0m;
                this.SaldoSH = ' ';
                this.KontoArt = KontoArt.Sachkonto;
            }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy under the shared lock, so no setter can change fields partway
        /// through the copy. The PropertyChanged delegate field is copied as well, so the clone
        /// notifies the same subscribers as the original.
        /// </summary>
        public object Clone()
        {
            object obj;
            lock (lockObject)
            {
                obj = this.MemberwiseClone();
            }
            return obj;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks the event for subscribers and invokes it with this object as sender; with no
        /// subscribers nothing happens.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

}
