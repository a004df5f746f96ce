/*
 * Bundles the inputs shared by the booking procedures into one object: an area number, a booking
 * date, a document number, a run of on/off switches, an export path, and a number AbrNr. Every
 * value is set once through the single constructor and can be changed afterwards through its
 * property. There is no parameterless constructor, so all 23 values must be supplied. The
 * properties only read and write their fields and check nothing, so null strings or a default
 * DateTime pass through unchanged.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {
        /// <summary>
        /// Parameterklasse fuer gemeinsame Eingaben bei den Buchungsverfahren
        /// </summary>
        public class WerteUebergabeParams
        {
            #region Data Content

            /// <summary>
            /// Fields are listed in the same order as the constructor parameters, which keeps the
            /// long argument list matched to its targets.
            /// </summary>
            private short bereich;
            private DateTime buchDat;
            private string belegNr;
            /// <summary>
            /// The bool fields from fortlNum to kalkZins are independent switches. Nothing here
            /// ties one to another or rules out any combination.
            /// </summary>
            private bool fortlNum;
            private bool askw;
            private bool nafa;
            private bool safa;
            private bool tafa;
            private bool ahkAbzug;
            private bool auflAhkAbzug;
            private bool auflSAfa;
            private bool oeffZuw;
            private bool noeffZuw;
            private bool abgBuchgew;
            private bool abgBuchverl;
            private bool zuschreibung;
            private bool ruecklage;
            private bool fbigPflichtig;
            private bool fbigFrei;
            private bool berichtVSt;
            private bool kalkZins;
            /// <summary>
            /// exportPfad is stored as given, with no path check or normalisation.
            /// </summary>
            private string exportPfad;
            private short abrNr;
            #endregion

            #region Data Handling

            public short Bereich { get { return bereich; } set { bereich = value; } }
            public DateTime BuchDat { get { return buchDat; } set { buchDat = value; } }
            public string BelegNr { get { return belegNr; } set { belegNr = value; } }
            public bool FortlNum { get { return fortlNum; } set { fortlNum = value; } }

            /// <summary>
            /// AnschaffungsKosten/ Wiedebeschaffunswert
            /// </summary>
            public bool ASKW { get { return askw; } set { askw = value; } }
            public bool NAfa { get { return nafa; } set { nafa = value; } }
            public bool SAfa { get { return safa; } set { safa = value; } }
            public bool TAfa { get { return tafa; } set { tafa = value; } }
            public bool AhkAbzug { get { return ahkAbzug; } set { ahkAbzug = value; } }
            public bool AuflAhkAbzug { get { return auflAhkAbzug; } set { auflAhkAbzug = value; } }
            public bool AuflSAfa { get { return auflSAfa; } set { auflSAfa = value; } }
            public bool OeffZuw { get { return oeffZuw; } set { oeffZuw = value; } }

            /// <summary>
            /// NichtOeffentlicherZuwachs
            /// </summary>
            public bool NOeffZuw { get { return noeffZuw; } set { noeffZuw = value; } }
            public bool AbgBuchgew { get { return abgBuchgew; } set { abgBuchgew = value; } }
            public bool AbgBuchverl { get { return abgBuchverl; } set { abgBuchverl = value; } }

            /// <summary>
            /// -Aufwand
            /// </summary>
            public bool Zuschreibung { get { return zuschreibung; } set { zuschreibung = value; } }
            public bool Ruecklage { get { return ruecklage; } set { ruecklage = value; } }

            /// <summary>
            /// FörderbetragIndGüter
            /// </summary>
            public bool FBiGPflichtig { get { return fbigPflichtig; } set { fbigPflichtig = value; } }

            /// <summary>
            /// FörderbetragIndGüter
            /// </summary>
            public bool FBiGFrei { get { return fbigFrei; } set { fbigFrei = value; } }
            public bool BerichtVSt { get { return berichtVSt; } set { berichtVSt = value; } }

            /// <summary>
            /// kalkulatorsche Zinsen
            /// </summary>
            public bool KalkZins { get { return kalkZins; } set { kalkZins = value; } }

            /// <summary>
            /// Exportpfad AnlagabrechnungsView
            /// </summary>
            public string ExportPfad { get { return exportPfad; } set { exportPfad = value; } }
            public short AbrNr { get { return abrNr; } set { abrNr = value; } }
            #endregion

            #region Constructor

            /// <summary>
            /// Eighteen bool parameters in a row mean that two swapped arguments still compile.
            /// Callers must therefore follow this exact order: fortlNum, askw, nafa, safa, tafa,
            /// ahkAbzug, auflAhkAbzug, auflSAfa, oeffZuw, noeffZuw, abgBuchgew, abgBuchverl,
            /// zuschreibung, ruecklage, fbigPflichtig, fbigFrei, berichtVSt, kalkZins. Named
            /// arguments make this mapping visible at the call site.
            /// </summary>
            public WerteUebergabeParams(short bereich, DateTime buchDat, string belegNr,
                bool fortlNum, bool askw, bool nafa, bool safa, bool tafa, bool ahkAbzug, bool auflAhkAbzug, bool auflSAfa,
                    bool oeffZuw, bool noeffZuw, bool abgBuchgew, bool abgBuchverl, bool zuschreibung, bool ruecklage,
                    bool fbigPflichtig, bool fbigFrei, bool berichtVSt, bool kalkZins, string exportPfad, short abrNr)
            {
                // Each argument is copied into its field one to one, with no validation or
                // transformation.
                this.bereich = bereich;
                this.buchDat = buchDat;
                this.belegNr = belegNr;
                this.fortlNum = fortlNum;
                this.askw = askw;
                this.nafa = nafa;
                this.safa = safa;
                this.tafa = tafa;
                this.ahkAbzug = ahkAbzug;
                this.auflAhkAbzug = auflAhkAbzug;
                this.auflSAfa = auflSAfa;
                this.oeffZuw = oeffZuw;
                this.noeffZuw = noeffZuw;
                this.abgBuchgew = abgBuchgew;
                this.abgBuchverl = abgBuchverl;
                this.zuschreibung = zuschreibung;
                this.ruecklage = ruecklage;
                this.fbigPflichtig = fbigPflichtig;
                this.fbigFrei = fbigFrei;
                this.berichtVSt = berichtVSt;
                this.kalkZins = kalkZins;
                this.exportPfad = exportPfad;
                this.abrNr = abrNr;
            }
            #endregion
        }
    }
}
