namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{

    using System;

    using System.Collections.Generic;



    using Torderel.Irw.Kernel;



    using System.CodeDom.Compiler;



    using Torderel.Framework.PresentationModel;



    using System.Collections.ObjectModel;



    using Torderel.Irw.BusinessComponents.Common.Common.Interface;



    public interface IAnlagManager
    {
        bool CloseViews { get; set; }
        void Register(UIWorkItem workItem);
        bool ItemsExist(UIWorkItem workItemSender);
        bool ItemsExistOhneInvAuswahl(UIWorkItem workItemSender);
        bool ItemExists(string key);
        ReadOnlyCollection<string> GetWorkItemText(UIWorkItem workItemSender, string callerKey);
        bool CloseAll(UIWorkItem workItemSender);
        bool CloseAllOhneInvAuswahl(UIWorkItem workItemSender);
        void MdtFreigeben(UIWorkItem workItemSender);
        bool CheckForEditingStatusLocked(Context context, short wjID, EditingStatusAction action, Torderel.Framework.WorkItemModel.WorkItem workItem, out bool closeCaller);
        bool CheckForEditingStatusLockedOnWJChanged(Context context, short wjID, Torderel.Framework.WorkItemModel.WorkItem workItem);
        bool CheckForWJLocked(Context context, Torderel.Framework.WorkItemModel.WorkItem workItem);
        bool CheckForAnyWJLocked(Context context);
        void CreateWorkItemLock(Context context, eAnlagWorkItemLock type);
        void ReleaseWorkItemLock(eAnlagWorkItemLock type);
        bool CheckOpenAnlagBestand(Torderel.Irw.Kernel.Context context);
    }

    public interface IAnlagPresentationManager
    {
        T GetControl<T>(UIWorkItem workItem) where T : class;
    }
    public interface IAnlagWorkItem
    {
        string DisplayText { get; }
        bool SaveClose();
    }

    [GeneratedCode("Cockpit", "")]
    public interface IAnlpAUSW_ZotErstellungTemp : IBaseObject
    {

        Nullable<int> ZotMdtId { get; set; }

        Nullable<short> ZotWjId { get; set; }

        Nullable<int> ZotNr { get; set; }

        Nullable<int> ZotMAX_Ebene { get; set; }

        IAnlpAUSW_ZotErstellungTemp Clone();
        IAnlpAUSW_ZotErstellungTemp Copy();
        bool Equals(IAnlpAUSW_ZotErstellungTemp obj);
    }

    [GeneratedCode("Cockpit", "")]
    public interface IAnlpAUSW_ZotErstellungTempList : IExtendedMappedDataObjectList<IAnlpAUSW_ZotErstellungTemp>, IExtendedMappedDataObjectList
    {

        IAnlpAUSW_ZotErstellungTemp NewAnlpAUSW_ZotErstellungTemp();

        IAnlpAUSW_ZotErstellungTempList Clone();
        IAnlpAUSW_ZotErstellungTempList Copy();
        bool Equals(IAnlpAUSW_ZotErstellungTempList obj);
    }
    [GeneratedCode("Cockpit", "")]
    public interface IAnlpEBilanz : IBaseObject
    {

        int ConnectionId { get; set; }

        int MdtId { get; set; }

        short Bereich { get; set; }

        short WjId { get; set; }

        int ZeilenNr { get; set; }

        int KontoNr { get; set; }

        Nullable<decimal> StandWjBegBW { get; set; }

        Nullable<decimal> StandWjBegAhk { get; set; }

        Nullable<decimal> ZugangAhk { get; set; }

        Nullable<decimal> AbgangAhk { get; set; }

        Nullable<decimal> UmbuchungenAhk { get; set; }

        Nullable<decimal> StandWjEndAhk { get; set; }

        Nullable<decimal> ZugangBw { get; set; }

        Nullable<decimal> AbgangBw { get; set; }

        Nullable<decimal> UmbuchungenBW { get; set; }

        Nullable<decimal> StandWjBegAbschr { get; set; }

        Nullable<decimal> ZugangAbschrSumme { get; set; }

        Nullable<decimal> DavonSonderabschreibungen { get; set; }

        Nullable<decimal> ZugangAbschr { get; set; }

        Nullable<decimal> AbgangAbschr { get; set; }

        Nullable<decimal> UmbuchungAbschr { get; set; }

        Nullable<decimal> KumulierteAbschr { get; set; }

        Nullable<decimal> Zuschreibungen { get; set; }

        Nullable<decimal> StandWjEndBw { get; set; }

        IAnlpEBilanz Clone();
        IAnlpEBilanz Copy();
        bool Equals(IAnlpEBilanz obj);
    }

    [GeneratedCode("Cockpit", "")]
    public interface IAnlpEBilanzList : IExtendedMappedDataObjectList<IAnlpEBilanz>, IExtendedMappedDataObjectList
    {

        IAnlpEBilanz NewAnlpEBilanz();

        IAnlpEBilanzList Clone();
        IAnlpEBilanzList Copy();
        bool Equals(IAnlpEBilanzList obj);
    }

    public interface IAnsparabschreibungen : System.IDisposable
    {
        short Bereich { get; set; }

        void DoModal();
    }

    public interface IAuswertungen : System.IDisposable
    {
        void StartAnlAusw();
        short ErrorCode { get; }
        short WjId { get; set; }
        string Umfang { get; set; }
        short Bereich { get; set; }
        string ReportVariablen { get; set; }
        short VerglBereich { get; set; }
        int Differenz { get; set; }
        int WgId { get; set; }
        int AusgabeSopo { get; set; }
        short ListenID { get; set; }
        System.DateTime WJBeginn { get; set; }
        System.DateTime WJEnde { get; set; }
        short WaeherungsID { get; set; }
        long IDBeg1 { get; set; }
        long IDBeg2 { get; set; }
        long IDBeg3 { get; set; }
        string FeldBeg1 { get; set; }
        string FeldBeg2 { get; set; }
        string FeldBeg3 { get; set; }
        long Sort1 { get; set; }
        long Sort2 { get; set; }
        long Sort3 { get; set; }
        bool NeueSeite1 { get; set; }
        bool SummeAusg1 { get; set; }
        bool Gruppenkopf1 { get; set; }
        bool NeueSeite2 { get; set; }
        bool SummeAusg2 { get; set; }
        bool Gruppenkopf2 { get; set; }
        bool NeueSeite3 { get; set; }
        bool SummeAusg3 { get; set; }
        bool Gruppenkopf3 { get; set; }
        bool GesSumAusgeben { get; set; }
        bool GesSumNeueSeite { get; set; }
        bool AuswButtonIndiv { get; set; }
        long SeitenNum { get; set; }
        bool MultiDocManager { get; set; }
        long AuswahlUV { get; set; }
        long Inventarzweck { get; set; }
        string Datensatzauswahl { get; set; }
        string ZotName { get; set; }
        long ZotVersion { get; set; }
        long ZotWj { get; set; }
        long ZotTypID { get; set; }
        string SQLQuery { get; set; }
        bool Init { get; set; }
        bool Start { get; set; }
        string string1 { get; set; }
        string string2 { get; set; }
        string string3 { get; set; }
        long long1 { get; set; }
        long long2 { get; set; }
        long long3 { get; set; }
        bool bool1 { get; set; }
        bool bool2 { get; set; }
        bool bool3 { get; set; }
        string Kopf_1_1 { get; set; }
        string Kopf_1_2 { get; set; }
        string Kopf_1_3 { get; set; }
        string Kopf_2_1 { get; set; }
        string Kopf_2_2 { get; set; }
        string Kopf_2_3 { get; set; }
        string Kopf_3_1 { get; set; }
        string Kopf_3_2 { get; set; }
        string Kopf_3_3 { get; set; }
        string Kopf_4_1 { get; set; }
        string Kopf_4_2 { get; set; }
        string Kopf_4_3 { get; set; }
        string Kopf_5_1 { get; set; }
        string Kopf_5_2 { get; set; }
        string Kopf_5_3 { get; set; }
        string Kopf_6_1 { get; set; }
        string Kopf_6_2 { get; set; }
        string Kopf_6_3 { get; set; }
        string Fuss_1_1 { get; set; }
        string Fuss_1_2 { get; set; }
        string Fuss_1_3 { get; set; }
        string Fuss_2_1 { get; set; }
        string Fuss_2_2 { get; set; }
        string Fuss_2_3 { get; set; }
        string Fuss_3_1 { get; set; }
        string Fuss_3_2 { get; set; }
        string Fuss_3_3 { get; set; }
        string Fuss_4_1 { get; set; }
        string Fuss_4_2 { get; set; }
        string Fuss_4_3 { get; set; }
        string Fuss_5_1 { get; set; }
        string Fuss_5_2 { get; set; }
        string Fuss_5_3 { get; set; }
        string Fuss_6_1 { get; set; }
        string Fuss_6_2 { get; set; }
        string Fuss_6_3 { get; set; }
        string Berichtskopf_1_1 { get; set; }
        string Berichtskopf_1_2 { get; set; }
        string Berichtskopf_1_3 { get; set; }
        long SKRMdtId { get; set; }
        long ConnectionId { get; set; }
        long KanzleiMdtId { get; set; }
        long InvKarteBewegungen { get; set; }
        long InvKarteLebenslauf { get; set; }
        long InvKarteAfaVerlauf { get; set; }
        long InvKarteVorjahr { get; set; }
        long InvKarteAusgabeumfang { get; set; }
        long BipoSupport { get; set; }
        long AnzahlGruwe { get; set; }
        long KontoBezTyp { get; set; }
        bool BiPo1Ebene { get; set; }
        bool Abrufbegin { get; set; }
        bool Abrufende { get; set; }
        string AbrufbeginDatum { get; set; }
        string AbrufendeDatum { get; set; }

        void InitKopfFussDialog();
        void PutKopfFussInhalt(string Inhalt, short Zeile, short Spalte);
        void GetKopfFussInhalt(ref string Inhalt, short Zeile, short Spalte);
        void ShowKopfFussDialog(short KopfFussTyp, ref short Leerzeilen, ref short Trennlinie, ref short Filter, ref short ZeileAnz1, ref short ZeileAnz2, ref short ZeileAnz3, ref short ZeileAnz4, ref short ZeileAnz5, ref short ZeileAnz6);
        int ConvertRtf(ref string file);
        void UmrechnungFremdwaehrung(Int32 MdtId, Int16 WjId, Int16 Bereich, Int16 Tabelle, string Waehrung, bool Runden, double Kurs);
        void StartUnterjaehrigModul(int MdtId, short WjId, short Bereich, bool FlagKonto, bool FlagKost, bool FlagKtr, bool FlagFiliale, System.DateTime AbrufendeMonat, int FlagPBV, bool Rundung, int FlagAA);
        void PutParam(short Kennung, string strParam);
        string GetParam(short Kennung);
    }

    public interface IBebuchtAnlagFilter : IKontenFilter
    {
        BelegKategorieCollection BelegKategorien { get; }
        
        BereichParams BereichInfo { get; set; }
    }

    public interface IBestandsdienste : System.IDisposable
    {
        short ErrorCode { get; }
        void ShowExportGDPdUDlg();
        void DoExportGDPdU(ref string strPath, bool Silentmode, short Bereich, ref string strProtokollDatei);
        bool PlausiExportGDPdU(short bereich);
        void InitBereiche();
        void AddBereiche(short BereichsNr, short AnlBereich);
        void SperreAufheben(long MdtId);
        void MdtExclSperren(long MdtId);
        /// <summary>
        /// versucht eine exklusive Sperre für den Mandanten MdtId zu setzen, wenn showMessage==true wird die Meldung MdtInUseLocked angezeigt, wenn diese zurückkommt
        /// </summary>
        void MdtExclSperren(long MdtId, bool showMessage);
        void MdtExclSperreAufheben(long MdtId);
        bool GetFirstDeletedFremdKey(ref Int64 StapelId,ref Int64 BelegId,ref Int16 Splittsatzzaehler,ref Int16 Folgebuchungszaehler, ref Int16 Kontorolle, ref Int16 Kontobewegungstyp, ref Int16 Erweiterungszaehler);
        
        bool GetNextDeletedFremdKey(ref Int64 StapelId,ref Int64 BelegId,ref Int16 Splittsatzzaehler,ref Int16 Folgebuchungszaehler, ref Int16 Kontorolle, ref Int16 Kontobewegungstyp, ref Int16 Erweiterungszaehler);

        bool BereichLoeschenPlausi(short bereich);
        bool BereichLoeschenPlausi(short bereich, short abWj);
        bool BereichLoeschen(short bereich);
        bool BereichLoeschen(short bereich, short abWj);
        bool BereichAnlegenPlausi(short bereich, short bereichNeu, short abWj);
        bool BereichAnlegen(short bereich, short bereichNeu, short abWj, string bereichsname);
        bool BereichAendernPlausi(short bereich, short bereichNeu);
        bool BereichAendern(short bereich, short bereichNeu, string Bereichsname);
        bool BereichJUEPlausi(short bereich, short bisWjId);
        bool BereichJUE(short bereich, short bisWjId);
        string GetErrortextBereich();

    }

    public interface IBewegungen : System.IDisposable
    {
        short ErrorCode { get; }
        long WgId { get; set; }
        System.DateTime BewegDatum { set; }
        short BewegArtNr { set; }
        short IntNrBeweg { set; }
        string KzIntExt { set; }
        void DoModalBewAnlegen();
        void DoModalBewAendern();
        void BewLoeschen();
        void EditCopy();
        short EditPaste();
        bool HasUmWgIdDeleted { get;}

        /// <summary>
        /// Bei Rückübertragungen und Fremdbuchs. muss man die Aktualisierung auf alle Bereiche ausdehnen, Rückgabe ist true wenn das Flag gesetzt wurde
        /// </summary>
        bool DoAfARechnenAlleBereiche { get;}
    }

    public interface IBuchungenUebergeben : System.IDisposable
    {
        short ErrorCode { get; }
        short WjId { get; set; }
        short Bereich { get; set; }
        System.DateTime Buchungsdatum { get; set; }
        string Belegnummer { get; set; }
        bool FortlNum { get; set; }
        bool Askw { get; set; }
        short Ziel { get; set; }
        bool NAfa { get; set; }
        bool SAfa { get; set; }
        bool TAfa { get; set; }
        bool AhkAbzug { get; set; }
        bool AuflAhkAbzug { get; set; }
        bool AuflSAfa { get; set; }
        bool OeffZuw { get; set; }
        bool NOeffZuw { get; set; }
        bool AbgBuchgew { get; set; }
        bool AbgBuchverl { get; set; }
        bool Zuschreibung { get; set; }
        bool Ruecklage { get; set; }
        bool FBiGPflichtig { get; set; }
        bool FBiGFrei { get; set; }
        bool BerichtVSt { get; set; }
        bool KalkZins { get; set; }
        string ExportPfad { get; set; }
        short AbrNr { get; set; }

        void Aufbereiten();
        void Verbuchen();
        void CancelVerbuchen();
    }

    public interface IConnectFactoryBusinessObject : System.IDisposable
    {
        Context AnlContext { get; set; }
        bool Error { get; set; }
        int ConnectionId { get; }
        string UserName { get; }
        int ParentWindowHandle { get; set; }

        IAhkAbzuege AhkAbzuege { get; }
        IFoerderungen Foerderungen { get; }
        IUmsatzsteuer Umsatzsteuer { get; }
        IPauschAfaVert PauschAfaVert { get; }
        IUebernahmeFremd UebernahmeFremd { get; }
        IAnsparabschreibungen Ansparabschreibungen { get; }
        IInvestAbzuege InvestAbzuege { get; }
        IBestandsdienste Bestandsdienste { get; }
        IInventar Inventar { get; }
        IKostenstelle Kostenstelle { get; }
        IBewegungen Bewegungen { get; }
        IInventarDienste InventarDienste { get; }
        IInventarDialoge InventarDialoge { get; }
        IBuchungenUebergeben BuchungenUebergeben { get; }
        IAuswertungen Auswertungen { get; }
        IGGWUebergeben GGWUebergeben { get; }
        IKontenvorbelegungen Kontenvorbelegungen { get; }
        IMdtEinstellungen MdtEinstellungen { get; }
        IJahresuebernahme Jahresuebernahme { get; }
        IImportBuchSatz ImportBuchSatz  { get; }
        IAfATabellen AfATabellen { get; }
        string _DebugKey { get; set; }

        void ConnectToDb(Context context);
        void DisposeInventar();
        void DBClose();
        void MdtFreigeben();
        void SetSetting(eWin32Setting eKey, short sValue);
        short GetSetting(eWin32Setting eKey);
        void SetBackgroundColorBereich(short Bereich, short R, short G, short B);
        void ActivateModalDialog();
    }
    public interface IConnectFactoryManager
    {
        bool ConnectDbAsync { get; set; }
        int NextInstanzId();
        IConnectFactoryBusinessObject CreateBusinessObject(Context context);
    }
    public interface IDokorgService
    {
        ServiceResultValueBase<bool> IsAvailable();
        ServiceResultValueBase<Dictionary<string, string>> OpenDialogSelectDocuments();
        void OpenDocument(string guid);
    }

    public interface IFoerderungen : System.IDisposable
    {
        string Beschriftung { get; set; }
        short ErrorCode { get; set; }
        long WgId { get; set; }

        void DoModalNeu();
        void DoModalAendern();
        void FoerderungLoeschen();
    }

    public interface IGGWUebergeben : System.IDisposable
    {
        string AnwKey { get; set; }
        short Bereich { get; set; }
        short ErrorCode { get; }
        long ZmsdNr { get; set; }
        long AuftragsNr { get; set; }
        short Anlagejahr { get; set; }

        void DoModal();

    }

    public interface IImportBuchSatz : System.IDisposable
    {
        short ErrorCode { get; }
        bool MpdKz208 { get; set; }
        void AddSelStapelId(Int64 value);
        void AddBereiche(short BereichsNr, short AnlBereich);
        void ShowImportBsInitDlg(Boolean bKz208);
        void ShowImportBsZuordDlg();
        void ReadKonten();
        void OpenBuchungen();
        long GetBuchungenCount();
        void ReadBuchungen();
        void ShowImportBsAuswahlInd();
        void InitImport(Boolean bKz208, Boolean bNurNeueStapel, Boolean bNurSelStapel, Boolean bAutoErmittZugeordnete);
        void GetFirstZusatzinfo(ref Int32 pStapelId,ref Int32 pBelegId,ref Int16 pSplittsatzzaehler,ref Int16 pFolgebuchungszaehler,ref Int16 pKontorolle,ref Int16 pKontobewegungstyp,ref string pZusatzinfo);
        void GetNextZusatzinfo(ref Int32 pStapelId,ref Int32 pBelegId,ref Int16 pSplittsatzzaehler,ref Int16 pFolgebuchungszaehler,ref Int16 pKontorolle,ref Int16 pKontobewegungstyp,ref string pZusatzinfo);
        void ShowImportBsFremd();
    }
}
