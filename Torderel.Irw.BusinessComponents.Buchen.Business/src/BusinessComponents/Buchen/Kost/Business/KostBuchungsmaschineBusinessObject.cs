/*
 * Runs the cost check on a posting batch, then writes the checked cost-centre values into the
 * standard extension of the record's movements. The check result must be an
 * ExtendedServiceResultErrorContainerBase that carries both a KostCheckParam and a
 * TransferBelegsatz; otherwise nothing is written. FillStandardErweiterung handles the
 * contra-account movement (role 2) first and the account movement (role 1) second. For each role,
 * GetStandardErweiterung finds or creates the chain from movement to extension to standard
 * extension. Any missing link is built from a GetDefault* record whose key fields are then copied
 * from its parent, so the new records line up with the batch and posting they belong to.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Validation;
    using Torderel.Interop.EbCOMReweServer;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Ein Objekt mit der Anwendungslogik zur Kost-Buchungsmaschine
    /// </summary>
    internal class KostBuchungsmaschineBusinessObject
    {
        #region fields

        /// <summary>
        /// Der Kost-Check-Service
        /// </summary>
        private IKostCheckService kostCheckService = null;
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:KostBuchungsmaschineBusinessObject"/> class.
        /// </summary>
        /// <param name="kostCheckService">KostCheckService</param>
        public KostBuchungsmaschineBusinessObject(IKostCheckService kostCheckService)
        {
            // The service is held for the object's lifetime; CreateBuchungen calls it without a
            // further null check.
            Guard.ArgumentNotNull(kostCheckService, "kostCheckService");
            this.kostCheckService = kostCheckService;
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Gibt die notExistsBehaviours zurueck
        /// </summary>
        internal enum NotExistsBehaviour
        {
            /// <summary>
            /// Behaviour: Hat die Belegsatz noch keine StandardErweiterung,
            /// so wird eine neue StandardErweiterung angelegt
            /// </summary>
            CreateNew,

            /// <summary>
            /// Behaviour: Hat die Belegsatz noch keine StandardErweiterung,
            /// so wird NULL ausgegeben
            /// </summary>
            ReturnNull
        }

        /// <summary>
        /// Kost-Create
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="buchenParameter">Buchungsparameter</param>
        /// <param name="transferStapelInp">Eingabestapel</param>
        /// <param name="transferStapelOut">Ausgabestapel</param>
        /// <returns>ServiceResultErrorContainer</returns>
        internal ServiceResultErrorContainerBase CreateBuchungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // The `as` cast yields null when Check returns some other container type; in that
            // case, and when either extra property is null, no extension is written.
            ExtendedServiceResultErrorContainerBase extendedServiceResultContainer = this.kostCheckService.Check(context, buchenParameter, transferStapelInp, transferStapelOut) as ExtendedServiceResultErrorContainerBase;

            if (extendedServiceResultContainer != null && extendedServiceResultContainer.KostCheckParam != null && extendedServiceResultContainer.TransferBelegsatz != null)
            {
                FillStandardErweiterung(extendedServiceResultContainer.TransferBelegsatz, extendedServiceResultContainer.KostCheckParam);
            }

            // The check's validation results reach the caller unchanged; filling the extensions
            // adds no entries of its own.
            return extendedServiceResultContainer;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Befuellt die StandardErweiterung mit den Kostwerten
        /// </summary>
        /// <param name="transferBelegsatz">Der Belegsatz</param>
        /// <param name="kostCheckParam">Die Parameter, die für die Befüllung benötigt werden.</param>
        private static void FillStandardErweiterung(TransferBelegsatz transferBelegsatz, KostCheckParam kostCheckParam)
        {
            if (transferBelegsatz == null)
            {
                return;
            }

            // When neither cost level changed, the method returns without looking up or creating
            // any movement or extension record.
            if (kostCheckParam.Kost1.HasChanged || kostCheckParam.Kost2.HasChanged)
            {
                // Scripting (filling StandardErweiterung of contra and konto )
                IStandardErweiterung exStandardErweiterung = GetStandardErweiterung(transferBelegsatz, 2, NotExistsBehaviour.CreateNew);

                // The contra-account side takes its disposition values from the ...Gegenkonto
                // properties, while both sides get the same cost-centre number.
                if (kostCheckParam.Kost1.HasChanged)
                {
                    exStandardErweiterung.Kost1Kostenstelle = kostCheckParam.Kost1.Kostenstelle;

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost1.DispoArtGegenkonto))
                    {
                        // The text is trimmed and then parsed with Convert.ToInt16, so " 12 "
                        // becomes 12. A text made only of spaces, one that is not a number, or one
                        // outside the short range makes Convert throw, and that exception is not
                        // caught here.
                        exStandardErweiterung.Kost1Dispoart = Convert.ToInt16(kostCheckParam.Kost1.DispoArtGegenkonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        // An empty or null input clears the stored value, so a value written
                        // earlier does not survive a change on this cost level.
                        exStandardErweiterung.Kost1Dispoart = null;
                    }

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost1.DispoNummerGegenkonto))
                    {
                        exStandardErweiterung.Kost1Disponummer = Convert.ToInt16(kostCheckParam.Kost1.DispoNummerGegenkonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost1Disponummer = null;
                    }
                }

                // Kost2 follows the same pattern on its own flag, so changing only Kost1 leaves
                // the Kost2 fields of an existing extension as they were.
                if (kostCheckParam.Kost2.HasChanged)
                {
                    exStandardErweiterung.Kost2Kostenstelle = kostCheckParam.Kost2.Kostenstelle;

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost2.DispoArtGegenkonto))
                    {
                        exStandardErweiterung.Kost2Dispoart = Convert.ToInt16(kostCheckParam.Kost2.DispoArtGegenkonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost2Dispoart = null;
                    }

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost2.DispoNummerGegenkonto))
                    {
                        exStandardErweiterung.Kost2Disponummer = Convert.ToInt16(kostCheckParam.Kost2.DispoNummerGegenkonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost2Disponummer = null;
                    }
                }

                // The same variable is reused for the account side (role 1). If neither movement
                // existed before, the contra movement was already appended above, so it comes
                // before the account movement in the list.
                exStandardErweiterung = GetStandardErweiterung(transferBelegsatz, 1, NotExistsBehaviour.CreateNew);

                if (kostCheckParam.Kost1.HasChanged)
                {
                    exStandardErweiterung.Kost1Kostenstelle = kostCheckParam.Kost1.Kostenstelle;

                    // Here the ...Konto properties supply the disposition values, so account and
                    // contra account can differ in Dispoart and Disponummer while sharing the cost
                    // centre.
                    if (!string.IsNullOrEmpty(kostCheckParam.Kost1.DispoArtKonto))
                    {
                        exStandardErweiterung.Kost1Dispoart = Convert.ToInt16(kostCheckParam.Kost1.DispoArtKonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost1Dispoart = null;
                    }

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost1.DispoNummerKonto))
                    {
                        exStandardErweiterung.Kost1Disponummer = Convert.ToInt16(kostCheckParam.Kost1.DispoNummerKonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost1Disponummer = null;
                    }
                }

                if (kostCheckParam.Kost2.HasChanged)
                {
                    exStandardErweiterung.Kost2Kostenstelle = kostCheckParam.Kost2.Kostenstelle;

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost2.DispoArtKonto))
                    {
                        exStandardErweiterung.Kost2Dispoart = Convert.ToInt16(kostCheckParam.Kost2.DispoArtKonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost2Dispoart = null;
                    }

                    if (!string.IsNullOrEmpty(kostCheckParam.Kost2.DispoNummerKonto))
                    {
                        exStandardErweiterung.Kost2Disponummer = Convert.ToInt16(kostCheckParam.Kost2.DispoNummerKonto.Trim(), CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        exStandardErweiterung.Kost2Disponummer = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gibt die StandardErweiterung zurueck
        /// </summary>
        /// <param name="transferBelegsatz">Belegsatz</param>
        /// <param name="kontorolle">Kontorrolle 1(ist Konto) oder 2(ist Gegenkonto)</param>
        /// <param name="notExistsBehaviour">Verhalten einer nicht Existierenden StandardErweiterung</param>
        /// <returns> Die StandardErweiterung oder NULL </returns>
        internal static IStandardErweiterung GetStandardErweiterung(TransferBelegsatz transferBelegsatz, short kontorolle, NotExistsBehaviour notExistsBehaviour)
        {
            // Returns the standard extension for the movement with the given role and movement
            // type 1. With CreateNew, missing links in the chain are added; with ReturnNull, a
            // missing movement or a first extension without additional fields yields null.
            if (transferBelegsatz == null)
            {
                return null;
            }

            bool kontobewegungsrolleFound = false;
            bool zusatzFelderFound = false;

            if (transferBelegsatz.kontobewegungen != null)
            {
                foreach (TransferKontobewegung transferKontobewegung in transferBelegsatz.kontobewegungen)
                {
                    // Only movements whose movement type is 1 count. Movements of other types with
                    // the same role are skipped, and a new movement is then created beside them.
                    if (transferKontobewegung.kontobewegung != null && transferKontobewegung.kontobewegung.Kontorolle == kontorolle && transferKontobewegung.kontobewegung.Kontobewegungstyp == 1)
                    {
                        kontobewegungsrolleFound = true;
                        // Only the first extension of a matching movement is examined, because
                        // every branch inside the loop returns on its first pass.
                        foreach (TransferKontobewegErweiterung transferKontobewegErweiterung in transferKontobewegung.kontobewegErweiterungen)
                        {
                            if (transferKontobewegErweiterung.zusatzFelder != null)
                            {
                                // The extension already has additional fields, so whatever
                                // standard extension they hold is returned as is and nothing new
                                // is created.
                                return transferKontobewegErweiterung.zusatzFelder.standardErweiterung;
                            }
                            else
                            {
                                if (notExistsBehaviour == NotExistsBehaviour.CreateNew)
                                {
                                    // The first extension has no additional fields yet, so a
                                    // container and a keyed default standard extension are
                                    // attached to it.
                                    return AddStandardErweiterung(transferKontobewegErweiterung);
                                }
                                else
                                {
                                    return null;
                                }
                            }
                        }

                        // This point is reached only when the matching movement has an empty
                        // extension list. A first extension and its standard extension are then
                        // appended.
                        if (!zusatzFelderFound)
                        {
                            return AddStandardErweiterung(AddTransferKontobewegErweiterung(transferKontobewegung));
                        }
                    }
                }
            }

            // No movement with this role and type 1 exists, so CreateNew builds the whole chain.
            // For example, role 2 on an empty record gives a movement with role 2, extension
            // counter 1 and Erfassungsebene 4.
            if (kontobewegungsrolleFound == false && notExistsBehaviour == NotExistsBehaviour.CreateNew)
            {
                return AddStandardErweiterung(AddTransferKontobewegErweiterung(AddTransferKontobewegung(transferBelegsatz, kontorolle)));
            }

            return null;
        }

        /// <summary>
        /// Fuegt dem Kontobewegung eine StandardErweiterung hinzu
        /// </summary>
        /// <param name="transferKontobewegErweiterung">KontobewegErweiterung</param>
        /// <returns>TransferStandardErweiterung</returns>
        private static IStandardErweiterung AddStandardErweiterung(TransferKontobewegErweiterung transferKontobewegErweiterung)
        {
            // The additional-fields container is created only when missing; an existing one is
            // kept, and only its standard extension is replaced below.
            if (transferKontobewegErweiterung.zusatzFelder == null)
            {
                transferKontobewegErweiterung.zusatzFelder = new TransferZusatzFelder();
            }

            IStandardErweiterung standardErweiterung = GetDefaultStandardErweiterung();

            // The key fields are copied from the movement extension, so the standard extension
            // refers to the same batch, document, split, follow-up posting, role, type and
            // extension counter.
            standardErweiterung.Stapelidentifikator = transferKontobewegErweiterung.kontobewegEweiterung.Stapelidentifikator;
            standardErweiterung.Belegidentifikator = transferKontobewegErweiterung.kontobewegEweiterung.Belegidentifikator;
            standardErweiterung.Splittsatzzaehler = transferKontobewegErweiterung.kontobewegEweiterung.Splittsatzzaehler;
            standardErweiterung.Folgebuchungszaehler = transferKontobewegErweiterung.kontobewegEweiterung.Folgebuchungszaehler;
            standardErweiterung.Kontorolle = transferKontobewegErweiterung.kontobewegEweiterung.Kontorolle;
            standardErweiterung.Kontobewegungstyp = transferKontobewegErweiterung.kontobewegEweiterung.Kontobewegungstyp;
            // This overrides the default of 1 that GetDefaultStandardErweiterung sets.
            standardErweiterung.Erfassungsebene = 4;
            standardErweiterung.Erweiterungszaehler = transferKontobewegErweiterung.kontobewegEweiterung.Erweiterungszaehler;

            // Assigning here replaces any standard extension the container already held.
            transferKontobewegErweiterung.zusatzFelder.standardErweiterung = standardErweiterung;

            return standardErweiterung;
        }

        /// <summary>
        /// Fuegt der Kontobewegung eine Kontobewegung Erweiterung hinzu
        /// </summary>
        /// <param name="transferKontobewegung">Kontobewegung</param>
        /// <returns>TransferKontobewegErweiterung</returns>
        private static TransferKontobewegErweiterung AddTransferKontobewegErweiterung(TransferKontobewegung transferKontobewegung)
        {
            // The list is created on demand, because a newly added movement starts with no
            // extension list.
            if (transferKontobewegung.kontobewegErweiterungen == null)
            {
                transferKontobewegung.kontobewegErweiterungen = new List<TransferKontobewegErweiterung>();
            }

            IKontobewegErweiterung kontobewegErweiterung = GetDefaultKontobewegErweiterung();

            // The movement's key fields are copied, so the new extension stays linked to its
            // movement.
            kontobewegErweiterung.Stapelidentifikator = transferKontobewegung.kontobewegung.Stapelidentifikator;
            kontobewegErweiterung.Belegidentifikator = transferKontobewegung.kontobewegung.Belegidentifikator;
            kontobewegErweiterung.Splittsatzzaehler = transferKontobewegung.kontobewegung.Splittsatzzaehler;
            kontobewegErweiterung.Folgebuchungszaehler = transferKontobewegung.kontobewegung.Folgebuchungszaehler;
            kontobewegErweiterung.Kontorolle = transferKontobewegung.kontobewegung.Kontorolle;
            kontobewegErweiterung.Kontobewegungstyp = transferKontobewegung.kontobewegung.Kontobewegungstyp;
            // The counter is fixed at 1, which fits the callers: they add an extension only to an
            // empty list or to a newly created movement.
            kontobewegErweiterung.Erweiterungszaehler = 1;

            TransferKontobewegErweiterung transferKontobewegErweiterung = new TransferKontobewegErweiterung { kontobewegEweiterung = kontobewegErweiterung };
            // The new extension is appended to its movement before it is returned, so later
            // lookups on the same record will find it.
            transferKontobewegung.kontobewegErweiterungen.Add(transferKontobewegErweiterung);
            return transferKontobewegErweiterung;
        }

        /// <summary>
        /// Fuegt der Belegsatz eine Kontobewegung hinzu
        /// </summary>
        /// <param name="transferBelegsatz">Belegsatz</param>
        /// <param name="kontorolle">Kontorolle 1-Konto, 2-Gegenkonto</param>
        /// <returns>TransferKontobewegung</returns>
        private static TransferKontobewegung AddTransferKontobewegung(TransferBelegsatz transferBelegsatz, short kontorolle)
        {
            // The movement list is created when the record has none yet, so the first created
            // movement starts a new list.
            if (transferBelegsatz.kontobewegungen == null)
            {
                transferBelegsatz.kontobewegungen = new List<TransferKontobewegung>();
            }

            IKontobewegung kontobewegung = GetDefaultKontobewegung();

            // Batch and document identifiers come from the record itself; the split and follow-up
            // counters start at 1 for the created movement.
            kontobewegung.Stapelidentifikator = transferBelegsatz.belegsatz.Stapelidentifikator;
            kontobewegung.Belegidentifikator = transferBelegsatz.belegsatz.Belegidentifikator;
            kontobewegung.Splittsatzzaehler = 1;
            kontobewegung.Folgebuchungszaehler = 1;
            // The role is narrowed from short to byte; the roles used here, 1 and 2, fit in that
            // range.
            kontobewegung.Kontorolle = (byte)kontorolle;
            // Type 1 matches the filter in GetStandardErweiterung, so a second lookup for the same
            // role finds this movement instead of adding another.
            kontobewegung.Kontobewegungstyp = 1;

            TransferKontobewegung transferKontobewegung = new TransferKontobewegung { kontobewegung = kontobewegung };
            transferBelegsatz.kontobewegungen.Add(transferKontobewegung);
            return transferKontobewegung;
        }

        /// <summary>
        /// Gibt die Default TransferDefaultStandardErweiterung zurueck
        /// </summary>
        /// <returns>TransferDefaultStandardErweiterung</returns>
        public static IStandardErweiterung GetDefaultStandardErweiterung()
        {
            // All key fields start at zero and all cost and quantity fields at null;
            // AddStandardErweiterung then overwrites the key fields from the movement extension.
            IStandardErweiterung standardErweiterung = new StandardErweiterungSmart();
            standardErweiterung.MdtId = 0;
            standardErweiterung.WJ = 0;
            standardErweiterung.InsVersion = 0;
            standardErweiterung.DelVersion = 0;
            standardErweiterung.Stapelidentifikator = 0;
            standardErweiterung.Belegidentifikator = 0;
            standardErweiterung.Erfassungsebene = 1;
            standardErweiterung.Splittsatzzaehler = 0;
            standardErweiterung.Folgebuchungszaehler = 0;
            standardErweiterung.Kontorolle = 0;
            standardErweiterung.Kontobewegungstyp = 0;
            standardErweiterung.Erweiterungszaehler = 0;
            standardErweiterung.Kost1Dispoart = null;
            standardErweiterung.Kost1Disponummer = null;
            standardErweiterung.Kost1Kostebene = null;
            standardErweiterung.Kost1Kostenstelle = null;
            standardErweiterung.Kost2Dispoart = null;
            standardErweiterung.Kost2Disponummer = null;
            standardErweiterung.Kost2Kostebene = null;
            standardErweiterung.Kost2Kostenstelle = null;
            standardErweiterung.Kost3Dispoart = null;
            standardErweiterung.Kost3Disponummer = null;
            standardErweiterung.Kost3Kostebene = null;
            standardErweiterung.Kost3Kostenstelle = null;
            standardErweiterung.Menge1Einheit = null;
            standardErweiterung.Menge1Wert = null;
            standardErweiterung.Menge2Einheit = null;
            standardErweiterung.Menge2Wert = null;
            standardErweiterung.AnzBelegverweisDigital = 0;
            standardErweiterung.AnzBelegverweisElektr = 0;
            standardErweiterung.AnzZusatzAttrOhneTyp = 0;

            return standardErweiterung;
        }

        /// <summary>
        /// Gibt die Default TransferDefaultKontobewegungen zurueck
        /// </summary>
        /// <returns>TransferDefaultKontobewegungen</returns>
        public static IKontobewegung GetDefaultKontobewegung()
        {
            // Amounts, account numbers and flags start at zero, dates at DateTimeHelper.BlankDate
            // and the text addition empty; Buchungstyp 1 and Belegkategorie 10 are the only
            // non-zero numbers.
            IKontobewegung kontobewegung = new KontobewegungSmart();
            kontobewegung.MdtId = 0;
            kontobewegung.WJ = 0;
            kontobewegung.InsVersion = 0;
            kontobewegung.DelVersion = 0;
            kontobewegung.Stapelidentifikator = 0;
            kontobewegung.Belegidentifikator = 0;
            kontobewegung.Splittsatzzaehler = 0;
            kontobewegung.Folgebuchungszaehler = 0;
            kontobewegung.Kontorolle = 0;
            kontobewegung.Kontobewegungstyp = 0;
            kontobewegung.SollHabenKennz = '\0' ;
            kontobewegung.Teilumsatz = 0;
            kontobewegung.Kontonummer = 0;
            kontobewegung.KontoSteuerrechnungstyp = 0;
            kontobewegung.KontoHauptfunktionstyp = 0;
            kontobewegung.KontoHauptfunktionsnummer = 0;
            kontobewegung.KontoFunktionsergaenzung = 0;
            kontobewegung.KontoFunktErgZeitunabh = 0;
            kontobewegung.KontoAnspFunktion = 0;
            kontobewegung.Gegenkontonummer = 0;
            kontobewegung.KennzGegenkontoAutomatik = 0;
            kontobewegung.TextZusatz = "";
            kontobewegung.KennzUschlKonto = 0;
            kontobewegung.KennzEuKonto = 0;
            kontobewegung.KennzEuFelder = 0;
            kontobewegung.EuSteuertatbestand = 0;
            kontobewegung.KennzSteuersatz = 0;
            kontobewegung.Steuersatz = 0;
            kontobewegung.KennzReduzSteuersatz = 0;
            kontobewegung.ReduzSteuersatz = 0;
            kontobewegung.WjMonatsende = DateTimeHelper.BlankDate;
            kontobewegung.WjMonat = 0;
            kontobewegung.Bereichsnummer = 0;
            kontobewegung.Buchungstyp = 1;
            kontobewegung.EBKennzeichen = 0;
            kontobewegung.AufbauTextZusatz = 0;
            kontobewegung.Belegkategorie = 10;
            // The caller AddTransferKontobewegung overwrites only the key and role fields, so
            // every other field keeps the value set here.
            kontobewegung.Belegdatum = DateTimeHelper.BlankDate;

            return kontobewegung;
        }

        /// <summary>
        /// Gibt die Default TransferDefaultKontobewegErweiterungen zurueck
        /// </summary>
        /// <returns>TransferDefaultKontobewegErweiterungen</returns>
        public static IKontobewegErweiterung GetDefaultKontobewegErweiterung()
        {
            // Every numeric field starts at zero and the extension text empty;
            // AddTransferKontobewegErweiterung then sets the key fields and a counter of 1.
            IKontobewegErweiterung kontobewegErweiterung = new KontobewegErweiterungSmart();
            kontobewegErweiterung.MdtId = 0;
            kontobewegErweiterung.WJ = 0;
            kontobewegErweiterung.InsVersion = 0;
            kontobewegErweiterung.DelVersion = 0;
            kontobewegErweiterung.Stapelidentifikator = 0;
            kontobewegErweiterung.Belegidentifikator = 0;
            kontobewegErweiterung.Splittsatzzaehler = 0;
            kontobewegErweiterung.Folgebuchungszaehler = 0;
            kontobewegErweiterung.Kontorolle = 0;
            kontobewegErweiterung.Kontobewegungstyp = 0;
            kontobewegErweiterung.Erweiterungszaehler = 0;
            kontobewegErweiterung.Erweiterungsumsatz = 0;
            kontobewegErweiterung.Erweiterungstext = "";

            return kontobewegErweiterung;
        }
        #endregion
    }
}
