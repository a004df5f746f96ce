/*
 * Defines the fixed set of trace opcodes that the booking-entry code hands to the real-time
 * tracing framework, one static readonly OPCode per traced event or timing point. Every opcode
 * comes from the single private factory Create. Create combines a module value and a per-module
 * code number, while the domain, the second argument, the component and the tags are the same for
 * all of them. The Module enum reserves a numeric range for each functional area, so the module
 * number and the code number together identify an event. All fields are set once, when the class
 * is first used, and are only read after that.
 */
using System;
using Torderel.Framework.Diagnostics.RealTimeTracing;

using Torderel.Irw.BusinessComponents.Buchen;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen
{
    /// <summary>
    /// Used only as a holder of static opcodes; the base class BuchenApplication supplies the
    /// Component enum behind COMPONENT. A new opcode goes into the region of its module and takes
    /// the next unused code within that module. Two fields with the same module and code would be
    /// built from identical arguments, so nothing in the opcode itself would tell the two events
    /// apart. Codes only need to be unique within one module: Error and Performance_Buchen both use
    /// code 1 but differ by module, 0 versus 1.
    /// </summary>
    internal sealed class TracingOpcodes : BuchenApplication
    {
        /// <summary>
        /// Komponente
        /// </summary>
        /// <remarks>
        /// Integer 32bit: 1 Byte Compoente, 3 Byte Modul, 4 Byte Code
        /// </remarks>
        const BuchenApplication.Component COMPONENT = BuchenApplication.Component.Component;
        /// <summary>
        /// The private constructor prevents instances. Every member is static and is reached
        /// through the class name, for example TracingOpcodes.FibuBuzeWI_Schleppe. Because the
        /// class is also sealed, no other type can add opcodes by deriving from it.
        /// </summary>
        private TracingOpcodes() { }

        /// <summary>
        /// Eindeutiger OPCode für das Tracing wird anhan der Parameter Modul und Opcode ermittelt.
        /// </summary>
        private static OPCode Create(Module module, int code)
        {
            // Only module and code differ between calls; the domain, the second argument, the
            // component and the default tags are fixed here for every opcode in the class.
            // Example: FibuBuzeWI_Schleppe calls Create(Module.FibuBuchungszeileWorkItem, 4), that
            // enum member has the value 13, so the OPCode is built with module 13 and code 4. The
            // module enum is private, so only this class can create opcodes this way. Nothing
            // checks that a code is positive or not yet used.
            return new OPCode(OPDomain.Business, 5, (int)COMPONENT, (int)module, code, default(OPCodeTags));
        }

        /// <summary>
        /// Members without an explicit value take the previous value plus one, which gives Error 0,
        /// Performance 1, BuchenErfassung 10 up to KontoZeileWorkItem 15, FibuBuchen 20 up to
        /// FibuExtender 23, and Buchungsmaschine 30. Because these numbers depend on position,
        /// inserting or reordering a member inside a run shifts every member after it, and with it
        /// the module number of every opcode created from them. New members belong at the end of a
        /// run, before the next explicit value. Explicit values at multiples of ten leave room for
        /// ten modules per area.
        /// </summary>
        private enum Module : int
        {
            // 0 > allgemeine Fehler deren Ursprung nicht im Modulbereich liegt (+ optionaler Laufzeitindex)
            Error,

            // 1 > Performance messung
            Performance,

            // 10-19 > Erfassung
            BuchenErfassung = 10, BuchenWorkItem, BuchungszeileWorkItem, FibuBuchungszeileWorkItem, InfoZeileWorkItem, KontoZeileWorkItem,

            // 20-29  > Fibu
            FibuBuchen = 20, FB_RechAuswView, FB_RechAuswWorkitem, FibuExtender,

            // 30-39  > Buchungsmaschine
            Buchungsmaschine = 30,
            /// <summary>
            /// Buchungsvorschlag starts at 40 and the members after it count up by one:
            /// DetailsElektr 41, Zahlungsauftrag 42, Kontoumsatz 43, KontoumsatzEinstellungen 44,
            /// LernEintrag 45, Kommunal 46. Three more members would take 47 to 49. An eleventh
            /// member would get 50, the same value as Primanota, and its opcodes would share
            /// Primanota's module number, because enums accept duplicate values without error.
            /// </summary>
            Buchungsvorschlag = 40, DetailsElektr, Zahlungsauftrag, Kontoumsatz, KontoumsatzEinstellungen, LernEintrag, Kommunal,
            /// <summary>
            /// Primanota has its own explicit value 50, so its opcodes keep their module number
            /// even when the run above it grows or shrinks, as long as that run stays below 50.
            /// </summary>
            Primanota = 50,
            /// <summary>
            /// DiBu is fixed at 60 and is the last member, so a member added after it would get 61.
            /// Its opcodes RestartBelegViewer and LoadAdobeAcroPdfDll are module 60 with codes 1
            /// and 2.
            /// </summary>
            DiBu = 60

        }

        /// <summary>
        /// Error OpCode Message: "..."
        /// </summary>
        public readonly static OPCode Error = Create(Module.Error, 1);

        #region Performance
        ///<summary>
        ///Performance BuchenCommand.Execute message:
        ///</summary>
        public static readonly OPCode Performance_Buchen =
            Create(Module.Performance, 1);
        ///<summary>
        ///Performance BuchenVorbelegung.Vorbelegen message:
        ///</summary>
        public static readonly OPCode Performance_Vorbelegen =
            Create(Module.Performance, 2);
        ///<summary>
        ///Performance TracingHelper.ExtraEnd message:
        ///</summary>
        public static readonly OPCode Performance_ExtraEnd =
            Create(Module.Performance, 3);
        ///<summary>
        ///Performance tracking for various points in buchen execution message:
        ///</summary>
        public static readonly OPCode PerfPoint_Buchen =
            Create(Module.Performance, 4);
        ///<summary>
        ///Performance tracking for various points in vorbelegung execution message:
        ///</summary>
        public static readonly OPCode PerfPoint_Vorbelegen =
            Create(Module.Performance, 5);
        #endregion

        #region Buchen
        ///<summary>
        ///BuchenWorkItem RunBuchen event fired message:
        ///</summary>
        public readonly static OPCode BuchenWI_OnRunBuchen =
            Create(Module.BuchenWorkItem, 1);
        #endregion

        #region Buchungszeile
        ///<summary>
        ///BuchungszeileWorkItem Buche(): Start Buche()
        ///</summary>
        public readonly static OPCode BuchungszeileWI_Buche =
            Create(Module.BuchungszeileWorkItem, 1);
        #endregion

        #region FiBuBuchungszeile
        ///<summary>
        ///FibuBuchungszeileWorkItem ShowOposAuswahl(): Start Show OPOS Selection
        ///</summary>
        public readonly static OPCode FibuBuzeWI_ShowOposAuswahl =
            Create(Module.FibuBuchungszeileWorkItem, 1);
        ///<summary>
        ///FibuBuchungszeileWorkItem ProcessAutomatikSammelzahlung(): Start ProcessAutomatikSammelzahlung
        ///</summary>
        public readonly static OPCode FibuBuzeWI_ProcessAutomatikSammelzahlung =
            Create(Module.FibuBuchungszeileWorkItem, 2);
        ///<summary>
        ///FibuBuchungszeileWorkItem VorschlagAutomatik(): Start VorschlagAutomatik
        ///</summary>
        public readonly static OPCode FibuBuzeWI_VorschlagAutomatik =
            Create(Module.FibuBuchungszeileWorkItem, 3);
        ///<summary>
        ///FibuBuchungszeileWorkItem Schleppe(): Start Schleppe
        ///</summary>
        public readonly static OPCode FibuBuzeWI_Schleppe =
            Create(Module.FibuBuchungszeileWorkItem, 4);
        ///<summary>
        ///FibuBuchungszeileWorkItem ClearAllMembers(): Start ClearAllMembers
        ///</summary>
        public readonly static OPCode FibuBuzeWI_ClearAllMembers =
            Create(Module.FibuBuchungszeileWorkItem, 5);
        ///<summary>
        ///FibuBuchungszeileWorkItem OnRunStarted(): Start OnRunStarted
        ///</summary>
        public readonly static OPCode FibuBuzeWI_OnRunStarted =
            Create(Module.FibuBuchungszeileWorkItem, 6);
        ///<summary>
        ///FibuBuchungszeileWorkItem RunBuchungszeile(): Start RunBuchungszeile
        ///</summary>
        public readonly static OPCode FibuBuzeWI_RunBuchungszeile =
            Create(Module.FibuBuchungszeileWorkItem, 7);
        ///<summary>
        ///FibuBuchungszeileWorkItem UpdateUmfangBuchungszeile(): Start UpdateUmfangBuchungszeile
        ///</summary>
        public readonly static OPCode FibuBuzeWI_UpdateUmfangBuchungszeile =
            Create(Module.FibuBuchungszeileWorkItem, 8);
        ///<summary>
        ///FibuBuchungszeileWorkItem OnRunStartedIdle(): Start OnRunStartedIdle
        ///</summary>
        public readonly static OPCode FibuBuzeWI_OnRunStartedIdle =
            Create(Module.FibuBuchungszeileWorkItem, 9);
        ///<summary>
        ///FibuBuchungszeileWorkItem EnableFields(): Start EnableFields
        ///</summary>
        public readonly static OPCode FibuBuzeWI_EnableFields =
            Create(Module.FibuBuchungszeileWorkItem, 10);
        #endregion

        #region InfoZeile

        /// <summary>
        /// The only opcode of module InfoZeileWorkItem, which has the value 14 by counting up from
        /// BuchenErfassung at 10. It carries code 1, so the next InfoZeile opcode would take code
        /// 2.
        /// </summary>
        public readonly static OPCode InfoZeileWI_SetInfoZeileModusDelayed =
            Create(Module.InfoZeileWorkItem, 1);
        #endregion

        #region KontoZeile

        ///<summary>
        ///Starting a call to GetBusinessValuesForKontoZeileAsync
        ///</summary>
        public static readonly OPCode KontoZeileWI_AsyncStarted =
            Create(Module.KontoZeileWorkItem, 1);

        ///<summary>
        ///GetBusinessValuesForKontoZeileAsync completed
        ///</summary>
        public static readonly OPCode KontoZeileWI_AsyncCompleted =
            Create(Module.KontoZeileWorkItem, 2);

        ///<summary>
        ///Starting to call KontoZeileClient.GetBusinessValuesForKontoZeile
        ///</summary>
        public static readonly OPCode KontoZeileWI_GetBusinessValues =
            Create(Module.KontoZeileWorkItem, 3);

        ///<summary>
        ///Starting to call KontoZeileClient.GetKontobeschriftung
        ///</summary>
        public static readonly OPCode KontoZeileWI_GetKontobeschriftung =
            Create(Module.KontoZeileWorkItem, 4);

        ///<summary>
        ///Starting to call KontoZeileClient.SetKonto
        ///</summary>
        public static readonly OPCode KontoZeileWI_SetKonto =
            Create(Module.KontoZeileWorkItem, 5);

        ///<summary>
        ///Starting to call KontoZeileClient.CheckKontobeschriftet
        ///</summary>
        public static readonly OPCode KontoZeileWI_CheckKontobeschriftet =
            Create(Module.KontoZeileWorkItem, 6);
        #endregion

        #region FibuBuchen

        /// <summary>
        /// The four FibuBuchen opcodes share module value 20 and use codes 1 to 4 in declaration
        /// order. Their names carry no module prefix, so their module is visible only from the
        /// Create argument.
        /// </summary>
        public static readonly OPCode RunRechAusw = Create(Module.FibuBuchen, 1);
        /// <summary>
        /// Module 20, code 2. It is separated from the booking-mode variant below only by its code
        /// number.
        /// </summary>
        public static readonly OPCode RunOposSuche = Create(Module.FibuBuchen, 2);
        /// <summary>
        /// Module 20, code 3. It has the same module as RunOposSuche and a different code, so a
        /// trace can tell the two searches apart.
        /// </summary>
        public static readonly OPCode RunOposSucheBuchenModus = Create(Module.FibuBuchen, 3);
        /// <summary>
        /// Code 4 is the highest FibuBuchen code so far, so the next opcode in this module would
        /// use 5.
        /// </summary>
        public static readonly OPCode OposSucheOKClicked = Create(Module.FibuBuchen, 4);

        #endregion

        #region Fibu Extender

        /// <summary>
        /// FibuExtender has the value 23 (FibuBuchen 20 plus three implicit steps past
        /// FB_RechAuswView and FB_RechAuswWorkitem), so this opcode is module 23, code 1.
        /// </summary>
        public static readonly OPCode FBExtEnableField = Create(Module.FibuExtender, 1);
        /// <summary>
        /// Module 23, code 2. Its value depends on FibuExtender staying fourth in the run that
        /// starts at FibuBuchen.
        /// </summary>
        public static readonly OPCode FBExtFieldEnter = Create(Module.FibuExtender, 2);

        #endregion

        #region Fibu RechAuswView
        ///<summary>
        ///message: Konstruktor
        ///</summary>
        public static readonly OPCode RechAuswView_Ctor = Create(Module.FB_RechAuswView, 1);
        ///<summary>
        ///message: FireRefreshSmartPartInfo
        ///</summary>
        public static readonly OPCode RechAuswView_FireRefreshSmartPartInfo = Create(Module.FB_RechAuswView, 2);
        ///<summary>
        ///message: BindGrid
        ///</summary>
        public static readonly OPCode RechAuswView_BindGrid = Create(Module.FB_RechAuswView, 3);
        ///<summary>
        ///message: Dispose
        ///</summary>
        public static readonly OPCode RechAuswView_Dispose = Create(Module.FB_RechAuswView, 4);
        ///<summary>
        ///message: Enter
        ///</summary>
        public static readonly OPCode RechAuswView_Enter = Create(Module.FB_RechAuswView, 5);
        ///<summary>
        ///message: HandleRechnungsnummern
        ///</summary>
        public static readonly OPCode RechAuswView_HandleRechnungsnummern = Create(Module.FB_RechAuswView, 6);
        ///<summary>
        ///message: ShowContextMenu
        ///</summary>
        public static readonly OPCode RechAuswView_AttachGridBodyContextMenu = Create(Module.FB_RechAuswView, 7);
        ///<summary>
        ///message: Load
        ///</summary>
        public static readonly OPCode RechAuswView_Load = Create(Module.FB_RechAuswView, 8);
        ///<summary>
        ///message: Loaded
        ///</summary>
        public static readonly OPCode RechAuswView_Loaded = Create(Module.FB_RechAuswView, 9);
        ///<summary>
        ///message: InitFields
        ///</summary>
        public static readonly OPCode RechAuswView_InitFields = Create(Module.FB_RechAuswView, 10);
        ///<summary>
        ///message: CreateControlComplete
        ///</summary>
        public static readonly OPCode RechAuswView_CreateControlComplete = Create(Module.FB_RechAuswView, 11);
        ///<summary>
        ///message: InitializeLayout
        ///</summary>
        public static readonly OPCode RechAuswView_InitializeLayout = Create(Module.FB_RechAuswView, 12);
        ///<summary>
        ///message: Idle
        ///</summary>
        public static readonly OPCode RechAuswView_Idle = Create(Module.FB_RechAuswView, 13);

        #endregion

        #region Buchungsmaschine

        ///<summary>
        ///message: BucheMitAutomAufteilen
        ///</summary>
        public static readonly OPCode Buchungsmaschine_BucheMitAutomAufteilen = Create(Module.Buchungsmaschine, 1);

        ///<summary>
        ///message: Write
        ///</summary>
        public static readonly OPCode Buchungsmaschine_Write = Create(Module.Buchungsmaschine, 2);

        ///<summary>
        ///message: WriteSmart
        ///</summary>
        public static readonly OPCode Buchungsmaschine_WriteSmart = Create(Module.Buchungsmaschine, 3);

        ///<summary>
        ///message: FillCache
        ///</summary>
        public static readonly OPCode Buchungsmaschine_FillCache = Create(Module.Buchungsmaschine, 4);

        ///<summary>
        ///message: PruefeAutomAufteilenUndGeneriereUstSchl
        ///</summary>
        public static readonly OPCode Buchungsmaschine_PruefeAutomAufteilenUndGeneriereUstSchl = Create(Module.Buchungsmaschine, 5);

        ///<summary>
        ///message: CreateComponent, TorderelKommunalPlugIn_Bucheingabe
        ///</summary>
        public static readonly OPCode Buchungsmaschine_TorderelKommunalPlugIn = Create(Module.Buchungsmaschine, 6);

        ///<summary>
        ///message: Delete
        ///</summary>
        public static readonly OPCode Buchungsmaschine_Delete = Create(Module.Buchungsmaschine, 7);

        #endregion

        #region Primanota

        ///<summary>
        ///message: ShowPrimanotaList
        ///</summary>
        public static readonly OPCode Primanota_ShowPrimanotaList = Create(Module.Primanota, 1);

        #endregion

        #region DiBu

        ///<summary>
        ///message: ReastBelegViewer
        ///</summary>
        public static readonly OPCode DiBu_RestartBelegViewer = Create(Module.DiBu, 1);
        ///<summary>
        ///message: LoadAdobeAcroPdfDll in managed address space
        ///</summary>
        public static readonly OPCode DiBu_LoadAdobeAcroPdfDll = Create(Module.DiBu, 2);
        #endregion


        #region BuchenErfassung

        ///<summary>
        ///message: OnBuchungsstapelChanged vom Infofstreifen gefeuert. Keine Kommunikation
        ///</summary>
        public static readonly OPCode BuchenErfassung_OnStapelChangedByInfozeile = Create(Module.BuchenErfassung, 1);

        ///<summary>
        ///message: OnBuchungsstapelChanged ist aufgetreten
        ///</summary>
        public static readonly OPCode BuchenErfassung_OnStapelChanged = Create(Module.BuchenErfassung, 2);

        ///<summary>
        ///message: UmsatzGridCellTextComparer begin
        ///</summary>
        public static readonly OPCode BuchenErfassung_UmsatzGridCellTextComparer = Create(Module.BuchenErfassung, 3);


        #endregion

        #region Buchungsvorschlag
        ///<summary>
        ///Show Erzeugen Dialog
        ///</summary>
        public static readonly OPCode Vorschlag_ShowErzeugenDialog = Create(Module.Buchungsvorschlag, 1);

        ///<summary>
        ///CreateInstance of IBuchungsvorschlagErzeugenComponent
        ///</summary>
        public static readonly OPCode Vorschlag_CreateInstance = Create(Module.Buchungsvorschlag, 2);

        ///<summary>
        ///ReleaseComObject of IBuchungsvorschlagErzeugenComponent
        ///</summary>
        public static readonly OPCode Vorschlag_ReleaseComObject = Create(Module.Buchungsvorschlag, 3);

        ///<summary>
        ///SetCurrentOB before opening the dialog
        ///</summary>
        public static readonly OPCode Vorschlag_SetCurrentOB = Create(Module.Buchungsvorschlag, 4);
        #endregion

        #region DetailsElektr

        ///<summary>
        ///Call Calculate
        ///</summary>
        public static readonly OPCode DetailsElektr_Calculate = Create(Module.DetailsElektr, 1);
        #endregion


        #region Zahlungsauftrag

        ///<summary>
        ///Call RunZahlungsauftrag
        ///</summary>
        public static readonly OPCode Zahlungsauftrag_RunZahlungsauftrag = Create(Module.Zahlungsauftrag, 1);
        
        ///<summary>
        ///CreateInstance of IZahlungsauftragComponent
        ///</summary>
        public static readonly OPCode Zahlungsauftrag_CreateInstance = Create(Module.Zahlungsauftrag, 2);

        ///<summary>
        ///ReleaseComObject of IZahlungsauftragComponent
        ///</summary>
        public static readonly OPCode Zahlungsauftrag_ReleaseComObject = Create(Module.Zahlungsauftrag, 3);

        ///<summary>
        ///SetCurrentOB before opening the dialog
        ///</summary>
        public static readonly OPCode Zahlungsauftrag_SetCurrentOB = Create(Module.Zahlungsauftrag, 4);

        ///<summary>
        ///Calls ShowBubiZahlungsauftragDialog
        ///</summary>
        public static readonly OPCode Zahlungsauftrag_ShowBubiZahlungsauftragDialog = Create(Module.Zahlungsauftrag, 5);

        #endregion


        #region KontoumsatzEinstellungen

        ///<summary>
        ///Call DoDelete
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_DoDelete = Create(Module.KontoumsatzEinstellungen, 1);

        ///<summary>
        ///CreateInstance of IKontoumsatzEinstellungenComponent
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_CreateInstance = Create(Module.KontoumsatzEinstellungen, 2);

        ///<summary>
        ///ReleaseComObject of IKontoumsatzEinstellungenComponent
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_ReleaseComObject = Create(Module.KontoumsatzEinstellungen, 3);

        ///<summary>
        ///SetCurrentOB before opening the dialog
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_SetCurrentOB = Create(Module.KontoumsatzEinstellungen, 4);

        ///<summary>
        ///Calls DoCheck
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_DoCheck = Create(Module.KontoumsatzEinstellungen, 5);

        ///<summary>
        ///Calls ShowEinstellungenDialog
        ///</summary>
        public static readonly OPCode KontoumsatzEinstellungen_ShowEinstellungen = Create(Module.KontoumsatzEinstellungen, 6);

        #endregion

        #region Kontoumsatz

        ///<summary>
        ///Call ShowImportProtocol
        ///</summary>
        public static readonly OPCode Kontoumsatz_ShowImportProtocol = Create(Module.Kontoumsatz, 1);

        ///<summary>
        ///CreateInstance of IKontoumsatzComponent
        ///</summary>
        public static readonly OPCode Kontoumsatz_CreateInstance = Create(Module.Kontoumsatz, 2);

        ///<summary>
        ///ReleaseComObject of IKontoumsatzComponent
        ///</summary>
        public static readonly OPCode Kontoumsatz_ReleaseComObject = Create(Module.Kontoumsatz, 3);

        ///<summary>
        ///SetCurrentOB before opening the dialog
        ///</summary>
        public static readonly OPCode Kontoumsatz_SetCurrentOB = Create(Module.Kontoumsatz, 4);

        ///<summary>
        ///Calls AutoImportiereBank
        ///</summary>
        public static readonly OPCode Kontoumsatz_AutoImportiereBank = Create(Module.Kontoumsatz, 5);

        ///<summary>
        ///Calls OnSortierung
        ///</summary>
        public static readonly OPCode Kontoumsatz_OnSortierung = Create(Module.Kontoumsatz, 6);

        ///<summary>
        ///Calls OnEinstellungen
        ///</summary>
        public static readonly OPCode Kontoumsatz_OnEinstellungen = Create(Module.Kontoumsatz, 7);
        #endregion

        #region LernEintrag

        ///<summary>
        ///Call RunLernEintrag
        ///</summary>
        public static readonly OPCode LernEintrag_RunLernEintrag = Create(Module.LernEintrag, 1);

        ///<summary>
        ///CreateInstance of ILernEintragComponent
        ///</summary>
        public static readonly OPCode LernEintrag_CreateInstance = Create(Module.LernEintrag, 2);

        ///<summary>
        ///ReleaseComObject of ILernEintragComponent
        ///</summary>
        public static readonly OPCode LernEintrag_ReleaseComObject = Create(Module.LernEintrag, 3);

        ///<summary>
        ///SetCurrentOB before opening the dialog
        ///</summary>
        public static readonly OPCode LernEintrag_SetCurrentOB = Create(Module.LernEintrag, 4);

        ///<summary>
        ///ShowLernEintragDetail
        ///</summary>
        public static readonly OPCode LernEintrag_5 = Create(Module.LernEintrag, 5);

        ///<summary>
        ///ShowLernEintragDetail in ReadOnly
        ///</summary>
        public static readonly OPCode LernEintrag_6 = Create(Module.LernEintrag, 6);

        ///<summary>
        ///Duplesearch dialogs
        ///</summary>
        public static readonly OPCode LernEintrag_7 = Create(Module.LernEintrag, 7);
        #endregion

        #region Kommunal

        ///<summary>
        ///Call HeKommunalGetAppContext
        ///</summary>
        public static readonly OPCode KommunalGetAppContext = Create(Module.Kommunal, 1);

        ///<summary>
        ///Call ASNotifyAdressHasChanged
        ///</summary>
        public static readonly OPCode AdresssyncNotifyAdressHasChanged = Create(Module.Kommunal, 2);

        #endregion

    }
}
