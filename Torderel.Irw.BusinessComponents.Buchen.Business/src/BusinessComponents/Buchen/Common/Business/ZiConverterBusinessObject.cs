/*
 * Turns reserved D_ extra text attributes of imported vouchers into structured booking data, and
 * reads that data back for export. On import, GetTorderelZIs pulls the recognised attributes out
 * of each voucher's attribute list. Each one then goes to a convert_D_ method that writes onto the
 * first split record and first entry record of the voucher, and bad content is reported as a
 * validation result instead of stopping the run. Export reads the stored entry data through joined
 * statements and leaves building the attribute text to ZiConverterExport. Both paths call
 * InitConverter first and ResetConverter last, because the context and two client-specific OPOS
 * flags live in instance fields for the length of one call.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Data.Interface;

    /// <summary>
    /// Keeps per-call state in mutable fields, so one instance can serve only one Import or Export
    /// at a time; the injected services stay fixed after construction.
    /// </summary>
    internal class ZiConverterBusinessObject
    {
        /// <summary>
        /// Value mapper used on import to turn the Zahlweise text into its internal number, and
        /// handed unchanged to ZiConverterExport on export.
        /// </summary>
        private readonly ZiConverterWertebereiche ziConvWertebereich;
        /// <summary>
        /// Handed to ZiConverterStatementBuilder for every joined read built in GetJoinedStatement.
        /// </summary>
        private readonly TableNameCreator tableNameCreator;

        private readonly IDataAccessService dataAccessService;
        private readonly IExtendedSqlStatementService statementService;
        private readonly IFibuBuchenDataService fibuBuchenDataService;
        private readonly IBUSchluesselService buSchluesselService;
        private readonly IValidationManager validationManager;

        /// <summary>
        /// Source of the cached OPOS client data that InitConverter turns into the two flags below.
        /// </summary>
        private IBuchenDataCachingService cachingService;
        /// <summary>
        /// Context of the running call; InitConverter sets it and createTfBelegverweis needs it to
        /// draw new reference identifiers, so it is null outside Import and Export.
        /// </summary>
        private Context mpdContext = null;
        /// <summary>
        /// True when the client's OPOS data exist and AusgleichRnrFaelligkeit has any value; only
        /// then does the Opos import accept the Zug.Fälligkeit key.
        /// </summary>
        private bool mpdAusglRnrFaelligkeit = false;
        /// <summary>
        /// True when the client's OPOS data exist and ForderungsartUnterstuetzenDeb is not zero; it
        /// decides whether the Opos import accepts Forderungsart and Jahr, and which Sachverhalt
        /// values it allows.
        /// </summary>
        private bool mpdFordArtUnterstuetzen = false;

        /// <summary>
        /// Keys handed to SplittToPairs when D_Opos content is split; the switch in convert_D_Opos
        /// handles exactly these names, so a new key has to be added in both places.
        /// </summary>
        private static readonly List<string> validOPOSKeys = new List<string> {
            "Zahlweise",
            "GP-Bank",
            "Div.Adresse",
            "Sachverhalt",
            "Zinssperre",
            "Forderungsart",
            "Jahr",
            "Zug.Re.Nr.",
            "Zug.Fälligkeit" };

        /// <summary>
        /// The guarded services fail here at construction, not halfway through converting a batch.
        /// </summary>
        public ZiConverterBusinessObject(IDataAccessService dataAccessService,
            IExtendedSqlStatementService statementService,
            IFibuBuchenDataService fibuBuchenDataService,
            IBUSchluesselService buSchluesselService,
            IValidationManager validationManager,
            IBuchenDataCachingService cachingService,
            ZiConverterWertebereiche ziConvWertebereich,
            TableNameCreator tableNameCreator)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(fibuBuchenDataService, "fibuBuchenDataService");
            Guard.ArgumentNotNull(buSchluesselService, "buSchluesselService");
            Guard.ArgumentNotNull(validationManager, "validationManager");
            Guard.ArgumentNotNull(cachingService, "cachingService");
            Guard.ArgumentNotNull(ziConvWertebereich, "ziConvWertebereich");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.fibuBuchenDataService = fibuBuchenDataService;
            this.buSchluesselService = buSchluesselService;
            this.validationManager = validationManager;
            this.cachingService = cachingService;
            this.ziConvWertebereich = ziConvWertebereich;
            this.tableNameCreator = tableNameCreator;
        }

        /// <summary>
        /// Collects the recognised D_ attributes of one voucher. Single-valued kinds get one field
        /// each. Bank-statement, invoice and payment rows get fixed slot arrays, plus a counter
        /// that tells convertForImport whether that group occurs at all.
        /// </summary>
        private class TorderelZI
        {
            public IZusatzattributOhneTyp ziAbwUstArt;
            public IZusatzattributOhneTyp ziFunktion;
            public IZusatzattributOhneTyp ziLuLArt;
            public IZusatzattributOhneTyp ziKost1;
            public IZusatzattributOhneTyp ziKost2;
            public IZusatzattributOhneTyp ziOpos;
            public IZusatzattributOhneTyp ziBeleglink;
            public IZusatzattributOhneTyp ziEKasse;
            /// <summary>
            /// Slots are indexed by the EKtAzDatInd, EKtAzTxtInd, ERechInd, ERechPosInd and
            /// EZahlTxtInd values, so each numbered attribute name always lands in the same slot
            /// and an empty slot means that row was not sent.
            /// </summary>
            public IZusatzattributOhneTyp[] ziEKtAzDat = new ZusatzattributOhneTypSmart[3];
            public IZusatzattributOhneTyp[] ziEKtAzTxt = new ZusatzattributOhneTypSmart[2];
            /// <summary>
            /// Counts every bank-statement row, data and text alike, so the group is converted even
            /// when only text rows arrive; the converter then reports the data rows as missing.
            /// </summary>
            public int ziEKtAzAnz = 0;
            public IZusatzattributOhneTyp[] ziERech = new ZusatzattributOhneTypSmart[2];
            public IZusatzattributOhneTyp[] ziERechPos = new ZusatzattributOhneTypSmart[7];
            public int ziERechAnz = 0;
            public int ziEZahlAnz = 0;
            public IZusatzattributOhneTyp ziEZahlDat;
            public IZusatzattributOhneTyp[] ziEZahlTxt = new ZusatzattributOhneTypSmart[2];
            public IZusatzattributOhneTyp ziZabil;
            public IZusatzattributOhneTyp ziSkontotyp;
        }

        /// <summary>
        /// Converts the attributes of every voucher in the batch in place and returns the same
        /// batch as the value, with all per-voucher validation results gathered in one container.
        /// </summary>
        internal ServiceResultValueErrorContainerBase<TransferStapel> Import(Context context, TransferStapel transferStapel)
        {
            Guard.ArgumentNotNull(context, "context");

            var returnValue = new ServiceResultValueErrorContainerBase<TransferStapel>(this.validationManager, transferStapel);

            // Must run before the loop: the Opos checks read the flags it sets, and every new
            // document reference draws its identifier through the context it stores.
            this.InitConverter(context);

            foreach (TransferBeleg curTfBeleg in transferStapel.belege)
            {
                // A bad attribute only adds validation results, and the loop goes on with the next
                // voucher; a voucher with recognised attributes but no voucher or entry record
                // instead throws a BuchenException out of this method.
                ServiceResultErrorContainerBase serviceResult = this.convertForImport(curTfBeleg);

                foreach (IValidationResult validationResult in serviceResult.ErrorContainer)
                {
                    returnValue.ErrorContainer.Add(validationResult);
                }
            }

            // Clears the per-call fields so nothing from this batch reaches the next call on the
            // same instance.
            this.ResetConverter();

            return returnValue;
        }

        /// <summary>
        /// Exports the attributes of a single voucher by building join parameters that select it by
        /// batch and voucher identifier, then delegating to the general Export.
        /// </summary>
        internal ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export(Context context, int stapelidentifikator, int belegidentifikator)
        {
            Guard.ArgumentNotNull(context, "context");

            var zEJoinParams = new ZiConverterJoinParams();
            // Column names that ZiConverterStatementBuilder uses as join keys between the Beleg
            // rows and each entry table.
            zEJoinParams.KeyFields.Stapelidentifikator = "Stapelidentifikator";
            zEJoinParams.KeyFields.Belegidentifikator = "Belegidentifikator";
            zEJoinParams.KeyFields.ErfassungsEbene = (short)Erfassungsebene.Beleg;
            // Asks for the extra text attributes to be read as well, so ZiConverterExport receives
            // a list for them rather than null.
            zEJoinParams.AddZiZaehler = true;
            // With no BaseStatement set, GetJoinedStatement joins from this filter on the Beleg
            // table, which requires both identifiers to be equal to the given ones.
            zEJoinParams.FilterInfo = new ZiConverterFilterInfo();
            zEJoinParams.FilterInfo.TypeName = "Beleg";
            zEJoinParams.FilterInfo.Filter = this.statementService.CreateFilter();
            zEJoinParams.FilterInfo.Filter.And.Add(this.statementService.CreateExtendedField("Beleg", "Stapelidentifikator").Compare((object)stapelidentifikator, CompareType.Equal));
            zEJoinParams.FilterInfo.Filter.And.Add(this.statementService.CreateExtendedField("Beleg", "Belegidentifikator").Compare((object)belegidentifikator, CompareType.Equal));

            return this.Export(context, zEJoinParams);
        }

        /// <summary>
        /// Reads every entry table that can come from D_ attributes for the rows chosen by param,
        /// each through its own joined statement, and lets ZiConverterExport turn them into
        /// attribute lists for the entry records.
        /// </summary>
        internal ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export(Context ctext, ZiConverterJoinParams param)
        {
            Guard.ArgumentNotNull(ctext, "context");
            Guard.ArgumentNotNull(param, "param");

            // Captures the context and the OPOS flags that are handed to ZiConverterExport below.
            this.InitConverter(ctext);

            // The caller's base statement sort fields are set aside as clones and then cleared,
            // because GetJoinedStatement builds every read from that statement. They are put back
            // after the last read, so the caller's statement ends up as it came in.
            var oldSortFields = this.statementService.CreateSortFieldCollection();

            if (param.BaseStatement != null)
            {
                foreach (ISortField curBaseSortField in param.BaseStatement.SortFields)
                {
                    oldSortFields.Add(curBaseSortField.Clone());
                }

                param.BaseStatement.SortFields.Clear();
            }

            // The entry records drive the export; the lists read after them are the data that
            // ZiConverterExport looks up for each entry record.
            IEnumerable<BelegsatzSmart> belegsatzList = this.ReadAtOnceEnumerable<IBelegsatzList, BelegsatzSmart>(ctext, param);

            IEnumerable<StandardErweiterungSmart> standarderweiterungen = this.ReadAtOnceEnumerable<IStandardErweiterungList, StandardErweiterungSmart>(ctext, param);
            IEnumerable<OposEingabeSmart> oposEingaben = this.ReadAtOnceEnumerable<IOposEingabeList, OposEingabeSmart>(ctext, param);
            IEnumerable<BelegVerweisSmart> belegVerweise = this.ReadAtOnceEnumerable<IBelegVerweisList, BelegVerweisSmart>(ctext, param);
            IEnumerable<ElektrZahlsatzSmart> eZahlsaetze = this.ReadAtOnceEnumerable<IElektrZahlsatzList, ElektrZahlsatzSmart>(ctext, param);
            IEnumerable<ElektrKassenbelegSmart> eKassenbelege = this.ReadAtOnceEnumerable<IElektrKassenbelegList, ElektrKassenbelegSmart>(ctext, param);
            IEnumerable<ElektrKontoauszugSmart> eKontoauszuege = this.ReadAtOnceEnumerable<IElektrKontoauszugList, ElektrKontoauszugSmart>(ctext, param);
            IEnumerable<ElektrRechnungsbelegSmart> eRechnungsbelege = this.ReadAtOnceEnumerable<IElektrRechnungsbelegList, ElektrRechnungsbelegSmart>(ctext, param);
            IEnumerable<ElektrRechnungspositionSmart> eRechnungspositionen = this.ReadAtOnceEnumerable<IElektrRechnungspositionList, ElektrRechnungspositionSmart>(ctext, param);
            IEnumerable<ElektrSteuerpositionSmart> eSteuerpositionen = this.ReadAtOnceEnumerable<IElektrSteuerpositionList, ElektrSteuerpositionSmart>(ctext, param);

            IEnumerable<ZabilErweiterungSmart> zabilErweiterungen =
                this.ReadAtOnceEnumerable<IZabilErweiterungList, ZabilErweiterungSmart>(ctext, param);

            // The extra text attributes are read only when AddZiZaehler asks for them; otherwise
            // ZiConverterExport gets null for that list.
            IEnumerable<ZusatzattributOhneTypSmart> zusatzattributeOhneTyps = param.AddZiZaehler ? this.ReadAtOnceEnumerable<IZusatzattributOhneTypList, ZusatzattributOhneTypSmart>(ctext, param) : null;

            // Puts back clones of the saved sort fields; when the caller had none, or had no
            // BaseStatement, nothing is added.
            if (oldSortFields.Count > 0)
            {
                foreach (ISortField curOldSortfield in oldSortFields)
                {
                    param.BaseStatement.SortFields.Add(curOldSortfield.Clone());
                }
            }

            // Passes the two OPOS flags captured by InitConverter, so export applies the same
            // client settings that import checks against.
            var conv = new ZiConverterExport(ctext,
                this.mpdAusglRnrFaelligkeit,
                this.mpdFordArtUnterstuetzen,
                param,
                this.buSchluesselService,
                this.validationManager,
                standarderweiterungen,
                oposEingaben,
                belegVerweise,
                eZahlsaetze,
                eKassenbelege,
                eKontoauszuege,
                eRechnungsbelege,
                eRechnungspositionen,
                eSteuerpositionen,
                zusatzattributeOhneTyps,
                zabilErweiterungen, this.ziConvWertebereich);

            ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> returnValue = conv.Convert(belegsatzList);

            // Clears the per-call state before the result leaves this method.
            this.ResetConverter();

            return returnValue;
        }

        /// <summary>
        /// Stores the context and derives the two OPOS flags from the cached client OPOS data; when
        /// there are no such data, both flags end false.
        /// </summary>
        private void InitConverter(Context context)
        {
            this.mpdContext = context;
            IOposMandantendaten oposMddaten = this.cachingService.GetOposMandantendaten(this.mpdContext).Value;
            // Only whether AusgleichRnrFaelligkeit has a value matters here, not what that value
            // is.
            this.mpdAusglRnrFaelligkeit = (oposMddaten != null && oposMddaten.AusgleichRnrFaelligkeit.HasValue) ? true : false;
            // Any non-zero ForderungsartUnterstuetzenDeb counts as support.
            this.mpdFordArtUnterstuetzen = (oposMddaten != null && oposMddaten.ForderungsartUnterstuetzenDeb != (short)0) ? true : false;
        }

        /// <summary>
        /// Returns the per-call fields to their initial values; Import and Export call it on their
        /// normal path.
        /// </summary>
        private void ResetConverter()
        {
            this.mpdContext = null;
            this.mpdAusglRnrFaelligkeit = false;
            this.mpdFordArtUnterstuetzen = false;
        }

        /// <summary>
        /// Reads a whole list of type T in one call, using the same joined statement that
        /// ReadAtOnceEnumerable uses.
        /// </summary>
        private T ReadAtOnce<T>(Context context, ZiConverterJoinParams param) where T : IBaseList
        {
            return this.dataAccessService.ReadSmartList<T>(context, this.GetJoinedStatement<T>(param));
        }

        /// <summary>
        /// TIList chooses the table and join in GetJoinedStatement, while T is the object type the
        /// data access service yields for each row.
        /// </summary>
        private IEnumerable<T> ReadAtOnceEnumerable<TIList, T>(Context context, ZiConverterJoinParams param)
            where TIList : IBaseList
            where T : SmartDataObject, new()
        {
            return this.dataAccessService.GetSmartEnumerable<T>(context, this.GetJoinedStatement<TIList>(param));
        }

        /// <summary>
        /// Chooses the join source: a BaseStatement supplied by the caller takes precedence over
        /// FilterInfo, and a new builder is made for each call.
        /// </summary>
        private IExtendedSelectStatement GetJoinedStatement<T>(ZiConverterJoinParams param) where T : IBaseList
        {
            var statementBuilder = new ZiConverterStatementBuilder(this.statementService);
            IExtendedSelectStatement joinedStatement = null;

            if (param.BaseStatement != null)
            {
                joinedStatement = statementBuilder.GetJoinedDataStatement<T>(param.BaseStatement, param.KeyFields, this.tableNameCreator);
            }
            else
            {
                joinedStatement = statementBuilder.GetJoinedDataStatement<T>(param.FilterInfo, param.KeyFields, this.tableNameCreator);
            }

            return joinedStatement;
        }

        #region Converter-Import

        /// <summary>
        /// Throws a BuchenException whose message starts with the converter's name. Inside the
        /// convert_D_ methods it runs within their own try blocks, so the text is never seen there;
        /// only the catch's validation result remains.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
            {
                throw new BuchenException("ZiConverterBusinessObjectImport: " + fehlertext);
            }
        }

        /// <summary>
        /// Moves every D_ attribute it recognises from inpZiList into torderelZi and leaves all
        /// other attributes in the list, so the voucher keeps only the attributes not handled here;
        /// anzTorderelZi ends as the number of recognised entries.
        /// </summary>
        private static void GetTorderelZIs(IList<IZusatzattributOhneTyp> inpZiList, ref TorderelZI torderelZi, ref int anzTorderelZi)
        {
            // Starts from the full count and subtracts one for each unrecognised attribute.
            // Example: for [X, D_KOST1, Y] it starts at 3, drops to 2 for Y and to 1 for X, and
            // the list ends as [X, Y].
            anzTorderelZi = inpZiList.Count;

            // Runs backwards so that RemoveAt shifts only entries that were already visited.
            // Because of this direction, when a name occurs twice the entry nearer the start of
            // the list is assigned last and wins, while both copies are removed and counted.
            for (int i = anzTorderelZi - 1; i >= 0; i--)
            {
                bool removeFromList = true;
                IZusatzattributOhneTyp zusatzinfo = inpZiList[i];

                switch (zusatzinfo.Zusatzattributname)
                {
                    // Both spellings of the name are accepted and end up in the same field.
                    case "D_Abweichende_UStArt":
                    case "D_abweichende_UStArt":
                        torderelZi.ziAbwUstArt = zusatzinfo;
                        break;
                    case "D_Funktion":
                        torderelZi.ziFunktion = zusatzinfo;
                        break;
                    case "D_L+L-Art":
                        torderelZi.ziLuLArt = zusatzinfo;
                        break;
                    case "D_KOST1":
                        torderelZi.ziKost1 = zusatzinfo;
                        break;
                    case "D_KOST2":
                        torderelZi.ziKost2 = zusatzinfo;
                        break;
                    case "D_Opos":
                        torderelZi.ziOpos = zusatzinfo;
                        break;
                    case "D_Beleglink":
                        torderelZi.ziBeleglink = zusatzinfo;
                        break;
                    case "D_Kasse":
                        torderelZi.ziEKasse = zusatzinfo;
                        break;
                    case "D_KontoauszugDaten":
                        // Numbered rows raise their group counter and go to a fixed slot. The
                        // counter only decides that the group is converted; gaps between slots are
                        // judged later by the group's converter.
                        torderelZi.ziEKtAzAnz++;
                        torderelZi.ziEKtAzDat[(int)EKtAzDatInd.Zeile1] = zusatzinfo;
                        break;
                    case "D_KontoauszugDaten2":
                        torderelZi.ziEKtAzAnz++;
                        torderelZi.ziEKtAzDat[(int)EKtAzDatInd.Zeile2] = zusatzinfo;
                        break;
                    case "D_KontoauszugDaten3":
                        torderelZi.ziEKtAzAnz++;
                        torderelZi.ziEKtAzDat[(int)EKtAzDatInd.Zeile3] = zusatzinfo;
                        break;
                    case "D_KontoauszugText":
                        torderelZi.ziEKtAzAnz++;
                        torderelZi.ziEKtAzTxt[(int)EKtAzTxtInd.Zeile1] = zusatzinfo;
                        break;
                    case "D_KontoauszugText2":
                        torderelZi.ziEKtAzAnz++;
                        torderelZi.ziEKtAzTxt[(int)EKtAzTxtInd.Zeile2] = zusatzinfo;
                        break;
                    case "D_Rechnung":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERech[(int)ERechInd.Zeile1] = zusatzinfo;
                        break;
                    case "D_Rechnung2":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERech[(int)ERechInd.Zeile2] = zusatzinfo;
                        break;
                    case "D_RechPositionen":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile1] = zusatzinfo;
                        break;
                    case "D_RechPositionen2":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile2] = zusatzinfo;
                        break;
                    case "D_RechPositionen3":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile3] = zusatzinfo;
                        break;
                    case "D_RechPositionen4":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile4] = zusatzinfo;
                        break;
                    case "D_RechPositionen5":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile5] = zusatzinfo;
                        break;
                    case "D_RechPositionen6":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile6] = zusatzinfo;
                        break;
                    case "D_RechPositionen7":
                        torderelZi.ziERechAnz++;
                        torderelZi.ziERechPos[(int)ERechPosInd.Zeile7] = zusatzinfo;
                        break;
                    // The payment data row has a single field rather than a slot array, but it
                    // raises the same counter as the two payment text rows.
                    case "D_ZahlungssatzDaten":
                        torderelZi.ziEZahlAnz++;
                        torderelZi.ziEZahlDat = zusatzinfo;
                        break;
                    case "D_ZahlungssatzText":
                        torderelZi.ziEZahlAnz++;
                        torderelZi.ziEZahlTxt[(int)EZahlTxtInd.Zeile1] = zusatzinfo;
                        break;
                    case "D_ZahlungssatzText2":
                        torderelZi.ziEZahlAnz++;
                        torderelZi.ziEZahlTxt[(int)EZahlTxtInd.Zeile2] = zusatzinfo;
                        break;
                    case "D_ZABIL":
                        torderelZi.ziZabil = zusatzinfo;
                        break;
                    case "D_Skontotyp":
                        torderelZi.ziSkontotyp = zusatzinfo;
                        break;
                    // Unrecognised names stay in the list and do not count.
                    default:
                        removeFromList = false;
                        anzTorderelZi--;
                        break;
                }

                // Only recognised attributes are removed, so they are not kept as plain text
                // attributes next to the structured data made from them.
                if (removeFromList)
                {
                    inpZiList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Convertiert die D_..- Zusatzinformationen in die Austauschdaten des TransferBelegs. /
        /// </summary>
        private ServiceResultErrorContainerBase convertForImport(TransferBeleg tfbeleg)
        {
            // Converts the recognised attributes of one voucher. When none are present, the
            // voucher is left as it is, even if it has no entry records at all.
            var returnValue = new ServiceResultErrorContainerBase(this.validationManager);

            // Alle D_..- Zusatzinformationen holen
            var ziWerte = new TorderelZI();
            int anzTorderelZi = 0;
            // A voucher with no extra fields, or no attribute list, yields zero recognised entries
            // and returns at once.
            if (tfbeleg.zusatzFelder != null && tfbeleg.zusatzFelder.zusatzattributeOhneTyp != null)
            {
                GetTorderelZIs(tfbeleg.zusatzFelder.zusatzattributeOhneTyp, ref ziWerte, ref anzTorderelZi);
            }

            if (anzTorderelZi == 0)
            {
                return returnValue;
            }

            // These structure checks throw instead of adding a validation result, so one voucher
            // without a voucher record or first entry record ends the whole Import call.
            ThrowExceptionIf(tfbeleg.beleg == null, "missing Beleg");
            ThrowExceptionIf(tfbeleg.splittsaetze == null || tfbeleg.splittsaetze.Count < 1 ||
                             tfbeleg.splittsaetze[0].belegsaetze == null || tfbeleg.splittsaetze[0].belegsaetze.Count < 1 ||
                             tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz == null, "missing Belegsatz");

            // Every conversion below writes to the first entry record of the first split record or
            // to that split record; further split or entry records are not touched.
            IBelegsatz curBelegsatz = tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz;

            // Each kind is converted on its own. A failing attribute adds its own validation
            // result, and the remaining kinds are still converted.
            if (ziWerte.ziAbwUstArt != null)
            {
                convert_D_Abweichende_UStArt(ziWerte.ziAbwUstArt, curBelegsatz, returnValue.ErrorContainer);
            }

            if (ziWerte.ziFunktion != null)
            {
                convert_D_Funktion(ziWerte.ziFunktion, curBelegsatz, returnValue.ErrorContainer);
            }

            if (ziWerte.ziLuLArt != null)
            {
                convert_D_LuLArt(ziWerte.ziLuLArt, curBelegsatz, returnValue.ErrorContainer);
            }

            // The number 1 or 2 chooses which pair of cost fields on the standard extension is
            // filled.
            if (ziWerte.ziKost1 != null)
            {
                convert_D_Kost((short)1, ziWerte.ziKost1, tfbeleg, returnValue.ErrorContainer);
            }

            if (ziWerte.ziKost2 != null)
            {
                convert_D_Kost((short)2, ziWerte.ziKost2, tfbeleg, returnValue.ErrorContainer);
            }

            // The open-item data are attached to the voucher's own extra fields, not to a split
            // record.
            if (ziWerte.ziOpos != null)
            {
                this.convert_D_Opos(ziWerte.ziOpos, tfbeleg, returnValue.ErrorContainer);
            }

            // The five converters from here on each append a document reference to the first split
            // record, so the reference list follows this order: link, cash, bank statement,
            // invoice, payment.
            if (ziWerte.ziBeleglink != null)
            {
                this.convert_D_Beleglink(ziWerte.ziBeleglink, tfbeleg, returnValue.ErrorContainer);
            }

            if (ziWerte.ziEKasse != null)
            {
                this.convert_D_Kasse(ziWerte.ziEKasse, tfbeleg, returnValue.ErrorContainer);
            }

            // Grouped kinds are tested by their counters rather than one field, because any single
            // row of a group may arrive alone.
            if (ziWerte.ziEKtAzAnz > 0)
            {
                this.convert_D_KontoauszugDaten(ziWerte.ziEKtAzDat, ziWerte.ziEKtAzTxt, tfbeleg, returnValue.ErrorContainer);
            }

            if (ziWerte.ziERechAnz > 0)
            {
                this.convert_D_Rechnung(ziWerte.ziERech, ziWerte.ziERechPos, tfbeleg, returnValue.ErrorContainer);
            }

            if (ziWerte.ziEZahlAnz > 0)
            {
                this.convert_D_ZahlsatzDaten(ziWerte.ziEZahlDat, ziWerte.ziEZahlTxt, tfbeleg, returnValue.ErrorContainer);
            }

            // The foreign-trade data go to the first split record; the discount type goes to the
            // first entry record.
            if (ziWerte.ziZabil != null)
            {
                convert_D_Zabil(ziWerte.ziZabil, tfbeleg, returnValue.ErrorContainer);
            }

            if (ziWerte.ziSkontotyp != null)
            {
                convert_D_Skontotyp(ziWerte.ziSkontotyp, curBelegsatz, returnValue.ErrorContainer);
            }

            return returnValue;
        }

        /// <summary>
        /// convert_D_Abweichende_UStArt
        /// </summary>
        private void convert_D_Abweichende_UStArt(IZusatzattributOhneTyp zusatzinfo, IBelegsatz curBelegsatz, IValidationResultCollection errorContainer)
        {
            // Maps the exact, case-sensitive content to a one-letter tax-method override. Any
            // other content, including null or a value with trailing spaces, reaches the default
            // case, throws and is reported by the catch as wrong content. Example: 'Ist-Zahlung'
            // sets 'Z'.
            try
            {
                string inhalt = zusatzinfo.Zusatzattributinhalt;

                switch (inhalt)
                {
                    case "Soll":
                        curBelegsatz.VersteuerungsartAbw = 'S';
                        break;
                    case "Ist":
                        curBelegsatz.VersteuerungsartAbw = 'I';
                        break;
                    case "Pausch":
                        curBelegsatz.VersteuerungsartAbw = 'P';
                        break;
                    case "Ist-Zahlung":
                        curBelegsatz.VersteuerungsartAbw = 'Z';
                        break;
                    default:
                        throw new BuchenException();

                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// convert_D_Funktion
        /// </summary>
        private static void convert_D_Funktion(IZusatzattributOhneTyp zusatzinfo, IBelegsatz curBelegsatz, IValidationResultCollection errorContainer)
        {
            // Accepts exactly seven characters that start with AV (type 1) or AM (type 2). The
            // rest is read as a two-digit main function number and a three-digit supplement.
            // Example: 'AM04123' gives type 2, number 4 and supplement 123.
            try
            {
                string inhalt = zusatzinfo.Zusatzattributinhalt;
                short typ = -1;

                if (inhalt.Length == 7)
                {
                    if (inhalt.Substring(0, 2) == "AV")
                    {
                        typ = 1;
                    }
                    else if (inhalt.Substring(0, 2) == "AM")
                    {
                        typ = 2;
                    }
                }

                // Format "AVnnnnn" oder "AMnnnnn", (n repräsentiert Ziffern)
                if (typ < 0)
                {
                    throw new BuchenException();
                }

                // Non-digit characters after the prefix make Convert.ToInt16 throw, and the catch
                // reports wrong content.
                curBelegsatz.UschlHauptfunktionstyp = typ;
                curBelegsatz.UschlHauptfunktionsnummer = Convert.ToInt16(inhalt.Substring(2, 2), CultureInfo.InvariantCulture);
                curBelegsatz.UschlFunktionsergaenzung = Convert.ToInt16(inhalt.Substring(4), CultureInfo.InvariantCulture);
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// convert_D_LuLArt
        /// </summary>
        private static void convert_D_LuLArt(IZusatzattributOhneTyp zusatzinfo, IBelegsatz curBelegsatz, IValidationResultCollection errorContainer)
        {
            // Trailing whitespace is trimmed first; then a number is read, optionally followed by
            // an underscore and a rate suffix. '123' gives 123 with supplement 0. '123_19%' gives
            // 123 with 190, and '123_16%' gives 123 with 160.
            try
            {
                string inhalt = zusatzinfo.Zusatzattributinhalt.TrimEnd();
                int pos = inhalt.IndexOf('_');
                if (pos >= 0)
                {
                    curBelegsatz.LuLSachverhalt = Convert.ToInt16(inhalt.Substring(0, pos), CultureInfo.InvariantCulture);
                    curBelegsatz.LuLFunktionsergaenzung = -1;
                    // Substring(pos) includes the underscore, so only a three-character suffix
                    // after it is looked at; anything else keeps the marker -1.
                    if (inhalt.Substring(pos).Length == 4)
                    {
                        if (inhalt.EndsWith("_16%", StringComparison.Ordinal))
                        {
                            curBelegsatz.LuLFunktionsergaenzung = 160;
                        }
                        else if (inhalt.EndsWith("_19%", StringComparison.Ordinal))
                        {
                            curBelegsatz.LuLFunktionsergaenzung = 190;
                        }
                    }
                }
                else
                {
                    curBelegsatz.LuLSachverhalt = Convert.ToInt16(inhalt, CultureInfo.InvariantCulture);
                    curBelegsatz.LuLFunktionsergaenzung = 0;
                }

                // Rejects the -1 marker for an unknown suffix together with any value outside 0 to
                // 999; for example '1000' or '123_7%' is reported as wrong content.
                if (curBelegsatz.LuLSachverhalt < 0 || curBelegsatz.LuLSachverhalt > 999 || curBelegsatz.LuLFunktionsergaenzung < 0)
                {
                    throw new BuchenException();
                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Splits the content at the first '@'. The part before it holds the cost data for account
        /// role 1 and the part after it the data for role 2, and either part may be empty to skip
        /// that role. Content without any '@' sets nothing.
        /// </summary>
        private static void convert_D_Kost(short kostfeldnummer, IZusatzattributOhneTyp zusatzinfo, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            try
            {
                // A leading double quote moves the start forward by one and the end back by one.
                // Example: a quoted A@B has length 5, so pos becomes 1, endpos 4 and atPos 2; role
                // 1 gets 'A' and role 2 gets 'B'.
                int pos = 0;
                int endpos = zusatzinfo.Zusatzattributinhalt.Length;
                // Empty content makes Substring throw here, and the catch reports it as wrong
                // content.
                if (zusatzinfo.Zusatzattributinhalt.Substring(0, 1) == "\"")
                {
                    pos++;
                    endpos--;
                }

                int atPos = zusatzinfo.Zusatzattributinhalt.IndexOf('@');
                if (atPos > -1)
                {
                    // pos < atPos means there is text before the '@'; content '@B' has atPos 0 and
                    // skips role 1.
                    if (pos < atPos)
                    {
                        string[] dispoInfos = ZiConverterHelper.SplittDKostBlock(zusatzinfo.Zusatzattributinhalt.Substring(pos, atPos - pos));
                        convert_D_KostByKonto(kostfeldnummer, 1, tfbeleg, dispoInfos);
                    }

                    // Moves past the '@'; when the '@' was the last character to read, role 2 is
                    // skipped.
                    atPos++;
                    if (atPos < endpos)
                    {
                        string[] dispoInfos = ZiConverterHelper.SplittDKostBlock(zusatzinfo.Zusatzattributinhalt.Substring(atPos, endpos - atPos));
                        convert_D_KostByKonto(kostfeldnummer, 2, tfbeleg, dispoInfos);
                    }
                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Finds or creates the standard extension of the debtor/creditor account movement for the
        /// given role on the first entry record, and stores the cost number and kind there. Both
        /// parts must be numeric; otherwise the BuchenException goes to the catch in
        /// convert_D_Kost. A null dispoInfos changes nothing.
        /// </summary>
        private static void convert_D_KostByKonto(short kostfeldnummer, short kontorolle, TransferBeleg tfbeleg, string[] dispoInfos)
        {
            if (dispoInfos != null)
            {
                int disponr;
                // The first part is the cost number and the second part is its kind, each checked
                // with IsNumeric before it is converted.
                if (ZiConverterHelper.IsNumeric(dispoInfos[0]))
                {
                    disponr = Convert.ToInt32(dispoInfos[0], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new BuchenException();
                }

                short dispoart;
                if (ZiConverterHelper.IsNumeric(dispoInfos[1]))
                {
                    dispoart = Convert.ToInt16(dispoInfos[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    throw new BuchenException();
                }

                TransferKontobewegung tfKb = null;
                TransferKontobewegErweiterung tfKbErw = null;

                // The movement list is created on first use so the search and the append below
                // always have a list to work on.
                if (tfbeleg.splittsaetze[0].belegsaetze[0].kontobewegungen == null)
                {
                    tfbeleg.splittsaetze[0].belegsaetze[0].kontobewegungen = new List<TransferKontobewegung>();
                }

                // A movement matches by its own role and debtor/creditor type, or through an
                // extension with counter 1 whose kontobewegEweiterung record or standard extension
                // carries that role and type. The first matching movement ends the outer search,
                // and a matching extension ends the inner one.
                foreach (TransferKontobewegung tfkb in tfbeleg.splittsaetze[0].belegsaetze[0].kontobewegungen)
                {
                    if (tfkb.kontobewegung != null && tfkb.kontobewegung.Kontorolle == kontorolle && tfkb.kontobewegung.Kontobewegungstyp == (byte)KreditkontoTyp.DebitorKreditor)
                    {
                        tfKb = tfkb;
                    }

                    if (tfkb.kontobewegErweiterungen != null)
                    {
                        foreach (TransferKontobewegErweiterung tfkbErw in tfkb.kontobewegErweiterungen)
                        {
                            if (tfkbErw.kontobewegEweiterung != null && tfkbErw.kontobewegEweiterung.Kontorolle == kontorolle && tfkbErw.kontobewegEweiterung.Kontobewegungstyp == (byte)KreditkontoTyp.DebitorKreditor && tfkbErw.kontobewegEweiterung.Erweiterungszaehler == 1)
                            {
                                tfKb = tfkb;
                                tfKbErw = tfkbErw;
                            }
                            else if (tfkbErw.zusatzFelder != null && tfkbErw.zusatzFelder.standardErweiterung != null && tfkbErw.zusatzFelder.standardErweiterung.Kontorolle == kontorolle && tfkbErw.zusatzFelder.standardErweiterung.Kontobewegungstyp == (byte)KreditkontoTyp.DebitorKreditor && tfkbErw.zusatzFelder.standardErweiterung.Erweiterungszaehler == 1)
                            {
                                tfKb = tfkb;
                                tfKbErw = tfkbErw;
                            }

                            if (tfKbErw != null)
                            {
                                break;
                            }
                        }
                    }

                    if (tfKb != null)
                    {
                        break;
                    }
                }

                // When nothing matches, a new, empty movement is appended and the extension below
                // is attached to it.
                if (tfKb == null)
                {
                    tfKb = new TransferKontobewegung();
                    tfbeleg.splittsaetze[0].belegsaetze[0].kontobewegungen.Add(tfKb);
                }

                if (tfKb.kontobewegErweiterungen == null)
                {
                    tfKb.kontobewegErweiterungen = new List<TransferKontobewegErweiterung>();
                }

                // A matched movement without a matching extension gets a new one appended, so its
                // other extensions are kept.
                if (tfKbErw == null)
                {
                    tfKbErw = new TransferKontobewegErweiterung();
                    tfKb.kontobewegErweiterungen.Add(tfKbErw);
                }

                if (tfKbErw.zusatzFelder == null)
                {
                    tfKbErw.zusatzFelder = new TransferZusatzFelder();
                }

                // A new standard extension is stamped with the voucher keys, the role and the
                // debtor/creditor type, which is the same type the search above looks for.
                if (tfKbErw.zusatzFelder.standardErweiterung == null)
                {
                    tfKbErw.zusatzFelder.standardErweiterung = createStandarderweiterung(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, kontorolle);
                }

                // Kost1 and Kost2 write separate field pairs, so converting one does not overwrite
                // data from the other.
                if (kostfeldnummer == (short)1)
                {
                    tfKbErw.zusatzFelder.standardErweiterung.Kost1Disponummer = disponr;
                    tfKbErw.zusatzFelder.standardErweiterung.Kost1Dispoart = dispoart;
                }
                else if (kostfeldnummer == (short)2)
                {
                    tfKbErw.zusatzFelder.standardErweiterung.Kost2Disponummer = disponr;
                    tfKbErw.zusatzFelder.standardErweiterung.Kost2Dispoart = dispoart;
                }
            }
        }

        /// <summary>
        /// Builds one open-item input record from key/value pairs and attaches it to the voucher's
        /// extra fields only after every pair has passed. Any failure leaves an existing
        /// oposEingabe unchanged and reports the whole attribute as wrong. The record's keys come
        /// from the attribute itself, not from the voucher record.
        /// </summary>
        private void convert_D_Opos(IZusatzattributOhneTyp zusatzinfo, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            try
            {
                var oposEingabeZeile = createOposEingabe(zusatzinfo.Stapelidentifikator, zusatzinfo.Belegidentifikator);
                List<KeyValuePair<string, string>> splitted = ZiConverterHelper.SplittToPairs(zusatzinfo.Zusatzattributinhalt, validOPOSKeys);
                foreach (KeyValuePair<string, string> pair in splitted)
                {                  
                    switch (pair.Key)
                    {
                        case "Zahlweise":
                            // The value 9 sets the posting block instead of a payment method, and
                            // Zahlweise and its Eing flag keep their defaults.
                            if(pair.Value.Equals("9")) // Postensperre
                            {
                                oposEingabeZeile.Postensperre = (short)SchalterTyp.Ja;
                            }
                            else
                            {
                                // Other values are mapped through ZiConverterWertebereiche, and a
                                // result below Zahlweise.Ueberweisung is rejected.
                                oposEingabeZeile.Zahlweise = this.ziConvWertebereich.ZahlweiseToIntern(pair.Value);
                                oposEingabeZeile.ZahlweiseEing = (short)SchalterTyp.Ja;
                                ThrowExceptionIf(oposEingabeZeile.Zahlweise < (short)Zahlweise.Ueberweisung, "");
                            }

                            break;

                        case "GP-Bank":
                            // Empty values are skipped, so the matching Eing flag keeps its
                            // default.
                            if (!string.IsNullOrEmpty(pair.Value))
                            {
                                oposEingabeZeile.GpBankNrRW = Convert.ToInt16(pair.Value, CultureInfo.InvariantCulture);
                                oposEingabeZeile.GpBankNrRWEing = (short)SchalterTyp.Ja;
                            }

                            break;
                        case "Div.Adresse":
                            if (!string.IsNullOrEmpty(pair.Value))
                            { 
                                // The address number is passed through ConvToMaxLenString with
                                // limit 9 before it is stored.
                                oposEingabeZeile.DivAdressNr = ZiConverterHelper.ConvToMaxLenString(pair.Value, 9);
                                oposEingabeZeile.DivAdressNrEing = (short)SchalterTyp.Ja;
                            }

                            break;
                        case "Sachverhalt":
                            // A non-numeric value throws here. Eing is set only for values other
                            // than xxx. Without Forderungsart support, only xxx, Uxx and Vxx pass
                            // the check below.
                            oposEingabeZeile.Sachverhalt = Convert.ToInt16(pair.Value, CultureInfo.InvariantCulture);
                            oposEingabeZeile.SachverhaltEing = (oposEingabeZeile.Sachverhalt != (short)SachverhaltswertePostenanzeige.xxx) ? (short)SchalterTyp.Ja : (short)SchalterTyp.Nein;
                            if (!this.mpdFordArtUnterstuetzen)
                            {
                                ThrowExceptionIf(oposEingabeZeile.Sachverhalt != (short)SachverhaltswertePostenanzeige.xxx   
                                                               && oposEingabeZeile.Sachverhalt != (short)SachverhaltswertePostenanzeige.Uxx
                                                               && oposEingabeZeile.Sachverhalt != (short)SachverhaltswertePostenanzeige.Vxx, "");
                            }

                            break;

                        case "Zinssperre":
                            oposEingabeZeile.Zinssperre = Convert.ToInt16(pair.Value, CultureInfo.InvariantCulture);
                            break;
                        case "Forderungsart":
                            // Forderungsart and Jahr are refused outright when the client does not
                            // support Forderungsart; with support, an empty Forderungsart is
                            // skipped.
                            ThrowExceptionIf(!this.mpdFordArtUnterstuetzen, "");
                            if (!string.IsNullOrEmpty(pair.Value))
                            {
                                // The value is passed through ConvToMaxLenString with limit 10 and
                                // then put into database form with width 10.
                                oposEingabeZeile.Forderungsart = AlphanumConverter.ToDBFormat(ZiConverterHelper.ConvToMaxLenString(pair.Value, 10), 10);
                                oposEingabeZeile.ForderungsartEing = (short)SchalterTyp.Ja;
                            }

                            break;
                        case "Jahr":
                            ThrowExceptionIf(!this.mpdFordArtUnterstuetzen, "");
                            oposEingabeZeile.VeranlagungsJahr = Convert.ToInt16(pair.Value, CultureInfo.InvariantCulture);
                            break;
                        case "Zug.Re.Nr.":
                            // After conversion with BelegnummerConverter, the number must equal
                            // the Belegnummer of the first entry record exactly; its Eing flag is
                            // set to Nein either way.
                            oposEingabeZeile.OpNummer = BelegnummerConverter.ToDBFormat(ZiConverterHelper.ConvToMaxLenString(pair.Value, 12));
                            oposEingabeZeile.OpNummerEing = (short)SchalterTyp.Nein;
                            ThrowExceptionIf(oposEingabeZeile.OpNummer != tfbeleg.splittsaetze[0].belegsaetze[0].belegsatz.Belegnummer, "");

                            break;
                        case "Zug.Fälligkeit":
                            // Accepted only when the client's OPOS data set
                            // AusgleichRnrFaelligkeit.
                            ThrowExceptionIf(!this.mpdAusglRnrFaelligkeit, "");
                            oposEingabeZeile.ZugFaelligkeit = ZiConverterHelper.ConvStringToDateTime(pair.Value);
                            oposEingabeZeile.ZugFaelligkeitEing = (short)SchalterTyp.Ja;
                            break;

                        // Keys that SplittToPairs returns but this switch does not name are
                        // ignored.
                        default:
                            break;

                    }
                }

                // The extra fields container is created on demand; since GetTorderelZIs keeps only
                // one D_Opos, at most one record is assigned per voucher.
                if (tfbeleg.zusatzFelder == null)
                {
                    tfbeleg.zusatzFelder = new TransferZusatzFelder();
                }

                tfbeleg.zusatzFelder.oposEingabe = oposEingabeZeile;
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Expects exactly two values: a four-character source system and the link. A link of '-'
        /// is accepted without error but adds no reference. Any other shape, including null from
        /// SplittValues, is reported as wrong content.
        /// </summary>
        private void convert_D_Beleglink(IZusatzattributOhneTyp zusatzinfo, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            try
            {
                // The reference keys come from the attribute here, while the bank, invoice and
                // payment references below take them from the voucher record.
                TransferBelegverweis tfBelegverw = createTfBelegverweis(zusatzinfo.Stapelidentifikator, zusatzinfo.Belegidentifikator, (byte)Verweisart.BelegdokuAusExtemProg);

                string[] splitted = ZiConverterHelper.SplittValues(zusatzinfo.Zusatzattributinhalt);

                if (splitted != null && splitted.Length == 2 && splitted[0].Length == 4)
                {
                    tfBelegverw.belegVerweis.Quellsystem = splitted[0];
                    tfBelegverw.belegVerweis.Beleglink = splitted[1];
                }
                else
                {
                    throw new BuchenException();
                }

                if (tfBelegverw.belegVerweis.Beleglink != "-")
                {
                    AddBelegverweisToBeleg(tfBelegverw, tfbeleg);
                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Builds a cash-document reference with one cash record from alternating key and value
        /// entries. Unknown keys are skipped, and a key without a following value makes splitted[i
        /// + 1] throw, which is reported as wrong content.
        /// </summary>
        private void convert_D_Kasse(IZusatzattributOhneTyp zusatzinfo, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            // Created before the try, so a failure while drawing the identifier is not turned into
            // a validation result.
            TransferBelegverweis tfBelegverw = createTfBelegverweis(zusatzinfo.Stapelidentifikator, zusatzinfo.Belegidentifikator, (byte)Verweisart.ElektronischeKassendaten);
            IElektrKassenbeleg kassenbeleg = createKassenbeleg(tfBelegverw.belegVerweis.BelegverweisIdentifikator);
            tfBelegverw.elektrKassenbeleg = kassenbeleg;

            try
            {
                string[] splitted = ZiConverterHelper.SplittValues(zusatzinfo.Zusatzattributinhalt);

                // Keys sit at even indexes, and each value at the odd index right after its key.
                for (int i = 0; splitted != null && i < splitted.Length; i += 2)
                {
                    switch (splitted[i])
                    {
                        case "Umsatz":
                            // Amount values start with a three-letter currency: the first three
                            // characters are passed to the currency field with limit 3, and the
                            // text from index 3 on is parsed as the amount.
                            kassenbeleg.Waehrung = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                            kassenbeleg.Umsatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            break;

                        case "Re.Nr.":
                            kassenbeleg.Rechnungsnummer = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 12);
                            break;

                        case "Bel.Nr.":
                            kassenbeleg.Belegfeld2 = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 12);
                            break;

                        case "Datum":
                            kassenbeleg.Belegdatum = ZiConverterHelper.ConvStringToDateTime(splitted[i + 1]);
                            break;

                        case "Skonto":
                            // Skonto may carry a currency or not. If the first three characters
                            // are letters, they are skipped; otherwise the whole value is parsed,
                            // and the last argument to ConvStringToDecimal differs between the two
                            // cases. A value shorter than three characters throws in Substring.
                            Regex r = new Regex(@"[A-Za-z]{3}");
                            if (r.IsMatch(splitted[i + 1].Substring(0, 3)))
                            {
                                kassenbeleg.Skonto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 8, 2, true);
                            }
                            else
                            {
                                kassenbeleg.Skonto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1], 8, 2, false);
                            }

                            break;

                        case "Text":
                            kassenbeleg.Buchungstext = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 60);
                            break;

                        case "Steuer":
                            // The tax rate is parsed from the whole value, with no currency
                            // prefix.
                            kassenbeleg.Steuersatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1], 2, 2, false);
                            break;

                        case "AB":
                            // Opening and closing balances expect the currency prefix like Umsatz,
                            // but only the amount after it is stored.
                            kassenbeleg.Anfangsbestand = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 12, 2, true);
                            break;

                        case "EB":
                            kassenbeleg.Endbestand = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 12, 2, true);
                            break;

                        case "EBDatum":
                            kassenbeleg.Endbestandsdatum = ZiConverterHelper.ConvStringToDateTime(splitted[i + 1]);
                            break;
                        default:
                            break;
                    }
                }

                // Only a record whose keys all parsed is attached.
                AddBelegverweisToBeleg(tfBelegverw, tfbeleg);
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Fills one electronic bank-statement record from up to three data rows and two
        /// purpose-text rows. Rows must fill the slots from the first one without gaps, and text
        /// rows need at least one data row. A gap, or text without data, is reported as a missing
        /// attribute for the voucher; bad content is reported against the last row read.
        /// </summary>
        private void convert_D_KontoauszugDaten(IZusatzattributOhneTyp[] ziKtAzDat, IZusatzattributOhneTyp[] ziKtAzTxt, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            TransferBelegverweis tfBelegverw = createTfBelegverweis(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, (byte)Verweisart.ElektrKontoauszug);
            IElektrKontoauszug kontoausz = createKontoauszug(tfBelegverw.belegVerweis.BelegverweisIdentifikator);
            tfBelegverw.elektrKontoauszug = kontoausz;

            IZusatzattributOhneTyp lastZi = null;
            // The catch uses this flag to choose between the two errors, so it may be true only
            // while a gap is pending.
            bool fehlercodeFehlt = false;

            try
            {
                foreach (IZusatzattributOhneTyp zi in ziKtAzDat)
                {
                    if (zi != null)
                    {
                        lastZi = zi;

                        // A filled row after an empty slot. Example: Daten and Daten3 are sent but
                        // not Daten2; slot 1 sets the flag, slot 2 throws, and the catch reports a
                        // missing attribute.
                        if (fehlercodeFehlt)
                        {
                            throw new BuchenException();
                        }

                        string[] splitted = ZiConverterHelper.SplittValues(zi.Zusatzattributinhalt);

                        for (int i = 0; splitted != null && i < splitted.Length; i += 2)
                        {
                            switch (splitted[i])
                            {
                                case "Valuta":
                                    // Valuta and Bu.Tag are parsed by different helpers,
                                    // ConvStringToJJJJMMTT and ConvStringToDateTime.
                                    kontoausz.Valutadatum = ZiConverterHelper.ConvStringToJJJJMMTT(splitted[i + 1]);
                                    break;

                                case "Bu.Tag":
                                    kontoausz.Buchungsdatum = ZiConverterHelper.ConvStringToDateTime(splitted[i + 1]);
                                    break;

                                case "Umsatz":
                                    kontoausz.WaehrungUmsatz = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                                    kontoausz.Umsatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                                    break;

                                case "AB":
                                    kontoausz.WaehrungAnfangsbestand = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                                    kontoausz.Anfangsbestand = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 12, 2, true);
                                    break;

                                case "EB":
                                    kontoausz.WaehrungEndbestand = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                                    kontoausz.Endbestand = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 12, 2, true);
                                    break;

                                case "Gesch.partner":
                                    kontoausz.Geschaeftspartnername = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 54);
                                    break;

                                case "BLZ":
                                    // BLZ must parse as an Int32; anything else throws and is
                                    // reported as wrong content for this row.
                                    kontoausz.GeschaeftspartnerBlz = Convert.ToInt32(splitted[i + 1], CultureInfo.InvariantCulture);
                                    break;

                                case "Konto":
                                    kontoausz.GeschaeftspartnerKtoNr = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 30);
                                    break;

                                case "GVCode":
                                    kontoausz.Geschaeftsvorgangscode = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                                    break;

                                case "Text":
                                    kontoausz.Bankbuchungstext = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 27);
                                    break;

                                case "PN":
                                    kontoausz.Primanotennummer = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 10);
                                    break;
                                case "Kd.Ref.":
                                    kontoausz.Kundenreferenz = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 16);
                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        fehlercodeFehlt = true;
                    }
                }

                // Text rows are allowed only after at least one data row; with none, the first
                // text row throws as missing. Empty data slots after the last filled one are not
                // an error, because the flag is recalculated here.
                fehlercodeFehlt = (lastZi == null);

                foreach (IZusatzattributOhneTyp zi in ziKtAzTxt)
                {
                    if (zi != null)
                    {
                        lastZi = zi;

                        if (fehlercodeFehlt)
                        {
                            throw new BuchenException();
                        }

                        // Text rows are joined in slot order with no separator between them.
                        kontoausz.Verwendungszweck = kontoausz.Verwendungszweck + zi.Zusatzattributinhalt;
                    }
                    else
                    {
                        fehlercodeFehlt = true;
                    }
                }

                // The joined purpose text is passed through ConvToMaxLenString with limit 400.
                kontoausz.Verwendungszweck = ZiConverterHelper.ConvToMaxLenString(kontoausz.Verwendungszweck, 400);

                // Cleared before attaching, so the catch could no longer report a gap from here
                // on.
                fehlercodeFehlt = false;
                AddBelegverweisToBeleg(tfBelegverw, tfbeleg);
            }
            catch
            {
                if (fehlercodeFehlt)
                {
                    // The missing-attribute error names only the voucher, since there is no row to
                    // point to.
                    SetFehlerZiFehlt(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, errorContainer);
                }
                else
                {
                    SetFehlerZiFalsch(lastZi, errorContainer);
                }
            }
        }

        /// <summary>
        /// Builds an invoice reference with its header record, tax positions from the two header
        /// rows and invoice positions from up to seven position rows. The slot and error rules
        /// match the bank statement: slots fill from the first one without gaps, and position rows
        /// need a header row.
        /// </summary>
        private void convert_D_Rechnung(IZusatzattributOhneTyp[] ziERech, IZusatzattributOhneTyp[] ziERechPos, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            TransferBelegverweis tfBelegverw = createTfBelegverweis(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, (byte)Verweisart.ElektrRechnung);
            int tmpBvId = tfBelegverw.belegVerweis.BelegverweisIdentifikator;
            IElektrRechnungsbeleg rechnungsbeleg = createRechnungsbeleg(tmpBvId);
            tfBelegverw.elektrRechnungsbeleg = rechnungsbeleg;

            IZusatzattributOhneTyp lastZi = null;
            bool fehlercodeFehlt = false;

            try
            {
                // Positions are kept in sorted lists keyed by their number, so repeated keys for
                // one number update one object and the result comes out in ascending order
                // whatever the input order.
                SortedList<int, IElektrSteuerposition> steuerposList = new SortedList<int, IElektrSteuerposition>();
                short sposnr = 0;
                IElektrSteuerposition steuerpos = null;

                foreach (IZusatzattributOhneTyp zi in ziERech)
                {
                    if (zi != null)
                    {
                        lastZi = zi;

                        if (fehlercodeFehlt)
                        {
                            throw new BuchenException();
                        }

                        string[] splitted = ZiConverterHelper.SplittValues(zi.Zusatzattributinhalt);

                        for (int i = 0; splitted != null && i < splitted.Length; i += 2)
                        {
                            // An if chain is used so that position keys can be matched by suffix
                            // with Contains; the fixed names are tested first.
                            if (splitted[i] == "Art")
                            {
                                // Belegart is accepted only up to two characters; a longer value
                                // is reported as wrong content.
                                ThrowExceptionIf(splitted[i + 1].Length > 2, "");

                                rechnungsbeleg.Belegart = splitted[i + 1];
                            }
                            else if (splitted[i] == "Name")
                            {
                                rechnungsbeleg.Name = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 40);
                            }
                            else if (splitted[i] == "Umsatz")
                            {
                                rechnungsbeleg.Waehrung = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                                rechnungsbeleg.GesamtbetragBrutto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            }
                            else if (splitted[i] == "Datum")
                            {
                                rechnungsbeleg.Rechnungsdatum = ZiConverterHelper.ConvStringToDateTime(splitted[i + 1]);
                            }
                            else if (splitted[i] == "Re.Nr.")
                            {
                                rechnungsbeleg.Rechnungsnummer = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 12);
                            }
                            else if (splitted[i] == "Kd.Nr.")
                            {
                                rechnungsbeleg.Kundennummer = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 15);
                            }
                            else if (splitted[i].Contains(".Netto"))
                            {
                                // ConvStringToPosNr derives the position number from the key, with
                                // '.' as separator; GetESteuerpos returns the position with that
                                // number or adds it.
                                sposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                steuerpos = GetESteuerpos(steuerposList, sposnr, tmpBvId);
                                steuerpos.PositionsbetragNetto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            }
                            else if (splitted[i].Contains(".Steuer"))
                            {
                                sposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                steuerpos = GetESteuerpos(steuerposList, sposnr, tmpBvId);
                                steuerpos.Steuersatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1], 2, 2, false);
                            }
                        }
                    }
                    else
                    {
                        fehlercodeFehlt = true;
                    }
                }

                // Position rows, like bank text rows, need at least one header row before them.
                fehlercodeFehlt = (lastZi == null);

                SortedList<int, IElektrRechnungsposition> rechnposList = new SortedList<int, IElektrRechnungsposition>();
                short rposnr = 0;
                IElektrRechnungsposition rechnpos = null;

                foreach (IZusatzattributOhneTyp zi in ziERechPos)
                {
                    if (zi != null)
                    {
                        lastZi = zi;

                        if (fehlercodeFehlt)
                        {
                            throw new BuchenException();
                        }

                        string[] splitted = ZiConverterHelper.SplittValues(zi.Zusatzattributinhalt);

                        for (int i = 0; splitted != null && i < splitted.Length; i += 2)
                        {
                            if (splitted[i] == "Pos.")
                            {
                                // Pos. gives the declared number of positions; it is stored as
                                // sent and is not compared with the positions actually read.
                                rechnungsbeleg.AnzahlRechnungspositionen = Convert.ToInt16(splitted[i + 1], CultureInfo.InvariantCulture);
                            }
                            else if (splitted[i].Contains(".Netto"))
                            {
                                rposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                rechnpos = GetERechnpos(rechnposList, rposnr, tmpBvId);
                                rechnpos.PositionsbetragNetto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            }
                            else if (splitted[i].Contains(".Brutto"))
                            {
                                rposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                rechnpos = GetERechnpos(rechnposList, rposnr, tmpBvId);
                                rechnpos.PositionsbetragBrutto = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            }
                            else if (splitted[i].Contains(".Steuer"))
                            {
                                rposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                rechnpos = GetERechnpos(rechnposList, rposnr, tmpBvId);
                                rechnpos.Steuersatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1], 2, 2, false);
                            }
                            else if (splitted[i].Contains(".Artikel"))
                            {
                                rposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                rechnpos = GetERechnpos(rechnposList, rposnr, tmpBvId);
                                rechnpos.Artikelbezeichnung = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 70);
                            }
                            else if (splitted[i].Contains(".Menge"))
                            {
                                rposnr = ZiConverterHelper.ConvStringToPosNr(splitted[i], '.');
                                rechnpos = GetERechnpos(rechnposList, rposnr, tmpBvId);
                                rechnpos.Menge = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 16);
                            }
                        }
                    }
                    else
                    {
                        fehlercodeFehlt = true;
                    }
                }

                // Cleared before the positions are attached, so no later failure is reported as
                // missing.
                fehlercodeFehlt = false;

                // Lists are attached only when not empty, in ascending position order. Example: if
                // the keys give tax positions 2 and then 1, the list holds position 1 first.
                if (steuerposList.Count > 0)
                {
                    tfBelegverw.elektrSteuerpositionen = new List<IElektrSteuerposition>();
                    foreach (KeyValuePair<int, IElektrSteuerposition> curElement in steuerposList)
                    {
                        tfBelegverw.elektrSteuerpositionen.Add(curElement.Value);
                    }
                }

                if (rechnposList.Count > 0)
                {
                    tfBelegverw.elektrRechnungspositionen = new List<IElektrRechnungsposition>();
                    foreach (KeyValuePair<int, IElektrRechnungsposition> curElement in rechnposList)
                    {
                        tfBelegverw.elektrRechnungspositionen.Add(curElement.Value);
                    }
                }

                AddBelegverweisToBeleg(tfBelegverw, tfbeleg);
            }
            catch
            {
                if (fehlercodeFehlt)
                {
                    SetFehlerZiFehlt(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, errorContainer);
                }
                else
                {
                    SetFehlerZiFalsch(lastZi, errorContainer);
                }
            }
        }

        /// <summary>
        /// Returns the invoice position with that number. On first use it creates the position with
        /// the reference identifier and the number as its counter; the short number widens to the
        /// int key.
        /// </summary>
        private static IElektrRechnungsposition GetERechnpos(SortedList<int, IElektrRechnungsposition> eRechnposList, short eRechnposnr, int belegverweisid)
        {
            IElektrRechnungsposition eRechnpos;
            if (!eRechnposList.TryGetValue(eRechnposnr, out eRechnpos))
            {
                eRechnpos = createRechnungsposition(belegverweisid, eRechnposnr);
                eRechnposList.Add(eRechnposnr, eRechnpos);
            }

            return eRechnpos;
        }

        /// <summary>
        /// Same lookup-or-create as GetERechnpos, for tax positions.
        /// </summary>
        private static IElektrSteuerposition GetESteuerpos(SortedList<int, IElektrSteuerposition> eSteuerposList, short eSteuerposnr, int belegverweisid)
        {
            IElektrSteuerposition eSteuerpos;
            if (!eSteuerposList.TryGetValue(eSteuerposnr, out eSteuerpos))
            {
                eSteuerpos = createSteuerposition(belegverweisid, eSteuerposnr);
                eSteuerposList.Add(eSteuerposnr, eSteuerpos);
            }

            return eSteuerpos;
        }

        /// <summary>
        /// Builds a payment-record reference from one data row and up to two text rows;
        /// createZahlsatz sets the booking date to the voucher date. Only the text rows are checked
        /// for gaps: text row 2 without text row 1 is reported as missing.
        /// </summary>
        private void convert_D_ZahlsatzDaten(IZusatzattributOhneTyp ziEZahlDat, IZusatzattributOhneTyp[] ziEZahlTxt, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            TransferBelegverweis tfBelegverw = createTfBelegverweis(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, (byte)Verweisart.Zahlungssatz);
            int tmpBvId = tfBelegverw.belegVerweis.BelegverweisIdentifikator;
            IElektrZahlsatz zahlsatz = createZahlsatz(tmpBvId, tfbeleg.beleg.Belegdatum);
            tfBelegverw.elektrZahlsatz = zahlsatz;

            IZusatzattributOhneTyp lastZi = null;
            bool fehlercodeFehlt = false;

            try
            {
                // The data row is read first. Its keys and parsing match the bank-statement data
                // row, except that GV is translated through ConvertGv2GvCode.
                lastZi = ziEZahlDat;
                fehlercodeFehlt = (ziEZahlDat == null);
                ThrowExceptionIf(fehlercodeFehlt, "");

                string[] splitted = ZiConverterHelper.SplittValues(ziEZahlDat.Zusatzattributinhalt);

                for (int i = 0; splitted != null && i < splitted.Length; i += 2)
                {
                    switch (splitted[i])
                    {
                        case "Umsatz":
                            zahlsatz.Waehrung = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 3);
                            zahlsatz.Umsatz = ZiConverterHelper.ConvStringToDecimal(splitted[i + 1].Substring(3), 10, 2, true);
                            break;
                        case "Gesch.partner":
                            zahlsatz.Geschaeftspartnername = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 54);
                            break;
                        case "BLZ":
                            zahlsatz.GeschaeftspartnerBlz = Convert.ToInt32(splitted[i + 1], CultureInfo.InvariantCulture);
                            break;
                        case "Konto":
                            zahlsatz.GeschaeftspartnerKtoNr = ZiConverterHelper.ConvToMaxLenString(splitted[i + 1], 30);
                            break;
                        case "GV":
                            zahlsatz.Geschaeftsvorgangscode = ZiConverterHelper.ConvertGv2GvCode(splitted[i + 1]);
                            break;
                        default:
                            break;
                    }
                }

                // The data row has been checked above; the text rows are checked for gaps only.
                foreach (IZusatzattributOhneTyp zi in ziEZahlTxt)
                {
                    if (zi != null)
                    {
                        lastZi = zi;

                        if (fehlercodeFehlt)
                        {
                            throw new BuchenException();
                        }

                        // Text rows are joined in slot order with no separator.
                        zahlsatz.Verwendungszweck = zahlsatz.Verwendungszweck + zi.Zusatzattributinhalt;
                    }
                    else
                    {
                        fehlercodeFehlt = true;
                    }
                }

                // The joined purpose text is passed through ConvToMaxLenString with limit 400.
                zahlsatz.Verwendungszweck = ZiConverterHelper.ConvToMaxLenString(zahlsatz.Verwendungszweck, 400);

                // Cleared before attaching, so a later failure counts as wrong content rather than
                // missing.
                fehlercodeFehlt = false;
                AddBelegverweisToBeleg(tfBelegverw, tfbeleg);
            }
            catch
            {
                if (fehlercodeFehlt)
                {
                    SetFehlerZiFehlt(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator, errorContainer);
                }
                else
                {
                    SetFehlerZiFalsch(lastZi, errorContainer);
                }
            }
        }

        /// <summary>
        /// Reads exactly four values into the foreign-trade extension of the first split record. An
        /// existing extension is reused, otherwise a new one is prepared. The extension is written,
        /// and a new one attached, only when all four values pass; every failure path reports wrong
        /// content.
        /// </summary>
        private static void convert_D_Zabil(IZusatzattributOhneTyp zusatzinfo, TransferBeleg tfbeleg, IValidationResultCollection errorContainer)
        {
            IZabilErweiterung zabilErweiterung = tfbeleg.splittsaetze[0].zabilErweiterung;

            if (zabilErweiterung == null)
            {
                zabilErweiterung = createTransferZabilErweiterung(tfbeleg.beleg.Stapelidentifikator, tfbeleg.beleg.Belegidentifikator);
            }

            try
            {
                // A null result from SplittValues makes the length test throw, which the catch
                // also reports as wrong content.
                string[] splitted = ZiConverterHelper.SplittValues(zusatzinfo.Zusatzattributinhalt);

                if (splitted.Length == 4)
                {
                    // The direction is compared in upper case, so 'ex' is accepted and stored as
                    // EX.
                    if (splitted[0].ToUpper(CultureInfo.CurrentCulture) == "IM" || splitted[0].ToUpper(CultureInfo.CurrentCulture) == "EX")
                    {
                        // Dienstleistung muss genau 4 Ziffern haben "0000" bis "9999", Land muss zwei Zeichen haben, Wert darf nur 17 Zeichen lang sein
                        if (splitted[1].Length == 4 && ZiConverterHelper.IsNumeric(splitted[1]) && splitted[2].Length == 2 && splitted[3].Length <= 17)
                        {
                            // Dienstleistung and Wert are parsed with the current culture, so the
                            // decimal separator in Wert follows the running culture. Example:
                            // '0815' becomes 815.
                            short dienstleistung = Convert.ToInt16(splitted[1], CultureInfo.CurrentCulture);
                            decimal wert = Convert.ToDecimal(splitted[3], CultureInfo.CurrentCulture);
                            zabilErweiterung.ImportExportKz = splitted[0].ToUpper(CultureInfo.CurrentCulture);
                            zabilErweiterung.Dienstleistung = dienstleistung;
                            zabilErweiterung.Land = splitted[2];
                            zabilErweiterung.Wert = wert;
                            tfbeleg.splittsaetze[0].zabilErweiterung = zabilErweiterung;
                        }
                        else
                        {
                            SetFehlerZiFalsch(zusatzinfo, errorContainer);
                        }
                    }
                    else
                    {
                        SetFehlerZiFalsch(zusatzinfo, errorContainer);
                    }
                }
                else
                {
                    SetFehlerZiFalsch(zusatzinfo, errorContainer);
                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Reads the cash-discount type as a number. Only the part before an '=' is used when at
        /// least one character comes before it; content that starts with '=' is parsed whole and
        /// fails. Example: '3' gives 3, and '=1' is reported as wrong content.
        /// </summary>
        private static void convert_D_Skontotyp(IZusatzattributOhneTyp zusatzinfo, IBelegsatz curBelegsatz, IValidationResultCollection errorContainer)
        {
            try
            {
                string inhalt = zusatzinfo.Zusatzattributinhalt.TrimEnd();
                int pos = inhalt.IndexOf('=');
                if (pos > 0)
                {
                    // "Skontotyp" hat einen Wert, z.B. "2=Bar" : Nur der erste Wert (Zahl vor '=') wird ausgewertet.
                    curBelegsatz.Skontotyp = Convert.ToInt16(inhalt.Substring(0, pos), CultureInfo.InvariantCulture);
                }
                else
                {
                    curBelegsatz.Skontotyp = Convert.ToInt16(inhalt, CultureInfo.InvariantCulture);
                }
            }
            catch
            {
                SetFehlerZiFalsch(zusatzinfo, errorContainer);
            }
        }

        /// <summary>
        /// Creates the reference list of the first split record on first use and appends to it, so
        /// references keep the order in which the converters run.
        /// </summary>
        private static void AddBelegverweisToBeleg(TransferBelegverweis tfbelegverweis, TransferBeleg tfbeleg)
        {
            if (tfbeleg.splittsaetze[0].belegVerweise == null)
            {
                tfbeleg.splittsaetze[0].belegVerweise = new List<TransferBelegverweis>();
            }

            tfbeleg.splittsaetze[0].belegVerweise.Add(tfbelegverweis);
        }

        /// <summary>
        /// Reports a missing attribute for a whole voucher under code 90139; no attribute name or
        /// content is added, because the missing row has none.
        /// </summary>
        private static void SetFehlerZiFehlt(int stapelid, int belegid, IValidationResultCollection errorContainer)
        {
            IValidationResult validationResult = errorContainer.CreateNewValidationResult("90139");
            validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Error);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid); // Stapelid
            validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid); // Belegid
            errorContainer.Add(validationResult);
        }

        /// <summary>
        /// Reports a wrong attribute under code 02742 with its keys, name and content; null content
        /// is passed as an empty string.
        /// </summary>
        private static void SetFehlerZiFalsch(IZusatzattributOhneTyp zi, IValidationResultCollection errorContainer)
        {
            IValidationResult validationResult = errorContainer.CreateNewValidationResult("02742");
            validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, BuchenSeverity.Error);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, zi.Stapelidentifikator); // Stapelid
            validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, zi.Belegidentifikator); // Belegid
            validationResult.AdditionalValues.Add(ErrorTokenConstants.Informationsart, zi.Zusatzattributname);
            validationResult.AdditionalValues.Add(ErrorTokenConstants.Informationsinhalt, (zi.Zusatzattributinhalt != null) ? zi.Zusatzattributinhalt : "");
            errorContainer.Add(validationResult);
        }

        /// <summary>
        /// Starts from the default standard extension and stamps the keys that make it belong to
        /// the basic posting of the standard split record, with the given account role and the
        /// debtor/creditor type.
        /// </summary>
        private static IStandardErweiterung createStandarderweiterung(int stapelid, int belegid, short kontorolle)
        {
            IStandardErweiterung defErweiterung = BuchenContainerBusinessObject.GetDefaultStandardErweiterung();
            defErweiterung.Stapelidentifikator = stapelid;
            defErweiterung.Belegidentifikator = belegid;
            defErweiterung.Erfassungsebene = (short)Erfassungsebene.Buchungsebene;
            defErweiterung.Splittsatzzaehler = (short)Konstanten.Splittsatz;
            defErweiterung.Folgebuchungszaehler = (short)Konstanten.Grundbuchung;
            defErweiterung.Kontorolle = (byte)kontorolle;
            defErweiterung.Kontobewegungstyp = (byte)KreditkontoTyp.DebitorKreditor;
            defErweiterung.Erweiterungszaehler = (short)Konstanten.Standarderweiterung;
            return defErweiterung;
        }

        /// <summary>
        /// Default open-item input on voucher level, with the given batch and voucher keys.
        /// </summary>
        private static IOposEingabe createOposEingabe(int stapelid, int belegid)
        {
            IOposEingabe defOposEingabe = BuchenContainerBusinessObject.GetDefaultOposEingabe();
            defOposEingabe.Stapelidentifikator = stapelid;
            defOposEingabe.Belegidentifikator = belegid;
            defOposEingabe.Erfassungsebene = (short)Erfassungsebene.Beleg;
            return defOposEingabe;
        }

        /// <summary>
        /// An instance method because each call draws the next reference identifier through the
        /// data service, using the stored context. The electronic records created next carry that
        /// identifier, which links them to this reference.
        /// </summary>
        private TransferBelegverweis createTfBelegverweis(int stapelid, int belegid, short verweisart)
        {
            IBelegVerweis defBelegVerw = BuchenContainerBusinessObject.GetDefaultBelegVerweis();
            defBelegVerw.BelegverweisIdentifikator = this.fibuBuchenDataService.GetNextBelegverweisidentifikator(this.mpdContext);
            defBelegVerw.Stapelidentifikator = stapelid;
            defBelegVerw.Belegidentifikator = belegid;
            defBelegVerw.Splittsatzzaehler = (short)Konstanten.Splittsatz;
            defBelegVerw.Verweisart = (byte)verweisart;
            return new TransferBelegverweis { belegVerweis = defBelegVerw };
        }

        /// <summary>
        /// Each electronic record starts from its default and receives only the reference
        /// identifier here; the converters fill in everything else.
        /// </summary>
        private static IElektrKassenbeleg createKassenbeleg(int belegverweisidentifikator)
        {
            IElektrKassenbeleg defKassenbeleg = BuchenContainerBusinessObject.GetDefaultElektrKassenbeleg();
            defKassenbeleg.Belegverweisidentifikator = belegverweisidentifikator;
            return defKassenbeleg;
        }

        private static IElektrKontoauszug createKontoauszug(int belegverweisidentifikator)
        {
            IElektrKontoauszug defKontoauszug = BuchenContainerBusinessObject.GetDefaultElektrKontoauszug();
            defKontoauszug.Belegverweisidentifikator = belegverweisidentifikator;
            return defKontoauszug;
        }

        private static IElektrRechnungsbeleg createRechnungsbeleg(int belegverweisidentifikator)
        {
            IElektrRechnungsbeleg defRechnbeleg = BuchenContainerBusinessObject.GetDefaultElektrRechnungsbeleg();
            defRechnbeleg.Belegverweisidentifikator = belegverweisidentifikator;
            return defRechnbeleg;
        }

        /// <summary>
        /// Position records also get their number as counter, the same number used as the key in
        /// the sorted lists.
        /// </summary>
        private static IElektrRechnungsposition createRechnungsposition(int belegverweisidentifikator, short position)
        {
            IElektrRechnungsposition defRechnungspos = BuchenContainerBusinessObject.GetDefaultElektrRechnungsposition();
            defRechnungspos.Belegverweisidentifikator = belegverweisidentifikator;
            defRechnungspos.ZaehlerRechnungsposition = position;
            return defRechnungspos;
        }

        private static IElektrSteuerposition createSteuerposition(int belegverweisidentifikator, short position)
        {
            IElektrSteuerposition defSteuerpos = BuchenContainerBusinessObject.GetDefaultElektrSteuerposition();
            defSteuerpos.Belegverweisidentifikator = belegverweisidentifikator;
            defSteuerpos.ZaehlerSteuerposition = position;
            return defSteuerpos;
        }

        /// <summary>
        /// The booking date starts as the voucher date, and no payment attribute key changes it.
        /// </summary>
        private static IElektrZahlsatz createZahlsatz(int belegverweisidentifikator, DateTime belegdatum)
        {
            IElektrZahlsatz defZahlsatz = BuchenContainerBusinessObject.GetDefaultElektrZahlsatz();
            defZahlsatz.Belegverweisidentifikator = belegverweisidentifikator;
            defZahlsatz.Buchungsdatum = belegdatum;
            return defZahlsatz;
        }

        /// <summary>
        /// Unlike the other factories, this one starts from a new ZabilErweiterungSmart rather than
        /// a default from BuchenContainerBusinessObject.
        /// </summary>
        private static IZabilErweiterung createTransferZabilErweiterung(int stapelid, int belegid)
        {
            IZabilErweiterung tfZabilErweiterung = new ZabilErweiterungSmart();
            tfZabilErweiterung.Stapelidentifikator = stapelid;
            tfZabilErweiterung.Belegidentifikator = belegid;
            tfZabilErweiterung.Splittsatzzaehler = (short)Konstanten.Splittsatz;
            return tfZabilErweiterung;
        }

        #endregion Converter-Import
    }
}
