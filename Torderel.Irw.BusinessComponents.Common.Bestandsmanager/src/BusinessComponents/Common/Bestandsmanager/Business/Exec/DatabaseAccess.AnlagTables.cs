/*
 * Brings a client's asset-accounting data in line with its accounting years.
 * CompleteOrReCreateAnlagTables first resolves the client id and then asks whether asset data
 * exists. If none exists and setup allows it, it deletes reporting data and derives a target-area
 * map and a starting year from the client's per-year areas. It then calls stored procedures that
 * set up the client, copy areas forward and delete areas a year no longer lists. If asset data
 * exists, it collects the Fibu years after the last asset year and runs DoAnlagJUe for each
 * through the given SynchronizationContext, or, with no context, writes a follow-up status so the
 * carry-over can run later.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// Returns the result object created at its start. The early return inside the area check
        /// hands that object back before any stored procedure runs.
        /// </summary>
        public ServiceResultBestandsdienste CompleteOrReCreateAnlagTables(DatabaseInfo dbInfo, Ordnungsbegriff ob, SynchronizationContext synchronizationContext)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ob, "ob");

            // A MdtId of zero or less counts as unknown and is looked up from Bnr and Mnr. The
            // value is written back into ob, so the caller's object carries it afterwards and
            // every later step that passes ob.MdtId uses it.
            if (ob.MdtId <= 0)
            {
                ob.MdtId = this.GetMdtId(dbInfo, ob.Bnr, ob.Mnr);
            }

            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.ValidationManager);

            ServiceResultBestandsdienste<bool> bmjExist = this.ExistAnlagData(dbInfo, ob);
            // When the existence check reports an error, both branches are skipped and the result
            // created above is returned unchanged.
            if (bmjExist.NoError())
            {
                // The rebuild runs only when no asset data exists for the client and the setup
                // flag ReCreateEmptyAnlag is on.
                if ((!bmjExist.Value) && DiensteService.Setup.SetupXml.ReCreateEmptyAnlag)
                {
                    // create new data if no entries are available for the given Mdt
                    ContextServiceBmjReadParams readParams = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                    readParams.OnlyFibu = false;
                    // RecyclerNr is 1 when the client's MdtId is in the recycler and 0 otherwise;
                    // the same choice is made again for the area read below.
                    readParams.RecyclerNr = IsMdtIdInRecycler(dbInfo, ob.MdtId) ? 1 : 0;
                    IVerwaltIList bmjListe = DiensteService.ContextService.ReadBmjList(dbInfo, DeactivateNuko(readParams));

                    bool hasPruefmonats = false;
                    int NbstatusBM = 0;

                    // hasPruefmonats becomes true as soon as any entry has a nonzero FibuWJ or
                    // KostWJ. NbstatusBM is read from the entry at index 0 and stays 0 when the
                    // list is null or empty.
                    for (int z = 0; bmjListe != null && z < bmjListe.Count; z++)
                    {
                        hasPruefmonats = hasPruefmonats || (bmjListe[z].FibuWJ != 0 || bmjListe[z].KostWJ != 0);
                        NbstatusBM = bmjListe[0].NacharbeitenstatusBM;
                    }

                    // Without any year carrying FibuWJ or KostWJ, nothing is deleted or rebuilt
                    // and only the status check further down runs.
                    if (hasPruefmonats)
                    {
                        // Meldungsdaten löschen
                        BestandsdiensteParams bt = new BestandsdiensteParams("DeleteObj");
                        // The delete targets the MELDUNGSBEREICH order key of this Bnr and Mnr,
                        // with UseRecycler set to false.
                        bt.Ordnungsbegriffe.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, null, (int)OrdnungsbegriffSmiEnum.MELDUNGSBEREICH, null, null));
                        bt.SourcePath = dbInfo.Datapath;
                        bt.UseRecycler = false;

                        DiensteService.Execute(bt);

                        // Fehlende Bereichseinträge erzeugen,
                        // die in der vorigen Migration entfernt worden sind, um die Regelungen für den Postlauf
                        // zu erzeugen.
                        ContextServiceBmjReadParams bmjParams = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                        bmjParams.RecyclerNr = IsMdtIdInRecycler(dbInfo, ob.MdtId) ? 1 : 0;
                        // Each row pairs a WJ with a BereichsId, its Rechnungslegungszweck, an
                        // optional WjEnd and a WjId; several rows can share one WJ. If no rows
                        // come back, the rebuild is skipped.
                        IVerwaltMdtBereichList bmdBereichListe = this.DiensteService.ContextService.ReadBmjBereiche(dbInfo, bmjParams).Value;
                        if (bmdBereichListe != null && bmdBereichListe.Count > 0)
                        {
                            // Any exception inside the rebuild, a failing stored procedure
                            // included, ends it at the catch below, which records it on the
                            // result. Procedures already executed are not undone here, and the
                            // status check after the catch still runs.
                            try
                            {
                                int firstFibuWj = 0;
                                int firstLastWJ = 0;
                                int lastWJBis = 0;
                                int lastWJEnd = 0;
                                // Finds the start of the last unbroken run of Fibu years, judging
                                // only the first row of each WJ. A year is unbroken if it begins
                                // the day after the previous year's end; a break clears both
                                // markers. A Fibu year sets firstFibuWj when none is set or when a
                                // non-Fibu year came after the current start. Example: contiguous
                                // years A (Fibu), B (not Fibu), C (Fibu), D (Fibu) give
                                // firstFibuWj = C, because B sets firstLastWJ and C then restarts
                                // the run.
                                for (int z = 0; (bmdBereichListe != null) && z < bmdBereichListe.Count; z++)
                                {
                                    if (bmdBereichListe[z].WJ != lastWJBis)
                                    {
                                        if (lastWJEnd != 0
                                            && bmdBereichListe[z].WJ != lastWJEnd)
                                        {
                                            // keine lückenlosen WJ
                                            firstFibuWj = firstLastWJ = 0;
                                        }

                                        if ((bmdBereichListe[z].FibuWJ != 0)
                                            && ((firstFibuWj == 0) || (firstLastWJ != 0)))
                                        {
                                            firstFibuWj = bmdBereichListe[z].WJ;
                                            firstLastWJ = 0;
                                        }
                                        else if (bmdBereichListe[z].FibuWJ == 0)
                                        {
                                            firstLastWJ = bmdBereichListe[z].WJ;
                                        }

                                        // lastWJEnd is the day after the year's WjEnd, or the day
                                        // after WJ itself when WjEnd is null. The next year must
                                        // begin on exactly that day to count as unbroken.
                                        lastWJEnd = DateTimeHelper.AddDaysToJJJJMMTT(bmdBereichListe[z].WjEnd ?? bmdBereichListe[z].WJ, 1d);
                                        lastWJBis = bmdBereichListe[z].WJ;
                                    }
                                }

                                SortedList<int, Dictionary<int, int?>> bereichListeList = new SortedList<int, Dictionary<int, int?>>();

                                int minWjBeg = 0;
                                int maxWjEnd = 0;

                                for (int z = 0; (bmdBereichListe != null) && z < bmdBereichListe.Count; z++)
                                {
                                    // Without a stored WjEnd, the end is the day before the next
                                    // row's WJ, or, for the last row, one year after its own WJ
                                    // minus one day. maxWjEnd keeps the largest end and later
                                    // bounds every area copy.
                                    int WjEnd = (bmdBereichListe[z].WjEnd ?? 
                                        DateTimeHelper.ConvertDateTimeToJJJJMMTT(
                                            (z + 1 >= bmdBereichListe.Count
                                                ? DateTimeHelper.ConvertJJJJMMTTToDateTime(bmdBereichListe[z].WJ).AddYears(1)
                                                : DateTimeHelper.ConvertJJJJMMTTToDateTime(bmdBereichListe[z + 1].WJ)).Subtract(new TimeSpan(1,0,0,0))));

                                    if (WjEnd > maxWjEnd)
                                        maxWjEnd = WjEnd;

                                    // Rows before firstFibuWj are left out; when no Fibu run was
                                    // found, every row is kept.
                                    if (firstFibuWj == 0 || bmdBereichListe[z].WJ >= firstFibuWj)
                                    {
                                        Dictionary<int, int?> bereichList = null;
                                        // Grouping by WJ in a SortedList makes bereichListeList
                                        // enumerate years in ascending order, so Keys[0] is the
                                        // earliest kept year.
                                        if (!bereichListeList.TryGetValue(bmdBereichListe[z].WJ, out bereichList))
                                        {
                                            bereichList = new Dictionary<int, int?>();
                                            bereichListeList.Add(bmdBereichListe[z].WJ, bereichList);
                                        }

                                        // Maps BereichsId to Rechnungslegungszweck, keeping null
                                        // as null. A second row with the same BereichsId in one WJ
                                        // makes Add throw, which ends the rebuild at the catch.
                                        bereichList.Add(bmdBereichListe[z].BereichsId, bmdBereichListe[z].Rechnungslegungszweck == null ? null : (int?)bmdBereichListe[z].Rechnungslegungszweck);
                                    }
                                }

                                // get minWjBeg
                                if (bereichListeList.Count > 0)
                                {
                                    minWjBeg = bereichListeList.Keys[0];

                                    Dictionary<int, int> zielbereichListe = new Dictionary<int, int>();
                                    Dictionary<int, int?> sonderbereichListe = new Dictionary<int, int?>();

                                    // Walks the years in order to find the year from which area
                                    // assignments stay consistent. Each BereichsId may map to only
                                    // one Rechnungslegungszweck, and each Rechnungslegungszweck to
                                    // only one BereichsId; a clash in a later year restarts the
                                    // collection at that year. Example: year A {1:10, 2:20}
                                    // followed by year B {1:10, 2:30} clashes on Bereich 2, so
                                    // minWjBeg becomes B and both maps are rebuilt from B alone.
                                    foreach (KeyValuePair<int, Dictionary<int, int?>> list in bereichListeList)
                                    {
                                        bool restart = false;
                                        
                                        do
                                        {
                                            // A restart drops everything earlier years collected
                                            // and processes the current year again as the new
                                            // starting year.
                                            if (restart)
                                            {
                                                restart = false;
                                                zielbereichListe = new Dictionary<int, int>();
                                                sonderbereichListe = new Dictionary<int, int?>();
                                                minWjBeg = list.Key;
                                            }

                                            foreach (KeyValuePair<int, int?> bereichPair in list.Value)
                                            {
                                                if (bereichPair.Value != null)
                                                {
                                                    foreach (KeyValuePair<int, int?> sonderbereich in sonderbereichListe)
                                                    {
                                                        // Flags a clash when the same Bereich now has a
                                                        // different Zweck, or when another Bereich already
                                                        // uses this Zweck.
                                                        if ((sonderbereich.Key == bereichPair.Key && sonderbereich.Value != bereichPair.Value)
                                                            || (sonderbereich.Key != bereichPair.Key && sonderbereich.Value == bereichPair.Value))
                                                        {
                                                            restart = true;
                                                        }
                                                    }

                                                    sonderbereichListe[bereichPair.Key] = (int?)bereichPair.Value;
                                                    // BereichsId = 1("Finanzkonto) as Standard (must not be taken but is mandatory)
                                                    if (zielbereichListe.Count == 0 && bereichPair.Key == 1)
                                                    {
                                                        // take this bereich as possible zielbereich
                                                        zielbereichListe.Add(1, (int)bereichPair.Value);
                                                    }
                                                }
                                                else if (list.Value.Count > 1)
                                                {
                                                    // A year with several areas where one has no Zweck
                                                    // stops the whole method here: no stored procedure
                                                    // runs, the status check is skipped and the result
                                                    // is returned as it is. A lone area without a Zweck,
                                                    // after areas that had one, instead restarts the
                                                    // collection at that year.
                                                    return result;
                                                }
                                                else if (sonderbereichListe.Count > 0)
                                                {
                                                    // set complete group to start with new minWjBeg
                                                    restart = true;
                                                }
                                            }
                                        }
                                        while (restart);
                                    }

                                    // When no year supplied Bereich 1 with a Zweck, its target
                                    // falls back to 50, so zielbereichListe[1] exists for the
                                    // client call below.
                                    if (zielbereichListe.Count == 0)
                                        zielbereichListe.Add(1, 50);

                                    // - erzeuge default gruppenkey 'Einheitsgruppe'
                                    ExecuteStoredProcedure3(dbInfo,
                                        "torderel.p_anl_MandantNeuIRW",
                                        "Berater",
                                        ob.Bnr,
                                        "Mandant",
                                        ob.Mnr,
                                        "ZmsdNr",
                                        ob.ZmsdNr,
                                        "ZielBereich",
                                        zielbereichListe[1],
                                        "MinWjBeg",
                                        minWjBeg,
                                        "fibuWJ",
                                        null
                                        );

                                    // - Zurueckführen der Vorjahre in den IST-Bereich und initial anlegen
                                    foreach (KeyValuePair<int, Dictionary<int, int?>> list in bereichListeList)
                                    {
                                        // Years before minWjBeg were dropped by a restart and get
                                        // no copies or deletions.
                                        if (list.Key >= minWjBeg)
                                        {
                                            // initial anlegen
                                            foreach (KeyValuePair<int, int?> bereichPair in list.Value)
                                            {
                                                // Only areas not yet in zielbereichListe are copied.
                                                // Once copied, an area is registered, so later years
                                                // do not copy it again.
                                                if (!zielbereichListe.ContainsKey(bereichPair.Key))
                                                {
                                                    // get the bereich back to 'IST' (from the first master bereich)
                                                    int zielbereich = 50;
                                                    // The source is Bereich 1's target while it is still
                                                    // registered; otherwise it is the first entry the
                                                    // dictionary enumerates.
                                                    if (!zielbereichListe.TryGetValue(1, out zielbereich))
                                                    {
                                                        foreach (KeyValuePair<int, int> zielbereichPair in zielbereichListe)
                                                        {
                                                            zielbereich = zielbereichPair.Value;
                                                            break;  // anders als im C dictionaries ist im .NET Dictionary der FirstEntry kein Standard
                                                        }
                                                    }

                                                    // Passes this WJ as WjVon and maxWjEnd as WjBis, so
                                                    // the copy spans from this year to the latest year
                                                    // end found above.
                                                    ExecuteStoredProcedure3(dbInfo,
                                                        "torderel.p_anl_TrafoCopyBereich",
                                                        "MdtId",
                                                        ob.MdtId,
                                                        "WjVon",
                                                        list.Key,
                                                        "WjBis",
                                                        maxWjEnd,
                                                        "QuellBereich",
                                                        zielbereich,
                                                        "ZielBereich",
                                                        (int)bereichPair.Value);

                                                    zielbereichListe[bereichPair.Key] = (int)bereichPair.Value;
                                                }
                                            }

                                            // delete IST-Bereich
                                            List<int> deleteIndexList = new List<int>();
                                            // Registered areas that this year no longer lists are
                                            // deleted from this year on, using a WjId of this WJ.
                                            // deleteIndexList makes sure each area is handled once
                                            // per year.
                                            foreach (KeyValuePair<int, int> zielbereichPair in zielbereichListe)
                                            {
                                                if (!list.Value.ContainsKey(zielbereichPair.Key) && !deleteIndexList.Contains(zielbereichPair.Key))
                                                {
                                                    // Reads the areas again for every match, so the
                                                    // lookup sees the database after the procedures
                                                    // above.
                                                    bmdBereichListe = this.DiensteService.ContextService.ReadBmjBereiche(dbInfo, bmjParams).Value;
                                                    foreach (IVerwaltMdtBereich bmdBereich in bmdBereichListe)
                                                    {
                                                        // Only a row of this WJ with a positive WjId is
                                                        // used, and the first such row ends the search. If
                                                        // no such row exists, the area stays registered.
                                                        if (bmdBereich.WJ == list.Key && bmdBereich.WjId != null && bmdBereich.WjId > 0)
                                                        {
                                                            // move all the analysis-wjids in IST-Bereich
                                                            ExecuteStoredProcedure3(dbInfo,
                                                                "torderel.p_anl_MdtDeleteBereichAbWj",
                                                                "MdtId",
                                                                ob.MdtId,
                                                                "Bereich",
                                                                zielbereichPair.Value,
                                                                "WjId",
                                                                bmdBereich.WjId.Value
                                                            );

                                                            deleteIndexList.Add(zielbereichPair.Key);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // Entries are removed after the loop because a
                                            // Dictionary cannot be changed while it is being
                                            // enumerated.
                                            foreach (int deleteIndex in deleteIndexList)
                                            {
                                                zielbereichListe.Remove(deleteIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorHelper.AddException(result, ex);
                            }
                        }
                    }
                    // A pending follow-up status of NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN is
                    // cleared by writing 0, whether or not any area was rebuilt, unless the
                    // rebuild recorded an error.
                    if (result.NoError() && NbstatusBM == (int)Nb_Status_BM.NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN)
                    {
                        this.WriteMdtDaten(dbInfo, ob, Guid.Empty, null, null, null, null, null, 0);
                    }
                }

                // Postlauf
                if (bmjExist.Value && DiensteService.Setup.SetupXml.CallAnlagJUe)
                {
                    // Runs only when asset data exists and the setup flag CallAnlagJUe is on.
                    // Unlike the rebuild branch, the list is read without setting RecyclerNr.
                    ContextServiceBmjReadParams readParams = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                    readParams.OnlyFibu = false;
                    IVerwaltIList bmjListe = DiensteService.ContextService.ReadBmjList(dbInfo, DeactivateNuko(readParams));

                    int maxAnlWj = 0, firstFibuWj = 0, maxAnlWjEnd = 0, NbstatusBM = 0;

                    List<IVerwaltI> bmjListeList = new List<IVerwaltI>();
                    // Scans from the last entry back. The first entry found with AnlagWJ 1 gives
                    // maxAnlWj, and its WjId gives maxAnlWjEnd. Fibu entries with AnlagWJ 0 met
                    // before it are collected and inserted at the front, so they stay in list
                    // order. Example: entries Y0 to Y3 with AnlagWJ 1 on Y1 and FibuWJ 1 on Y2 and
                    // Y3 collect [Y2, Y3]. NbstatusBM ends with the value of entry 0.
                    for (int z = bmjListe.Count - 1; (bmjListe != null) && (z >= 0); z--)
                    {
                        NbstatusBM = bmjListe[z].NacharbeitenstatusBM;

                        if (maxAnlWj == 0 && bmjListe[z].AnlagWJ == 1)
                        { // Es exitiert bereits der Anlagestamm
                            maxAnlWj = bmjListe[z].WJ;
                            maxAnlWjEnd = bmjListe[z].WjId ?? 0;
                        }
                        if (bmjListe[z].FibuWJ == 1 && maxAnlWj == 0 && bmjListe[z].AnlagWJ == 0)
                        {
                            bmjListeList.Insert(0, bmjListe[z]);
                            if (firstFibuWj == 0)
                            {
                                // A collected year without a WjEnd sets firstFibuWj, which blocks
                                // the carry-over below.
                                if (bmjListe[z].WjEnd == null)
                                {
                                    // remember only this for error case
                                    firstFibuWj = bmjListe[z].WJ;
                                }

                                // all will be taken if WjEnd exists
                            }
                        }
                    }

                    // The carry-over needs collected years, an asset year with a nonzero WjId, and
                    // a WjEnd on every collected year. The last condition is what lets the cast of
                    // WjEnd below succeed.
                    if ((bmjListeList.Count > 0) && maxAnlWjEnd != 0 && firstFibuWj == 0)
                    {
                        // With a SynchronizationContext, the carry-over runs now and the status is
                        // then set to 0, even if a year failed. Without one,
                        // NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN is written so it can run later.
                        if (synchronizationContext != null)
                        {
                            for (int z = 0; z < bmjListeList.Count; z++)
                            {
                                Context ctx = new Context(dbInfo, bmjListeList[z].MdtId, bmjListeList[z].BerNr, bmjListeList[z].MandNr, bmjListeList[z].WjBeg);
                                ctx.WjEnd = (int)bmjListeList[z].WjEnd;
                                // Send runs DoAnlagJUe synchronously on the context's thread, so
                                // ctx.WjId holds its outcome on return. A negative value means
                                // that year failed, and later years are not attempted.
                                synchronizationContext.Send(new SendOrPostCallback(DoAnlagJUe), ctx);
                                if (ctx.WjId < 0)
                                {
                                    break;
                                }
                            }

                            // Anlagedaten Status setzen
                            this.WriteMdtDaten(dbInfo, ob, Guid.Empty, null, null, null, null, null, 0);
                        }
                        else
                        {
                            // Anlagedaten Status setzen
                            this.WriteMdtDaten(dbInfo, ob, Guid.Empty, null, null, null, null, null, (int)Nb_Status_BM.NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN);
                        }
                    }
                    else if (NbstatusBM == (int)Nb_Status_BM.NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN)
                    {
                        // When the carry-over conditions are not met, a leftover
                        // NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN status is reset to 0.
                        this.WriteMdtDaten(dbInfo, ob, Guid.Empty, null, null, null, null, null, 0);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the year-end carry-over for the one year described by the Context passed as state.
        /// WjId is set to -1 before any work and to 0 only when JueBenutzerDurchführen returns
        /// true. The caller therefore sees -1 both for a failed run and for an exception, which is
        /// swallowed here. When the state is not a Context or no IConnectFactoryManager is
        /// registered, nothing is changed.
        /// </summary>
        private void DoAnlagJUe(object objState)
        {
            try
            {
                IConnectFactoryManager factoryManager = DiensteService.WorkItem.Services.Get<IConnectFactoryManager>();
                Context ctx = objState as Context;
                if (ctx != null && factoryManager != null)
                {
                    ctx.WjId = -1;
                    using (IConnectFactoryBusinessObject factory = factoryManager.CreateBusinessObject(ctx))
                    {
                        try
                        {
                            factory.Jahresuebernahme.PlausiJueBenutzer();
                            // The new year's end is handed over as a DateTime converted from the
                            // JJJJMMTT integer in ctx.WjEnd.
                            factory.Jahresuebernahme.WjEndNeuNeuesWj = DateTimeHelper.ConvertJJJJMMTTToDateTime(ctx.WjEnd);
                            if (factory.Jahresuebernahme.JueBenutzerDurchführen())
                            {
                                ctx.WjId = 0;
                            }
                        }
                        finally
                        {
                            // MdtFreigeben runs in finally, so the client is released even when
                            // the carry-over throws, and this happens before the factory is
                            // disposed.
                            factory.MdtFreigeben();
                        }
                    }
                }
            }
            catch (Exception )
            {
            }
        }
    }
}
