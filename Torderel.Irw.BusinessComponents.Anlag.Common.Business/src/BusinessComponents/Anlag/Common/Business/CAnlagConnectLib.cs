/*
 * Holds one engine COM helper object of each kind for a single owner, creates each one the first
 * time its property is read, and releases all of them together in Dispose. Every getter first
 * throws ObjectDisposedException once the holder is disposed. If its field is still null, it then
 * waits in ConnectFactoryBusinessObject.WaitForAsyncDbOpen and constructs the COM class; only
 * TheConnection skips that wait. A creation failure sets the shared error flag and rethrows, and
 * the field stays null, so the next read tries again. Later reads return the same instance, so
 * state written through a property stays on that object until Dispose releases it and sets the
 * field to null.
 */
using System;
using System.Runtime.InteropServices;
using Torderel.Interop.AnlagConnect;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    /// <summary>
    /// Helper-Class for using AnlagConnect, a DBC-Manager, COM-Object, and a class to handle tables
    /// </summary>
    /// <reference>
    /// Torderel.Framework.Interface
    /// Torderel.Interop.AnlagConnect
    /// Torderel.Irw.BusinessComponents.Common.Auswertungen.Interface
    /// Torderel.Irw.BusinessComponents.Common.Common.Interface
    /// Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
    /// Torderel.Irw.SystemComponents.Common.Interface
    /// Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
    /// </reference>
    internal class CAnlagConnectLib : IDisposable
    {
        // to detect redundant dispose calls
        private bool _isDisposed;

        /// <summary>
        /// One cached COM instance per engine helper. Null means the helper was never created, or
        /// was released by Dispose. The getters and Dispose both depend on this null test, so a
        /// field must never be set to anything but a live instance or null.
        /// </summary>
        private Torderel.Interop.AnlagConnect.ConnectionClass theConnection;
        private Torderel.Interop.AnlagConnect.AhkAbzuegeClass ahkAbzuege;
        private Torderel.Interop.AnlagConnect.FoerderungenClass foerderungen;
        private Torderel.Interop.AnlagConnect.UmsatzsteuerClass umsatzsteuer;
        private Torderel.Interop.AnlagConnect.PauschaleAfAVertClass pauschAfaVert;
        /// <summary>
        /// Typed as the AnlUebernahmeFremd interface rather than a class type like its neighbours.
        /// The getter fills it with an AnlUebernahmeFremdClass instance, and Dispose releases it
        /// through this interface reference.
        /// </summary>
        private Torderel.Interop.AnlagConnect.AnlUebernahmeFremd uebernahmeFremd;
		private Torderel.Interop.AnlagConnect.AnsparabschreibungenClass ansparAbschreibungen;
        private Torderel.Interop.AnlagConnect.InvestAbzuegeClass investAbzuege;
        private Torderel.Interop.AnlagConnect.InventarClass inventar;
        private Torderel.Interop.AnlagConnect.KostenstellenClass kostenstelle;
        private Torderel.Interop.AnlagConnect.BewegungenClass bewegungen;
        private Torderel.Interop.AnlagConnect.InventarDialogeClass inventarDialoge;
        private Torderel.Interop.AnlagConnect.InventarDiensteClass inventarDienste;
        private Torderel.Interop.AnlagConnect.BuchungenUebergebenClass buchungenUebergeben;
        private Torderel.Interop.AnlagConnect.AuswertungenClass auswertungen;
        private Torderel.Interop.AnlagConnect.BestandsdiensteClass bestandsdienste;
        private Torderel.Interop.AnlagConnect.GGWUebergebenClass ggwUebergeben;
        private Torderel.Interop.AnlagConnect.AfaTabellenClass afaTabellen;
        private Torderel.Interop.AnlagConnect.KontenvorbelegungClass kontenvorbelegungen;
        private Torderel.Interop.AnlagConnect.MdtEinstellungenClass mdtEinstellungen;
        private Torderel.Interop.AnlagConnect.JahresuebernahmeClass jahresuebernahme;
        private Torderel.Interop.AnlagConnect.CImportBuchSatzClass importBuchSatz;


        /// <summary>
        /// Becomes true whenever a getter fails to create its COM object. Only the Error setter
        /// resets it, so a single failure stays visible to every later read of Error on this
        /// holder.
        /// </summary>
        private bool error;

        /// <summary>
        /// Creates no COM objects and does not wait for the database. Constructing a holder is
        /// therefore cheap, and the cost of each helper is paid on the first read of its property.
        /// </summary>
        public CAnlagConnectLib()
        {
        }

        /// <summary>
        /// Creates the connection object on first read. Unlike every other getter, it does not call
        /// WaitForAsyncDbOpen first, so reading it never blocks on the factory's database open.
        /// </summary>
        public Torderel.Interop.AnlagConnect.ConnectionClass TheConnection
        {
            get
            {
                // This check runs before creation because Dispose does nothing once _isDisposed is
                // set. Without the check, a read after Dispose could create a COM object that
                // nothing would ever release.
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    // The null test makes creation happen once. Every later read skips
                    // construction and returns the cached instance.
                    if (theConnection == null)
                    {

                        theConnection = new Torderel.Interop.AnlagConnect.ConnectionClass();

                    }
                }
                catch (Exception)
                {
                    // Writes the field directly, while the other getters go through the Error
                    // setter. Both reach the same flag, because the setter has no disposed check.
                    error = true;
                    // A bare throw passes the original interop exception and its stack on to the
                    // caller. The only side effect of the catch is the error flag.
                    throw;
                }
                return theConnection;
            }
        }
        
        /// <summary>
        /// CAhkAbzuege reads this for its label, error code, group id and every dialog call. Its
        /// first read therefore blocks in WaitForAsyncDbOpen before the COM object is constructed.
        /// </summary>
        public Torderel.Interop.AnlagConnect.AhkAbzuegeClass AhkAbzuege
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    // Creation happens only while the field is null. After a failed attempt it is
                    // still null, so the next read waits and tries again rather than returning a
                    // broken object.
                    if (ahkAbzuege == null)
                    {
                        // The wait comes before construction, so the COM class is never created
                        // ahead of this call. If the wait throws, nothing is assigned and the
                        // catch below sets Error.
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        ahkAbzuege = new Torderel.Interop.AnlagConnect.AhkAbzuegeClass();

                    }
                }
                catch (Exception)
                {
                    // Marks the failure for callers that check Error afterwards. The exception
                    // still propagates, so callers see both the flag and the exception.
                    Error = true;
                    throw;
                }
                // Returns the same instance on every call until Dispose. Values one caller sets on
                // it, such as WgId or Beschriftung, are still in place when the next caller uses
                // it.
                return ahkAbzuege;
            }
        }

        /// <summary>
        /// Backs CFoerderungen. It is created on first read with the same wait, error flag and
        /// rethrow handling as AhkAbzuege, and kept until Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.FoerderungenClass Foerderungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (foerderungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        foerderungen = new Torderel.Interop.AnlagConnect.FoerderungenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return foerderungen;
            }
        }

		/// <summary>
		/// Backs CUmsatzsteuer, including its WriteKorrBs and RemoveAllUstIdsForKorrBs calls.
		/// Because the instance is cached, WgId and UstId set earlier are still on it when those
		/// methods run.
		/// </summary>
		public Torderel.Interop.AnlagConnect.UmsatzsteuerClass Umsatzsteuer
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (umsatzsteuer == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        umsatzsteuer = new Torderel.Interop.AnlagConnect.UmsatzsteuerClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return umsatzsteuer;
            }
        }

        /// <summary>
        /// Backs CPauschAfaVert. Because the getter caches, the ErrorCode that CPauschAfaVert reads
        /// comes from the same COM object its ShowDialog ran on.
        /// </summary>
        public Torderel.Interop.AnlagConnect.PauschaleAfAVertClass PauschAfaVert
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (pauschAfaVert == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        pauschAfaVert = new Torderel.Interop.AnlagConnect.PauschaleAfAVertClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return pauschAfaVert;
            }
        }

        /// <summary>
        /// Returns the interface type held in the field. CUebernahmeFremd calls ShowDialog on it
        /// and hands the bool result straight back.
        /// </summary>
        public Torderel.Interop.AnlagConnect.AnlUebernahmeFremd UebernahmeFremd
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (uebernahmeFremd == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        // Constructs the coclass but stores it as the interface, so code using
                        // this property only sees the interface members.
                        uebernahmeFremd = new Torderel.Interop.AnlagConnect.AnlUebernahmeFremdClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return uebernahmeFremd;
            }

        }

        /// <summary>
        /// Backs CAnsparabschreibungen, which sets Bereich on it before calling DoModal. Both calls
        /// reach this one cached instance, so the value is still in place when the dialog opens.
        /// </summary>
        public Torderel.Interop.AnlagConnect.AnsparabschreibungenClass AnsparAbschreibungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (ansparAbschreibungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        ansparAbschreibungen = new Torderel.Interop.AnlagConnect.AnsparabschreibungenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return ansparAbschreibungen;
            }

        }


        /// <summary>
        /// Follows the same lazy pattern: a disposed check, the database wait on first read, the
        /// error flag with rethrow on failure, and a cached instance until Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.InvestAbzuegeClass InvestAbzuege
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (investAbzuege == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        investAbzuege = new Torderel.Interop.AnlagConnect.InvestAbzuegeClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return investAbzuege;
            }

        }


        /// <summary>
        /// Created on first read after the database wait. A failure leaves the field null and sets
        /// Error.
        /// </summary>
        public Torderel.Interop.AnlagConnect.InventarClass Inventar
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (inventar == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        inventar = new Torderel.Interop.AnlagConnect.InventarClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return inventar;
            }

        }


        /// <summary>
        /// Created on first read after the database wait. The instance is shared by every caller of
        /// this holder until Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.KostenstellenClass Kostenstelle
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (kostenstelle == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        kostenstelle = new Torderel.Interop.AnlagConnect.KostenstellenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return kostenstelle;
            }
        }


        /// <summary>
        /// Created on first read after the database wait. A failed creation is retried on the next
        /// read, because the field stays null.
        /// </summary>
        public Torderel.Interop.AnlagConnect.BewegungenClass Bewegungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (bewegungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        bewegungen = new Torderel.Interop.AnlagConnect.BewegungenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return bewegungen;
            }

        }


        /// <summary>
        /// Created on first read after the database wait. Like every helper here, it is released
        /// explicitly only by this holder's Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.InventarDialogeClass InventarDialoge
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (inventarDialoge == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        inventarDialoge = new Torderel.Interop.AnlagConnect.InventarDialogeClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return inventarDialoge;
            }
        }


        /// <summary>
        /// Created on first read after the database wait, with the same error flag and rethrow
        /// handling.
        /// </summary>
        public Torderel.Interop.AnlagConnect.InventarDiensteClass InventarDienste
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (inventarDienste == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        inventarDienste = new Torderel.Interop.AnlagConnect.InventarDiensteClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return inventarDienste;
            }
        }


        /// <summary>
        /// Created on first read after the database wait. Reading it after Dispose throws
        /// ObjectDisposedException instead of creating a new object.
        /// </summary>
        public Torderel.Interop.AnlagConnect.BuchungenUebergebenClass BuchungenUebergeben
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (buchungenUebergeben == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        buchungenUebergeben = new Torderel.Interop.AnlagConnect.BuchungenUebergebenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return buchungenUebergeben;
            }
        }

        /// <summary>
        /// Created on first read after the database wait. The instance is kept and reused until
        /// Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.AuswertungenClass Auswertungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (auswertungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        auswertungen = new Torderel.Interop.AnlagConnect.AuswertungenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return auswertungen;
            }
        }

        /// <summary>
        /// Created on first read after the database wait. A failure sets Error and leaves the field
        /// null.
        /// </summary>
        public Torderel.Interop.AnlagConnect.BestandsdiensteClass Bestandsdienste
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (bestandsdienste == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        bestandsdienste = new Torderel.Interop.AnlagConnect.BestandsdiensteClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return bestandsdienste;
            }
        }

        /// <summary>
        /// Created on first read after the database wait, and shared by all callers of this holder.
        /// </summary>
        public Torderel.Interop.AnlagConnect.GGWUebergebenClass GGWUebergeben
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (ggwUebergeben == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        ggwUebergeben = new Torderel.Interop.AnlagConnect.GGWUebergebenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return ggwUebergeben;
            }
        }

        /// <summary>
        /// The property is named AfATabellen, while its field is afaTabellen. Dispose releases this
        /// field last, after importBuchSatz, rather than in declaration order.
        /// </summary>
        public Torderel.Interop.AnlagConnect.AfaTabellenClass AfATabellen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (afaTabellen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        afaTabellen = new Torderel.Interop.AnlagConnect.AfaTabellenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return afaTabellen;
            }
        }

        /// <summary>
        /// Created on first read after the database wait, with the same error flag and rethrow
        /// handling.
        /// </summary>
        public Torderel.Interop.AnlagConnect.KontenvorbelegungClass Kontenvorbelegungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (kontenvorbelegungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        kontenvorbelegungen = new Torderel.Interop.AnlagConnect.KontenvorbelegungClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return kontenvorbelegungen;
            }
        }

        /// <summary>
        /// Created on first read after the database wait. The instance is cached until Dispose.
        /// </summary>
        public Torderel.Interop.AnlagConnect.MdtEinstellungenClass MdtEinstellungen
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (mdtEinstellungen == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        mdtEinstellungen = new Torderel.Interop.AnlagConnect.MdtEinstellungenClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return mdtEinstellungen;
            }
        }

        /// <summary>
        /// Created on first read after the database wait. A failed creation is retried on the next
        /// read.
        /// </summary>
        public Torderel.Interop.AnlagConnect.JahresuebernahmeClass Jahresuebernahme
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (jahresuebernahme == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        jahresuebernahme = new Torderel.Interop.AnlagConnect.JahresuebernahmeClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return jahresuebernahme;
            }
        }

        /// <summary>
        /// Same pattern. The class name is written unqualified and resolves through the using
        /// directive for Torderel.Interop.AnlagConnect.
        /// </summary>
        public Torderel.Interop.AnlagConnect.CImportBuchSatzClass ImportBuchSatz
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");
                }

                try
                {
                    if (importBuchSatz == null)
                    {
                        ConnectFactoryBusinessObject.WaitForAsyncDbOpen();
                        importBuchSatz = new CImportBuchSatzClass();

                    }
                }
                catch (Exception)
                {
                    Error = true;
                    throw;
                }
                return importBuchSatz;
            }
        }

        /// <summary>
        /// Shared failure flag for all getters. Reading it after Dispose throws
        /// ObjectDisposedException, so check it while the holder is still alive.
        /// </summary>
        public bool Error
        {
            get
            {
                if (_isDisposed)
                {
                    throw new ObjectDisposedException("CAnlagConnectLib");

                }
                return error;
            }

            // Has no disposed check, so the getters can raise the flag without a test of their
            // own. Writing false resets the flag after a failure.
            set
            {
                error = value;
            }

        }

        

        /// <summary>
        /// Releases every COM object that was created and sets each field to null. The order
        /// follows the fields except afaTabellen, which comes last. The holder is then marked
        /// disposed, so later calls return at once and the getters throw.
        /// </summary>
        public void Dispose()
        {
            // This guard makes repeated Dispose calls do nothing once the first one has finished.
            // It also stops the getters from recreating anything afterwards.
            if (!_isDisposed)
            {
                // The null test skips helpers that were never read. For example, a holder used
                // only through Foerderungen releases just that one COM object and the connection,
                // if it was read.
                if (theConnection != null)
                {
                    // ReleaseComObject decrements the runtime callable wrapper's reference count
                    // now rather than at garbage collection. Setting the field to null afterwards
                    // keeps it from pointing at a released wrapper.
                    ReleaseComObject(theConnection);
                    theConnection = null;
                }
                if (ahkAbzuege != null)
                {
                    ReleaseComObject(ahkAbzuege);
                    ahkAbzuege = null;
                }
                if (foerderungen != null)
                {
                    ReleaseComObject(foerderungen);
                    foerderungen = null;
                }
                if (umsatzsteuer != null)
                {
                    ReleaseComObject(umsatzsteuer);
                    umsatzsteuer = null;
                }
                if (pauschAfaVert != null)
                {
                    ReleaseComObject(pauschAfaVert);
                    pauschAfaVert = null;
                }
                if (uebernahmeFremd != null)
                {
                    ReleaseComObject(uebernahmeFremd);
                    uebernahmeFremd = null;
                }
                if (ansparAbschreibungen != null)
                {
                    ReleaseComObject(ansparAbschreibungen);
                    ansparAbschreibungen = null;
                }
                if (investAbzuege != null)
                {
                    ReleaseComObject(investAbzuege);
                    investAbzuege = null;
                }
                if (inventar != null)
                {
                    ReleaseComObject(inventar);
                    inventar = null;
                }
                if (kostenstelle != null)
                {
                    ReleaseComObject(kostenstelle);
                    kostenstelle = null;
                }
                if (bewegungen != null)
                {
                    ReleaseComObject(bewegungen);
                    bewegungen = null;
                }
                if (inventarDialoge != null)
                {
                    ReleaseComObject(inventarDialoge);
                    inventarDialoge = null;
                }
                if (inventarDienste != null)
                {
                    ReleaseComObject(inventarDienste);
                    inventarDienste = null;
                }
                if (buchungenUebergeben != null)
                {
                    ReleaseComObject(buchungenUebergeben);
                    buchungenUebergeben = null;
                }
                if (auswertungen != null)
                {
                    ReleaseComObject(auswertungen);
                    auswertungen = null;
                }
                if (bestandsdienste != null)
                {
                    ReleaseComObject(bestandsdienste);
                    bestandsdienste = null;
                }
                if (ggwUebergeben != null)
                {
                    ReleaseComObject(ggwUebergeben);
                    ggwUebergeben = null;
                }
                if (kontenvorbelegungen != null)
                {
                    ReleaseComObject(kontenvorbelegungen);
                    kontenvorbelegungen = null;
                }
                if (mdtEinstellungen != null)
                {
                    ReleaseComObject(mdtEinstellungen);
                    mdtEinstellungen = null;
                }
                if (jahresuebernahme != null)
                {
                    ReleaseComObject(jahresuebernahme);
                    jahresuebernahme = null;
                }
                if (importBuchSatz != null)
                {
                    ReleaseComObject(importBuchSatz);
                    importBuchSatz = null;
                }
                if (afaTabellen != null)
                {
                    ReleaseComObject(afaTabellen);
                    afaTabellen = null;
                }
                // Set only after every release has run. If a ReleaseComObject call throws, the
                // flag stays false, and a later Dispose continues from the field that was not yet
                // set to null.
                _isDisposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Releases an engine object through Marshal.ReleaseComObject where it is a COM object; where
        /// the engine is a plain .NET class (its stand-in without COM), there is no wrapper to release.
        /// </summary>
        private static void ReleaseComObject(object engineObject)
        {
            if (Marshal.IsComObject(engineObject))
            {
                Marshal.ReleaseComObject(engineObject);
            }
        }

    }
}
