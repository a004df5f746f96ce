/*
 * Opens one connection to the fixed-asset database for a client and fiscal year, and hands out
 * business objects that are created on first use and then cached. The context passed in, or later
 * set through AnlContext, is stored. Unless asynchronous opening was chosen, SetOb then opens the
 * database through ConnectToDb and registers the client, year and chart numbers on the connection.
 * Each business-object getter first re-registers those values through SetAnlDocumentAlteWelt, so
 * the connection reflects the current context before the object is returned. Static flags shared
 * by all instances decide whether the first open is deferred, and Dispose releases the connection
 * library and every cached object once.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Inventare.Interface;
using Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
	/// <summary>
	/// Factory für die Business-Objekte der Anlagenverwaltung
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("DebugKey: {_DebugKey}")]
	internal sealed class ConnectFactoryBusinessObject : IConnectFactoryBusinessObject, System.IDisposable
	{
		/// <summary>
		/// Run-Time-Objekt zur Architekturkommunikation
		/// </summary>
		private IDataAccessService dataAccessService;
		/// <summary>
		/// Together with dataAccessService and the current context, these services are handed only
		/// to the year-end rollover object, and only when it is first created.
		/// </summary>
		private IKontenUeberleitungInformationService kontenUebInfoService;
		private IInventarDatenService inventarDatenService;

		#region Construction and Destruction

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="dataAccessService">IDataAccessService</param>
		/// <param name="context">Informationen der aktuellen MDT</param>
		/// <param name="mdtIdSkr">Mandantennummer des aktuellen SKR</param>
		/// <param name="mdtIdKanzlei">Mandantennummer der Kanzlei</param>
		/// <exception cref="System.ArgumentNullException">Wenn dataAccessService null ist.</exception>
		public ConnectFactoryBusinessObject(IDataAccessService dataAccessService, IKontenUeberleitungInformationService kontenUebInfoService, IInventarDatenService inventarDatenService, Context context, int mdtIdSkr, int mdtIdKanzlei)
		{
			// All three services are required. The context may be null; then no context is stored
			// and no database is opened until AnlContext is assigned.
			Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
			Guard.ArgumentNotNull(kontenUebInfoService, "kontenUebInfoService");
			Guard.ArgumentNotNull(inventarDatenService, "inventarDatenService");

			this.dataAccessService = dataAccessService;
			this.kontenUebInfoService = kontenUebInfoService;
			this.inventarDatenService = inventarDatenService;
			this.mdtIdSkr = mdtIdSkr;
		    this.mdtIdKanzlei = mdtIdKanzlei;

			if (context != null)
			{
				// For the database name given here, only DatabaseInfo, MdtId, Consult, Client and
				// WjBegin are carried into a new Context; any other database gets a full clone.
				// Assigning AnlContext runs its setter, which may open the database at once. If
				// Clone does not return a Context, the as cast yields null and the setter's guard
				// throws.
				if (context.DatabaseInfo.DatabaseName == "WINANLAG.MDF")
					this.AnlContext = new Context(context.DatabaseInfo, context.MdtId, context.Consult, context.Client, context.WjBegin);
				else
					this.AnlContext = context.Clone() as Context;
			}
		}

		#endregion

		#region Implementierung CConnectFactory

		/// <summary>
		/// Anlagenwelt Dokumentobjekt
		/// </summary>
		private void SetAnlDocumentAlteWelt()
		{
			// Re-registers client, fiscal year, accounting purpose and client numbers on an
			// existing connection library; it never creates or opens one. Without a library or
			// without a context it does nothing.
			if (this.connectLib != null)
			{
				if (this.context == null)
				{
					return;
				}
				// The same fixed placeholder and country value are passed as in SetOb.
				int lNummerKmdPlatzhalter = -1;
				string strLand = "DE";
				this.connectLib.TheConnection.SetOb(this.context.MdtId, this.context.WjId,
					this.context.Rechnungslegungszweck, this.context.Consult, this.context.Client, 
					mdtIdKanzlei, mdtIdSkr, lNummerKmdPlatzhalter, strLand);

				// The library-level error is checked first and returns early, so ErrorCode is
				// inspected only when the library reports none. Either case only ever sets Error
				// to true, and nothing in this class resets it.
				if (this.connectLib.Error == true)
				{
					this.Error = true;
					return;
				}

				if (this.connectLib.TheConnection.ErrorCode != 0)
				{
					this.Error = true;
				}
			}
		}

		#endregion

		/// <summary>
		/// Integer für aktuelle Mandantennummer der Kanzlei
		/// </summary>
		private int mdtIdKanzlei = -1;

		/// <summary>
		/// Integer für aktuelle Mandantennummer des SKRs
		/// </summary>
		private int mdtIdSkr = -1;

		/// <summary>
		/// Id der Anlagenverwaltungsverbindung (4.5). 
		/// </summary>
		private int connectionId = -1;

		/// <summary>
		/// Anummer des Benutzers. 
		/// </summary>
		private string userName = string.Empty;

		#region Fields

		/// <summary>
		/// Der DebugKey.
		/// </summary>
		private string _debugKey;

		/// <summary>
		/// Wird auf True gesetzt wenn es einen Fehler gab.
		/// </summary>
		private bool error;

		/// <summary>
		/// Die IW/DV-Anlagenverwaltungsobjektdatenbank.
		/// </summary>
		private CAnlagConnectLib connectLib;

		/// <summary>
		/// Die Datenbank, an der zuletzt angemeldet wurde.
		/// </summary>
		private string database;

		/// <summary>
		/// Static, so it is shared by every factory in the process. WaitForAsyncDbOpen spins while
		/// it is true, and ConnectToDb clears it after handling a database path; volatile makes the
		/// spinning thread see that change.
		/// </summary>
		private static volatile bool bWaitForAsyncDbOpen = false;

		/// <summary>
		/// Process-wide switch read by the AnlContext setter; while it is true the setter skips
		/// SetOb, so no database is opened at assignment time.
		/// </summary>
		private static bool connectDbAsync = false;
		/// <summary>
		/// Stays true until the first AnlContext assignment on any instance. After that the
		/// ConnectDbAsync setter can only store false.
		/// </summary>
		private static bool bFirstConnect = true;

		/// <summary>
		/// Das Kontextobjekt.
		/// </summary>
		private Context context;

		/// <summary>
		/// Die Business-Objekte.
		/// </summary>
		private IAhkAbzuege ahkAbzuege;
		/// <summary>
		/// Each business object here is created on first access by its property, kept for the life
		/// of the factory and released in Dispose. Inventar can also be released early through
		/// DisposeInventar.
		/// </summary>
		private IFoerderungen foerderungen;
		private Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IUmsatzsteuer umsatzsteuer;
		
		private IPauschAfaVert pauschAfaVert;
		private IUebernahmeFremd uebernahmeFremd;
		private IAnsparabschreibungen ansparabschreibungen;
		private IInvestAbzuege investabzuege;
		private IInventar inventar;
		private IKostenstelle kostenstelle;
		private IBewegungen bewegungen;
		private IInventarDialoge inventarDialoge;
		private IInventarDienste inventarDienste;
		private IBuchungenUebergeben buchungenUebergeben;
		private IAuswertungen auswertungen;
		private IBestandsdienste bestandsdienste;
		private IGGWUebergeben ggwUebergeben;
		private IAfATabellen afaTabellen;
		private IKontenvorbelegungen kontenvorbelegungen;
		private IMdtEinstellungen mdtEinstellungen;
		private IJahresuebernahme jahresuebernahme;
		private IImportBuchSatz importBuchSatz;

		#endregion

		#region Properties

		/// <summary>
		/// Gibt den DebugKey für eine Instanz einer Business-Component zurück oder legt ihn fest. Der DebugKey hilft den Businessobjektinstanzen zuzuordnen und kann genutzt werden um die Performance zu analysieren.
		/// </summary>
		public string _DebugKey
		{
			get { return this._debugKey; }
			set { this._debugKey = value; }
		}

		/// <summary>
		/// already documented
		/// </summary>
		public bool Error
		{
			get
			{
				// Reading after Dispose throws, while writing is still accepted.
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public int ConnectionId
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				// -1 means the id has not been read yet. It is fetched from the connection once
				// and then cached; the library is created on demand without opening a database. If
				// the connection itself reports -1, the id is fetched again on every read.
				if (this.connectionId == -1)
				{
					if (this.connectLib == null)
						this.connectLib = new CAnlagConnectLib();
					this.connectionId = this.connectLib.TheConnection.ConnectionId;
				}
				return this.connectionId;
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public string UserName
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				// An empty name means it has not been read yet; it is fetched once and cached. An
				// empty name from the connection causes a fresh read on every access.
				if (string.IsNullOrEmpty(this.userName))
				{
					if (this.connectLib == null)
						this.connectLib = new CAnlagConnectLib();
					this.userName = this.connectLib.TheConnection.UserName;
				}
				return this.userName;
			}
		}

		/// <summary>
		/// Neither cached nor checked for disposal: every read and write goes straight to the
		/// connection, and the library is created first if none exists.
		/// </summary>
		public int ParentWindowHandle
		{
			get
			{
				if (connectLib == null)
					connectLib = new CAnlagConnectLib();
				return connectLib.TheConnection.ParentWindowHandle;
			}
			set
			{
				if (connectLib == null)
					connectLib = new CAnlagConnectLib();
				connectLib.TheConnection.ParentWindowHandle = value;
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public Context AnlContext
		{
			get
			{
				// Returns either the copy made in the constructor or the exact object last
				// assigned through the setter, which stores it without copying.
				if (this._isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				return this.context;
			}
			set
			{
				// The flag is cleared before the null guard, so even a rejected null assignment
				// ends the window in which ConnectDbAsync can be switched on. connectDbAsync
				// itself is not reset here: if it was true, every later assignment also skips
				// SetOb until ConnectDbAsync is assigned again, which then stores false.
				bFirstConnect = false;
				Guard.ArgumentNotNull(value, "value");
				this.context = value;
				if(!ConnectDbAsync)
					this.SetOb();
			}
		}

		private void SetOb()
		{
			// The AnlContext setter has no disposal check of its own, so an assignment after
			// Dispose throws here, after the context field has already been replaced.
			if (this._isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }

			try
			{
				// An empty data path leaves the connection and Error untouched. Otherwise the
				// database is opened, or kept if its path equals the last one, and the client
				// values are registered using the numbers held in mdtIdKanzlei and mdtIdSkr at
				// this moment.
				if (!string.IsNullOrEmpty(this.context.Datapath))
				{
					this.ConnectToDb(this.context);
					int lNummerKmdPlatzhalter = -1;
					string strLand = "DE";
					this.connectLib.TheConnection.SetOb(this.context.MdtId, this.context.WjId,
						this.context.Rechnungslegungszweck, this.context.Consult, this.context.Client, 
						mdtIdKanzlei, mdtIdSkr, lNummerKmdPlatzhalter, strLand);
					

					if (this.connectLib.Error == true)
					{
						this.Error = true;
					}
					else if (this.connectLib.TheConnection.ErrorCode != 0)
					{
						this.Error = true;
					}
				}
			}
			catch (System.Exception)
			{
				// Any failure, including one while opening the database, marks the factory as
				// failed and is rethrown unchanged to the caller.
				this.Error = true;
				throw;
			}
		}

		public static void WaitForAsyncDbOpen()
		{
			// Returns at once when no asynchronous open is pending. Otherwise it blocks the
			// calling thread by spinning until ConnectToDb, running on another thread, clears the
			// flag.
			if (bWaitForAsyncDbOpen == false)
			{
				return;
			}
			do
			{
			}
			while (bWaitForAsyncDbOpen);
		}

		public static bool ConnectDbAsync
		{
			get
			{
				return connectDbAsync;
			}
			set
			{
				// Example: set to true before any instance has received a context, it stores true;
				// set to true after the first AnlContext assignment, it stores false. Because the
				// field is static, the choice applies to all instances.
				connectDbAsync = bFirstConnect ? value : false;
				
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IAhkAbzuege AhkAbzuege
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				// Every read, even of an already cached object, first re-registers the current
				// context on the connection, so the returned object works on the current client
				// and year. A reported failure there only sets Error, and the object is still
				// returned.
				this.SetAnlDocumentAlteWelt();
				return this.ahkAbzuege ?? (this.ahkAbzuege = new CAhkAbzuege());
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IFoerderungen Foerderungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				this.SetAnlDocumentAlteWelt();
				return this.foerderungen ?? (this.foerderungen = new CFoerderungen());
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IUmsatzsteuer Umsatzsteuer
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					// Same pattern as the properties above: refresh the client registration on the
					// connection, then create the object once and cache it.
					this.SetAnlDocumentAlteWelt();
					if (this.umsatzsteuer == null)
						this.umsatzsteuer = new CUmsatzsteuer();
					return this.umsatzsteuer;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IPauschAfaVert PauschAfaVert
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.pauschAfaVert == null)
						this.pauschAfaVert = new CPauschAfaVert();
					return this.pauschAfaVert;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IUebernahmeFremd UebernahmeFremd
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.uebernahmeFremd == null)
						this.uebernahmeFremd = new CUebernahmeFremd();
					return this.uebernahmeFremd;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IAnsparabschreibungen Ansparabschreibungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.ansparabschreibungen == null)
						this.ansparabschreibungen = new CAnsparabschreibungen();
					return this.ansparabschreibungen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IInvestAbzuege InvestAbzuege
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.investabzuege == null)
						this.investabzuege = new CInvestAbzuege();
					return this.investabzuege;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IInventar Inventar
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.inventar == null)
						this.inventar = new CInventar();
					return this.inventar;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Instanzen werden normalerweise am Ende des Tages am Ende geschlossen. Bei größeren Anlagenverwaltungen
		///	ist es von Zeit zu Zeit wünschenswert alle Speicherberreiche wieder freizugeben, die durch Bilanzierungen nicht mehr
		///	benötigt werden. Diese Methode ist für diesen Zweck vorgesehen
		/// </summary>
		public void DisposeInventar()
		{
			// Not checked for disposal; after Dispose, inventar is already null, so this does
			// nothing. The next read of Inventar creates a fresh object.
			try
			{
				if (this.inventar != null)
				{
					this.inventar.Dispose();
					this.inventar = null;
				}
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IKostenstelle Kostenstelle
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.kostenstelle == null)
						this.kostenstelle = new CKostenstelle();
					return this.kostenstelle;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IBewegungen Bewegungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.bewegungen == null)
						this.bewegungen = new CBewegungen();
					return this.bewegungen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IInventarDialoge InventarDialoge
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.inventarDialoge == null)
						this.inventarDialoge = new CInventarDialoge();
					return this.inventarDialoge;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IInventarDienste InventarDienste
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.inventarDienste == null)
						this.inventarDienste = new CInventarDienste();
					return this.inventarDienste;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IBuchungenUebergeben BuchungenUebergeben
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.buchungenUebergeben == null)
						this.buchungenUebergeben = new CBuchungenUebergeben();
					return this.buchungenUebergeben;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IAuswertungen Auswertungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.auswertungen == null)
						this.auswertungen = new CAuswertungen();
					return this.auswertungen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IBestandsdienste Bestandsdienste
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.bestandsdienste == null)
						this.bestandsdienste = new CBestandsdienste();
					return this.bestandsdienste;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IGGWUebergeben GGWUebergeben
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.ggwUebergeben == null)
						this.ggwUebergeben = new CGGWUebergeben();
					return this.ggwUebergeben;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IAfATabellen AfATabellen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.afaTabellen == null)
						this.afaTabellen = new CAfATabellen();
					return this.afaTabellen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IKontenvorbelegungen Kontenvorbelegungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.kontenvorbelegungen == null)
						this.kontenvorbelegungen = new CKontenvorbelegungen();
					return this.kontenvorbelegungen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IMdtEinstellungen MdtEinstellungen
		{
			get
			{
				if (_isDisposed) { throw new System.ObjectDisposedException("ConnectFactoryBusinessObject"); }
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.mdtEinstellungen == null)
						this.mdtEinstellungen = new CMdtEinstellungen();
					return this.mdtEinstellungen;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IJahresuebernahme Jahresuebernahme
		{
			get
			{
				if (_isDisposed) throw new System.ObjectDisposedException("ConnectFactoryBusinessObject");
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.jahresuebernahme == null)
						this.jahresuebernahme = new CJahresuebernahme(kontenUebInfoService, dataAccessService, inventarDatenService, context);
					return this.jahresuebernahme;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// already documented
		/// </summary>
		public IImportBuchSatz ImportBuchSatz
		{
			get
			{
				if (_isDisposed) throw new System.ObjectDisposedException("ConnectFactoryBusinessObject");
				try
				{
					this.SetAnlDocumentAlteWelt();
					if (this.importBuchSatz == null)
						this.importBuchSatz = new CImportBuchSatz();
					return this.importBuchSatz;
				}
				catch (System.Exception)
				{
					throw;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Setzt einen Win32-Wert hinsichtlich des aktuellen Mandanten.
		/// </summary>
		/// <param name="eKey">Der zu setzende Wert.</param>
		/// <param name="sValue">Der gesetzte Wert.</param>
		public void SetSetting(eWin32Setting eKey, short sValue)
		{
			if (this.connectLib == null)
				this.connectLib = new CAnlagConnectLib();

			// The enum value is cast to short for the connection. Like the other connection
			// methods, this creates the library on demand but neither opens a database nor checks
			// for disposal.
			this.connectLib.TheConnection.SetSetting((short)eKey, sValue);
		}

		/// <summary>
		/// Liest einen Win32-Wert hinsichtlich des aktuellen Mandanten.
		/// </summary>
		/// <param name="eKey">Der zu lesende Wert.</param>
		/// <returns>Der gelesene Wert.</returns>
		public short GetSetting(eWin32Setting eKey)
		{
			if (this.connectLib == null)
				this.connectLib = new CAnlagConnectLib();

			// Nothing is cached; every call asks the connection again.
			return this.connectLib.TheConnection.GetSetting((short)eKey);
		}

        /// <summary>
        /// Gibt den aktuellen Mandanten wieder frei.
        /// </summary>
        public void MdtFreigeben()
        {
            if (this.connectLib == null)
                this.connectLib = new CAnlagConnectLib();
            // Acts on whatever client the connection currently has registered; the stored context
            // and cached objects here stay unchanged.
            this.connectLib.TheConnection.MdtFreigeben();
        }

		/// <summary>
		/// Schließt die Datenbank.
		/// </summary>
		public void DBClose()
		{
			if (this.connectLib == null)
				this.connectLib = new CAnlagConnectLib();

			// Forwards to the connection, creating the library first if none exists.
			this.connectLib.TheConnection.DBClose();
		}

		/// <summary>
		/// Stellt die Verbindung zur Datenbank her.
		/// </summary>
		/// <param name="pcontext">Der bei der Verbindung zu berücksichtigenden Mandantendaten.</param>
		public void ConnectToDb(Context pcontext)
		{
			Guard.ArgumentNotNull(pcontext, "pcontext");

			// An empty data path skips everything, including clearing the wait flag.
			if (string.IsNullOrEmpty(pcontext.Datapath) == false)
			{
				// Joins path and file name with exactly one backslash. Datapath "D:\Data\" with
				// DatabaseName "X.MDF" gives "D:\Data\X.MDF", and "D:\Data" gives the same result
				// because the separator is added.
				string lastCharacter = pcontext.Datapath.Substring(pcontext.Datapath.Length - 1);
				string db;
			    if (lastCharacter == "\\")
				{
					db = pcontext.Datapath + pcontext.DatabaseInfo.DatabaseName;
				}
				else
				{
					db = pcontext.Datapath + "\\" + pcontext.DatabaseInfo.DatabaseName;
				}

				if (this.connectLib == null)
					this.connectLib = new CAnlagConnectLib();

				// The database is initialised and opened only when the joined path differs from
				// the last one this instance used; repeated calls for the same path reuse the
				// existing connection.
				if (this.database == null || db != this.database)
				{
					this.database = db;

					// The connection string is derived from the client's database info and passed
					// to InitDB together with the file path; InitDB runs before ConnectToDb.
					var info = this.dataAccessService.GetInternalDataAccessInfo(pcontext.DatabaseInfo, true);
					string connectionString = new InternalInfoReader().GetConnectionstring(info);
					this.connectLib.TheConnection.InitDB(db, connectionString);
					this.connectLib.TheConnection.ConnectToDb();
				}
                // Cleared whether or not a new database was opened, which releases any thread
                // spinning in WaitForAsyncDbOpen.
                ConnectFactoryBusinessObject.bWaitForAsyncDbOpen = false;
			}
		}

		/// <summary>
		/// Setzt die Farbe des Übersichtsfensters für den aktuellen Mandanten.
		/// </summary>
		/// <param name="Bereich">Der zu beachtenden Bereich.</param>
		/// <param name="R">Einzelner R-Werte.</param>
		/// <param name="G">Einzelner G-Werte.</param>
		/// <param name="B">Einzelner B-Werte.</param>
		public void SetBackgroundColorBereich(short Bereich, short R, short G, short B)
		{
			if (this.connectLib == null)
				this.connectLib = new CAnlagConnectLib();

			// Area and colour values are passed through unchanged; no range check on R, G or B
			// happens here.
			this.connectLib.TheConnection.SetBackgroundColorBereich(Bereich, R, G, B);
		}

		/// <summary>
		/// Der Positionsbeibehaltsparameter für modale Dialoge wird gesetzt.
		/// </summary>
		public void ActivateModalDialog()
		{
			if (this.connectLib == null)
				this.connectLib = new CAnlagConnectLib();

			this.connectLib.TheConnection.ActivateModalDialog();
		}

		/// <summary>
		/// Gibt alle Ressourcen frei, die von der Instanz benutzt werden.
		/// </summary>
		public void Dispose()
		{
			// Runs only once: a second call finds _isDisposed set and does nothing. The context
			// is dropped first, and the connection library is released before the cached
			// business objects.
			if (!_isDisposed)
			{
				// Ressourcen freigeben, die von dieser Instanz benutzt werden
				this.context = null;
				
				if (this.connectLib != null)
				{ 
					this.connectLib.Dispose();
					this.connectLib = null;
				}
				if (this.ahkAbzuege != null)
				{
					this.ahkAbzuege.Dispose();
					this.ahkAbzuege = null;
				}
				if (this.foerderungen != null)
				{
					this.foerderungen.Dispose();
					this.foerderungen = null;
				}
				if (this.umsatzsteuer != null)
				{
					this.umsatzsteuer.Dispose();
					this.umsatzsteuer = null;
				}
				if (this.pauschAfaVert != null)
				{
					this.pauschAfaVert.Dispose();
					this.pauschAfaVert = null;
				}
				if (this.uebernahmeFremd != null)
				{
					this.uebernahmeFremd.Dispose();
					this.uebernahmeFremd = null;
				}
				if (this.ansparabschreibungen != null)
				{
					this.ansparabschreibungen.Dispose();
					this.ansparabschreibungen = null;
				}
				if (this.investabzuege != null)
				{
					this.investabzuege.Dispose();
					this.investabzuege = null;
				}
				if (this.inventar != null)
				{
					this.inventar.Dispose();
					this.inventar = null;
				}
				if (this.kostenstelle != null)
				{
					this.kostenstelle.Dispose();
					this.kostenstelle = null;
				}
				if (this.bewegungen != null)
				{
					this.bewegungen.Dispose();
					this.bewegungen = null;
				}
				if (this.inventarDialoge != null)
				{
					this.inventarDialoge.Dispose();
					this.inventarDialoge = null;
				}
				if (this.inventarDienste != null)
				{
					this.inventarDienste.Dispose();
					this.inventarDienste = null;
				}
				if (this.buchungenUebergeben != null)
				{
					this.buchungenUebergeben.Dispose();
					this.buchungenUebergeben = null;
				}
				if (this.auswertungen != null)
				{
					this.auswertungen.Dispose();
					this.auswertungen = null;
				}
				if(this.bestandsdienste != null)
				{
					this.bestandsdienste.Dispose();
					this.bestandsdienste = null;
				}
				if(this.ggwUebergeben != null)
				{
					this.ggwUebergeben.Dispose();
					this.ggwUebergeben = null;
				}
				if (this.kontenvorbelegungen != null)
				{
					this.kontenvorbelegungen.Dispose();
					this.kontenvorbelegungen = null;
				}
				if (this.mdtEinstellungen != null)
				{
					this.mdtEinstellungen.Dispose();
					this.mdtEinstellungen = null;
				}
				if (this.jahresuebernahme != null)
				{
					this.jahresuebernahme.Dispose();
					this.jahresuebernahme = null;
				}
				if (this.importBuchSatz != null)
				{
					this.importBuchSatz.Dispose();
					this.importBuchSatz = null;
				}
				if (this.afaTabellen != null)
				{
					this.afaTabellen.Dispose();
					this.afaTabellen = null;
				}

				// From here on the guarded properties throw ObjectDisposedException.
				this._isDisposed = true;

				System.GC.SuppressFinalize(this);
			}
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Wird gesetzt wenn die Resourcen dieser Instanz bereits freigegeben wurden. Ansonsten False.
		/// </summary>
		private bool _isDisposed;

		#endregion
	}
}
