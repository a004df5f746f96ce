/*
 * Names the work items through which the Sdd screens and services are opened. Each is a const
 * string made of the Torderel.Irw.BusinessComponents.Sdd.Common path plus the field name, except
 * one BusinessPartner key with its own path. Code that creates or finds a work item refers to one
 * of these fields, so each value must stay unique. Pairs with and without an Irw prefix, such as
 * AllgemeineMdtDatenWorkItem and IrwAllgemeineMdtDatenWorkItem, are distinct work items. The value
 * of ZotAssignmentWorkItem spells ZOT in capitals while the field does not, so a text search for
 * the key must use the value.
 */
namespace Torderel.Irw.ApplicationComponents.Sdd.GlobalShares
{
    /// <summary>
    /// Konstante für Workitems
    /// </summary>
    internal static class WorkItemConstants
    {
        #region Common-WorkItems
        /// <summary>Workitem für Schnittstellencockpit Sddlistener.</summary>
        internal const string SddListenerWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.SddListenerWorkItem";

        /// <summary>Workitem für Send&Retrieve Pluginadapter</summary>
        internal const string SddPlugInAdapterWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.SddPlugInAdapterWorkItem";

        /// <summary>Workitem für Bereich bearbeiten</summary>
        internal const string BereichEinstellungenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereichEinstellungenWorkItem";

        /// <summary> Workitem zum Löschen eines vorhandenen Mandanten/Firma im Sdd-Mandantenbereich </summary>
        internal const string BereichLoeschenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereichLoeschenWorkItem";

        /// <summary> Workitem zum Anlegen eines neuen Mandanten/Firma im Sdd-Mandantenbereich </summary>
        internal const string BereichAnlegenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereichAnlegenWorkItem";
        
        /// <summary> Workitem zum Ändern eines Mandanten/Firma im Sdd-Mandantenbereich </summary>
        internal const string BereichAendernWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereichAendernWorkItem";

        /// <summary>Workitem für Bereiche verwalten</summary>
        internal const string BereicheVerwaltenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereicheVerwaltenWorkItem";

        /// <summary>Workitem für Bereichsbezeichnung ändern</summary>
        internal const string BereicheBezeichnungAendernWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BereicheBezeichnungAendernWorkItem";

        /// <summary>Workitem für Oposbankenstaffelbearbeitung</summary>
        internal const string OposBankenstaffelBearbeitungWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposBankenstaffelBearbeitungWorkItem";

        /// <summary>Workitem für die Bearbeitung Banken-Zusatzangaben</summary>
        internal const string BankenZusatzangabenRwWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BankenZusatzangabenRwWorkItem";

        /// <summary>Workitem für die Bankenliste</summary>
        internal const string BankenListeWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.BankenListeWorkItem";

        /// <summary>Workitem für Step-Schnittstelle Sdd-Daten.</summary>
        internal const string SddDataAgentWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.SddDataAgentWorkItem";

        ///<summary>Workitem für Nutzung Mandantendienste</summary>
        internal const string MdtDatenServiceAgentWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenServiceAgentWorkItem";

        /// <summary>Workitem für Buchungsjahr Dialog verwalten</summary>
        internal const string AccountingYearDialogWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.AccountingYearDialogWorkItem";

        /// <summary> Workitem zum Anlegen von Mahnzinsstaffeln im IRW/SDD-OP-Verarbeitung </summary>
        internal const string OposMahnzinsstaffelWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnzinsstaffelWorkItem";

        /// <summary> Workitem zum Anlegen von Zahlungsarten im IRW/SDD-OP-Verarbeitung </summary>
        internal const string OposZahlungsartenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposZahlungsartenWorkItem";

        /// <summary> Workitem zum Anlegen von Zahlungskonditionen im IRW/SDD-OP-Verarbeitung </summary>
        internal const string OposZahlungskonditionenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposZahlungskonditionenWorkItem";

        /// <summary> Workitem zum bearbeiten von Kontengruppen im IRW/SDD-OP-Verarbeitung </summary>
        internal const string OposKontengruppenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposKontengruppenWorkItem";

        /// <summary>Workitem für OPOsMandantendaten aufrufe aus Mandantenbereich  Allgemeine Daten MDT </summary>
        internal const string OposMandatendatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.OposMandatendatenWorkItem";

        /// <summary>Workitem für Jahresabschlussstammdaten MDT</summary>
        internal const string JahresabschlussStammdatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenWorkItem";

        /// <summary> Workitem für Jahresabschlussstammdaten MDT, wenn der IRW-WiProverb den Mdt-Stammdienst zur Verfügung stellt.
        /// Die Oberfläche wird in diesem Fall komplett im Mdt-Stammdienst angezeigt.
        /// Dazu wird die Jahresabschluss-Stammdatenseite des Programmverbunds auch im frameless Modus aufgerufen.
        /// Der Unterschied zu JahresabschlussStammdatenWorkItem besteht darin, dass der Modus frameless auf dienstimplementierend gesetzt. </summary>
        internal const string JahresabschlussStammdatenHostWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenHostWorkItem";


        /// <summary>Workitem für Allgemeine Daten MDT</summary>
        internal const string AllgemeineMdtDatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDatenWorkItem";
        
        /// <summary>Workitem für Zentrale Mandantenzuordnung</summary>
        internal const string ZentralenMdtZuordnenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.ZentralenMdtZuordnenWorkItem";

        /// <summary>Workitem für Jahresabschlussstammdaten im IRW</summary>
        internal const string IrwJahresabschlussStammdatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.IrwJahresabschlussStammdatenWorkItem";

        /// <summary>Workitem für AllgemeineMdtDaten im IRW</summary>
        internal const string IrwAllgemeineMdtDatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.IrwAllgemeineMdtDatenWorkItem";

        /// <summary>Workitem für OPOS-Mandantendaten im IRW</summary>
        internal const string IrwOposMandantendatenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.IrwOposMandantendatenWorkItem";

        /// <summary>Workitem für Banken Zusatzangaben</summary>
        internal const string IrwBankenZusatzangabenRwWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.IrwBankenZusatzangabenRwWorkItem";

        /// <summary>Workitem zum Start der Step-Schnittstelle IrwFallbackBaseData</summary>
        internal const string IrwFallbackBaseDataStarterWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.IrwFallbackBaseDataStarterWorkItem";

        /// <summary>Workitem für Sondereinstellungen Mandantendaten (nur für Sdd-Modus IRW)</summary>
        internal const string SondereinstellungenWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.SondereinstellungenWorkItem";

        /// <summary>Workitem für Zuordnung Kontonummern </summary>
        internal const string ZotAssignmentWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.ZOTAssignmentWorkItem";

        /// <summary>Workitem für Zuordnung Funktionen </summary>
        internal const string SSFPAssignmentWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.SSFPAssignmentWorkItem";

        /// <summary>Workitem Zession</summary>
        internal const string ZessionWorkItem = "Torderel.Irw.BusinessComponents.Sdd.Common.ZessionWorkItem";
        #endregion

        #region BusinessPartner-WorkItems
        /// <summary>
        /// This is the sole key in the BusinessPartner region and the only one whose path runs
        /// through Sdd.BusinessPartner rather than Sdd.Common. It therefore cannot collide with a
        /// Common key, even one with the same last segment.
        /// </summary>
        internal const string BusinessPartnerWorkItem = "Torderel.Irw.BusinessComponents.Sdd.BusinessPartner.BusinessPartnerWorkItem";
        #endregion
    }
}
