/*
 * Holds the settings for a data-handover dialog and shows it through connect.GGWUebergeben. Each
 * setter stores the value in a field and then writes it to the connector. Each getter returns the
 * field, so reads reflect what was set through this class, not the connector's current value.
 * DoModal is then called on the same connector object.
 */
using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.EntryPointWrapper;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    class CGGWUebergeben : CBase, Interface.IGGWUebergeben
    {
        #region Properties

        /// <summary>
        /// Local copies returned by the getters. Until a setter runs, they hold the defaults 0 or
        /// null, whatever the connector holds.
        /// </summary>
        private short bereich;
        private string anwkey;
        private long zmsdnr;
        private long auftragsnr;
        private short anlagejahr;

        public short ErrorCode
        {
            get
            {
                return connect.GGWUebergeben.ErrorCode;
            }
        }

        public short Bereich
        {
            get
            {
                return bereich;
            }

            set
            {
                try
                {
                    // The field is assigned before the connector. If the connector assignment
                    // throws, the field keeps the new value and the getter returns it.
                    bereich = value;
                    connect.GGWUebergeben.Bereich = bereich;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public string AnwKey
        {
            get
            {
                return anwkey;
            }

            set
            {
                try
                {
                    anwkey = value;
                    connect.GGWUebergeben.AnwKey = anwkey;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public long ZmsdNr
        {
            get
            {
                return zmsdnr;
            }

            set
            {
                try
                {
                    zmsdnr = value;
                    // The connector takes int, so the value is narrowed there, but the field keeps
                    // the full long. ZmsdNr 3000000000 reads back as 3000000000 from this class,
                    // while the connector holds a wrapped number under the default unchecked cast.
                    connect.GGWUebergeben.ZmsdNr = (int)zmsdnr;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public long AuftragsNr
        {
            get
            {
                return auftragsnr;
            }

            set
            {
                try
                {
                    auftragsnr = value;
                    connect.GGWUebergeben.AuftragsNr = (int)auftragsnr;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public short Anlagejahr
        {
            get
            {
                return anlagejahr;
            }

            set
            {
                try
                {
                    anlagejahr = value;
                    connect.GGWUebergeben.Anlagejahr = anlagejahr;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #endregion

        #region Methodes

        public void DoModal()
        {
            try
            {
                connect.GGWUebergeben.DoModal();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
