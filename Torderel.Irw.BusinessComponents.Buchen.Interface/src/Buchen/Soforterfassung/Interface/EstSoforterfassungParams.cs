/*
 * Identifies the current position in immediate entry: the batch, the voucher, two counters and a
 * movement type, passed on as service parameters. All five values are plain fields without
 * validation, and both identifiers stay 0 until set. The counters are Int16, so they hold at most
 * 32767. The movement type is a Byte, limited to 0 to 255.
 */
using System;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
    /// <summary>
    /// Serializable allows binary serialization of this object. That also requires
    /// ServiceParametersBase to be serializable, because every type in the hierarchy must be.
    /// </summary>
    [Serializable]
    public class EstSoforterfassungParams : ServiceParametersBase
    {
        /// <summary>
        /// Die eindeutige Identifikation des aktuellen Stapels.
        /// </summary>
        private Int32 stapelidentifikator;
        /// <summary>
        /// Die eindeutige Identifikation des aktuellen Belegs.
        /// </summary>
        private Int32 belegidentifikator;
        /// <summary>
        /// Der aktuelle SK-ZaeZaeler
        /// </summary>
        private Int16 splittsatzzaehler;
        /// <summary>
        /// Der aktuelle FBZaeler
        /// </summary>
        private Int16 folgebuchungszaehler;
        /// <summary>
        /// KontoBewegungsTyp
        /// </summary>
        private Byte kontobewegungstyp;

        /// <summary>
        /// Die eindeutige Identifikation des aktuellen Stapels.
        /// </summary>
        public Int32 Stapelidentifikator { get { return this.stapelidentifikator; } set { this.stapelidentifikator = value; } }
        /// <summary>
        /// Die eindeutige Identifikation des aktuellen Belegs.
        /// </summary>
        public Int32 Belegidentifikator { get { return this.belegidentifikator; } set { this.belegidentifikator = value; } }
        /// <summary>
        /// Die aktuelle SK-Zaehlung
        /// </summary>
        public Int16 Splittsatzzaehler { get { return splittsatzzaehler; } set { this.splittsatzzaehler = value; } }
        /// <summary>
        /// Die aktuelle FB-Zaehlung
        /// </summary>
        public Int16 Folgebuchungszaehler { get { return this.folgebuchungszaehler; } set { this.folgebuchungszaehler = value; } }
        /// <summary>
        /// Der Typ der Kontobewegung
        /// </summary>
        public Byte Kontobewegungstyp { get { return kontobewegungstyp; } set { this.kontobewegungstyp = value; } }
    }
}
