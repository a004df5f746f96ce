namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    
    
    /// <summary>
    /// List interface for: Daten der AfA Wg-Typliste
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaWgTypList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAfaWgTyp>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAfaWgTyp>, System.Collections.Generic.ICollection<IAnlAfaWgTyp>, System.Collections.Generic.IEnumerable<IAnlAfaWgTyp>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der AfA Wg-Typliste" on Client.
        /// </summary>
        IAnlAfaWgTyp NewAnlAfaWgTyp();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAfaWgTypList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAfaWgTypList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAfaWgTypList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Abschlußbuchungssätze von Anlagenbewegungen mit 15 oder sechs Jahresbeträgen.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzBew : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// laufende Anlagennummer
        /// </summary>
        int WgId { get; set; }
        
        /// <summary>
        /// "Bewegungsdatum (15/6-Saetze)"
        /// </summary>
        System.DateTime BewegDatum { get; set; }
        
        /// <summary>
        /// "Nummer der Anlagenbewegung (15/6-Saetze)"
        /// </summary>
        short BewegArtNr { get; set; }
        
        /// <summary>
        /// laufende Nummer des Anlagen-Buchungssatzes (alle Summenf
        /// </summary>
        short IntNrBeweg { get; set; }
        
        /// <summary>
        /// "ID der Abschreibungsart (15/6-Saetze)"
        /// </summary>
        short AhkAbzId { get; set; }
        
        /// <summary>
        /// "Abschreibungsart (15/6-Saetze), H6 N von AHK-Abzug nach In
        /// </summary>
        object F_AhkAbzugNiag { get; set; }
        
        /// <summary>
        /// "Abschreibungsart (15/6-Saetze), H9 N von AHK-Abzug nach Ve
        /// </summary>
        object F_AhkAbzugErmit { get; set; }
        
        /// <summary>
        /// Nachgeholter Abschreibungsbetrag
        /// </summary>
        object F_AhkAbzugErst { get; set; }
        
        /// <summary>
        /// "Abschreibungsart (15/6-Saetze), H3 N von AHK-Abzug nach vo
        /// </summary>
        object F_AhkAbzugVmst { get; set; }
        
        /// <summary>
        /// "Nachholung"
        /// </summary>
        System.Nullable<decimal> AhkAbzugErst { get; set; }
        
        /// <summary>
        /// "volles Jahr"
        /// </summary>
        System.Nullable<decimal> AhkAbzugNiag { get; set; }
        
        /// <summary>
        /// "Teiljahr"
        /// </summary>
        System.Nullable<decimal> AhkAbzugVmst { get; set; }
        
        /// <summary>
        /// "Gewinn Abschreibung Bilanz MoG mit 30% AfaNeuVorj"
        /// </summary>
        System.Nullable<decimal> AABilMoGGewinn { get; set; }
        
        /// <summary>
        /// "Ertrag Abschreibung Bilanz MoG mit 30% AfaNeuVorj"
        /// </summary>
        System.Nullable<decimal> AABilMoGErtrag { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAhkAbzBew Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAhkAbzBew Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzBew obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Abschlußbuchungssätze von Anlagenbewegungen mit 15 oder sechs Jahresbeträgen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzBewList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAhkAbzBew>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAhkAbzBew>, System.Collections.Generic.ICollection<IAnlAhkAbzBew>, System.Collections.Generic.IEnumerable<IAnlAhkAbzBew>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Abschlußbuchungssätze von Anlagenbewegungen mit 15 oder sechs Jahresbeträgen" on Client.
        /// </summary>
        IAnlAhkAbzBew NewAnlAhkAbzBew();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAhkAbzBewList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAhkAbzBewList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzBewList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der AHK-Abschlußbuchungsstzen (investitionsweise)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzInv : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// mit Wirtschaftsjahr ID
        /// </summary>
        short WjId { get; set; }
        
        /// <summary>
        /// Ordnungskriterium
        /// </summary>
        int WgId { get; set; }
        
        /// <summary>
        /// Abschreibungsart-ID
        /// </summary>
        short AhkAbzId { get; set; }
        
        /// <summary>
        /// "Art der AHK-Buchung"
        /// </summary>
        object F_AhkAbzugAbLj { get; set; }
        
        /// <summary>
        /// "Nachholung R13 (Summe AfA Inv bezogen auf WjID_Aktuell -
        /// </summary>
        System.Nullable<decimal> AhkAbzugVmstSum { get; set; }
        
        /// <summary>
        /// "volles Jahr R12 (Summe AfA Inv bezogen auf WjID_Aktuell -
        /// </summary>
        System.Nullable<decimal> AhkAbzugNiagSum { get; set; }
        
        /// <summary>
        /// "volles Jahr"
        /// </summary>
        System.Nullable<decimal> AhkAbzugNiag { get; set; }
        
        /// <summary>
        /// "Nachholung R11 (Summe AfA Inv bezogen auf WjID_Aktuell -
        /// </summary>
        System.Nullable<decimal> AhkAbzugErstSum { get; set; }
        
        /// <summary>
        /// "Nachholung"
        /// </summary>
        System.Nullable<decimal> AhkAbzugAbLj { get; set; }
        
        /// <summary>
        /// "Teiljahr"
        /// </summary>
        System.Nullable<decimal> AhkAbzugErst { get; set; }
        
        /// <summary>
        /// "Teiljahr Vormonat R10 (Summe AfA Inv von Jahresanfang bezo
        /// </summary>
        System.Nullable<decimal> AhkAbzugVmst { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAhkAbzInv Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAhkAbzInv Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzInv obj);
    }
    
    /// <summary>
    /// List interface for: Daten der AHK-Abschlußbuchungsstzen (investitionsweise)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzInvList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAhkAbzInv>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAhkAbzInv>, System.Collections.Generic.ICollection<IAnlAhkAbzInv>, System.Collections.Generic.IEnumerable<IAnlAhkAbzInv>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der AHK-Abschlußbuchungsstzen (investitionsweise)" on Client.
        /// </summary>
        IAnlAhkAbzInv NewAnlAhkAbzInv();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAhkAbzInvList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAhkAbzInvList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzInvList obj);
    }
    
    /// <summary>
    /// Interface for: Auswertstrukturart AfA in Teiljahr und nachgeholt
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzugInvView : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// mit Wirtschaftsjahr ID
        /// </summary>
        short WjId { get; set; }
        
        /// <summary>
        /// Ordnungskriterium
        /// </summary>
        int WgId { get; set; }
        
        /// <summary>
        /// Abschreibungsart-ID
        /// </summary>
        short AhkAbzId { get; set; }
        
        /// <summary>
        /// Text der AHK-Art
        /// </summary>
        string Beschriftung { get; set; }
        
        /// <summary>
        /// Wirtschaftsjahr Beginn Datum
        /// </summary>
        System.Nullable<System.DateTime> WjAnf { get; set; }
        
        /// <summary>
        /// Nachholung
        /// </summary>
        System.Nullable<decimal> AhkAbzugErst { get; set; }
        
        /// <summary>
        /// volles Jahr
        /// </summary>
        System.Nullable<decimal> AhkAbzugNiag { get; set; }
        
        /// <summary>
        /// AfA indiv.Laufzeit ab Bilanzjahr
        /// </summary>
        System.Nullable<decimal> AhkAbzugAbLjIndiv { get; set; }
        
        /// <summary>
        /// Wirtschaftsjahr Ende Datum
        /// </summary>
        System.Nullable<System.DateTime> WjEnd { get; set; }
        
        /// <summary>
        /// Nachholung R11 (Summe AfA Inv bezogen auf WjID_Aktuell -
        /// </summary>
        System.Nullable<decimal> AhkAbzugErstSum { get; set; }
        
        /// <summary>
        /// volles Jahr R12 (Summe AfA Inv bezogen auf WjID_Aktuell -
        /// </summary>
        System.Nullable<decimal> AhkAbzugNiagSum { get; set; }
        
        /// <summary>
        /// Nachholung
        /// </summary>
        System.Nullable<decimal> AhkAbzugAbLj { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAhkAbzugInvView Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAhkAbzugInvView Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzugInvView obj);
    }
    
    /// <summary>
    /// List interface for: Auswertstrukturart AfA in Teiljahr und nachgeholt
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzugInvViewList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAhkAbzugInvView>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAhkAbzugInvView>, System.Collections.Generic.ICollection<IAnlAhkAbzugInvView>, System.Collections.Generic.IEnumerable<IAnlAhkAbzugInvView>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Auswertstrukturart AfA in Teiljahr und nachgeholt" on Client.
        /// </summary>
        IAnlAhkAbzugInvView NewAnlAhkAbzugInvView();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAhkAbzugInvViewList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAhkAbzugInvViewList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzugInvViewList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Abschreibungsart
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzugsart : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Abschreibungsart-ID
        /// </summary>
        short AhkAbzId { get; set; }
        
        /// <summary>
        /// "zugehöriger Text aus Auswahlliste"
        /// </summary>
        string Text { get; set; }
        
        /// <summary>
        /// Buchungsartgruppe
        /// </summary>
        string BsArt { get; set; }
        
        /// <summary>
        /// Database Mapping Key
        /// </summary>
        System.Nullable<System.Guid> AhkAbzGuid { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAhkAbzugsart Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAhkAbzugsart Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzugsart obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Abschreibungsart
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAhkAbzugsartList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAhkAbzugsart>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAhkAbzugsart>, System.Collections.Generic.ICollection<IAnlAhkAbzugsart>, System.Collections.Generic.IEnumerable<IAnlAhkAbzugsart>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Abschreibungsart" on Client.
        /// </summary>
        IAnlAhkAbzugsart NewAnlAhkAbzugsart();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAhkAbzugsartList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAhkAbzugsartList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAhkAbzugsartList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Anlagen-Buchungssaetze
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnBsTemp : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// mit Wirtschaftsjahr ID
        /// </summary>
        short WjId { get; set; }
        
        /// <summary>
        /// Buchungsdatum
        /// </summary>
        System.DateTime BuchDat { get; set; }
        
        /// <summary>
        /// laufende Nummer des Anlagen-Buchungssatzes (alle Summenf
        /// </summary>
        int LfdNr { get; set; }
        
        /// <summary>
        /// "Buchungswert aus den Kontenbuchungssätzen"
        /// </summary>
        decimal Umsatz { get; set; }
        
        /// <summary>
        /// Korrektur Schlüssel
        /// </summary>
        System.Nullable<short> KorrSchl { get; set; }
        
        /// <summary>
        /// Buchungsartgruppe
        /// </summary>
        string BsArt { get; set; }
        
        /// <summary>
        /// Kontoart
        /// </summary>
        int GKonto { get; set; }
        
        /// <summary>
        /// "laufende Nummer des Anlagegegenstandes"
        /// </summary>
        int Konto { get; set; }
        
        /// <summary>
        /// Soll/Haben
        /// </summary>
        char SollHaben { get; set; }
        
        /// <summary>
        /// Kostenstelle
        /// </summary>
        string Kost1 { get; set; }
        
        /// <summary>
        /// Kostenstelle
        /// </summary>
        string Kost2 { get; set; }
        
        /// <summary>
        /// Buchungstext
        /// </summary>
        string BuchTxt { get; set; }
        
        /// <summary>
        /// Belegnummer
        /// </summary>
        string BelegNr { get; set; }
        
        /// <summary>
        /// Konto der Aktivseite
        /// </summary>
        System.Nullable<int> AnspKonto { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAnBsTemp Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAnBsTemp Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnBsTemp obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Anlagen-Buchungssaetze
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnBsTempList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAnBsTemp>, System.Collections.Generic.ICollection<IAnlAnBsTemp>, System.Collections.Generic.IEnumerable<IAnlAnBsTemp>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Anlagen-Buchungssaetze" on Client.
        /// </summary>
        IAnlAnBsTemp NewAnlAnBsTemp();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAnBsTempList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAnBsTempList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnBsTempList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Anlagen-Buchungssaldentabelle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnSkTemp : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// mit Wirtschaftsjahr ID
        /// </summary>
        short WjId { get; set; }
        
        /// <summary>
        /// Buchungsdatum
        /// </summary>
        System.DateTime BuchDat { get; set; }
        
        /// <summary>
        /// "laufende Nummer des Anlagegegenstandes"
        /// </summary>
        int Konto { get; set; }
        
        /// <summary>
        /// "EB Wert (Fibu)"
        /// </summary>
        System.Nullable<decimal> EBWertFibu { get; set; }
        
        /// <summary>
        /// "Zugang Bilanzsaldo als Saldo ber chtigter Wirtschaftsg ter"
        /// </summary>
        System.Nullable<decimal> ZugFibu { get; set; }
        
        /// <summary>
        /// "Abgang Bilanzsaldo als Saldo ber chtigter Wirtschaftsg ter"
        /// </summary>
        System.Nullable<decimal> AbgFibu { get; set; }
        
        /// <summary>
        /// "Umbuchung Bilanzsaldo als Saldo ber chtigter Wirtschaftsg ter"
        /// </summary>
        System.Nullable<decimal> UmbFibu { get; set; }
        
        /// <summary>
        /// "Abschreibung Bilanzsaldo als Saldo ber chtigter Wirtschaftsg ter"
        /// </summary>
        System.Nullable<decimal> AbschrFibu { get; set; }
        
        /// <summary>
        /// "Zuschreibung Bilanzsaldo als Saldo ber chtigter Wirtschaftsg ter"
        /// </summary>
        System.Nullable<decimal> ZuschrFibu { get; set; }
        
        /// <summary>
        /// Anfangswert I(AHK)
        /// </summary>
        System.Nullable<decimal> EBWertAHK { get; set; }
        
        /// <summary>
        /// "Zugang Bilanzsaldo als Saldo berÅ chtigter HK inv"
        /// </summary>
        System.Nullable<decimal> ZugAHK { get; set; }
        
        /// <summary>
        /// "Abgang Bilanzsaldo als Saldo berÅ chtigter HK inv"
        /// </summary>
        System.Nullable<decimal> AbgAHK { get; set; }
        
        /// <summary>
        /// "Umbuchung Bilanzsaldo als Saldo berÅ chtigter HK inv"
        /// </summary>
        System.Nullable<decimal> UmPlusAHK { get; set; }
        
        /// <summary>
        /// "Umbuchung Bilanzsaldo als Saldo berÅ chtigter HK inv"
        /// </summary>
        System.Nullable<decimal> UmMinusAHK { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAnSkTemp Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAnSkTemp Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnSkTemp obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Anlagen-Buchungssaldentabelle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnSkTempList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnSkTemp>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAnSkTemp>, System.Collections.Generic.ICollection<IAnlAnSkTemp>, System.Collections.Generic.IEnumerable<IAnlAnSkTemp>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Anlagen-Buchungssaldentabelle" on Client.
        /// </summary>
        IAnlAnSkTemp NewAnlAnSkTemp();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAnSkTempList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAnSkTempList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnSkTempList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Anlagenverzeichnis-Aufstellung
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnlagenverzeichnis_Temp : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Connection-ID
        /// </summary>
        int ConnectionId { get; set; }
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// Bereich
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// mit Wirtschaftsjahr ID
        /// </summary>
        short WjId { get; set; }
        
        /// <summary>
        /// Nummer der Datenzeile
        /// </summary>
        int ZeilenNr { get; set; }
        
        /// <summary>
        /// "Anschaffungswert am Jahresbeginn (Fibu)"
        /// </summary>
        decimal StandWjBegAhk { get; set; }
        
        /// <summary>
        /// "Bilanzwert am Jahresbeginn (Fibu)"
        /// </summary>
        decimal StandWjBegBW { get; set; }
        
        /// <summary>
        /// "Zugang Buchwert (Fibu)"
        /// </summary>
        decimal ZugangBW { get; set; }
        
        /// <summary>
        /// "Sonder-AfA &#167; 7 g (Fibu)"
        /// </summary>
        decimal SoAfa7g { get; set; }
        
        /// <summary>
        /// "planm. AfA und Zuschreibung (Fibu)"
        /// </summary>
        decimal Abschreibung { get; set; }
        
        /// <summary>
        /// "Abgang Buchwert (Fibu)"
        /// </summary>
        decimal AbgangBW { get; set; }
        
        /// <summary>
        /// "Bilanzwert am Jahresende (Fibu)"
        /// </summary>
        decimal StandWjEndBW { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAnlagenverzeichnis_Temp Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAnlagenverzeichnis_Temp Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnlagenverzeichnis_Temp obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Anlagenverzeichnis-Aufstellung
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAnlagenverzeichnis_TempList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAnlagenverzeichnis_Temp>, System.Collections.Generic.ICollection<IAnlAnlagenverzeichnis_Temp>, System.Collections.Generic.IEnumerable<IAnlAnlagenverzeichnis_Temp>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Anlagenverzeichnis-Aufstellung" on Client.
        /// </summary>
        IAnlAnlagenverzeichnis_Temp NewAnlAnlagenverzeichnis_Temp();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAnlagenverzeichnis_TempList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAnlagenverzeichnis_TempList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAnlagenverzeichnis_TempList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Auswertungseinstellungen in den Auswertungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswEinstellung : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// "Nummer der Auswertungsliste"
        /// </summary>
        short ListenNr { get; set; }
        
        /// <summary>
        /// "Layoutvariante der Liste(nnn)"
        /// </summary>
        short ListBildNr { get; set; }
        
        /// <summary>
        /// Standardnummer der Layoutvariante für Auswertung
        /// </summary>
        System.Nullable<short> DefaultListBildNr { get; set; }
        
        /// <summary>
        /// 'Seitenzahl'
        /// </summary>
        int BeginnSeitenNr { get; set; }
        
        /// <summary>
        /// "Nummer der Sortierung"
        /// </summary>
        System.Nullable<short> Sort1 { get; set; }
        
        /// <summary>
        /// "Summe in Sortierfeld"
        /// </summary>
        char Sort1Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei Sortierfeld"
        /// </summary>
        char Sort1Umbruch { get; set; }
        
        /// <summary>
        /// "Nummer der zweiten Sortierung"
        /// </summary>
        System.Nullable<short> Sort2 { get; set; }
        
        /// <summary>
        /// "Summe in zweitem Sortierfeld"
        /// </summary>
        char Sort2Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei zweitem Sortierfeld"
        /// </summary>
        char Sort2Umbruch { get; set; }
        
        /// <summary>
        /// "Nummer der dritten Sortierung"
        /// </summary>
        System.Nullable<short> Sort3 { get; set; }
        
        /// <summary>
        /// "Summe in drittem Sortierfeld"
        /// </summary>
        char Sort3Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei drittem Sortierfeld"
        /// </summary>
        char Sort3Umbruch { get; set; }
        
        /// <summary>
        /// "Umfang einzeln oder kompakt"
        /// </summary>
        System.Nullable<char> Umfang { get; set; }
        
        /// <summary>
        /// "Brutto- oder Nettoausweis"
        /// </summary>
        System.Nullable<char> BruttoAusweis { get; set; }
        
        /// <summary>
        /// Ausgabe Typ K (=Kompakt) oder E (=Einzeln)
        /// </summary>
        System.Nullable<char> AusgabeKomprimiert { get; set; }
        
        /// <summary>
        /// Nur ge ndertes Inventar anzeigen? J oder A
        /// </summary>
        System.Nullable<char> NurGeaendInv { get; set; }
        
        /// <summary>
        /// "Veränderung 1 angeben (ja - j / nein - n)"
        /// </summary>
        System.Nullable<char> VAzum1 { get; set; }
        
        /// <summary>
        /// "Umbruch beim Gesamtergebnis"
        /// </summary>
        char GesamtUmbruch { get; set; }
        
        /// <summary>
        /// "Summe im Gesamtergebnis"
        /// </summary>
        char GesamtSumme { get; set; }
        
        /// <summary>
        /// "Typ der Ausgabe (0= normal,1=Mutationen)"
        /// </summary>
        System.Nullable<short> AusgabeTyp { get; set; }
        
        /// <summary>
        /// Hinweise zum Gesetzestext ausgeben? J(a) / N(ein)
        /// </summary>
        System.Nullable<char> Hinweis { get; set; }
        
        /// <summary>
        /// "Buchwert angeben ?"
        /// </summary>
        System.Nullable<char> MitBuchwert { get; set; }
        
        /// <summary>
        /// Soll Notiz (Text vomKonto) mit ausgegeben werden?
        /// </summary>
        System.Nullable<char> Notiz { get; set; }
        
        /// <summary>
        /// Soll Sort1 als Kopf ausgegeben werden?
        /// </summary>
        char Sort1Kopf { get; set; }
        
        /// <summary>
        /// wie oben für Sort2
        /// </summary>
        char Sort2Kopf { get; set; }
        
        /// <summary>
        /// wie oben für Sort3
        /// </summary>
        char Sort3Kopf { get; set; }
        
        /// <summary>
        /// "Kommastellen bei unterjährigen Zugängen"
        /// </summary>
        System.Nullable<char> RundungUnterj { get; set; }
        
        /// <summary>
        /// Seitenkopftypen (0 oder 1)
        /// </summary>
        short KopfTyp { get; set; }
        
        /// <summary>
        /// "unterjährige Abgänge in der lfd. Perioden berechnen"
        /// </summary>
        System.Nullable<char> SimAbLfdWj { get; set; }
        
        /// <summary>
        /// "Jahr bei Standardjahr"
        /// </summary>
        short AbrufJahrDiff { get; set; }
        
        /// <summary>
        /// "Monat bei Standardjahr"
        /// </summary>
        short AbrufMonat { get; set; }
        
        /// <summary>
        /// Bereich (Handels-, Steuerbilanz,...)
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary>
        /// "Währung (DEM/EURO/EUROe/GBP)"
        /// </summary>
        string Waehrung { get; set; }
        
        /// <summary>
        /// "Unternehmensdaten übernehmen (J/N)"
        /// </summary>
        char AktiveProp { get; set; }
        
        /// <summary>
        /// 'Zielobjekt'
        /// </summary>
        System.Nullable<int> ZOT { get; set; }
        
        /// <summary>
        /// "Nummerierung im Inventarverzeichnis fortlaufend"
        /// </summary>
        System.Nullable<char> NumSchema { get; set; }
        
        /// <summary>
        /// "Inventarnummer je Jahr neu vergeben"
        /// </summary>
        System.Nullable<char> NumLueckenlos { get; set; }
        
        /// <summary>
        /// "Nummerierung im Inventarverzeichnis nach Sortierung"
        /// </summary>
        char NdISS { get; set; }
        
        /// <summary>
        /// "Inventarverzeichnis kumuliert ausgeben"
        /// </summary>
        System.Nullable<char> KumulierterAusweis { get; set; }
        
        /// <summary>
        /// "Mandantendaten im Seitenkopf ausgeben"
        /// </summary>
        char MDKopf { get; set; }
        
        /// <summary>
        /// Nummer Des Individuellen Seitenkopfs
        /// </summary>
        System.Nullable<short> KopfNr { get; set; }
        
        /// <summary>
        /// "Layouterstellung auch für Auswahl alle WJ"
        /// </summary>
        char AlleWJ { get; set; }
        
        /// <summary>
        /// "Vorbild Standardkopf-/fuß"
        /// </summary>
        char VorbildKopfFuss { get; set; }
        
        /// <summary>
        /// Anzahl der auf einer Seite auszudruckenden Exemplare
        /// </summary>
        short Anzahl { get; set; }
        
        /// <summary>
        /// Folge der Felder zum Zeitpunkt der Layouterstellung
        /// </summary>
        string Feldfolge { get; set; }
        
        /// <summary>
        /// "Anmerkungen des Anwenders zur Listenvariante"
        /// </summary>
        string LayoutVar { get; set; }
        
        /// <summary>
        /// "Summe der Ebene I in BIPO"
        /// </summary>
        char Bipo1Ebene { get; set; }
        
        /// <summary>
        /// wird in BIPO nicht mehr verwendet
        /// </summary>
        char NeuesBlatt { get; set; }
        
        /// <summary>
        /// wird in BIPO nicht mehr verwendet
        /// </summary>
        char EndgVerb { get; set; }
        
        /// <summary>
        /// Abrufmonat, ab dem alle Buchungen angesaegt werden sollen
        /// </summary>
        System.Nullable<short> AbrufMonatVon { get; set; }
        
        /// <summary>
        /// Sprache des benutzten Geldbetragformats
        /// </summary>
        string Sprache { get; set; }
        
        /// <summary>
        /// Umfang der Anlagenbuchführung für den Druck (V,I oder Z)
        /// </summary>
        string Druckumfang { get; set; }
        
        /// <summary>
        /// "allgemeine Einstellungen, Bezeichung (hier Monat)"
        /// </summary>
        string AllgEinstText { get; set; }
        
        /// <summary>
        /// "allgemeine Einstellung, Zahlenwert"
        /// </summary>
        System.Nullable<int> AllgEinstWert { get; set; }
        
        /// <summary>
        /// für die Berechnung der Umsatzsteuer bei der Anlagenbuchführung K = KGO/NON G = GOV
        /// </summary>
        short UStObjekt { get; set; }
        
        /// <summary>
        /// Zweck des Inventarverzeichnisses 0=allgemein 1=Finanzamt
        /// </summary>
        short InventarZweck { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswEinstellung Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswEinstellung Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswEinstellung obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Auswertungseinstellungen in den Auswertungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswEinstellungList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswEinstellung>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswEinstellung>, System.Collections.Generic.ICollection<IAnlAuswEinstellung>, System.Collections.Generic.IEnumerable<IAnlAuswEinstellung>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Auswertungseinstellungen in den Auswertungen" on Client.
        /// </summary>
        IAnlAuswEinstellung NewAnlAuswEinstellung();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAuswEinstellungList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAuswEinstellungList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswEinstellungList obj);
    }
    
    /// <summary>
    /// Interface for: Auswertungseinstellungen in Paketen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswEinstellungPaket : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// laufende ID für ein Paket
        /// </summary>
        short PaketId { get; set; }
        
        /// <summary>
        /// laufende Nummer in Paket
        /// </summary>
        short PaketLfdNr { get; set; }
        
        /// <summary>
        /// "Nummer der Auswertungsliste"
        /// </summary>
        short ListenNr { get; set; }
        
        /// <summary>
        /// "Layoutvariante der Liste(nnn)"
        /// </summary>
        short ListBildNr { get; set; }
        
        /// <summary>
        /// Bereich (Handels-, Steuerbilanz,...); bis Version 3.3 (25.10.2002) wurde Immer der Wert -1 als Platzhalter verwendet.
        /// </summary>
        System.Nullable<short> Bereich { get; set; }
        
        /// <summary>
        /// 'Seitenzahl'
        /// </summary>
        int BeginnSeitenNr { get; set; }
        
        /// <summary>
        /// "Nummer der Sortierung"
        /// </summary>
        System.Nullable<short> Sort1 { get; set; }
        
        /// <summary>
        /// "Summe in Sortierfeld"
        /// </summary>
        char Sort1Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei Sortierfeld"
        /// </summary>
        char Sort1Umbruch { get; set; }
        
        /// <summary>
        /// "Nummer der zweiten Sortierung"
        /// </summary>
        System.Nullable<short> Sort2 { get; set; }
        
        /// <summary>
        /// "Summe in zweitem Sortierfeld"
        /// </summary>
        char Sort2Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei zweitem Sortierfeld"
        /// </summary>
        char Sort2Umbruch { get; set; }
        
        /// <summary>
        /// "Nummer der dritten Sortierung"
        /// </summary>
        System.Nullable<short> Sort3 { get; set; }
        
        /// <summary>
        /// "Summe in drittem Sortierfeld"
        /// </summary>
        char Sort3Summe { get; set; }
        
        /// <summary>
        /// "Umbruch bei drittem Sortierfeld"
        /// </summary>
        char Sort3Umbruch { get; set; }
        
        /// <summary>
        /// "Umfang einzeln oder kompakt"
        /// </summary>
        System.Nullable<char> Umfang { get; set; }
        
        /// <summary>
        /// "Brutto- oder Nettoausweis"
        /// </summary>
        System.Nullable<char> BruttoAusweis { get; set; }
        
        /// <summary>
        /// Ausgabe Typ K (=Kompakt) oder E (=Einzeln)
        /// </summary>
        System.Nullable<char> AusgabeKomprimiert { get; set; }
        
        /// <summary>
        /// Nur ge ndertes Inventar anzeigen? J oder A
        /// </summary>
        System.Nullable<char> NurGeaendInv { get; set; }
        
        /// <summary>
        /// "Veränderung 1 angeben (ja - j / nein - n)"
        /// </summary>
        System.Nullable<char> VAzum1 { get; set; }
        
        /// <summary>
        /// "Umbruch beim Gesamtergebnis"
        /// </summary>
        char GesamtUmbruch { get; set; }
        
        /// <summary>
        /// "Summe im Gesamtergebnis"
        /// </summary>
        char GesamtSumme { get; set; }
        
        /// <summary>
        /// "Typ der Ausgabe (0= normal,1=Mutationen)"
        /// </summary>
        System.Nullable<short> AusgabeTyp { get; set; }
        
        /// <summary>
        /// Hinweise zum Gesetzestext ausgeben? J(a) / N(ein)
        /// </summary>
        System.Nullable<char> Hinweis { get; set; }
        
        /// <summary>
        /// "Buchwert angeben ?"
        /// </summary>
        System.Nullable<char> MitBuchwert { get; set; }
        
        /// <summary>
        /// Soll Notiz (Text vom KOnto) mit ausgegeben werden?
        /// </summary>
        System.Nullable<char> Notiz { get; set; }
        
        /// <summary>
        /// Soll Sort1 als Kopf ausgegeben werden?
        /// </summary>
        char Sort1Kopf { get; set; }
        
        /// <summary>
        /// wie oben für Sort2
        /// </summary>
        char Sort2Kopf { get; set; }
        
        /// <summary>
        /// wie oben für Sort3
        /// </summary>
        char Sort3Kopf { get; set; }
        
        /// <summary>
        /// "such in neueren Versionen nach der Datei "
        /// </summary>
        string LayoutVariante { get; set; }
        
        /// <summary>
        /// "Kommastellen bei unterjährigen Zugängen"
        /// </summary>
        System.Nullable<char> RundungUnterj { get; set; }
        
        /// <summary>
        /// Seitenkopftypen (0 oder 1)
        /// </summary>
        short KopfTyp { get; set; }
        
        /// <summary>
        /// "unterjährige Abgänge in der lfd. Perioden berechnen"
        /// </summary>
        System.Nullable<char> SimAbLfdWj { get; set; }
        
        /// <summary>
        /// "Jahr bei Standardjahr"
        /// </summary>
        short AbrufJahrDiff { get; set; }
        
        /// <summary>
        /// "Monat bei Standardjahr"
        /// </summary>
        short AbrufMonat { get; set; }
        
        /// <summary>
        /// "Währung (DEM/EURO/EUROe/GBP)"
        /// </summary>
        string Waehrung { get; set; }
        
        /// <summary>
        /// "Unternehmensdaten übernehmen (J/N)"
        /// </summary>
        char AktiveProp { get; set; }
        
        /// <summary>
        /// 'Zielobjekt'
        /// </summary>
        System.Nullable<int> ZOT { get; set; }
        
        /// <summary>
        /// "Nummerierung im Inventarverzeichnis fortlaufend"
        /// </summary>
        System.Nullable<char> NumSchema { get; set; }
        
        /// <summary>
        /// "Inventarnummer je Jahr neu vergeben"
        /// </summary>
        System.Nullable<char> NumLueckenlos { get; set; }
        
        /// <summary>
        /// "Nummerierung im Inventarverzeichnis nach Sortierung"
        /// </summary>
        char NdISS { get; set; }
        
        /// <summary>
        /// "Inventarverzeichnis kumuliert ausgeben"
        /// </summary>
        System.Nullable<char> KumulierterAusweis { get; set; }
        
        /// <summary>
        /// "Mandantendaten im Seitenkopf ausgeben"
        /// </summary>
        char MDKopf { get; set; }
        
        /// <summary>
        /// Nummer Des Individuellen Seitenkopfs
        /// </summary>
        System.Nullable<short> KopfNr { get; set; }
        
        /// <summary>
        /// "Layouterstellung auch für Auswahl alle WJ"
        /// </summary>
        char AlleWJ { get; set; }
        
        /// <summary>
        /// "Vorbild Standardkopf-/fuß"
        /// </summary>
        char VorbildKopfFuss { get; set; }
        
        /// <summary>
        /// Anzahl der auf einer Seite auszudruckenden Exemplare
        /// </summary>
        short Anzahl { get; set; }
        
        /// <summary>
        /// Folge der Felder zum Zeitpunkt der Layouterstellung
        /// </summary>
        string Feldfolge { get; set; }
        
        /// <summary>
        /// veraltet, noch in Datenbank definiert.
        /// </summary>
        char NurReihenfolge { get; set; }
        
        /// <summary>
        /// "Summe der Ebene I in BIPO"
        /// </summary>
        char Bipo1Ebene { get; set; }
        
        /// <summary>
        /// wird in BIPO nicht mehr verwendet
        /// </summary>
        char NeuesBlatt { get; set; }
        
        /// <summary>
        /// wird in BIPO nicht mehr verwendet
        /// </summary>
        char EndgVerb { get; set; }
        
        /// <summary>
        /// Abrufmonat. ab dem alle Buchungen anzusaegen sind
        /// </summary>
        System.Nullable<short> AbrufMonatVon { get; set; }
        
        /// <summary>
        /// Sprache des benutzten Geldbetragformats
        /// </summary>
        string Sprache { get; set; }
        
        /// <summary>
        /// Umfang des Anlagenbuchführung für den Druck (V,I eder Z)
        /// </summary>
        string Druckumfang { get; set; }
        
        /// <summary>
        /// "allgemeine Einstellungen, Bezeichung (hier Monat)"
        /// </summary>
        string AllgEinstText { get; set; }
        
        /// <summary>
        /// "allgemeine Einstellung, Zahlenwert"
        /// </summary>
        System.Nullable<int> AllgEinstWert { get; set; }
        
        /// <summary>
        /// für die Berechnung der Umsatzsteuer bei der Anlagenbuchführung K = KGO/NON G = GOV
        /// </summary>
        short UStObjekt { get; set; }
        
        /// <summary>
        /// Zweck des Inventarverzeichnisses 0=allgemein 1=Finanzamt
        /// </summary>
        short InventarZweck { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswEinstellungPaket Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswEinstellungPaket Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswEinstellungPaket obj);
    }
    
    /// <summary>
    /// List interface for: Auswertungseinstellungen in Paketen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswEinstellungPaketList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswEinstellungPaket>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswEinstellungPaket>, System.Collections.Generic.ICollection<IAnlAuswEinstellungPaket>, System.Collections.Generic.IEnumerable<IAnlAuswEinstellungPaket>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Auswertungseinstellungen in Paketen" on Client.
        /// </summary>
        IAnlAuswEinstellungPaket NewAnlAuswEinstellungPaket();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAuswEinstellungPaketList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAuswEinstellungPaketList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswEinstellungPaketList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Auswahlbedingungen für Auswertungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilter : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// "Nummer der Auswertungsliste"
        /// </summary>
        short ListenNr { get; set; }
        
        /// <summary>
        /// "Layoutvariante der Liste(nnn)"
        /// </summary>
        short ListBildNr { get; set; }
        
        /// <summary>
        /// "Art der Bedingung (2=gilt für ganze Liste,3=gilt für Layoutvariante)"
        /// </summary>
        short FNr { get; set; }
        
        /// <summary>
        /// "laufende Bedingungsnummer"
        /// </summary>
        short FilterLfdNr { get; set; }
        
        /// <summary>
        /// "Nummer der Bedingung"
        /// </summary>
        int FeldNr { get; set; }
        
        /// <summary>
        /// "Bedingung, z.B. Bereich=1"
        /// </summary>
        string Filterwert { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswFilter Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswFilter Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilter obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Benutzer-Auswertungsfilter /IRW
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilterIRW : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        System.Nullable<int> MdtId { get; set; }
        
        /// <summary>
        /// "Benutzername"
        /// </summary>
        string Username { get; set; }
        
        /// <summary>
        /// "Guid (primary key)"
        /// </summary>
        System.Guid Guid { get; set; }
        
        /// <summary>
        /// "Natürliches Recht (REST URL)"
        /// </summary>
        string NatRecht { get; set; }
        
        /// <summary>
        /// "FilterSet ID"
        /// </summary>
        System.Nullable<int> FilterSetId { get; set; }
        
        /// <summary>
        /// "Name des Filters"
        /// </summary>
        string Filtername { get; set; }
        
        /// <summary>
        /// "Beschreibung"
        /// </summary>
        string Beschreibung { get; set; }
        
        /// <summary>
        /// "XML Format"
        /// </summary>
        string Filterwert { get; set; }
        
        /// <summary>
        /// "Datum des Speicherns"
        /// </summary>
        System.Nullable<System.DateTime> DateChanged { get; set; }
        
        /// <summary>
        /// "Wie lange sollen Datensätze gepflegt bleiben (Gültigkeitsdatum in Monaten)"
        /// </summary>
        System.Nullable<int> Gueltigkeit { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswFilterIRW Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswFilterIRW Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilterIRW obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Benutzer-Auswertungsfilter /IRW
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilterIRWList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswFilterIRW>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswFilterIRW>, System.Collections.Generic.ICollection<IAnlAuswFilterIRW>, System.Collections.Generic.IEnumerable<IAnlAuswFilterIRW>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Benutzer-Auswertungsfilter /IRW" on Client.
        /// </summary>
        IAnlAuswFilterIRW NewAnlAuswFilterIRW();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAuswFilterIRWList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAuswFilterIRWList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilterIRWList obj);
    }
    
    /// <summary>
    /// List interface for: Daten der Auswahlbedingungen für Auswertungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilterList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswFilter>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswFilter>, System.Collections.Generic.ICollection<IAnlAuswFilter>, System.Collections.Generic.IEnumerable<IAnlAuswFilter>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Daten der Auswahlbedingungen für Auswertungen" on Client.
        /// </summary>
        IAnlAuswFilter NewAnlAuswFilter();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAuswFilterList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAuswFilterList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilterList obj);
    }
    
    /// <summary>
    /// Interface for: Auswahlbedingungen In Paketen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilterPaket : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// laufende ID für ein Paket
        /// </summary>
        short PaketId { get; set; }
        
        /// <summary>
        /// laufende Nummer in Paket
        /// </summary>
        short PaketLfdNr { get; set; }
        
        /// <summary>
        /// "Art der Bedingung (2=gilt für ganze Liste,3=gilt für Layoutvariante)"
        /// </summary>
        short FNr { get; set; }
        
        /// <summary>
        /// "laufende Bedingungsnummer"
        /// </summary>
        short FilterLfdNr { get; set; }
        
        /// <summary>
        /// "Nummer der Bedingung"
        /// </summary>
        int FeldNr { get; set; }
        
        /// <summary>
        /// "Bedingung, z.B. Bereich=1"
        /// </summary>
        string Filterwert { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswFilterPaket Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswFilterPaket Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilterPaket obj);
    }
    
    /// <summary>
    /// List interface for: Auswahlbedingungen In Paketen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswFilterPaketList : Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswFilterPaket>, Torderel.Irw.Kernel.IExtendedMappedDataObjectList, Torderel.Irw.Kernel.IBaseList, Torderel.Irw.Kernel.ITemporalDataVersionized, System.ComponentModel.IBindingList, System.Collections.IList, System.Collections.ICollection, System.IDisposable, System.Collections.Generic.IList<IAnlAuswFilterPaket>, System.Collections.Generic.ICollection<IAnlAuswFilterPaket>, System.Collections.Generic.IEnumerable<IAnlAuswFilterPaket>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Creates a new instance of business object for table "Auswahlbedingungen In Paketen" on Client.
        /// </summary>
        IAnlAuswFilterPaket NewAnlAuswFilterPaket();
        
        /// <summary>
        /// Clones this list.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database records as the original data.
        /// </remarks>
        IAnlAuswFilterPaketList Clone();
        
        /// <summary>
        /// Copies this list.
        /// </summary>
        /// <remarks>
        /// The copy contains new database records.
        /// </remarks>
        IAnlAuswFilterPaketList Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswFilterPaketList obj);
    }
    
    /// <summary>
    /// Interface for: Daten der Auswertungsliste der Kopf- und Fußzeile
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAuswKopfFuss : Torderel.Irw.Kernel.IBaseObject {
        
        /// <summary>
        /// Mandanten ID
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary>
        /// "ID der Kopf-/Fußzeile"
        /// </summary>
        int KopfId { get; set; }
        
        /// <summary>
        /// "Bezeichnung des Individuellen Layout"
        /// </summary>
        string Name { get; set; }
        
        /// <summary>
        /// "Beschreibung des Layout"
        /// </summary>
        string Beschreibung { get; set; }
        
        /// <summary>
        /// Clones this business object.
        /// </summary>
        /// <remarks>
        /// The copy points to the same database record as the original data.
        /// </remarks>
        IAnlAuswKopfFuss Clone();
        
        /// <summary>
        /// Copies this business object.
        /// </summary>
        /// <remarks>
        /// The copy contains a new database record.
        /// </remarks>
        IAnlAuswKopfFuss Copy();
        
        /// <summary>
        /// Compares the transferred object by type and value of all fields
        /// </summary>
        /// <remarks>
        /// The method will be called "Equals" in a future version of MicroKernel
        /// </remarks>
        bool Equals(IAnlAuswKopfFuss obj);
    }
}
