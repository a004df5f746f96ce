/*
 * Works out, for requested client and firm entries, which data years still have to be uploaded or
 * repaired. ReadUnsendSendConstraints runs a set of SQL queries once per distinct client. It fills
 * whichever of the caller's collections are not null with missing constraint years, firm years,
 * repair requests and unsent master-data years. VerifyOrdnungsbegriffe turns each requested entry
 * into concrete upload entries using the client's stored year list and the selection mode. It can
 * then add the matching firm-level years for everything it collected. Both methods only add to
 * collections through AddConditional.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    partial class BestandsdiensteService
    {
		/// <summary>
		/// Every output collection is optional: a null collection skips its query entirely. The
		/// queries of the first three blocks swallow any exception, so a failing query just leaves
		/// its collection unchanged. The last block does not catch, so its errors leave the method.
		/// </summary>
		private void ReadUnsendSendConstraints(DatabaseInfo dbInfo, IEnumerable<Ordnungsbegriff> obColOrg, OrdnungsbegriffCollection obColMdtConstraint, OrdnungsbegriffCollection obColKanConstraint, OrdnungsbegriffCollection obColRepairChanges, OrdnungsbegriffCollection obColRepairStammdaten, OrdnungsbegriffCollection obColUnsendJahr0Stammdaten)
        {
			if (obColOrg != null)
            {
                // Records which Bnr/Mnr pairs were already handled, so that the queries run only
                // once per client even when several requested entries share it.
                OrdnungsbegriffCollection obColOrgReal = new OrdnungsbegriffCollection();
                foreach (Ordnungsbegriff ob in obColOrg)
                {
                    Ordnungsbegriff obMandant = new Ordnungsbegriff(ob.Bnr, ob.Mnr);
                    // Only client entries trigger the queries; the lookup uses a Bnr/Mnr-only key,
                    // so entries that differ just in year or type count as the same client.
                    if (ob.IsMandant()
						&& obColOrgReal.FindOB(obMandant) == null)
                    {
                        obColOrgReal.AddConditional(obMandant);

						///////////////////////////////////////////////////
						// Mandanten-Constraints (Stammdaten-Jahre)
						//
						if (obColMdtConstraint != null)
						{
							try
							{
								StringBuilder sqlSb = new StringBuilder();
								// Selects constraint years (ObjektName empty, WjBeg above 0) of
								// this client for which u_irw_deltaverwaltpc has no row for the
								// client's MdtId and that year, i.e. years never uploaded.
								sqlSb.AppendFormat("select distinct bmj.WjBeg from torderel.u_irw_deltaverwaltpcconstraint as bmj with(nolock) ");
								sqlSb.AppendFormat("join torderel.u_dzs_mdtidtab as bm with(nolock) on bm.BerNr=bmj.BerNr and bm.MdtNr=bmj.MandNr and bm.RecyclerNr=0 ");
								sqlSb.AppendFormat("left outer join ( select distinct MdtId, WJ from torderel.u_irw_deltaverwaltpc with(nolock)) as pc ");
								sqlSb.AppendFormat("on bm.MdtId=pc.MdtId and bmj.WjBeg=pc.WJ ");
								sqlSb.AppendFormat("where bm.BerNr={0} and bm.MdtNr={1} and bm.RecyclerNr=0 and bmj.WjBeg>0 and bmj.ObjektName='' and pc.MdtId is null", ob.Bnr, ob.Mnr);
								using (IDataReader reader = SqlDataAccessService.ExecuteReader(dbInfo, sqlSb.ToString()))
								{
									while (reader.Read())
									{
										// Each missing year adds the client's year-0 entry as well
										// as an entry for that year, with the year passed for both
										// of its year arguments.
										obColMdtConstraint.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, 0));
										obColMdtConstraint.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, reader.GetInt32(0), reader.GetInt32(0)));
									}
								}
							}
							catch (Exception)
							{
							}
						}

						///////////////////////////////////////////////////
						// Kanzlei-Constraints (Stammdaten-Jahre)
						//
						if (obColKanConstraint != null)
						{
							try
							{
								StringBuilder sqlSb = new StringBuilder();
								// The inner union yields 0 plus the first-of-year value of every
								// constraint year. The outer filter drops values already present
								// in uploads of the firm area (MdtNr 0). Example: WjBeg 12345678
								// gives (12345678/10000)*10000+101 = 12340101.
								sqlSb.AppendFormat("select * from ( ");
								sqlSb.AppendFormat("select distinct 0 as WJ from torderel.u_irw_deltaverwaltpcconstraint as bmj with(nolock) where bmj.BerNr={0} and bmj.MandNr={1} and bmj.WjBeg>0 and bmj.ObjektName='' ", ob.Bnr, ob.Mnr);
								sqlSb.AppendFormat("union select distinct (bmj.WjBeg/10000)*10000+101 as WJ from torderel.u_irw_deltaverwaltpcconstraint as bmj with(nolock) where bmj.BerNr={0} and bmj.MandNr={1} and bmj.WjBeg>0 and bmj.ObjektName='' ", ob.Bnr, ob.Mnr);
								sqlSb.AppendFormat(") as t where WJ not in ( select distinct pc.WJ from torderel.u_irw_deltaverwaltpc as pc with(nolock) ");
								sqlSb.AppendFormat("join torderel.u_dzs_mdtidtab as bm with(nolock) on pc.MdtId=bm.MdtId where bm.BerNr={0} and bm.MdtNr=0 and bm.RecyclerNr=0) ", ob.Bnr);
								using (IDataReader reader = SqlDataAccessService.ExecuteReader(dbInfo, sqlSb.ToString()))
								{
									while (reader.Read())
									{
										int nWj = reader.GetInt32(0);
										// Results are stored as firm entries (Mnr 0), not client
										// entries.
										obColKanConstraint.AddConditional(new Ordnungsbegriff(ob.Bnr, 0, nWj));
									}
								}
							}
							catch (Exception)
							{
							}
						}

						///////////////////////////////////////////////////
						// Jüngste Änderungen zur RG-Übermittlung hinzufühen (ClearingStelle aus der OnlineMethodik)
						//
						if (Setup.SetupXml.SendAutomaticalRepair2Rz
                            && obColRepairChanges != null)
                        {
                            try
                            {
                                // Finds repair requests: constraint rows with a non-empty
                                // ObjektName and aktion null or 0. These rows have either no
                                // matching upload at all or an ErrorTimestamp newer than the
                                // latest upload CCTimestamp for the same MdtId, year and object.
                                StringBuilder sqlSb = new StringBuilder();
                                string sqlParamMdtId = "null";  // Ordnungsbegriff.MdtId ist nur in Online-Methodik verfügbar, nicht hier für SDD
                                string sqlParamTyp = "null";    // Ordnungsbegriff.Typ ist nur in Online-Methodik verfügbar, nicht hier für SDD
                                sqlSb.AppendFormat("select distinct bm.MdtId, dc.WjBeg, isnull(bmj.WjEnd,dc.WjBeg) as WjEnd, dc.ObjektName from ( ");
                                // WjInPC maps the object SMG_000 to year 0, so it is compared with
                                // the year-0 upload row instead of its constraint year.
                                sqlSb.AppendFormat("select *, case when dc.ObjektName='SMG_000' then 0 else dc.WjBeg end as WjInPC from torderel.u_irw_deltaverwaltpcconstraint as dc with(nolock) where aktion is null or aktion=0) as dc ");
                                sqlSb.AppendFormat("join torderel.u_dzs_mdtidtab as bm with(nolock) on bm.BerNr=dc.BerNr and bm.MdtNr=dc.MandNr and bm.RecyclerNr=0 ");
                                sqlSb.AppendFormat("left outer join torderel.f_irw_VerwaltI(null,{0},{1},null) as bmj on bmj.MdtId=bm.MdtId and bmj.WJ=dc.WjBeg ", ob.Bnr, ob.Mnr);
                                sqlSb.AppendFormat("left outer join (select MdtId, WJ, ObjektName, max(CCTimestamp) as CCTimestamp from torderel.f_irw_Bestandsdienste_GetLastDeltaVerwaltPC(null,{0},{1},null,null) group by MdtId, WJ, ObjektName ", ob.Bnr, ob.Mnr);
                                sqlSb.AppendFormat(") as pc on bm.MdtId=pc.MdtId and dc.WjInPC=pc.WJ and dc.ObjektName=pc.ObjektName ");
                                // With the parameters set to the literal null, the clauses "(null
                                // is null or …)" are always true and add no restriction.
                                sqlSb.AppendFormat("where (null is null or bm.MdtId=null) and ({0} is null or bm.BerNr={0}) and ({1} is null or bm.MdtNr={1}) and ({2} is null or pc.WJ={2}) and ", ob.Bnr, ob.Mnr, sqlParamMdtId);
                                sqlSb.AppendFormat("bm.RecyclerNr=0 and dc.ObjektName<>'' and ({0} is null or dc.ObjektName like {0}) and ", sqlParamTyp);
                                sqlSb.AppendFormat("(pc.MdtId is null or dc.ErrorTimestamp>pc.CCTimestamp) ");

                                using (IDataReader reader = SqlDataAccessService.ExecuteReader(dbInfo, sqlSb.ToString()))
                                {
                                    while (reader.Read())
                                    {
                                        // A database null year becomes 0 here; only the ANL and
                                        // KOST types below turn the years into real nulls.
                                        int? nWjVon = reader.IsDBNull(1) ? 0 : reader.GetInt32(1);
                                        int? nWjBis = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                                        string sObjektName = reader.GetString(3);
                                        // Maps the object name prefix to a type code; a row with
                                        // any other prefix gets 0 and is ignored.
                                        int nTyp = sObjektName.StartsWith("FIBU") ? 340 :
                                                   sObjektName.StartsWith("ANL") ? 360 :
                                                   sObjektName.StartsWith("KOST") ? 380 :
                                                   sObjektName.StartsWith("SMG_") ? 320 :
                                                   sObjektName.StartsWith("SMGJ") ? 330 :
                                                   sObjektName.StartsWith("SMDT") ? 331 :
                                                   sObjektName.StartsWith("SMBJ") ? 332 :
                                                   sObjektName.StartsWith("SGPJ") ? 325 :
                                                   0;
                                        if (nTyp != 0)
                                        {
                                            if (Ordnungsbegriff.IsAnlagenbuchfuehrung(nTyp)
                                                || Ordnungsbegriff.IsKostenrechnung(nTyp))
                                            {
                                                // For these two types the repair is not tied to a
                                                // year, so both years are cleared; the later
                                                // matching then accepts any requested year.
                                                nWjVon = nWjBis = null;
                                            }
                                            Ordnungsbegriff ob2;
                                            if (nTyp == 320)
                                            {
                                                // Type 320 repairs are always created for year 0,
                                                // whatever years the row carries.
                                                ob2 = new Ordnungsbegriff(ob.Bnr, ob.Mnr, 0, 0, 320, null, null);
                                            }
                                            else
                                            {
                                                ob2 = new Ordnungsbegriff(ob.Bnr, ob.Mnr, nWjVon, nWjBis, nTyp, null, null);
                                            }
                                            // Marks the entry with the _RepairDatenInRz key so
                                            // that later processing can tell repair entries from
                                            // normal requests.
                                            ob2.AsKeyValueList().SetValue("_RepairDatenInRz", true);
                                            foreach (Ordnungsbegriff ob3 in obColOrg)
                                            {
                                                // True when both the requested entry and the repair
                                                // type are client master-data types. It lets
                                                // different master-data types match each other, and
                                                // lets a requested year 0 match any repair year.
                                                bool blMandantenstammdateninWirtschaftsjahrPaarfehler = ob3.IsMandantenstammdaten()
                                                                                                        && Ordnungsbegriff.IsMandantenstammdaten(nTyp);
                                                if (ob3.Bnr == ob2.Bnr
                                                    && ob3.Mnr == ob2.Mnr
                                                    && (ob3.Typ == ob2.Typ || blMandantenstammdateninWirtschaftsjahrPaarfehler))
                                                {
                                                    // The repair is only kept if it fits a requested
                                                    // entry: year-less repairs always fit, otherwise the
                                                    // years must be equal or the master-data year-0 rule
                                                    // must apply.
                                                    if (!nWjVon.HasValue
                                                        || ob3.Wj == ob2.Wj
                                                        || (ob3.Wj == 0 && blMandantenstammdateninWirtschaftsjahrPaarfehler != false))
                                                    {
														// Non-master-data repairs, or master-data repairs
														// when no separate collection was given, go straight
														// into obColRepairChanges.
														if (!ob2.IsMandantenstammdaten()
															|| obColRepairStammdaten == null)
														{
															obColRepairChanges.AddConditional(ob2);
														}
														else if (obColRepairStammdaten != null
															&& nWjVon.HasValue
															&& nWjBis.HasValue)
														{
															// Looks for a requested client-data entry of the
															// same client whose year lies in the repair range.
															// Example: range 12340101–12341231 matches a request
															// with Wj 12340701, and adds one entry for 12340101.
															foreach (Ordnungsbegriff obMandantenStammdaten in obColOrg)
															{
																if (obMandantenStammdaten.IsMandantendatenTyp()
																	&& obMandantenStammdaten.Bnr == ob3.Bnr
																	&& obMandantenStammdaten.Mnr == ob3.Mnr
																	&& obMandantenStammdaten.Wj >= nWjVon.Value
																	&& obMandantenStammdaten.Wj <= nWjBis.Value)
																{
																	Ordnungsbegriff obMandantenStammdatenWj = new Ordnungsbegriff(ob.Bnr, ob.Mnr, nWjVon.Value);
																	obMandantenStammdatenWj.AsKeyValueList().SetValue("_RepairDatenInRz", true);
																	obColRepairStammdaten.AddConditional(obMandantenStammdatenWj);
																	// One entry per repair row is enough, so the search
																	// stops at the first match.
																	break;
																}
															}
														}
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
						///////////////////////////////////////////////////
						// Ggf. unübertragene mandantenbezogene Stammdaten (Jahr 0)
						//
						if (obColUnsendJahr0Stammdaten != null)
						{
							// Finds years with some upload whose object name starts with S but
							// none starting with SMDT, SMBJ or SGPJ. Each such year is added as a
							// type-300 entry spanning WjBeg to WjEnd from the client's year list.
							StringBuilder sqlSb = new StringBuilder();
							sqlSb.AppendFormat("select bm.BerNr, bm.MandNr, bm.RecyclerNr, t1.MdtId, t1.WJ as WjBeg, bm.WjEnd from ( ");
							sqlSb.AppendFormat("select distinct MdtId, WJ from torderel.u_irw_deltaverwaltpc where WJ>0 and ObjektName like 'S%' ");
							sqlSb.AppendFormat(") as t1 join torderel.f_irw_verwalti(null,{0},{1},null) as bm on t1.MdtId=bm.MdtId and t1.WJ=bm.WJ left outer join ( ", ob.Bnr, ob.Mnr);
							sqlSb.AppendFormat("select distinct MdtId, WJ from torderel.u_irw_deltaverwaltpc where WJ>0 and (ObjektName like 'SMDT%' or ObjektName like 'SMBJ%' or ObjektName like 'SGPJ%') ");
							sqlSb.AppendFormat(") as t2 on t1.MdtId=t2.MdtId and t1.WJ=t2.WJ ");
							sqlSb.AppendFormat("where bm.BerNr={0} and bm.MandNr={1} and bm.RecyclerNr=0 and t2.MdtId is null ", ob.Bnr, ob.Mnr);
							using (IDataReader reader = SqlDataAccessService.ExecuteReader(dbInfo, sqlSb.ToString()))
							{
								while (reader.Read())
								{
									obColUnsendJahr0Stammdaten.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, reader.GetInt32(4), reader.GetInt32(5), 300, null, null));
								}
							}
						}
					}
                }
            }
        }

		/// <summary>
		/// Expands the requested entries into the concrete entries that must be uploaded and
		/// returns them in a new collection, which is empty for null input. nSelMode 0, 2 and 3
		/// each switch on their own rules; any other value uses none of them.
		/// addMatchingKanzleiEntries may also be turned on inside the loop.
		/// </summary>
		private OrdnungsbegriffCollection VerifyOrdnungsbegriffe(DatabaseInfo dbInfo, IEnumerable<Ordnungsbegriff> obColOrg, bool addMatchingKanzleiEntries, int nSelMode)
        {
            OrdnungsbegriffCollection obColVerwalt = new OrdnungsbegriffCollection();
            if (obColOrg != null)
            {
                bool blModeAlleDatenAbWj = (nSelMode == 0);
				bool blModeAlleOderFehlendeDaten = (nSelMode == 2);
				bool blModeFehlendeDaten = (nSelMode == 3);
				bool blModeMitFehlendenDaten = blModeAlleOderFehlendeDaten || blModeFehlendeDaten;

				// Master-data requests are only expanded when this flag is true. It is false only
				// in mode 2 when the request also contains bookkeeping, asset or cost-accounting
				// entries.
				bool blDatenRuecksetzkommandoFehlt = !blModeAlleOderFehlendeDaten;
				if (!blDatenRuecksetzkommandoFehlt)
				{
					bool blAnForderungenEnthalten = false;
					foreach (Ordnungsbegriff ob in obColOrg)
					{
						blAnForderungenEnthalten |= ob.IsAnlagenbuchfuehrung()
													|| ob.IsFinanzbuchfuehrung()
													|| ob.IsKostenrechnung();
					}
					if (!blAnForderungenEnthalten)
					{
						blDatenRuecksetzkommandoFehlt = true;
					}
				}
				// Caches the last client's year list; it is reread only when the client differs
				// from the one of the first list element, so consecutive entries of one client
				// share a read. An empty list is reread every time.
				IVerwaltIList obOldVerwaltList = null;
                foreach (Ordnungsbegriff ob in obColOrg)
                {
                    if (ob.IsMandant())
                    {
                        if (ob.Typ == 0
                            || ob.IsAnlagenbuchfuehrung()
                            || ob.IsKostenrechnung()
                            || ob.IsFinanzbuchfuehrung()
                            || (ob.IsMandantenstammdaten() && blDatenRuecksetzkommandoFehlt))
                        {
                            if (obOldVerwaltList == null
								|| obOldVerwaltList.Count == 0
                                || obOldVerwaltList[0].BerNr != ob.Bnr
                                || obOldVerwaltList[0].MandNr != ob.Mnr)
                            {
                                // Reads all year records of the client with OnlyFibu switched off,
                                // so asset and cost-accounting years are included too.
                                obOldVerwaltList = ContextService.ReadBmjList(dbInfo, Exec.DatabaseAccess.DeactivateNuko(new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null) { OnlyFibu = false }));
                            }
                            if (obOldVerwaltList != null
                                && obOldVerwaltList.Count > 0)
                            {
                                OrdnungsbegriffCollection obVerwaltContentListUpload = new OrdnungsbegriffCollection();
                                bool blSpezAngegeben = false;
                                bool blMandIstOhne0ErlaubtSichtbar = false;
                                // In modes 2 and 3 the year-0 entry is wanted from the start; in
                                // other modes only the branches below can request it.
                                bool blMandIstOhne0Verwendet = (blModeMitFehlendenDaten);
                                if (ob.Typ == 0)
                                {
                                    // For a whole-client request (Typ 0), blSpezAngegeben becomes
                                    // true if Wj is 0 or any requested year carries asset or
                                    // cost-accounting data.
                                    foreach (IVerwaltI obVerwaltAesRz in obOldVerwaltList)
                                    {
                                        blSpezAngegeben |= ob.Wj == 0
                                                            || (ob.WjVon <= obVerwaltAesRz.WJ && ob.WjBis >= obVerwaltAesRz.WJ
                                                                && (obVerwaltAesRz.AnlagWJ != 0 || obVerwaltAesRz.KostWJ != 0));
                                    }
                                }
                                if (blSpezAngegeben
                                    || ob.IsAnlagenbuchfuehrung()
                                    || ob.IsKostenrechnung()
                                    )
                                {
                                    // Whether asset data exists is asked at most once per
                                    // requested entry, and only when a year actually has AnlagWJ
                                    // set.
                                    bool? blAnlagedatenExistentInR22 = null;
                                    foreach (IVerwaltI obVerwaltAesRz in obOldVerwaltList)
                                    {
                                        bool blVorhandeneDatenAbWjErkannt = false;
                                        if (obVerwaltAesRz.AnlagWJ != 0)
                                        {
                                            if (blSpezAngegeben || ob.IsAnlagenbuchfuehrung())
                                            {
                                                if (!blAnlagedatenExistentInR22.HasValue)
                                                {
                                                    blAnlagedatenExistentInR22 = CheckForExistenceOfAnlagData(dbInfo, ob.Bnr, ob.Mnr).Value;
                                                }
                                                if (blAnlagedatenExistentInR22 != null
                                                    && blAnlagedatenExistentInR22.Value)
                                                {
                                                    // Asset entries carry no years but one per MdtId,
                                                    // identified by the MdtId set from the year record.
                                                    obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, null, null, 360, null, null) { MdtId = obVerwaltAesRz.MdtId });
                                                    blVorhandeneDatenAbWjErkannt = true;
                                                }
                                            }
                                        }
                                        if (obVerwaltAesRz.KostWJ != 0)
                                        {
                                            if (blSpezAngegeben || ob.IsKostenrechnung())
                                            {
                                                obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, null, null, 380, null, null) { MdtId = obVerwaltAesRz.MdtId });
                                                blVorhandeneDatenAbWjErkannt = true;
                                            }
                                        }
                                        // Bookkeeping years are added here only for whole-client
                                        // requests and only within WjVon..WjBis.
                                        if (obVerwaltAesRz.FibuWJ != 0
											&& ob.Typ == 0
											&& ob.WjVon <= obVerwaltAesRz.WJ && ob.WjBis >= obVerwaltAesRz.WJ)
                                        {
                                            obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, obVerwaltAesRz.WjBeg, obVerwaltAesRz.WjEnd, 340, null, null) { MdtId = obVerwaltAesRz.MdtId });
                                            blVorhandeneDatenAbWjErkannt = true;
                                        }
                                        if (blVorhandeneDatenAbWjErkannt)
                                        {
											blMandIstOhne0ErlaubtSichtbar |= (obVerwaltAesRz.LockInfo == 0);
											// In modes 2 and 3, each year that produced data also
											// gets a type-300 entry over the same range, and the
											// year-0 entry is requested.
											if (blModeMitFehlendenDaten)
											{
												obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, obVerwaltAesRz.WjBeg, obVerwaltAesRz.WjEnd, 300, null, null) { MdtId = obVerwaltAesRz.MdtId }); // ggf. müssen auch noch die BV-Dateien zusätzlich übertragen werden, falls sie noch nicht zuvor schon über BildService o.ä. im Rz sind
												blMandIstOhne0Verwendet = true;
											}
                                        }
                                    }
                                }
                                else if (ob.IsFinanzbuchfuehrung())
                                {
                                    foreach (IVerwaltI obVerwaltAesRz in obOldVerwaltList)
                                    {
                                        if (obVerwaltAesRz.FibuWJ != 0)
                                        {
                                            // A Wj of 0 takes every year with bookkeeping data;
                                            // otherwise only years inside WjVon..WjBis are taken.
                                            if (ob.Wj == 0 || (obVerwaltAesRz.WJ >= ob.WjVon && obVerwaltAesRz.WJ <= ob.WjBis))
                                            {
                                                blMandIstOhne0ErlaubtSichtbar |= (obVerwaltAesRz.LockInfo == 0);
                                                obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, obVerwaltAesRz.WjBeg, obVerwaltAesRz.WjEnd, 340, null, null) { MdtId = obVerwaltAesRz.MdtId });
                                                // Only mode 2 adds the type-300 entry per
                                                // bookkeeping year; mode 3 still gets the year-0
                                                // entry through its initial value.
                                                if (blModeAlleOderFehlendeDaten)
                                                {
                                                    obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, obVerwaltAesRz.WjBeg, obVerwaltAesRz.WjEnd, 300, null, null) { MdtId = obVerwaltAesRz.MdtId });  // ggf. müssen auch noch die BV-Dateien zusätzlich übertragen werden, falls sie noch nicht zuvor schon über BildService o.ä. im Rz sind
                                                    blMandIstOhne0Verwendet = true;
                                                }
                                            }
                                        }
                                    }
                                }
								else if (ob.IsMandantenstammdaten())
								{
									if (blDatenRuecksetzkommandoFehlt)
									{
										foreach (IVerwaltI obVerwaltAesRz in obOldVerwaltList)
										{
											// Because && binds tighter than ||, a Wj-0 request
											// takes every year except in mode 3, where only years
											// in range are used.
											if (ob.Wj == 0 && !blModeFehlendeDaten || (obVerwaltAesRz.WJ >= ob.WjVon && obVerwaltAesRz.WJ <= ob.WjBis))
											{
												blMandIstOhne0ErlaubtSichtbar |= (obVerwaltAesRz.LockInfo == 0);
												obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, obVerwaltAesRz.WjBeg, obVerwaltAesRz.WjEnd, 300, null, null) { MdtId = obVerwaltAesRz.MdtId });
												blMandIstOhne0Verwendet = true;
												if (blModeAlleDatenAbWj) // die erweiterte KZ-Aktualisierung für Kanzlei-Stammdaten vorerst nur für die Anforderung von 'Alle Daten ab'
												{
													// The parameter is changed locally, which turns on
													// the firm-level additions at the end for the whole
													// result, not just for this entry.
													addMatchingKanzleiEntries = true;
												}
											}
										}
									}
								}
								if (obVerwaltContentListUpload.Count > 0)
                                {
                                    if (blMandIstOhne0Verwendet)
                                    {
                                        // The year-0 entry uses the MdtId of the first year
                                        // record; it is only added when at least one other entry
                                        // was collected.
                                        obVerwaltContentListUpload.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr, 0, 0, 300, null, null) { MdtId = obOldVerwaltList[0].MdtId }); // hier DSA020 neue Mandanten-Bereiche (MdtId) anlegen
                                    }
                                }
                                if (!blMandIstOhne0ErlaubtSichtbar)
                                {
                                    continue;
                                }
								foreach (Ordnungsbegriff obZusatzanforderung in obVerwaltContentListUpload)
                                {
                                    obColVerwalt.AddConditional(obZusatzanforderung);
                                }
                            }
                            // Client entries of the handled types never reach the firm block
                            // below, even if their year list was empty.
                            continue;
                        }
                    }
                    // Firm entries, and in modes 2 and 3 every remaining entry, add the firm's
                    // year 0 and the first-of-year value of Wj. If the range crosses a year
                    // boundary, the first-of-year of WjBis is added as well. Example: WjVon
                    // 12345678, WjBis 12355678 adds 12340101 and 12350101.
                    if (ob.IsKanzlei()
                        || blModeMitFehlendenDaten)
                    {
                        obColVerwalt.AddConditional(new Ordnungsbegriff(ob.Bnr, 0, 0));
                        if (ob.Wj > 0)
                        {
                            obColVerwalt.AddConditional(new Ordnungsbegriff(ob.Bnr, 0, (ob.Wj / 10000) * 10000 + 101));
                        }
                        if (ob.WjVon / 10000 != ob.WjBis / 10000)
                        {
                            obColVerwalt.AddConditional(new Ordnungsbegriff(ob.Bnr, 0, (ob.WjBis / 10000) * 10000 + 101));
                        }
                    }
                }
                if (addMatchingKanzleiEntries)
                {
                    // The additions are gathered separately and merged afterwards, so obColVerwalt
                    // is not changed while it is being enumerated.
                    OrdnungsbegriffCollection obColVerwaltAdd = new OrdnungsbegriffCollection();
                    foreach (Ordnungsbegriff obh in obColVerwalt)
                    {
                        // Year 0 stays 0; any other year is reduced to its first-of-year value, so
                        // each collected entry maps to a firm entry of the same year.
                        obColVerwaltAdd.AddConditional(new Ordnungsbegriff(obh.Bnr, 0, obh.Wj == 0 ? obh.Wj : (obh.Wj / 10000) * 10000 + 101));
                        if (obh.WjVon / 10000 != obh.WjBis / 10000)
                        {
                            obColVerwaltAdd.AddConditional(new Ordnungsbegriff(obh.Bnr, 0, (obh.WjBis / 10000) * 10000 + 101));
                        }
                    }
                    foreach (Ordnungsbegriff obh in obColVerwaltAdd)
                    {
                        obColVerwalt.AddConditional(obh);
                    }
                }
            }
            return obColVerwalt;
        }
	}
}
