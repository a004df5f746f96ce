/*
 * Walks the client's fiscal years in the order the year list returns them and repairs their area
 * rows directly in the database. Each year's cached area state is checked against the year before
 * it, the year after it and the backup. Five checks run in a fixed order: an area with no
 * reporting purpose, too few areas, more areas in the backup, fewer areas than the previous year,
 * and unused asset-ledger areas. After any write, refillStart reloads the cached state in dictAbg
 * from that year onward, and usually the same year is examined again. WjAdleftPre holds the last
 * year that passed through every check.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
	{
		/// <summary>
		/// dbInfo, ob and obCol must not be null. auftragCol is not checked here and is only passed
		/// on, cast as DeltaAuftragCollection, to GetBereicheInWJ.
		/// </summary>
		private ServiceResultBestandsdienste CreateMissingBereiche(DatabaseInfo dbInfo, AuftragCollection auftragCol, Ordnungsbegriff ob, OrdnungsbegriffCollection obCol)
		{
			Guard.ArgumentNotNull(dbInfo, "dbInfo");
			Guard.ArgumentNotNull(ob, "ob");
			Guard.ArgumentNotNull(obCol, "obCol");
			ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(base.ValidationManager);
			// minWj and maxWj span the years of obCol entries with the same Bnr and Mnr, a
			// positive Wj and financial or fixed-asset bookkeeping. If no entry matches, both stay
			// null and the backup check and the previous-year check never run.
			int? minWj = null;
			int? maxWj = null;
			foreach (Ordnungsbegriff obLoop in obCol)
			{
				if (obLoop.Bnr == ob.Bnr && obLoop.Mnr == ob.Mnr && obLoop.Wj > 0 && (obLoop.IsFinanzbuchfuehrung() || obLoop.IsAnlagenbuchfuehrung()))
				{
					if (!minWj.HasValue || minWj.Value > obLoop.Wj)
					{
						minWj = obLoop.Wj;
					}
					if (!maxWj.HasValue || maxWj.Value < obLoop.Wj)
					{
						maxWj = obLoop.Wj;
					}
				}
			}
			// When this setup flag is off, nothing is read or written and the empty result is
			// returned.
			if (DiensteService.Setup.SetupXml.CreateMissingBereiche)
			{
				// Whether the client has asset data is read once here and gates the backup check,
				// the previous-year check and the asset-ledger copy.
				ServiceResultBestandsdienste<bool> existAnlagData = ExistAnlagData(dbInfo, ob);
				Dictionary<int, ExistingBereiche> dictAbg = new Dictionary<int, ExistingBereiche>();
				int currBnr = ob.Bnr;
				int currMnr = ob.Mnr;
				ContextServiceBmjReadParams readParams = new ContextServiceBmjReadParams(currBnr, currMnr, null)
				{
					OnlyFibu = false,
					RecyclerNr = IsMdtIdInRecycler(dbInfo, ob.MdtId) ? 1 : 0
				};
				ContextServiceBmjReadParams paramsBmj0 = DeactivateNuko(readParams);
				IVerwaltIList bmjListPreFill = DiensteService.ContextService.ReadBmjList(dbInfo, paramsBmj0);
				int WjAdleftPre = 0;
				int passCount = 0;
				int refillStart = 0;
				// A null list does no work. passCount counts every pass, including the repeats
				// forced by refillStart, so the loop stops after 1000 passes even if a repair
				// keeps being retried.
				for (int i = 0; bmjListPreFill != null && i < bmjListPreFill.Count && passCount < 1000; i++, passCount++)
				{
					// refillStart starts at 0, so the first pass loads every year. After a write
					// it holds the changed year's index and only that year and the later ones are
					// reloaded. Years before it keep their cached state.
					if (refillStart >= 0)
					{
						for (int from = refillStart; from < bmjListPreFill.Count; from++)
						{
							dictAbg[bmjListPreFill[from].WJ] = GetBereicheInWJ(dbInfo, auftragCol as DeltaAuftragCollection, ob.MdtId, ob.Bnr, ob.Mnr, bmjListPreFill[from].WJ).Value;
						}
						refillStart = -1;
					}
					ExistingBereiche existing = dictAbg[bmjListPreFill[i].WJ];
					// The previous year is WjAdleftPre, the last year that reached the end of a
					// pass, not simply i-1. For the first year it is 0, so there is no previous
					// year.
					ExistingBereiche existingBefore = (WjAdleftPre <= 0) ? null : dictAbg[WjAdleftPre];
					// The next year is the following list entry, or null for the last entry.
					ExistingBereiche existingAfter = (i + 1 >= bmjListPreFill.Count) ? null : dictAbg[bmjListPreFill[i + 1].WJ];
					// Duplicate area IDs or duplicate purposes in any year stop all repairs for
					// this year and every later one.
					if (existing.DoppelteBereichsIds || existing.DoppelteRechnungslegungszwecke)
					{
						break;
					}
					// A year has an area whose reporting purpose is null. A purpose is chosen in
					// this order: the single missing purpose; the purpose the previous year gives
					// that area ID, if unused this year; the same from the next year; otherwise
					// the history lookup.
					if (existing.BereichsIdWithNull.HasValue)
					{
						int? rlz = null;
						if (existing.MissingRechnungslegungszweckeIrw.Count == 1)
						{
							rlz = existing.MissingRechnungslegungszweckeIrw[0];
						}
						else
						{
							if (existingBefore != null && existingBefore.BereichsIds.ContainsKey(existing.BereichsIdWithNull.Value) && !existing.RechnungslegungszweckeIrw.ContainsKey(existingBefore.BereichsIds[existing.BereichsIdWithNull.Value]))
							{
								rlz = existingBefore.BereichsIds[existing.BereichsIdWithNull.Value];
							}
							else if (existingAfter != null && existingAfter.BereichsIds.ContainsKey(existing.BereichsIdWithNull.Value) && !existing.RechnungslegungszweckeIrw.ContainsKey(existingAfter.BereichsIds[existing.BereichsIdWithNull.Value]))
							{
								rlz = existingAfter.BereichsIds[existing.BereichsIdWithNull.Value];
							}
							else
							{
								rlz = existing.GetRechnungslegungszweckHistory(existing.BereichsIdWithNull.Value, existingBefore, existingAfter);
							}
						}
						// Only a positive purpose is written, and only for a year with a known
						// end. Otherwise the year falls through to the next checks.
						if (rlz.HasValue && rlz.Value > 0)
						{
							if (bmjListPreFill[i].WjEnd.HasValue)
							{
								StringBuilder deleteSql2 = new StringBuilder();
								// These two statements cut every live row crossing the year's
								// edges. Example: a row running 20200101–99991231, with WJ
								// 20220101 and WjEnd 20221231. The first statement ends it at
								// 20211231 and inserts a copy from 20220101 to 99991231. The
								// second ends that copy at 20221231 and inserts a row from
								// 20230101 to 99991231.
								deleteSql2.AppendFormat("update torderel.u_irw_bereich set datumbis={0} output deleted.MdtId, deleted.InsVersion, deleted.DelVersion, deleted.BereichsID, deleted.DatumBis, {1} as DatumVon, deleted.Rechnungslegungszweck, deleted.BezBereichFrei, deleted.RLZQuelle ", DateTimeHelper.AddDaysToJJJJMMTT(bmjListPreFill[i].WJ, -1.0), bmjListPreFill[i].WJ);
								deleteSql2.AppendFormat("into torderel.u_irw_bereich where mdtid={0} and delversion=0x7fffFFFF and datumvon<{1} and datumbis>={1};", ob.MdtId, bmjListPreFill[i].WJ);
								deleteSql2.AppendFormat("update torderel.u_irw_bereich set datumbis={0} output deleted.MdtId, deleted.InsVersion, deleted.DelVersion, deleted.BereichsID, deleted.DatumBis, {1} as DatumVon, deleted.Rechnungslegungszweck, deleted.BezBereichFrei, deleted.RLZQuelle ", bmjListPreFill[i].WjEnd.Value, DateTimeHelper.AddDaysToJJJJMMTT(bmjListPreFill[i].WjEnd.Value, 1.0));
								deleteSql2.AppendFormat("into torderel.u_irw_bereich where mdtid={0} and delversion=0x7fffFFFF and datumvon={1} and datumbis>{2};", ob.MdtId, bmjListPreFill[i].WJ, bmjListPreFill[i].WjEnd.Value);
								ExecuteNonQuery(dbInfo, deleteSql2.ToString());
								deleteSql2 = new StringBuilder();
								// Because of the cuts, this update sets the purpose only on the
								// row covering this year.
								deleteSql2.AppendFormat("update torderel.u_irw_bereich set Rechnungslegungszweck={3} where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and BereichsId={2} and Rechnungslegungszweck is null;", ob.MdtId, bmjListPreFill[i].WJ, existing.BereichsIdWithNull.Value, rlz.Value);
								ExecuteNonQuery(dbInfo, deleteSql2.ToString());
								// The post-decrement stores i in refillStart, then the loop's i++
								// restores i. The same year is reloaded and checked again.
								refillStart = i--;
								continue;
							}
						}
					}
					// For each purpose missing this year, an area ID is taken from the previous
					// year, then the next year, then the history. Each borrowed ID must not
					// already be used this year.
					if (existing.ZuwenigeBereicheInIrw)
					{
						foreach (int rlz2 in existing.MissingRechnungslegungszweckeIrw)
						{
							int? bereichsId = null;
							if (existingBefore != null && existingBefore.RechnungslegungszweckeIrw.ContainsKey(rlz2) && !existing.BereichsIds.ContainsKey(existingBefore.RechnungslegungszweckeIrw[rlz2]))
							{
								bereichsId = existingBefore.RechnungslegungszweckeIrw[rlz2];
							}
							else if (existingAfter != null && existingAfter.RechnungslegungszweckeIrw.ContainsKey(rlz2) && !existing.BereichsIds.ContainsKey(existingAfter.RechnungslegungszweckeIrw[rlz2]))
							{
								bereichsId = existingAfter.RechnungslegungszweckeIrw[rlz2];
							}
							else
							{
								bereichsId = existing.GetBereichsIdHistory(rlz2, existingBefore, existingAfter);
							}
							if (bereichsId.HasValue)
							{
								StringBuilder createSql = new StringBuilder();
								createSql.AppendFormat("insert torderel.u_irw_bereich ");
								// The new row copies MdtId, InsVersion and DelVersion from the
								// first live row of this year that has another purpose and another
								// ID. It covers WJ up to WjEnd, or to 99991231 when the year has
								// no end. If no such row exists, nothing is inserted, but the year
								// is still rechecked.
								createSql.AppendFormat("select top 1 MdtId, InsVersion, DelVersion, {0} as BereichsId, {3} as DatumBis, {2} as DatumVon, {1} as Rechnungslegungszweck, null as BezBereicheFrei, null as RLZQuelle ", bereichsId.Value, rlz2, bmjListPreFill[i].WJ, bmjListPreFill[i].WjEnd.HasValue ? bmjListPreFill[i].WjEnd.GetValueOrDefault() : 99991231);
								createSql.AppendFormat("from torderel.u_irw_bereich where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and Rechnungslegungszweck is not null and Rechnungslegungszweck!={2} and BereichsId!={3} order by bereichsId;", ob.MdtId, bmjListPreFill[i].WJ, rlz2, bereichsId.Value);
								ExecuteNonQuery(dbInfo, createSql.ToString());
								refillStart = i--;
								// Only one missing purpose is handled per pass, and the recheck
								// then finds the next one.
								break;
							}
						}
						if (refillStart >= 0)
						{
							continue;
						}
					}
					// This check applies only to years before minWj whose backup holds more areas
					// than the year itself.
					if (existing.MehrBereicheInSicherung && minWj.HasValue && bmjListPreFill[i].WJ < minWj.Value && maxWj.HasValue && (!existAnlagData.Value || !ExistingBereiche.IsFestgelegtInAnotherYear(dictAbg, maxWj.Value, 1)))
					{
						bool doNotUpdate = false;
						KeyValuePair<int, int?>? insertBereichSicherung = null;
						// Scans this year and all later ones. Inside minWj..maxWj, the change is
						// vetoed if any backup pair has no positive purpose, or if a year pairs
						// its ID or its purpose differently. Outside that range, the change is
						// vetoed if a year has more than one asset area. The first backup pair
						// whose ID is missing here, or present with purpose 0, becomes the
						// candidate.
						for (int j = i; j < bmjListPreFill.Count; j++)
						{
							ExistingBereiche exNav = dictAbg[bmjListPreFill[j].WJ];
							if (bmjListPreFill[j].WJ >= minWj.Value && bmjListPreFill[j].WJ <= maxWj.Value && !doNotUpdate)
							{
								foreach (KeyValuePair<int, int?> nav in existing.InSicherung)
								{
									doNotUpdate |= !nav.Value.HasValue || nav.Value == 0;
									doNotUpdate = doNotUpdate || (exNav.BereichsIds.ContainsKey(nav.Key) && exNav.BereichsIds[nav.Key] > 0 && exNav.BereichsIds[nav.Key] != nav.Value.Value);
									doNotUpdate = doNotUpdate || (exNav.RechnungslegungszweckeIrw.ContainsKey(nav.Value.Value) && exNav.RechnungslegungszweckeIrw[nav.Value.Value] != nav.Key);
									if (!doNotUpdate && !insertBereichSicherung.HasValue && (!existing.BereichsIds.ContainsKey(nav.Key) && !existing.RechnungslegungszweckeIrw.ContainsKey(0) || existing.BereichsIds.ContainsKey(nav.Key) && existing.BereichsIds[nav.Key] == 0))
									{
										insertBereichSicherung = nav;
									}
								}
							}
							else
							{
								doNotUpdate |= exNav.InAnl.Count > 1;
							}
						}
						// A veto from any later year cancels the candidate. A year without an end
						// is never changed here.
						if (!doNotUpdate && insertBereichSicherung != null && insertBereichSicherung.Value.Value != null && bmjListPreFill[i].WjEnd != null)
						{
							StringBuilder deleteSql = new StringBuilder();
							// If the ID already exists with an empty purpose, the year is cut out
							// and the purpose is set, as in the null-purpose repair. Otherwise a
							// row is inserted.
							if (existing.BereichsIds.ContainsKey(insertBereichSicherung.Value.Key))
							{
								deleteSql.AppendFormat("update torderel.u_irw_bereich set datumbis={0} output deleted.MdtId, deleted.InsVersion, deleted.DelVersion, deleted.BereichsID, deleted.DatumBis, {1} as DatumVon, deleted.Rechnungslegungszweck, deleted.BezBereichFrei, deleted.RLZQuelle ", DateTimeHelper.AddDaysToJJJJMMTT(bmjListPreFill[i].WJ, -1.0), bmjListPreFill[i].WJ);
								deleteSql.AppendFormat("into torderel.u_irw_bereich where mdtid={0} and delversion=0x7fffFFFF and datumvon<{1} and datumbis>={1};", ob.MdtId, bmjListPreFill[i].WJ);
								deleteSql.AppendFormat("update torderel.u_irw_bereich set datumbis={0} output deleted.MdtId, deleted.InsVersion, deleted.DelVersion, deleted.BereichsID, deleted.DatumBis, {1} as DatumVon, deleted.Rechnungslegungszweck, deleted.BezBereichFrei, deleted.RLZQuelle ", bmjListPreFill[i].WjEnd.Value, DateTimeHelper.AddDaysToJJJJMMTT(bmjListPreFill[i].WjEnd.Value, 1.0));
								deleteSql.AppendFormat("into torderel.u_irw_bereich where mdtid={0} and delversion=0x7fffFFFF and datumvon={1} and datumbis>{2};", ob.MdtId, bmjListPreFill[i].WJ, bmjListPreFill[i].WjEnd.Value);
								ExecuteNonQuery(dbInfo, deleteSql.ToString());
								deleteSql = new StringBuilder();
								deleteSql.AppendFormat("update torderel.u_irw_bereich set Rechnungslegungszweck={3} where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and BereichsId={2} and Rechnungslegungszweck is null;", ob.MdtId, bmjListPreFill[i].WJ, insertBereichSicherung.Value.Key, insertBereichSicherung.Value.Value);
							}
							else
							{
								deleteSql.AppendFormat("insert torderel.u_irw_bereich ");
								deleteSql.AppendFormat("select top 1 MdtId, InsVersion, DelVersion, {0} as BereichsId, {3} as DatumBis, {2} as DatumVon, {1} as Rechnungslegungszweck, null as BezBereicheFrei, null as RLZQuelle ", insertBereichSicherung.Value.Key, insertBereichSicherung.Value.Value, bmjListPreFill[i].WJ, bmjListPreFill[i].WjEnd.HasValue ? bmjListPreFill[i].WjEnd.GetValueOrDefault() : 99991231);
								deleteSql.AppendFormat("from torderel.u_irw_bereich where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and Rechnungslegungszweck is not null and Rechnungslegungszweck!={2} and BereichsId!={3} order by bereichsId;", ob.MdtId, bmjListPreFill[i].WJ, insertBereichSicherung.Value.Value, insertBereichSicherung.Value.Key);
							}
							ExecuteNonQuery(dbInfo, deleteSql.ToString());
							refillStart = i--;
							continue;
						}
					}
					// This check applies to a year after minWj that has fewer area IDs than the
					// previous year. When asset data exists, it also needs the previous year to
					// fail IsFestgelegtInAnotherYear.
					if (minWj.HasValue && bmjListPreFill[i].WJ > minWj.Value && existingBefore != null && existingBefore.BereichsIds.Count > existing.BereichsIds.Count && (!existAnlagData.Value || !ExistingBereiche.IsFestgelegtInAnotherYear(dictAbg, bmjListPreFill[i - 1].WJ, 1)))
					{
						foreach (KeyValuePair<int, int> nav2 in existingBefore.BereichsIds)
						{
							// Enumeration stops at the first previous-year area whose purpose is
							// 0.
							if (nav2.Value == 0)
							{
								break;
							}
							bool foundRlz = false;
							bool foundNull = false;
							bool foundBereich = false;
							foreach (KeyValuePair<int, int> existingBef in existing.RechnungslegungszweckeIrw)
							{
								foundRlz |= nav2.Value == existingBef.Key;
								foundBereich |= existingBef.Value == nav2.Key;
								// Key 0 marks a row with no purpose this year. If that is this
								// year's only area and the previous area ID is 1, the previous
								// purpose is written into it instead of adding a row.
								if (existingBef.Key == 0)
								{
									foundNull = true;
									if (existing.BereichsIds.Count == 1 && nav2.Key == 1)
									{
										StringBuilder deleteSql3 = new StringBuilder();
										deleteSql3.AppendFormat("update torderel.u_irw_bereich set Rechnungslegungszweck={3} where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and BereichsId={2} and Rechnungslegungszweck is null;", ob.MdtId, bmjListPreFill[i].WJ, nav2.Key, nav2.Value);
										ExecuteNonQuery(dbInfo, deleteSql3.ToString());
										refillStart = i--;
									}
								}
							}
							if (refillStart >= 0 || foundNull)
							{
								break;
							}
							// A previous area is copied only when neither its ID nor its purpose
							// appears this year. The insert picks its template from rows with a
							// positive purpose.
							if (!foundRlz && !foundBereich)
							{
								StringBuilder createSql2 = new StringBuilder();
								createSql2.AppendFormat("insert torderel.u_irw_bereich ");
								createSql2.AppendFormat("select top 1 MdtId, InsVersion, DelVersion, {0} as BereichsId, {3} as DatumBis, {2} as DatumVon, {1} as Rechnungslegungszweck, null as BezBereicheFrei, null as RLZQuelle ", nav2.Key, nav2.Value, bmjListPreFill[i].WJ, bmjListPreFill[i].WjEnd.HasValue ? bmjListPreFill[i].WjEnd.GetValueOrDefault() : 99991231);
								createSql2.AppendFormat("from torderel.u_irw_bereich where mdtid={0} and {1} between DatumVon and DatumBis and DelVersion=0x7fffFFFF and Rechnungslegungszweck>0 order by bereichsId;", ob.MdtId, bmjListPreFill[i].WJ);
								ExecuteNonQuery(dbInfo, createSql2.ToString());
								refillStart = i--;
							}
						}
						if (refillStart >= 0)
						{
							continue;
						}
					}
					// The asset-ledger step runs only for years with a positive AnlagWJ and only
					// when the setup allows it.
					if (existAnlagData.Value && bmjListPreFill[i].AnlagWJ > 0 && DiensteService.Setup.SetupXml.CreateMissingBereicheAnlag)
					{
						bool zeitgleicheAnlageNeeded = false;
						// Enumeration stops at the first financial-ledger area with no positive
						// value. zeitgleicheAnlageNeeded is not reset between areas, so once it is
						// set, no later area of this year is copied.
						foreach (KeyValuePair<int, int?> bereichLoop in existing.InIrw)
						{
							if (!bereichLoop.Value.HasValue || bereichLoop.Value == 0)
							{
								break;
							}
							bool usedAnyList = false;
							// Checks whether the asset ledger already uses this area. If it does
							// not, and the ledger has at least one area, the first asset area
							// becomes the copy source.
							foreach (int originalBereichsId in existing.InAnl)
							{
								usedAnyList |= originalBereichsId == bereichLoop.Value;
							}
							if (!usedAnyList && existing.InAnl.Count > 0)
							{
								int? anlagWJEndWithZeitgleich = bmjListPreFill[i].WjEnd;
								// Later entries extend the copy's end through the run of
								// consecutive asset years. A later year that holds the source but
								// not the target is skipped. Any other later asset year, or an
								// earlier asset year that already holds the target, blocks the
								// copy.
								for (int k = 0; k < bmjListPreFill.Count; k++)
								{
									if (k > i && bmjListPreFill[k].AnlagWJ <= 0)
									{
										break;
									}
									if (k > i)
									{
										anlagWJEndWithZeitgleich = bmjListPreFill[k].WjEnd;
										ExistingBereiche exNav2 = dictAbg[bmjListPreFill[k].WJ];
										if (exNav2.InAnl.Contains(existing.InAnl[0]))
										{
											if (!exNav2.InAnl.Contains(bereichLoop.Value.Value))
											{
												continue;
											}
										}
										zeitgleicheAnlageNeeded = true;
									}
									else if (k < i && bmjListPreFill[k].AnlagWJ > 0)
									{
										ExistingBereiche exNav3 = dictAbg[bmjListPreFill[k].WJ];
										if (exNav3.InAnl.Contains(bereichLoop.Value.Value))
										{
											zeitgleicheAnlageNeeded = true;
										}
									}
								}
								if (anlagWJEndWithZeitgleich != null && !zeitgleicheAnlageNeeded)
								{
									// The stored procedure copies the first asset area into the
									// target area from WJ to the end of the run.
									this.ExecuteStoredProcedure(dbInfo, "torderel.p_anl_TrafoCopyBereich", "MdtId", ob.MdtId, "WjVon", bmjListPreFill[i].WJ, "WjBis", anlagWJEndWithZeitgleich.Value, "QuellBereich", existing.InAnl[0], "ZielBereich", bereichLoop.Value.Value);
									// There is no continue here, so this year is not rechecked.
									// Only the following years are reloaded on the next pass.
									refillStart = i + 1;
								}
							}
						}
					}
					// This is reached only when no check restarted the year, so the next year
					// compares against this one.
					WjAdleftPre = bmjListPreFill[i].WJ;
				}
			}
			// The shown code adds nothing to the result it created at the start.
			return result;
		}
	}
}
