/*
 * Wraps the legacy connector's fiscal-year carry-over and chart-of-accounts change for one client
 * file. Every property and method forwards to connect.Jahresuebernahme, which comes from CBase, so
 * all state such as the old and new year ends and the short-year flag lives in the connector, not
 * in this class. DoSkrWechsel is the only method that does real work here. It reads the file's
 * account numbers through the injected data services and gets their previous-year mapping. It then
 * loads that mapping into the connector's account map and starts the conversion. Each catch block
 * only rethrows, so connector failures reach the caller unchanged.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    using System;
    using System.Globalization;

    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
    using Torderel.Irw.BusinessComponents.Anlag.Inventare.Interface;
    using Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// Jahresuebernahme.
    /// </summary>
    internal class CJahresuebernahme : CBase, IJahresuebernahme
    {
        /// <summary>
        /// Injected through the constructor and used only by DoSkrWechsel to get the mapping of old
        /// account numbers to new ones.
        /// </summary>
        private IKontenUeberleitungInformationService kontenUebInfoService = null;
        /// <summary>
        /// Runs the account select statement against this file's database, as given by
        /// context.DatabaseInfo.
        /// </summary>
        private IDataAccessService dataAccessService = null;
        private IInventarDatenService inventarDatenService = null;
        /// <summary>
        /// Context of the current file; DoSkrWechsel reads accounts from it, while the mapping is
        /// looked up in the separate contextFj argument.
        /// </summary>
        private Context context = null;

        /// <summary>
        /// Gets Error Code.
        /// </summary>
        public short ErrorCode
        {
            // Read straight from the connector, so it reflects whichever connector call ran last,
            // not only calls made through this class.
            get { return this.connect.Jahresuebernahme.ErrorCode; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CJahresuebernahme" /> class.
        /// </summary>
        /// <param name="KontenUebInfoService">The kontenUebInfoService.</param>
        /// <param name="DataAccessService">The dataAccessService.</param>
        /// <param name="InventarDatenService">The InventarDatenService.</param>
        /// <param name="Context">The Context.</param>
        public CJahresuebernahme(
            IKontenUeberleitungInformationService KontenUebInfoService,
            IDataAccessService DataAccessService,
            IInventarDatenService InventarDatenService,
            Context Context)
        {
            // The constructor stores the services and context without null checks, so a null
            // argument only fails later, when DoSkrWechsel uses it.
            this.kontenUebInfoService = KontenUebInfoService;
            this.dataAccessService = DataAccessService;
            this.inventarDatenService = InventarDatenService;
            this.context = Context;
        }

        /// <summary>
        /// Gets or sets the wieschaftsjahrende altes wj.
        /// </summary>
        public System.DateTime WjEndNeuAltesWj
        {
            get
            {
                try
                {
                    // Reads and writes the connector's WjEndAlt value; `throw;` keeps the original
                    // stack trace of any connector exception.
                    return connect.Jahresuebernahme.WjEndAlt;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    connect.Jahresuebernahme.WjEndAlt = value;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///Gets or sets the wieschaftsjahrende neues wj.
        /// </summary>
        public System.DateTime WjEndNeuNeuesWj
        {
            get
            {
                try
                {
                    // Reads and writes the connector's WjEndNeu value.
                    return connect.Jahresuebernahme.WjEndNeu;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    connect.Jahresuebernahme.WjEndNeu = value;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets or sets Rumpfwj.
        /// </summary>
        public bool RumpfWj
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.RumpfWj;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    connect.Jahresuebernahme.RumpfWj = value;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///Gets a value indicating whether gets whether Steu übernehmen.
        /// </summary>
        public bool SteuUebernehmen
        {
            get
            {
                try
                {
                    // This and the following read-only flags come straight from the connector and
                    // cannot be set through this class.
                    return connect.Jahresuebernahme.Steu;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets whether Hand uebernehmen.
        /// </summary>
        public bool HandUebernehmen
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.Hand;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets whether Kalk uebernehmen.
        /// </summary>
        public bool KalkUebernehmen
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.Kalk;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets whether IAS uebernehmen.
        /// </summary>
        public bool IasUebernehmen
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.Ias;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets whether frei1 uebernehmen.
        /// </summary>
        public bool Frei1Uebernehmen
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.Frei1;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets whether frei2 uebernehmen.
        /// </summary>
        public bool Frei2Uebernehmen
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.Frei2;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        ///Gets or sets whether Branchenkleinunternehmer.
        /// </summary>
        public short BranchenSKL
        {
            get
            {
                try
                {
                    return connect.Jahresuebernahme.BranchenSKL;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }

            set
            {
                try
                {
                    connect.Jahresuebernahme.BranchenSKL = value;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Validate the JUE.
        /// </summary>
        /// <returns>True if everything went ok.</returns>
        public bool PlausiJueBenutzer()
        {
            try
            {
                // Forwards to the connector's PlausiJueBenuter method and returns its result
                // unchanged.
                return connect.Jahresuebernahme.PlausiJueBenuter();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validate the JUE on partial years.
        /// </summary>
        /// <returns>Validation result.</returns>
        public eAnlagResultPlausiJueDurch PlausiJueBenutzerRumpf()
        {
            try
            {
                // The connector returns a short code that is mapped onto the enum below.
                short result = this.connect.Jahresuebernahme.PlausiJueBenuterRumpf();
                // Code 2 gives JahresuebernahmeErfolgt and 1 gives JahresuebernahmeNichtErfolgt;
                // any other value, such as 0 or a negative code, falls through to
                // KeinRumpfwirtschaftsjahr.
                if (result == 2)
                {
                    return eAnlagResultPlausiJueDurch.JahresuebernahmeErfolgt;
                }
                else if (result == 1)
                {
                    return eAnlagResultPlausiJueDurch.JahresuebernahmeNichtErfolgt;
                }
                else
                {
                    return eAnlagResultPlausiJueDurch.KeinRumpfwirtschaftsjahr;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Initiate JUE.
        /// </summary>
        /// <returns>True if Connect reported success.</returns>
        public bool JueBenutzerDurchführen()
        {
            try
            {
                // The result is kept so that the client can be released before returning.
                bool success = connect.Jahresuebernahme.DoJueBenutzer();
                // Release runs in the finally block whether the carry-over reports success or
                // failure; if DoJueBenutzer throws, the client is released and the exception propagates.
                return success;
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                connect.TheConnection.MdtFreigeben();
            }
        }

        /// <summary>
        /// Revert JUE.
        /// </summary>
        /// <returns>True if Connect reported success.</returns>
        public bool JueZuruecksetzen()
        {
            try
            {
                // Same pattern as JueBenutzerDurchführen: reset first, then release the client,
                // then return the connector's flag.
                bool success = connect.Jahresuebernahme.DoJueRuecksetzen();
                return success;
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                connect.TheConnection.MdtFreigeben();
            }
        }

        /// <summary>
        /// Initialize the Map for converting one account number to another one.
        /// </summary>
        public void InitMapKontoZuordnung()
        {
            try
            {
                // Clears the connector's account map; DoSkrWechsel calls this before filling the
                // map and again to discard a partly filled one.
                connect.Jahresuebernahme.InitMapKontoZuordnung();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Add one account number conversion to the Map.
        /// </summary>
        /// <param name="KontoAlt">Old account number.</param>
        /// <param name="KontoNeu">New account number.</param>
        public void FillMapKontoZuordnung(long KontoAlt, long KontoNeu)
        {
            try
            {
                // Both long values are narrowed to int with an unchecked cast, so numbers outside
                // the int range wrap instead of throwing.
                connect.Jahresuebernahme.FillMapKontoZuordnung((int)KontoAlt, (int)KontoNeu);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Convert the account numbers to a new used Skr.
        /// </summary>
        /// <param name="SkrAlt">Skr of the old account numbers.</param>
        /// <param name="SkrNeu">Skr of the new account numbers.</param>
        /// <param name="ArtInvNrVergabe">Flag for creating new InvNrs or leaving them as is.</param>
        /// <param name="contextFj">Context of the old file.</param>
        /// <param name="IndivBS">Flag if the transition should be implemented (true) or not (false).</param>
        public void DoSkrWechsel(short SkrAlt, short SkrNeu, short ArtInvNrVergabe, Context contextFj, bool IndivBS)
        {
            try
            {
                // Checked before any connector or database work, so a null contextFj leaves the
                // connector's map untouched.
                Guard.ArgumentNotNull(contextFj, "contextFj");
                // Starts from an empty map, so no pairs from an earlier call carry over.
                InitMapKontoZuordnung();

                // Collects every account number of the current file as a request list for the
                // mapping service.
                KontenUeberleitungInformationList kontoMappingList = new KontenUeberleitungInformationList();
                // The statement is built for the current file's context, not for contextFj.
                IExtendedSelectStatement sta = inventarDatenService.GetKontoSelectStatement(context); 
                using (System.Data.IDataReader Reader = this.dataAccessService.
                    ExecuteReader(context.DatabaseInfo, sta))
                {
                    while (Reader.Read())
                    {
                        KontenUeberleitungInformation kontoMapping = new KontenUeberleitungInformation();
                        // The first column is turned into text with invariant formatting, so for
                        // example the account 1234 becomes "1234" whatever the thread culture is.
                        kontoMapping.AlternativKonto = System.String.Format(CultureInfo.InvariantCulture, "{0}", Reader[0]);
                        kontoMappingList.Add(kontoMapping);
                    }
                }  

                // Looks up the previous-year mapping for the collected accounts in the old file's
                // context; the result's Value list is indexed directly and is not checked for
                // null.
                ServiceResultValueBase<IKontenUeberleitungInformationList> serviceResult =
                    this.kontenUebInfoService.GetVorjahresKontenUeberleitungInfos(contextFj, kontoMappingList);

                long AltKonto = 0;
                long NeuKonto = 0;
                // Each returned entry gives one map pair, for example AlternativKonto "1234" with
                // TorderelKonto "5678" adds 1234 to 5678.
                for (int counter = 0; counter < serviceResult.Value.Count; counter++)
                {
                    // Convert.ToInt32 throws on text that is not numeric or is out of the int
                    // range, and that exception leaves the method before the connector conversion
                    // starts.
                    AltKonto = Convert.ToInt32(serviceResult.Value[counter].AlternativKonto,
                        CultureInfo.InvariantCulture);
                    // A null TorderelKonto means this account has no target, and that decides
                    // between adding a pair and discarding the map.
                    if (serviceResult.Value[counter].TorderelKonto != null)
                    {
                        // map the old account to the new one
                        NeuKonto = Convert.ToInt32(serviceResult.Value[counter].TorderelKonto,
                            CultureInfo.InvariantCulture);
                        this.FillMapKontoZuordnung(AltKonto, NeuKonto);
                    }
                    else
                    {
                        // The first account with no target empties the whole map and stops the
                        // loop, so the conversion below runs with an empty map, not with a partial
                        // one.
                        this.InitMapKontoZuordnung();
                        break;
                    }
                }
                // Runs the conversion with the map built above and the account length of the old
                // file, contextFj.LaengeSachKtoNr.
                connect.Jahresuebernahme.DoSkrWechsel(SkrAlt, SkrNeu, ArtInvNrVergabe, IndivBS, contextFj.LaengeSachKtoNr);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
