/*
 * Full parameter set for booking batches and documents. It covers machine type, processing mode,
 * document type, check and processing scopes, and cost-centre check states. It also holds nested
 * settings objects for re-keying, foreign currency, financial payments, OPOS, natural bookkeeping,
 * batch and protocol. All nested objects are created with the instance, so their getters return
 * non-null until a caller assigns null. Clone makes a deep copy by calling each nested Clone, and
 * IsFibuBuchen, IsAHKBuchen and IsNabuBuchen classify the run only from BuchMaschineTyp.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter für das Buchen (Stapel und Belege)<br/>
    /// </summary>
    public class BuchenParameter : Torderel.Irw.Kernel.ServiceParametersBase
    {
        #region Public members
        /// <summary>
        /// Fields without an initializer keep their type's default value until a caller assigns
        /// them.
        /// </summary>
        private BuchungsmaschineTyp buchmaschinetyp;
        private BuchVerarbModusTyp buchverabmodus;
        private BuchBelegTyp buchbelegtyp;
        private BuchMBState buchMBState;
        private BusinessComponents.Common.Buchen.Interface.MbBelegmenge buchMBBelegmenge;
        /// <summary>
        /// Both flags are false by default, meaning no automatic splitting and no reuse of cached
        /// check results.
        /// </summary>
        private bool automAufteilen;
        private bool useCachedCheckResults;
        /// <summary>
        /// The nested settings objects are created here, so a new BuchenParameter already carries
        /// their defaults; for example, FinreInfo.GenerateFinreZI is true and UschlGenInfo uses
        /// NeueGenerierung.
        /// </summary>
        private UschlGenInfo uschlgeninfo = new UschlGenInfo();
        private FremdwInfo fremdwinfo = new FremdwInfo();
        private FinreInfo finreInfo = new FinreInfo();
        private OposAktivInfo oposaktivinfo = new OposAktivInfo();
        private NabuAktivInfo nabuaktivinfo = new NabuAktivInfo();
        private Verarbeitungsablauf vv1VerarbAblauf;
        private Pruefergebnisumfang vv2PrfErgUmfang;
        private Verarbeitungsumfang vv3VerarbUmfang;
        /// <summary>
        /// False unless set, so checks over all areas are not requested by default.
        /// </summary>
        private bool fibuCheckBereicheExt;
        private StapelInfo stapelInfo = new StapelInfo();
        private BusinessComponents.Buchen.Common.ProtokollInfo protokollInfo = new BusinessComponents.Buchen.Common.ProtokollInfo();
        /// <summary>
        /// Kost1Check and Kost2Check are held independently, and the class does not require them to
        /// agree.
        /// </summary>
        private KostCheckState kost1Check;
        private KostCheckState kost2Check;

        /// <summary>
        /// Buchungsmaschinentyp
        /// </summary>
        public BuchungsmaschineTyp BuchMaschineTyp
        {
            get { return buchmaschinetyp; }
            set { buchmaschinetyp = value; }
        }

        /// <summary>
        /// Buchmodus (alle Belege. Neu. Einzel .. )
        /// </summary>
        public BuchVerarbModusTyp BuchVerarbModus
        {
            // Processing mode, document type and the BuchMB state and volume keep their defaults
            // until set, and nothing here ties them to the machine type.
            get { return buchverabmodus; }
            set { buchverabmodus = value; }
        }
        /// <summary>
        /// Belegtyp Fibu Sonderfunktion oder Normalmodus
        /// </summary>
        public BuchBelegTyp BuchBelegTyp
        {
            get { return buchbelegtyp; }
            set { buchbelegtyp = value; }
        }

        /// <summary>
        /// Buchmaschinenstatus - betrifft BuchMB
        /// </summary>
        public BuchMBState BuchMBState
        {
            get { return buchMBState; }
            set { buchMBState = value; }
        }

        /// <summary>
        /// Umfang der Belegmenge für BuchMB-Verarbeitung
        /// </summary>
        public BusinessComponents.Common.Buchen.Interface.MbBelegmenge BuchMBBelegmenge
        {
            get { return buchMBBelegmenge; }
            set { buchMBBelegmenge = value; }
        }

        /// <summary>
        /// Flag für automatische Aufteilung
        /// </summary>
        public bool AutomAufteilen
        {
            get { return automAufteilen; }
            set { automAufteilen = value; }
        }

        /// <summary>
        /// Flag für cached Checks
        /// </summary>
        public bool UseCachedCheckResults
        {
            get { return useCachedCheckResults; }
            set { useCachedCheckResults = value; }
        }

        /// <summary>
        /// Umschlüsselungsparameter.
        /// </summary>
        public UschlGenInfo UschlGenInfo
        {
            get { return uschlgeninfo; }
            // Setters store the caller's object itself, so later changes through that reference
            // affect this parameter set; assigning null makes Clone throw when it calls Clone on
            // that field.
            set { uschlgeninfo = value; }
        }

        /// <summary>
        /// Fremdwährungsparameter.
        /// </summary>
        public FremdwInfo FremdwInfo
        {
            get { return fremdwinfo; }
            set { fremdwinfo = value; }
        }

        /// <summary>
        /// FinreParameter.
        /// </summary>
        public FinreInfo FinreInfo
        {
            get { return finreInfo; }
            set { finreInfo = value; }
        }

        /// <summary>
        /// Oposparameter.
        /// </summary>
        public OposAktivInfo OposAktivInfo
        {
            get { return oposaktivinfo; }
            set { oposaktivinfo = value; }
        }

        /// <summary>
        /// Nabuparameter.
        /// </summary>
        public NabuAktivInfo NabuAktivInfo
        {
            get { return nabuaktivinfo; }
            set { nabuaktivinfo = value; }
        }

        /// <summary>
        /// Umfang des Verarbeitungsablaufs mit Typen der die Belegverarbeitung durchlaufenden Checks.
        /// </summary>
        public Verarbeitungsablauf Vv1VerarbAblauf
        {
            get { return vv1VerarbAblauf; }
            set { vv1VerarbAblauf = value; }
        }

        /// <summary>
        /// Umfang der vom Client mitzuführenden Prüfergebnisse.
        /// </summary>
        public Pruefergebnisumfang Vv2PrfErgUmfang
        {
            get { return vv2PrfErgUmfang; }
            set { vv2PrfErgUmfang = value; }
        }

        /// <summary>
        /// Umfang der zwischen den einzelnen Tools in den Belegchecks zu übergebenden Informationen.
        /// </summary>
        public Verarbeitungsumfang Vv3VerarbUmfang
        {
            get { return vv3VerarbUmfang; }
            set { vv3VerarbUmfang = value; }
        }

        /// <summary>
        /// Flag, das gefüllt wird, wenn über alle Bereiche Checks gefahren werden sollen.
        /// </summary>
        public bool FibuCheckBereicheExt
        {
            get { return fibuCheckBereicheExt; }
            set { fibuCheckBereicheExt = value; }
        }

        /// <summary>
        /// StapelInfo.
        /// </summary>
        public StapelInfo StapelInfo
        {
            get { return stapelInfo; }
            set { stapelInfo = value; }
        }

        /// <summary>
        /// ProtokolInfo.
        /// </summary>
        public BusinessComponents.Buchen.Common.ProtokollInfo ProtokollInfo
        {
            get { return protokollInfo; }
            set { protokollInfo = value; }
        }

        /// <summary>
        /// Zustand des Kost1-Check.
        /// </summary>
        public KostCheckState Kost1Check
        {
            get { return kost1Check; }
            set { kost1Check = value; }
        }

        /// <summary>
        /// Zustand des Kost2-Check.
        /// </summary>
        public KostCheckState Kost2Check
        {
            get { return kost2Check; }
            set { kost2Check = value; }
        }
        #endregion


        /// <summary>
        /// für Layering-Zwecke
        /// </summary>
        /// <returns></returns>
        public BuchenParameter Clone()
        {
            // The clone starts from a new instance whose fresh nested objects are then replaced.
            // Only the fields declared in this class are copied, and base-class state stays as the
            // parameterless constructor leaves it.
            BuchenParameter clone = new BuchenParameter();
            // hier die Konstruktion aller Einzelbits:
            // Werte
            clone.buchmaschinetyp = this.buchmaschinetyp;
            // Scalar settings are copied by plain assignment.
            clone.buchverabmodus  = this.buchverabmodus ;
            clone.buchbelegtyp  = this.buchbelegtyp ;
            clone.buchMBState = this.buchMBState;
            clone.buchMBBelegmenge = this.buchMBBelegmenge;
            clone.automAufteilen  = this.automAufteilen ;
            clone.useCachedCheckResults= this.useCachedCheckResults  ;
            // Objekte
            // Settings UL
            clone.uschlgeninfo = (UschlGenInfo)this.uschlgeninfo.Clone();
            // Settings FW
            clone.fremdwinfo = (FremdwInfo)this.fremdwinfo.Clone();
            // Settings OPOS
            clone.oposaktivinfo = (OposAktivInfo)this.oposaktivinfo.Clone();
            // Settings NABU
            clone.nabuaktivinfo = (NabuAktivInfo)this.nabuaktivinfo.Clone();
            // Each nested object is replaced by its own Clone, so the copy can be changed without
            // affecting the original, for example by setting FinreInfo.GenerateFinreZI to false.
            // Every nested field must be non-null at this point.
            clone.finreInfo = (FinreInfo)this.finreInfo.Clone();

            clone.vv1VerarbAblauf = this.vv1VerarbAblauf;
            clone.vv2PrfErgUmfang = this.vv2PrfErgUmfang;
            clone.vv3VerarbUmfang = this.vv3VerarbUmfang;
            clone.fibuCheckBereicheExt = this.fibuCheckBereicheExt;

            // StapelInfo and ProtokollInfo are cloned as well, so batch identifiers and protocol
            // settings are not shared between the original and the copy.
            clone.stapelInfo = (StapelInfo)this.stapelInfo.Clone();
            clone.protokollInfo = (BusinessComponents.Buchen.Common.ProtokollInfo)this.protokollInfo.Clone();

            // The cost-centre check states are copied by assignment; the order of these copies
            // does not matter because each touches a distinct field.
            clone.kost1Check=this.kost1Check;
            clone.kost2Check=this.kost2Check;
            return clone;
        }

        /// <summary>
        /// true, wenn weder über AHK noch über NABU gebucht wird
        /// </summary>
        /// <returns></returns>
        public bool IsFibuBuchen()
        {
            // Fibu is the fallback: any machine type that is neither AHK nor NABU yields true. For
            // example, BumaAhkWerteStapel gives false because IsAHKBuchen is true.
            if ((!IsAHKBuchen()) && (!IsNabuBuchen()))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// true wenn über AHK
        /// </summary>
        /// <returns></returns>
        public bool IsAHKBuchen()
        {
            // Only the two AHK machine types, value entry and batch, count here; another AHK type
            // would have to be added to this test, otherwise it would fall through to
            // IsFibuBuchen.
            if ((BuchungsmaschineTyp.BumaAhkWerteErfassen == this.BuchMaschineTyp) || (BuchungsmaschineTyp.BumaAhkWerteStapel == this.BuchMaschineTyp))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// true wenn über NABU
        /// </summary>
        /// <returns></returns>
        public bool IsNabuBuchen()
        {
            // Same pattern for the two NABU machine types; NabuAktivInfo.Naturalbuchfuehrung plays
            // no part, only BuchMaschineTyp does.
            if ((BuchungsmaschineTyp.BumaNabuWerteErfassen == this.BuchMaschineTyp) || (BuchungsmaschineTyp.BumaNabuWerteStapel == this.BuchMaschineTyp))
            {
                return true;
            }
            return false;
        }
    }
}
