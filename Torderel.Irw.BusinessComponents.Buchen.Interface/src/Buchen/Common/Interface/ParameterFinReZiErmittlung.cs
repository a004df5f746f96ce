using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameter zur Ermittlung der BNR-Zahlflusskonto-BNR-Informationen auf Basis der Originalaufteilungsinformationen.
    /// </summary>
    [Serializable]
    public class ParameterFinReZiErmittlung
    {
        /// <summary>
        /// Aufteilungsidentifikator
        /// </summary>
        public int OpBewegungID { get; set; }
        /// <summary>
        /// Buchungsjahranfangsmonat.
        /// </summary>
        public int BuchungsjahrBeginn { get; set; }
        /// <summary>
        /// Zahldatum.
        /// </summary>
        public System.DateTime ZahlDatum { get; set; }
        /// <summary>
        /// Sollhabenkennzeichen Geldflusskonto.
        /// </summary>
        public char ShKennzeichenGeldflusskto { get; set; }
        /// <summary>
        /// BU-Schlüssel Zahlflußkonto.
        /// </summary>
        public short BuSchluesselZahlflussKto { get; set; }
    }
}
