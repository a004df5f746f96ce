/*
 * Collects the outcome of checking one posting's messages and records which follow-up dialogs it
 * needs. Callers add messages through AddFachFehler, AddHinweis and AddTechFehler. Each add lazily
 * creates its collection from the message manager and keeps the matching Contains flag in step
 * with the collection's count. ContainsContextFehler then combines these flags with the processing
 * mode. Window keys reach a DialogType through the static DialogType.SetDialogType. A later
 * technical error swaps in a fresh, empty DialogType, so OpenDialog then reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Messages;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System.Collections.ObjectModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Ergebnis einer Errorcontaineranalyse
    /// </summary>
    internal class BuchenErrorContainerAnalysisResult : IBuchenErrorContainerAnalysisResult
    {
        /// <summary>
        /// Plain identifiers of the document and batch; the class only stores them and never reads
        /// them itself.
        /// </summary>
        private int belegidentifikator = 0;
        private int stapelidentifikator = 0;
        /// <summary>
        /// Container für attributierte (bspw. mit Meldes behaftete) Attribute (Constants.ATTRIBUTE.* - Konstanten)
        /// </summary>
        public IList<string> propertyConstants = new List<string>();
        /// <summary>
        /// The flags are set by the Add methods and can also be written freely through their public
        /// setters. The suppressed and window flags are only ever set from outside.
        /// </summary>
        private bool containsTechFehler = false;
        private bool containsFachFehler = false;
        private bool containsFachHinweis = false;
        private bool containsFenster = false;
        private bool containsSuppressedFachHinweis = false;
        private bool containsSuppressedFachFehler = false;
        /// <summary>
        /// Each message collection stays null until the first message of its kind is added, so
        /// readers must allow for null.
        /// </summary>
        private IMessageCollection fachHinweisCollection = null;
        private IMessageCollection fachFehlerCollection = null;
        private IMessageCollection techFehlerCollection = null;
        /// <summary>
        /// Starts at BuchenSeverity.None with a null field name, meaning no field is to get the
        /// focus.
        /// </summary>
        private BuchenSeverity setFocusToFieldSeverity = BuchenSeverity.None;
        private string setFocusToField = null;

        /// <summary>
        /// Stapelidentifikator
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }

        /// <summary>
        /// Belegidentifikator
        /// </summary>
        public int Belegidentifikator
        {
            get { return belegidentifikator; }
            set {belegidentifikator = value; }
        }

        /// <summary>
        ///Liefert true, falls die GUI-Feld-ErrContxt evtl. noch etwas anzuzeigen hat
        ///bzw. gesetzt ist.
        ///Für die GUI jetzt anzuzeigen werden Technische Fehler immer angezeigt,
        ///für die weiter unten aufgeführten ctxtArten nur bei chtRoutineProduktiv.
        /// </summary>
        /// <param name="verarbAblauf">Verarbeitungsablauf</param>
        /// <returns>true, falls etwas anzuzeigen ist, sonst false</returns>
        public bool ContainsContextFehler(Verarbeitungsablauf verarbAblauf)
        {
            // A technical error alone is enough, whatever the processing mode.
            if (containsTechFehler)
                return true;
           
            // The business flags count only in productive processing. For example, Produktiv with
            // just a suppressed hint gives true, while another mode with a business error but no
            // technical error gives false.
            if (verarbAblauf == Verarbeitungsablauf.Produktiv && (ContainsFachFehler || ContainsFachHinweis || ContainsFenster || ContainsSuppressedFachFehler || ContainsSuppressedFachHinweis))
                return true;

            return false;
        }

        /// <summary>
        /// true, falls FachHinweise vorliegen, sonst false
        /// </summary>
        public bool ContainsFachHinweis
        {
            get { return containsFachHinweis; ; }
            set { containsFachHinweis = value; }

        }

        /// <summary>
        ///true, falls Fachfehler vorliegen, aber kein technischer Fehler, sonst false.
        ///Wird vom Verarbeitungsablauf verwendet um im Einzelbuchen eine technische Fehlermeldung auszugeben.
        /// </summary>
        public bool ContainsFachFehler
        {
            get { return containsFachFehler; }
            set { containsFachFehler = value; }
        }

        /// <summary>
        ///true, falls technische Fehler vorliegen, sonst false
        /// </summary>
        public bool ContainsTechFehler
        {
            get { return containsTechFehler; }
            set { containsTechFehler = value; }
        }

        /// <summary>
        /// true, falls Hinweise mit Ignoren-Flags vorliegen, sonst false
        /// </summary>
        public bool ContainsSuppressedFachHinweis
        {
            get { return containsSuppressedFachHinweis ; }
            set { containsSuppressedFachHinweis = value; }

        }

        /// <summary>
        /// true, falls FachFehler mit Ignoren-Flags vorliegen, sonst false
        /// </summary>
        public bool ContainsSuppressedFachFehler
        {
            get { return containsSuppressedFachFehler; }
            set { containsSuppressedFachFehler = value; }
        }

        /// <summary>
        /// true, falls Fenster-Elemente vorliegen, sonst false
        /// </summary>
        public bool ContainsFenster
        {
            get { return containsFenster; }
            set { containsFenster = value; }
        }

        /// <summary>
        /// true, falls Dialog-Elemente vorliegen, sonst false
        /// </summary>
        public bool OpenDialog
        {
            // Reads the key list of the current DialogType. Because AddTechFehler replaces that
            // object with an empty one, this turns false after any technical error.
            get { return DialogType.DialogTypeKeys.Count > 0; }
        }

        /// <summary>
        /// Dialog-Typ (Liste der Typenkeys)
        /// </summary>
        public IDialogType DialogType { get; set; }

        /// <summary>
        /// Fachhinweise Meldungscontainer, sonst null
        /// </summary>
        public IMessageCollection FachHinweisCollection
        {
            get { return fachHinweisCollection; }
            set { fachHinweisCollection = value; }
        }

        /// <summary>
        /// Fachfehler Meldungscontainer, sonst null
        /// </summary>
        public IMessageCollection FachFehlerCollection
        {
            get { return fachFehlerCollection; }
            set { fachFehlerCollection = value; }
        }

        /// <summary>
        /// Technische Fehler Meldungscontainer, sonst null
        /// </summary>
        public IMessageCollection TechFehlerCollection
        {
            get { return techFehlerCollection; }
            set { techFehlerCollection = value; }
        }

        /// <summary>
        /// Selektion ist momentan nur bei eMesselement-Behandlung vorgesehen.
        /// </summary>
        public BuchenSeverity SetFocusToFieldSeverity
        {
            get { return setFocusToFieldSeverity; }
            set { setFocusToFieldSeverity = value; }
        }

        /// <summary>
        /// Selektion ist momentan nur bei eMesselement-Behandlung vorgesehen.
        /// Kann null sein.
        /// </summary>
        public string SetFocusToField
        {
            get { return setFocusToField; }
            set { setFocusToField = value; }
        }

        /// <summary>
        ///attributierte (bspw. mit eMesselement behaftete) Attribute (Constants.ATTRIBUTE.* - Konstanten)
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> PropertyConstants
        {
            // Each call wraps the live public list in a new read-only view. Later additions
            // through the field therefore show through an earlier view, but callers cannot add
            // through it.
            get { return new ReadOnlyCollection<string>(propertyConstants); }
        }

        /// <summary>
        /// KostKontorolle
        /// </summary>
        public int KostKontorolle { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public BuchenErrorContainerAnalysisResult():base()
        {
            // A DialogType always exists from construction on, so OpenDialog can read its keys
            // before any window has been set.
            DialogType = new DialogType();
        }

        /// <summary>
        /// Hinzufügen eines Fachfehlers zum Fachfehlercontainer
        /// </summary>
        /// <param name="msgFachFehler">Fachfehler als MessageObject</param>
        /// <param name="msgManager">Meldungsmanager</param>
        public void AddFachFehler(IMessageObject msgFachFehler, IMessageManager msgManager)
        {
            // The manager is checked first, although it is only used to create the collection on
            // the first add.
            Guard.ArgumentNotNull(msgManager, "msgManager");

            // The collection is created on the first business error only; later calls reuse it, so
            // messages accumulate in the order added.
            if (fachFehlerCollection == null)
                fachFehlerCollection = msgManager.CreateMessageCollection();

            fachFehlerCollection.Add(msgFachFehler);

            // The flag is taken from the collection's count after the add rather than simply set,
            // so it mirrors what the collection actually holds.
            containsFachFehler = fachFehlerCollection.Count > 0;
        }

        /// <summary>
        /// Hinzufügen eines Hinweises zum Hinweiscontainer
        /// </summary>
        /// <param name="msgHinweis">Hinweis als MessageObject</param>
        /// <param name="msgManager">Meldungsmanager</param>
        public void AddHinweis(IMessageObject msgHinweis, IMessageManager msgManager)
        {
            Guard.ArgumentNotNull(msgManager, "msgManager");

            if (fachHinweisCollection == null)
                fachHinweisCollection = msgManager.CreateMessageCollection();

            fachHinweisCollection.Add(msgHinweis);

            // Same pattern as for business errors: after the add, the hint flag follows the hint
            // collection's count.
            containsFachHinweis = fachHinweisCollection.Count > 0;
        }

        /// <summary>
        /// Hinzufügen eines technischen Fehlers zum Fehcelcontainer
        /// </summary>
        /// <param name="msgTechFehler">Technischer Fehler als MessageObject</param>
        /// <param name="msgManager">Meldungsmanager</param>
        public void AddTechFehler(IMessageObject msgTechFehler, IMessageManager msgManager)
        {
            Guard.ArgumentNotNull(msgManager, "msgManger");

            if (techFehlerCollection == null)
                techFehlerCollection = msgManager.CreateMessageCollection();

            techFehlerCollection.Add(msgTechFehler);

            // Once set this way, this flag makes ContainsContextFehler return true in every
            // processing mode.
            containsTechFehler = techFehlerCollection.Count > 0;
            // A technical error discards every dialog key collected so far by replacing the
            // DialogType. Keys set on the old object no longer count, and keys set later must go
            // to the new one.
            if(ContainsTechFehler)
                this.DialogType = new DialogType();
        }
    }

    /// <summary>
    /// Dialog-Typ
    /// </summary>
    public class DialogType : IDialogType
    {
        /// <summary>
        /// Mögliche Fensterarten. Wird vom Verarbeitungsablauf befüllt.
        /// </summary>
        static List<string> fensterArten = new List<string>() {
            BuchenFensterart.Kost1Dispo, 
            BuchenFensterart.Kost2Dispo, 
            BuchenFensterart.TorderelKommunal,
            "00854", 
            ValidationResultConstants.DeFktRegelversteuerer, 
            ValidationResultConstants.DeFktPauschalierer,
            BuchenFensterart.FinReKomplett,
            BuchenFensterart.FinReNurKonto,
            BuchenFensterart.SkontoSachverhalt
            };

        /// <summary>
        /// Mögliche Fensterarten vom Typ EU.
        /// </summary>
        static List<string> fensterArtenEu = new List<string>() {
            ValidationResultConstants.EuLand,
            ValidationResultConstants.EuStSatz,
            ValidationResultConstants.EuUstid
            };

        /// <summary>
        /// Mögliche Fensterarten vom Typ Sachverhalt.
        /// </summary>
        static List<string> fensterArtenLulSachverhalt = new List<string>() {
            ValidationResultConstants.DeLuLVollerStSatz,
            ValidationResultConstants.DeLuLSonstStSatz,
            ValidationResultConstants.AtLuLSonstStSatz,
            ValidationResultConstants.DeLuLAVFunktion,
            ValidationResultConstants.AtLuLAVFunktion,
            ValidationResultConstants.DeLuLAMSchluessel
            };

        /// <summary>
        /// Container für Dialog-Typ
        /// </summary>
        public static void SetDialogType(IDialogType dialogType,
            string fensterArt)
        {
            // Only keys found in one of the three static lists are stored; any other window type
            // is silently ignored. Keys are appended without checking for duplicates. The argument
            // must really be a DialogType, since the key list is reached through a cast.
            if (fensterArten.Contains(fensterArt)
                || fensterArtenEu.Contains(fensterArt)
                || fensterArtenLulSachverhalt.Contains(fensterArt))
                ((DialogType)dialogType).dialogTypeKeys.Add(fensterArt);
        }

        /// <summary>
        /// Lul Sachverhalte.
        /// </summary>
        public bool IsLuLSachverhaltWindow
        {
            get
            {

                // True as soon as any of the six LuL fact keys has been recorded.
                return fensterArtenLulSachverhalt.Any(item => DialogTypeKeys.Contains(item));
            }
        }

        /// <summary>
        /// Sachverhalte.
        /// </summary>
        public bool IsSachverhaltWindow
        {
            get
            {
                // The three extra checks do not depend on item. Because the LuL list is never
                // empty, the result is true if any LuL key is recorded or if the flat-rate,
                // regular-taxation or Skonto key is present. For example, only DeFktPauschalierer
                // recorded gives true.
                return fensterArtenLulSachverhalt.Any(item => DialogTypeKeys.Contains(item) 
                    || DialogTypeKeys.Contains(ValidationResultConstants.DeFktPauschalierer)
                    || DialogTypeKeys.Contains(ValidationResultConstants.DeFktRegelversteuerer)
                    || DialogTypeKeys.Contains(BuchenFensterart.SkontoSachverhalt)
                    );
            }
        }

        /// <summary>
        /// EU-Fenster. 
        /// </summary>
        public bool IsEuWindow
        {
            get
            {
                // True if any of the country, tax-rate or VAT-ID EU keys has been recorded.
                return fensterArtenEu.Any(item => DialogTypeKeys.Contains(item));
            }
        }

        /// <summary>
        /// Wkz-Fenster.
        /// </summary>
        public bool IsWkzWindow
        {
            get
            {
                // Checks for this single literal key, which also appears in the general window
                // list, so SetDialogType accepts it.
                return DialogTypeKeys.Contains("00854");
            }
        }

        /// <summary>
        /// Filled only by SetDialogType; each instance keeps its own list, while the allowed keys
        /// are shared statically by all instances.
        /// </summary>
        private List<string> dialogTypeKeys = new List<string>();
        /// <summary>
        /// Liste aller möglichen Fensterarten. Wird vom Verarbeitungsablauf befüllt.
        /// </summary>
        public ReadOnlyCollection<string> DialogTypeKeys
        {
            // Returns a new read-only wrapper over the live list on every call. The is-window
            // properties call it repeatedly, and a wrapper kept by a caller reflects keys added
            // later.
            get { return new ReadOnlyCollection<string>(dialogTypeKeys); }
        }
    }
}
