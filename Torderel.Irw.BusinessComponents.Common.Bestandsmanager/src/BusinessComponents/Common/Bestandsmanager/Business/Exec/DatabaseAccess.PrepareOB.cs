/*
 * Prepares one Ordnungsbegriff (OB) before an inventory job acts on it. It fills in the data path,
 * client ids, recycler directory, descriptions and fiscal-year ranges, and the storage context ids
 * OBId, ZmsdNr and SddId. PrepareOB shares state across calls: preparedOB holds every OB prepared
 * so far, and readMdtOBId caches the per-client lookup by MdtId. Because of that, the order in
 * which a job's OBs arrive matters. Moving on to another client triggers a partial Commit before
 * the new OB is handled, and export marking runs only for the first OB of each client. The call
 * can end with CheckOrDeleteDestinationOB.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Runtime.InteropServices;

using Torderel.Framework.Diagnostics;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;

using Torderel.Irw.Kernel;
using Torderel.IrwBasis.Kernel.Enum;

using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// Bereitet die anzugebenden Ordnungsbegriffe auf und überprüft notwendige Aktionen für den jeweiligen Ordungsbegriff (Umzug, Dereferenzierung, Mandantenname)
        /// </summary>
        /// <param name="action">Gewählte Aktion</param>
        /// <param name="auftrag">AuftragCollection</param>
        /// <param name="dbInfo">DatabaseInfo</param>
        /// <param name="ob">und deren Ordnungsbegriff</param>
        /// <param name="check4OBChange">soll der Aktueller Ordnungsbegriff mit dem aus der Datenbank verglichen werden (true, false oder nicht setzen)</param>
        /// <param name="initAddData">Sollen die örtlichen Daten initialisiert werden</param>
        /// <returns>Returns ServiceResultBestandsdienste</returns>
        public ServiceResultBestandsdienste PrepareOB(DnstMetadataAction action, AuftragCollection auftrag, DatabaseInfo dbInfo, Ordnungsbegriff ob, bool? check4OBChange = null, bool initAddData = false, bool checkDestination = false)
        {
            // Only dbInfo is guarded; ob is dereferenced right away and must not be null either.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            // Stays 0 unless an import of client data may take over the shadow inventory, in which
            // case it is 2 and is passed to GetMdtId.
            int versionsmodus = 0;

            // Fresh result for this call; it is replaced only by the destination check at the end.
            var retVal = new ServiceResultBestandsdienste(this.ValidationManager);

            // An OB without its own data path inherits the database's one.
            if (string.IsNullOrEmpty(ob.Datapath)) ob.Datapath = dbInfo.Datapath;

            // Ist Schattenmandant?
            if (ob.MdtId == 0)
            {
                // Übernehmen von SchattenmandantenBestand in Realwelt?
                if ((AuftragActionConstants.ActionName.IsImport(action.Name))
                    && (ob.IsMandant()) && (DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand))
                {
                    // GetMdtId below receives this mode; for program tables, SKR and Progsis types
                    // it is passed Nr as the number instead of Mnr.
                    versionsmodus = 2;
                }

                // Determine MdtId
                ob.MdtId = GetMdtId(dbInfo, ob.Bnr, (ob.IsProgrammtabellen() || ob.IsSKR() || (ob.Typ == (int)Torderel.IrwBasis.Kernel.Enum.KRDZSTyp.Progsis) ? Convert.ToInt32(ob.Nr) : ob.Mnr), versionsmodus);
            }

            // Determine MdtIdVw
            int? mdtIdVw;
            // MdtIdVw already present and non-zero on the OB is kept; otherwise it is looked up
            // from MdtId and written back, so later calls for the same OB skip the lookup.
            if (((mdtIdVw = ob.AsKeyValueList().GetInt32(Ordnungsbegriff.propId_MdtIdVw)).HasValue == false)
            || (mdtIdVw.Value == 0)) {
                mdtIdVw = GetMdtIdVw(dbInfo, ob.MdtId).Key;
                ob.AsKeyValueList().SetValueWithoutParents(Ordnungsbegriff.propId_MdtIdVw, null, mdtIdVw.Value);
            }

            // Recycler-Nr ermitteln
            versionsmodus = GetRecyclerIdFromMdtId(dbInfo, ob.MdtId);

            // Recycler-Verzeichnis berücksichtigen
            ob.AsKeyValueList().SetValueWithoutParents(Ordnungsbegriff.propId_RecyclerFMDir, null,
                ((IsMdtIdInRealData(dbInfo, ob.MdtId)) ? string.Empty : ob.AsKeyValueList().GetString(Ordnungsbegriff.propId_MdtDir) + @"\"));
			
			// A null check4OBChange means "decide here": it becomes true if any OB prepared
			// earlier belongs to another client, or, for two non-client OBs, differs in Typ, Nr or
			// Wj. With no prepared OBs it stays false.
			if (check4OBChange == null)
			{
                check4OBChange = false;
				foreach (Ordnungsbegriff lueob in preparedOB)
				{
					//Pruefe nur einen Ordnungsbegriff, wenn ein anderer Mandant behandelt werden soll.
					if (lueob.MdtId != ob.MdtId)
					{
                        check4OBChange = true;
						break;
					}

                    if(!lueob.IsMandant() && !ob.IsMandant())
                        if (lueob.Typ != ob.Typ || lueob.Nr != ob.Nr || lueob.Wj != ob.Wj)
                        {
                            check4OBChange = true;
                            break;
                        }
				}
			}

            // Pending work for the previous OBs is committed partially before this OB's data is
            // gathered.
            if (check4OBChange == true)
                Commit(action, auftrag, CommitMode.PartialCommit);

			// From here on versionsmodus holds the recycler number returned by
			// GetRecyclerIdFromMdtId, not the import mode.
			if (initAddData)
			{		
				//Beschreibungsinormationen fuehren und Bereich fuer KOST listen
				if (ob.Typ > 0 && !ob.IsMandantendatenTyp() && (!ob.IsMandant() || ob.Wj == 0)) // OB-Typ sonstige Programmdatei, nicht die Mandantendaten als solche	
				{
					//initialisieren von LetzterAenderung nur falls es eine Programmdatei/Mandantendatei ist.
					if (ob.LetzteAenderung == null && !(AuftragActionConstants.ActionName.IsDelete(action.Name)))
					{
						// LetzteAenderung and Bezeichnung are read only for program files, and not
						// for deletes, where they are not needed; the filter uses Nr when it is
						// non-zero, otherwise Name, otherwise no value at all.
						var contextServiceSKIReadParams = new ContextServiceSKIReadParams(ob.Bnr, ob.Mnr, ob.Wj, ob.Typ);
                        contextServiceSKIReadParams.Standard = ob.IsStandard();
                        contextServiceSKIReadParams.Kanzlei = ob.IsKanzlei();
                        contextServiceSKIReadParams.Individuell = ob.IsMandant();
						if (ob.Nr != 0)
							contextServiceSKIReadParams.ValueList.Add(ob.Nr);
						else if (!string.IsNullOrEmpty(ob.Name))
							contextServiceSKIReadParams.ValueList.Add(ob.Name);

						var serviceResult_SKIView = DiensteService.ContextService.ReadVerwaltSKIList(dbInfo, contextServiceSKIReadParams);
						// Only the first entry of the list is used; empty fields there do not
						// overwrite the OB.
						if (serviceResult_SKIView.Value != null && serviceResult_SKIView.Value.Count >= 1)
						{
							if (serviceResult_SKIView.Value[0].LetzteAenderung != null)
								ob.LetzteAenderung = new Nullable<DateTime>(serviceResult_SKIView.Value[0].LetzteAenderung.Value);
							if (!String.IsNullOrEmpty(serviceResult_SKIView.Value[0].Bezeichnung))
								ob.Bezeichnung = serviceResult_SKIView.Value[0].Bezeichnung;
						}
					}
				}//Ende if(ob.Typ>0)
				else
				{
                    // A single-year client OB (WjVon equal to WjBis) reads exactly that year's
                    // BMJ, taking the number of areas and, if an end year exists, the year range.
                    if (ob.IsMandantBmj() && ob.WjVon == ob.WjBis && ob.IsMandantendatenTyp())// Mandantendaten, egal ob FIBU, KOST
                    {
                        var csprb = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, ob.Wj);
                        csprb.OnlyFibu = false;
                        csprb.RecyclerNr = versionsmodus;
                        var c = DiensteService.ContextService.ReadBmj(dbInfo, DeactivateNuko(csprb));
                        // No BMJ found leaves AnzahlBereiche and the range untouched.
                        if (c != null)
                        {
                            ob.AnzahlBereiche = c.AnzahlBereiche;
                            if (c.WjEnd != null)
                                ob.SetWjBereich(c.WjBeg, c.WjEnd);
                        }
                    }
					else if (ob.IsMandantendatenTyp() && ob.IsKostenrechnung())
					{
                        // Wj is null so every year of the client is read; the range is built from
                        // the years that carry cost accounting.
                        var contextServiceBmjReadParams = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                        contextServiceBmjReadParams.OnlyFibu = false;
                        contextServiceBmjReadParams.RecyclerNr = versionsmodus;
						var serviceResult_ContextBmjFiBu = DiensteService.ContextService.ReadBmjList(dbInfo, DeactivateNuko(contextServiceBmjReadParams));
                        int wjBereichVon = 0;
                        int wjBereichBis = 0;
						foreach (var bmj in serviceResult_ContextBmjFiBu)
						{
							// Only entries with KostWJ not 0 count. Example: WJ 3 (no WjEnd) and
							// WJ 5 with WjEnd 6, both with KostWJ set, plus WJ 8 with KostWJ 0,
							// give von 3 and bis 6.
							if (bmj.KostWJ != 0)
								if (wjBereichVon == 0 || bmj.WJ < wjBereichVon)
									wjBereichVon = bmj.WJ;
							if (bmj.KostWJ != 0)
							{
								if (wjBereichBis == 0 || (bmj.WjEnd ?? bmj.WJ) > wjBereichBis)
									wjBereichBis = bmj.WjEnd ?? bmj.WJ;
							}
						}
						// If no year has cost accounting, both stay 0 and the OB keeps its range.
						if (wjBereichVon != 0 && wjBereichBis != 0)
							ob.SetWjBereich(wjBereichVon, wjBereichBis);
					}
				}//Ende else ob.Typ
			}//Ende if(initialisereDaten)

			//Ermittle OB-id
			if (ob.IsMandant())
			{
				//
				//OB von diesem Mandant wurde bereits behandelt.
				//
				Ordnungsbegriff obFound = null;
				// Client OBs cannot be told apart by OB number, so their lookups are cached by
				// MdtId and done once per client.
				if (readMdtOBId.TryGetValue(ob.MdtId, out obFound) == false)
				{
					var contextBmj1300ReadParams = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null);
                    // A recycler value of 2 is read as 0 for this lookup.
                    contextBmj1300ReadParams.RecyclerNr = (versionsmodus == 2) ? 0 : versionsmodus;
					//nur zum Test ob der Mandant an der vom osi her angegeben Stelle zu finden ist
					IVerwaltBMList serviceResult_ContextBmj1300 = ReadBmList(dbInfo, DeactivateNuko(contextBmj1300ReadParams));
					if (serviceResult_ContextBmj1300 != null)
					{
						// An empty result leaves OBId, ZmsdNr and SddId as they were.
						if (serviceResult_ContextBmj1300.Count > 0)
						{
							ob.OBId = serviceResult_ContextBmj1300[0].ObId;
                            if (serviceResult_ContextBmj1300[0].ZmsdNr != null)
                            {
                                ob.ZmsdNr = serviceResult_ContextBmj1300[0].ZmsdNr.Value;
                            }
                            if (serviceResult_ContextBmj1300[0].SddId != null)
                            {
                                ob.SddId = serviceResult_ContextBmj1300[0].SddId.Value;
                            }
						}
					}

                    //SDD Kontext ermitteln
                    bool validSDD = false;
                    //ZmsdNr ermitteln
                    ServiceResultValueBase<KeyValuePair<int, string>> serviceResult_ZmsdAndKlassifizierung = this.ContextBusinessSddService.GetZmsdAndKlassifizierungFromBM(ob.Bnr, ob.Mnr);
                    // A non-zero ZmsdNr from the BM replaces the one read from the BM list; a zero
                    // key keeps it.
                    if (serviceResult_ZmsdAndKlassifizierung != null)
                    {
                        if (serviceResult_ZmsdAndKlassifizierung.Value.Key != 0 || !String.IsNullOrEmpty(serviceResult_ZmsdAndKlassifizierung.Value.Value))
                            validSDD = true;

                        if (serviceResult_ZmsdAndKlassifizierung.Value.Key != 0)
                             if (ob.ZmsdNr != serviceResult_ZmsdAndKlassifizierung.Value.Key)
                            ob.ZmsdNr = serviceResult_ZmsdAndKlassifizierung.Value.Key;
                    }
                  
                    //SDDGuid ermitteln
                    ServiceResultValueBase<System.Guid> serviceResult_SddGuid = this.ContextBusinessSddService.GetSddGuid(ob.ZmsdNr);
                    // Must follow the ZmsdNr step, since the Guid is looked up from the ZmsdNr now
                    // on the OB; Guid.Empty keeps the earlier SddId.
                    if (serviceResult_SddGuid != null)
                    {
                        Guid serviceResult = serviceResult_SddGuid.Value;
                        if (serviceResult_SddGuid.Value != System.Guid.Empty)
                        {
                            validSDD = true;
                             if (ob.SddId != serviceResult_SddGuid.Value)
                                ob.SddId = serviceResult_SddGuid.Value;
                        }
                    }

					//LOeschung..
					if (AuftragActionConstants.ActionName.IsDelete(action.Name))
					{
						// For a delete, all fiscal years of the client (not only FIBU) are added
						// to lueOB.
						IVerwaltIList serviceResult_ContextBmjList = ReadBmjList(dbInfo, DeactivateNuko(new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null) { OnlyFibu = false }));
						if (serviceResult_ContextBmjList != null)
							lueOB.AddMappedObjectList(dbInfo, serviceResult_ContextBmjList);
					}
					//
					//Die Ordnungsbegriff fuer Mandanten bzw. deren Berichtsjahre werden in einer separaten Hashtable gehalten, 
					//da die Mandanten nicht über die OB-Nr identifiziert werden können.
					//
					readMdtOBId.Add(ob.MdtId, ob);
				}
				else
				{
					//OB von diesem Mandant wurde bereits behandelt, daher koennen wir uns die vorher selektierten Daten wiederverwenden
					ob.OBId = obFound.OBId;
                    // Reuses the ids found for the first OB of this client.
                    ob.ZmsdNr = obFound.ZmsdNr;
                    ob.SddId = obFound.SddId;
                }
			}

            // Ausgewaehlten Mandanten abfangen fuer Exportaktion
            if (AuftragActionConstants.ActionName.IsExport(action.Name))
            {
                // found is computed before this OB is added to preparedOB, so it reflects only
                // earlier OBs; the stored procedure therefore runs once per client and only for a
                // positive MdtId.
                bool found = false;
                foreach (Ordnungsbegriff lueOb in preparedOB)
                    found |= ob.MdtId == lueOb.MdtId;
                if (ob.IsMandant() && ob.MdtId > 0 && !found)
                    ExecuteStoredProcedure(dbInfo, "TORDEREL.p_dzs_UpdateOldSequenceNumbers", "MdtId", ob.MdtId);
            }

            // Registers this OB so the client-change and export checks of later calls see it.
            preparedOB.AddConditional(ob);

            // The destination check runs only when no error is recorded and checkDestination is
            // set; its result then becomes the return value.
            if (retVal.NoError())
            {
                if (checkDestination)
                    retVal = CheckOrDeleteDestinationOB(action, dbInfo, ob, null, null);
            }

            return retVal;
        }
    }
}
