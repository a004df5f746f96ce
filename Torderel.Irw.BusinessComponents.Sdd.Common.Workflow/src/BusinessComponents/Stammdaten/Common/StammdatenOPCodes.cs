/*
 * Defines the trace event codes of the master-data component as static fields, each built once
 * during type initialization by the private Create factory. Create combines two fixed leading
 * values, the component id held in COMPONENT, a module number from the Module enum and an event
 * number within that module, so an event is identified by its module and number together. Fields
 * are grouped by module in regions, and callers only read them without constructing the class.
 * Every field initializer depends only on the constant COMPONENT and the enum, so the textual
 * order of the fields does not affect their values.
 */
using Torderel.Framework.Diagnostics.RealTimeTracing;
namespace Torderel.Irw.BusinessComponents.Stammdaten.Common
{
    /// <summary>
    /// Contains all used Stammdaten opcodes with explanation
    ///
    /// For Every component (class library) use the following structure:
    ///  - An enumeration 'Modules' of all modules (e.g. use cases), which might be traced within the component.
    ///  - The OPCode for each event itself in an public field which is initialised by the function 'create'
    ///  - Define a region for every module which
    ///    contains at least the definitions of the events
    ///    and its addition of header and documentation
    ///
    /// Regions should end without line break, so its own break is included
    /// </summary>
    internal sealed class StammdatenOPCodes : SddApplication
    {
        /// <summary>
        /// The configured application code
        /// </summary>
        private const SddApplication.Component COMPONENT = SddApplication.Component.Stammdaten;

        /// <summary>
        /// Being private, this constructor keeps code outside the class from creating an instance,
        /// and sealed forbids derived types, so the type is used only through its static readonly
        /// codes.
        /// </summary>
        private StammdatenOPCodes()
        {
        }

        /// <summary>
        /// Each member value becomes the module number of every OPCode that Create builds from it,
        /// so a member groups all events of one use case. Renumbering a member changes the emitted
        /// code of every field created with it, and two members with equal values yield identical
        /// module numbers. The enum is private, so only this class can pair a module with an event
        /// number.
        /// </summary>
        private enum Module
        {
            /// <summary>
            /// MdtDaten = 1 backs the MdtDaten region; for example Create(Module.MdtDaten, 4)
            /// yields a code with module 1 and event 4, which is MdtDateReadTable.
            /// </summary>
            MdtDaten = 1,
            Geschaeftspartner = 2,
            /// <summary>
            /// SDD = 3 backs the SDD region, while SddBusinessPartner = 10 is a separate module, so
            /// the communication-manager event in the others region is not counted among the SDD
            /// events.
            /// </summary>
            SDD = 3,
            Leistungsuebersicht = 4,
            InstitutionsVerwaltung = 5,
            AendProt = 6,
            /// <summary>
            /// Service = 7 is the module of the Datenbank Zugriff region; no region carries this
            /// name.
            /// </summary>
            Service = 7,
            /// <summary>
            /// StatusOrInfo = 8 and Error = 9 each back a single event numbered 1 in the others
            /// region.
            /// </summary>
            StatusOrInfo = 8,
            Error = 9,
            SddBusinessPartner = 10,
            MediatorPlugIn = 11,
            KontoNotizen = 12,
            /// <summary>
            /// OposToDay = 13 is also the value assigned to Kontozuordnung, so Create gives the
            /// same module number whichever of the two names a field passes.
            /// </summary>
            OposToDay = 13,
            /// <summary>
            /// Use case: Konto-Zuordnung read and write for OPOS
            /// </summary>
            Kontozuordnung = OposToDay
        } /* End of enum Modules */

        /// <summary>
        /// OP Code factory with given corresponding module
        /// </summary>
        /// <param name="module">corresponding module</param>
        /// <param name="code">OP code id</param>
        /// <returns>The created OPCode</returns>
        private static OPCode Create(Module module, int code)
        {
            // Only the module and code arguments vary between calls; the domain value, the literal
            // 13 and OPCodeTags.None are the same for every event built here, and COMPONENT is
            // passed as its integer value. Because COMPONENT is a constant, the result does not
            // depend on static initialization order. Example: Create(Module.Geschaeftspartner, 17)
            // passes module 2 and event 17, giving GPCheck.
            return new OPCode((OPDomain)5, 13, (int)COMPONENT, (int)module, code, OPCodeTags.None);
        }
        #region MdtDaten
        /// <summary>
        /// Event number 1 opens the MdtDaten, Geschaeftspartner, SDD, Leistungsuebersicht and
        /// InstitutionsVerwaltung modules as their module-wide event, and it is the only event of
        /// the single-event modules.
        /// </summary>
        public static readonly OPCode MdtDaten                                  = Create(Module.MdtDaten, 1);                                   // Basisereignis für den Datenstrom MdtDaten
        public static readonly OPCode MdtDatenService                           = Create(Module.MdtDaten, 2);                                   // Methode CMdtDaten::Create
        /// <summary>
        /// Reads take 4 and 5 and writes take 7 to 10, leaving 3 and 6 unassigned in this module.
        /// Geschaeftspartner repeats the numbers 1 to 12 for the matching operations, so
        /// MdtDateReadTable and GPReadTable both carry event 4 and differ only by module, 1 against
        /// 2.
        /// </summary>
        public static readonly OPCode MdtDateReadTable                          = Create(Module.MdtDaten, 4);                                   // Methode CMdtDaten::Read
        public static readonly OPCode MdtDateReadDOS                            = Create(Module.MdtDaten, 5);                                   // CMdtDaten::Read_CMdtDaten2SIKontakt
        public static readonly OPCode MdtDateWriteTable                         = Create(Module.MdtDaten, 7);                                   // Methode CMdtDaten::Write
        public static readonly OPCode MdtDateWriteDOS                           = Create(Module.MdtDaten, 8);                                   // CMdtDaten::Write(const FVariantArray& p_arrayIn)
        public static readonly OPCode MdtDateWriteTableRaw                      = Create(Module.MdtDaten, 9);                                   // CMdtDaten::WriteRaw
        public static readonly OPCode MdtDateWriteDataMergeHistory              = Create(Module.MdtDaten, 10);                                  // CMdtDaten::writeToDataMergeHistory
        public static readonly OPCode MdtDateCreateSelection                    = Create(Module.MdtDaten, 11);                                  // CMdtDaten::createSelection
        public static readonly OPCode MdtDateAddEmptyKonto                      = Create(Module.MdtDaten, 12);                                  // CMdtDaten::writeToDatabaseDefaultRow
        /// <summary>
        /// The trailing comment here covers this field and the next two: the FIRE import, init and
        /// check events take 13, 14 and 15 in that order.
        /// </summary>
        public static readonly OPCode MdtDatenFiReImport                        = Create(Module.MdtDaten, 13);                                  // FIRE-Methoden: Import, Init und Check
        public static readonly OPCode MdtDatenFiReInit                          = Create(Module.MdtDaten, 14);
        public static readonly OPCode MdtDatenFiReCheck                         = Create(Module.MdtDaten, 15);

        #endregion

        #region Geschaeftspartner
        /// <summary>
        /// All fields of this region pass Module.Geschaeftspartner, module 2; numbers 1 to 12
        /// mirror the MdtDaten region, and the events from 13 onward exist only here.
        /// </summary>
        public static readonly OPCode Geschaeftspartner                                 = Create(Module.Geschaeftspartner, 1);                          // Basisereignis für den Datenstrom Geschäftspartner (KontaktNext)
        public static readonly OPCode GPService                                         = Create(Module.Geschaeftspartner, 2);                          // Methode CGeschaeftspartner::Service
        /// <summary>
        /// GPReadTable (4) and GPReadDOS (5) pair with the write events 7 and 8 as the table and
        /// DOS variants of each direction.
        /// </summary>
        public static readonly OPCode GPReadTable                                       = Create(Module.Geschaeftspartner, 4);                          // Methode CGeschaeftspartner::Read
        public static readonly OPCode GPReadDOS                                         = Create(Module.Geschaeftspartner, 5);                          // Methode CGeschaeftspartner::Read_CGeschaeftspartner2SIKontakt
        public static readonly OPCode GPWriteTable                                      = Create(Module.Geschaeftspartner, 7);                          // Methode CGeschaeftspartner::Write
        public static readonly OPCode GPWriteDOS                                        = Create(Module.Geschaeftspartner, 8);                          // Methode CGeschaeftspartner::Write(const FVariantArray& p_arrayIn)
        public static readonly OPCode GPWriteTableRaw                                   = Create(Module.Geschaeftspartner, 9);                          // Methode CGeschaeftspartner::WriteRaw
        public static readonly OPCode GPWriteDataMergeHistory                           = Create(Module.Geschaeftspartner, 10);                         // Methode CGeschaeftspartner::writeToDataMergeHistory
        public static readonly OPCode GPCreateSelection                                 = Create(Module.Geschaeftspartner, 11);                         // Methode CGeschaeftspartner::createSelection
        public static readonly OPCode GPAddEmptyKonto                                   = Create(Module.Geschaeftspartner, 12);                         // Methode CGeschaeftspartner::writeToDatabaseDefaultRow
        /// <summary>
        /// Numbers 13 to 26 each trace a further single method named in the trailing comment of its
        /// field, outside the shared read and write pattern.
        /// </summary>
        public static readonly OPCode GPWorkflow                                        = Create(Module.Geschaeftspartner, 13);                         // Methode CGeschaeftspartnerBasisImpl::WorkflowProcessFunctions
        public static readonly OPCode GPView                                            = Create(Module.Geschaeftspartner, 14);                         // Provider CGeschaeftspartnerView::writeToDatabase
        public static readonly OPCode GPGetSelectStatement                              = Create(Module.Geschaeftspartner, 15);                         // Methode CGeschaeftspartnerKontoTypeAngabe::GetSelectStatement
        public static readonly OPCode GPGetKontoPortitionen                             = Create(Module.Geschaeftspartner, 16);                         // Methode CGeschaeftspartnerStammdaten::GetKontoPortitionen
        public static readonly OPCode GPCheck                                           = Create(Module.Geschaeftspartner, 17);                         // Methode CGPCheck::CheckInternal
        public static readonly OPCode GPGetNextAvailableKonto                           = Create(Module.Geschaeftspartner, 18);                         // Methode CGeschaeftspartnerStammdaten::GetNextAvailableKonto
        public static readonly OPCode GPUStIdPruefungRZResponse                         = Create(Module.Geschaeftspartner, 19);                         // Methode UmsatzsteuerID_Pruefung_RZ::IsCompleted
        /// <summary>
        /// The request side (20) and the response side (19) of that check have separate codes, so
        /// each side can be traced on its own.
        /// </summary>
        public static readonly OPCode GPUStIdPruefungRZRequest                          = Create(Module.Geschaeftspartner, 20);                         // CGeschaeftspartner::doUStIDPruefungRZ
        /// <summary>
        /// Numbers 21 to 24 all trace KommunalAdressSync; 21 marks the KontenChanged method and 24
        /// a block inside it.
        /// </summary>
        public static readonly OPCode GPKommunalAdressSyncKontenChanged                 = Create(Module.Geschaeftspartner, 21);                         // CKommunaladressSync::KontenChanged
        public static readonly OPCode GPKommunalAdressSyncCanDeleteKonto                = Create(Module.Geschaeftspartner, 22);                         // CKommunaladressSync::canDeleteKonto
        public static readonly OPCode GPKommunalAdressSyncIsKommunalRelevant            = Create(Module.Geschaeftspartner, 23);                         // KOMMUNALADRESSSYNC::IsKommunalRelevant
        public static readonly OPCode GPKommunalAdressSyncKontenChangedBlock            = Create(Module.Geschaeftspartner, 24);                         // CKommunaladressSync::block KontenChanged
        public static readonly OPCode GPSetAnlageArt                                    = Create(Module.Geschaeftspartner, 25);                         // setAnlageArt in CConcreteGeschaeftspartnerView
        public static readonly OPCode GPSetDatumAnlageBearbeitung                       = Create(Module.Geschaeftspartner, 26);                         // setDatumAnlageBearbeitung in CConcreteGeschaeftspartnerView
        #endregion
        #region SDD
        /// <summary>
        /// SDD events use module 3: numbers 1 to 6 trace the transfer and plugin methods, 7 to 9
        /// are unassigned, and 10 to 44 follow without gaps.
        /// </summary>
        public static readonly OPCode SDD                                               = Create(Module.SDD, 1);                                        // Basisereignis
        /// <summary>
        /// Sdd2Irw and Irw2Sdd take 2 and 3, one code for each transfer direction.
        /// </summary>
        public static readonly OPCode Sdd2Irw                                           = Create(Module.SDD, 2);                                        // Methode auf Geschaeftspartner::SDD2IRW
        public static readonly OPCode Irw2Sdd                                           = Create(Module.SDD, 3);                                        // Methode auf Geschaeftspartner::IRW2SDD
        public static readonly OPCode GetUnternehmensForm                               = Create(Module.SDD, 4);                                        // Methode CSDD2CGP::getUnternehmensForm
        public static readonly OPCode LoadPlugin                                        = Create(Module.SDD, 5);                                        // Methode CGeschaeftspartner::loadSDDPlugIn
        public static readonly OPCode BankDaten2Sdd                                     = Create(Module.SDD, 6);                                        // Methode CIRW2SDD::Write(CXMLDocumentBankdaten& p_rBankdaten)
        /// <summary>
        /// From 10 on, the events trace the SDD module side: entry point, data, section and
        /// synchronisation managers, then sync, browse, read and write.
        /// </summary>
        public static readonly OPCode SddEntryPoint                                     = Create(Module.SDD, 10);                                       // Methode CSDBVModule::InitModuleEntry
        public static readonly OPCode SddDataManager                                    = Create(Module.SDD, 11);                                       // Methode CSDBVDataManager::createTaskGetXmlDoc
        public static readonly OPCode SectionManager                                    = Create(Module.SDD, 12);                                       // Methode CSDBVDataManager::createTaskGetSectionData
        public static readonly OPCode SddSynchronisationManager                         = Create(Module.SDD, 13);                                       // Methode CSDBVSynchronizationManager::requestLinkedPartnerTask
        public static readonly OPCode SddGpSync                                         = Create(Module.SDD, 14);                                       // Methode SddGPSync::syncKonto
        public static readonly OPCode SddBrowse                                         = Create(Module.SDD, 15);                                       // Methode SDDBrowse::getBrowsingResult
        public static readonly OPCode SddRead                                           = Create(Module.SDD, 16);                                       // Methode SDDRead::getKontakte
        public static readonly OPCode SddWrite                                          = Create(Module.SDD, 17);                                       // Methode SddWriteKontakt::putKontakt
        /// <summary>
        /// Numbers 18 to 28 trace the path of writing accounts to SDD, from the XML business
        /// process through list and block writes and the process steps at 22 to 24, to the DOS,
        /// entry and write methods.
        /// </summary>
        public static readonly OPCode SddGpWrite2SddKontenlistXml                       = Create(Module.SDD, 18);                                       // Methode BusinessProcessKonten2SDD::runBusinessProcessXmlDocument
        public static readonly OPCode SddGpWrite2SddKontenlist                          = Create(Module.SDD, 19);                                       // Methode CWrite2Sdd::writeToSdd(Array)
        public static readonly OPCode SddGpWrite2SddBlock                               = Create(Module.SDD, 20);                                       // Methode CWrite2Sdd::writeToSdd(Block)
        public static readonly OPCode SddGpBusinessProcess                              = Create(Module.SDD, 21);                                       // Methode CBusinessProcess::runBusinessProcess
        public static readonly OPCode SddGpBusinessProcessStep_Write2Sdd                = Create(Module.SDD, 22);                                       // Methode CSddWrite::putKontakt
        /// <summary>
        /// Steps 23 and 24 carry no trailing comment; only their names tell which business-process
        /// step they trace.
        /// </summary>
        public static readonly OPCode SddGpBusinessProcessStep_SetAnlageArt             = Create(Module.SDD, 23);
        public static readonly OPCode SddGpBusinessProcessStepDelete                    = Create(Module.SDD, 24);
        public static readonly OPCode SddGpWriteToSdd_DOS                               = Create(Module.SDD, 25);                                       // CGeschaeftspartner::writeToDskSystem
        public static readonly OPCode SddGpWriteToSdd_Entry                             = Create(Module.SDD, 26);                                       // CGeschaeftspartner::syncSdd
        public static readonly OPCode SddGpWriteGeschaeftspartner                       = Create(Module.SDD, 27);                                       // CGeschaeftspartner::writeOrUpdateGeschaeftspartnerToSdd
        public static readonly OPCode SddGpWrite                                        = Create(Module.SDD, 28);                                       // CGeschaeftspartner::writeToSddAndUpdateDBAndFIRE
        /// <summary>
        /// Numbers 29 to 41 trace lookups on SDD data: reads by id and element, browsing lists, raw
        /// XML, sync checks, cache clearing and GUID and number queries.
        /// </summary>
        public static readonly OPCode SddGpReadSddById                                  = Create(Module.SDD, 29);                                      // CGeschaeftspartner::getSddKontaktById
        public static readonly OPCode SddGpReadSddElementById                           = Create(Module.SDD, 30);                                      // CGeschaeftspartner::getSddElementByIdKontakt
        public static readonly OPCode SddGpGetKundenBrowsing                            = Create(Module.SDD, 31);                                      // CGeschaeftspartner::getKundenBrowsing
        public static readonly OPCode SddGpGetLieferantenBrowsing                       = Create(Module.SDD, 32);                                      // CGeschaeftspartner::getLieferantenBrowsing
        public static readonly OPCode SddGetXmlRaw                                      = Create(Module.SDD, 33);                                      // CSddAccessKontakt::getXml
        public static readonly OPCode SddGpShouldSyncToSdd                              = Create(Module.SDD, 34);                                      // CGeschaeftspartner::shouldSyncSdd
        public static readonly OPCode SddGpClearSddBrowseCache                          = Create(Module.SDD, 35);                                      // CGeschaeftspartner::clearSddBrowseCache
        public static readonly OPCode SddGpIsKontoInSdd                                 = Create(Module.SDD, 36);                                      // CGeschaeftspartner::isKontoInSdd
        public static readonly OPCode SddGpGetKontaktGuid                               = Create(Module.SDD, 37);                                      // CGeschaeftspartner::getKontaktGuid
        public static readonly OPCode SddGpGetXmlListRequest                            = Create(Module.SDD, 38);                                      // CGeschaeftspartner::getXmlListRequest
        public static readonly OPCode GetXmlListBrowseObject                            = Create(Module.SDD, 39);                                      // CBrowsObject::getXmlList
        public static readonly OPCode SddGpIsNummerInSdd                                = Create(Module.SDD, 40);                                      // CGeschaeftspartner::isNummerInSdd
        public static readonly OPCode SddGpGetSddKontakt                                = Create(Module.SDD, 41);                                      // SDD getSddKontaktById
        /// <summary>
        /// Numbers 42 to 44 trace the transformation between SDD contacts and the master data,
        /// including SetGpZentralisiert.
        /// </summary>
        public static readonly OPCode SddIrwGpSyncTrafo                                 = Create(Module.SDD, 42);                                      // CSDBVSYNC::CSDDGPSyncTrafo::createGeschaeftspartnerStammdaten
        public static readonly OPCode SddIrwGpSyncTrafoBM                               = Create(Module.SDD, 43);                                      // CSDBVBM::CMdtDatenSync::sddKontaktToIRWTransformation
        public static readonly OPCode SddIrwGpSync_SetGpZentralisiert                   = Create(Module.SDD, 44);                                      // CSDBVSYNC::CSDDGPSyncTrafo::setGPZentralisiert        

        #endregion
        #region Leistungsuebersicht
        /// <summary>
        /// Leistungsuebersicht events use module 4 with numbers 1 to 9 and no gaps.
        /// </summary>
        public static readonly OPCode Leistungsuebersicht                               = Create(Module.Leistungsuebersicht, 1);                        // Basisereignis Leistungsuebersicht (LUE)
        public static readonly OPCode LueService                                        = Create(Module.Leistungsuebersicht, 2);                        // Methode CLeistungsuebersicht::Service
        public static readonly OPCode LueSyncWorker                                     = Create(Module.Leistungsuebersicht, 3);                        // Methode CAsyncCallWorkerLUE::execute
        public static readonly OPCode LueRegLeistung                                    = Create(Module.Leistungsuebersicht, 4);                        // Methode CLeistungsuebersicht::RegisterLeistung
        public static readonly OPCode LueCall                                           = Create(Module.Leistungsuebersicht, 5);                        // Methode CLUEByIdAbrufer::getValue
        public static readonly OPCode LueBrowse                                         = Create(Module.Leistungsuebersicht, 6);                        // Methode CLUEByIdAbrufer::executeGetApprovedLueEntriesByConto
        public static readonly OPCode LueReorgWorker                                    = Create(Module.Leistungsuebersicht, 7);                        // Methode CBackgroundWorkerLUEReorg::createReorgTasks
        public static readonly OPCode LueGetXmlErstbestueckung                          = Create(Module.Leistungsuebersicht, 8);                        // Methode CLeistungsuebersichtStammdaten::getXmlErstbestueckung
        public static readonly OPCode LueXml2Lue                                        = Create(Module.Leistungsuebersicht, 9);                        // Methode CLUECalculator::calculateLUE(xml) - Zeitmessung Berechnung Synchronisation
        #endregion
        #region Institutionsverwaltung
        /// <summary>
        /// InstitutionsVerwaltung (module 5) and AendProt (module 6) each define only events 1 and
        /// 2.
        /// </summary>
        public static readonly OPCode InstitutionsVerwaltung                            = Create(Module.InstitutionsVerwaltung, 1);                     // Institutionsverwaltung (IV)
        public static readonly OPCode IvService                                         = Create(Module.InstitutionsVerwaltung, 2);                    // Methode CInstitutionsVerwaltung::Service
        #endregion
        #region Änderungsprotokoll

        /// <summary>
        /// Here number 1 traces a single method rather than a module-wide event, unlike the
        /// numbered base events of the other regions.
        /// </summary>
        public static readonly OPCode AendProt                                          = Create(Module.AendProt, 1);                                   // Methode CAenderungsprotokoll::AENDP_Service
        public static readonly OPCode AendpGetReader                                    = Create(Module.AendProt, 2);                                   // Methode CAenderungsprotokoll::AENDP_GetAenderungReader

        #endregion
        #region Datenbank Zugriff
        /// <summary>
        /// These generic database events pass Module.Service (7); each number is one lower than the
        /// same operation in MdtDaten, so ReadTable is 3 here while MdtDateReadTable is 4, and
        /// CreateSelection is 10 against 11. Number 5 is unassigned.
        /// </summary>
        public static readonly OPCode ReadTable                                         = Create(Module.Service, 3);                                    // Methode für den Datenstrom ReadTable
        public static readonly OPCode ReadDOS                                           = Create(Module.Service, 4);                                    // Methode für den Datenstrom ReadDOS
        public static readonly OPCode WriteTable                                        = Create(Module.Service, 6);                                    // Methode für den Datenstrom WriteTable
        public static readonly OPCode WriteDOS                                          = Create(Module.Service, 7);                                    // Methode für den Datenstrom WriteDOS
        public static readonly OPCode WriteTableRaw                                     = Create(Module.Service, 8);                                    // Methode für den Datenstrom WriteTableRaw
        public static readonly OPCode WriteDataMergeHistory                             = Create(Module.Service, 9);                                    // Methode für den Datenstrom WriteDataMergeHistory
        public static readonly OPCode CreateSelection                                   = Create(Module.Service, 10);                                   // Methode für den Datenstrom CreateSelection
        #endregion
        #region others

        /// <summary>
        /// StatusOrInfo and Error each own a whole module, 8 and 9, with one event, so the module
        /// number alone tells them apart from every other event in this class.
        /// </summary>
        public static readonly OPCode StatusOrInfo                                      = Create(Module.StatusOrInfo, 1);                               // Event definition used for all informations, not suitable for any specific technical processes
        public static readonly OPCode Error                                             = Create(Module.Error, 1);                                      // Event definition used for error, to inform about technical errors, events with this prefix will take the highest priority

        /// <summary>
        /// SddBusinessPartner (module 10) holds a single event, while MediatorPlugIn (11) and
        /// KontoNotizen (12) hold events 1 and 2 each.
        /// </summary>
        public static readonly OPCode BusinessPartnerCommunicationManager               = Create(Module.SddBusinessPartner, 1);                         // CSDBPCommunicationManager

        public static readonly OPCode MediatorContext                                   = Create(Module.MediatorPlugIn, 1);                             // Mediator.Context
        public static readonly OPCode MediatorProcessWriteXmlWorker                     = Create(Module.MediatorPlugIn, 2);                             // RequestWriteXmlWorkItem.Process

        /// <summary>
        /// The KontoNotizen events have no trailing comment; service and manager are told apart
        /// only by event numbers 1 and 2.
        /// </summary>
        public static readonly OPCode KontoNotizenService                               = Create(Module.KontoNotizen, 1);
        public static readonly OPCode KontoNotizenManager                               = Create(Module.KontoNotizen, 2);

        /// <summary>
        /// OposToDay events use module 13: numbers 1 to 5 trace work-item Execute methods and 21
        /// the presentation, leaving 6 to 20 unassigned.
        /// </summary>
        public static readonly OPCode PluginWorkItemBase                                = Create(Module.OposToDay, 1);                                  // PluginWorkItemBase.Execute
        public static readonly OPCode OposFaelligkeitWorkItemBase                       = Create(Module.OposToDay, 2);                                  // OposFaelligkeitWorkItemBase.Execute
        public static readonly OPCode OposFaelligkeitWorkItem                           = Create(Module.OposToDay, 3);                                  // OposFaelligkeitWorkItem.Execute
        public static readonly OPCode OposFaelligkeitQIWorkItem                         = Create(Module.OposToDay, 4);                                  // OposFaelligkeitQIWorkItem.Execute
        public static readonly OPCode OposQIWorkItem                                    = Create(Module.OposToDay, 5);                                  // OposQIWorkItem.Execute        
        public static readonly OPCode OposFaelligkeitPresentation                       = Create(Module.OposToDay, 21);                                 // OposFaelligkeitPresentation
        /// <summary>
        /// Module.OposToDay has the same value as Module.Kontozuordnung, so this field is created
        /// under module 13 together with the work-item events above.
        /// </summary>
        public static readonly OPCode KontozuordnungService                             = Create(Module.OposToDay, 1);                                  // Kontozuordnung: KontoZuordnungService.Executre        
        #endregion
    }
}
