/*
 * Carries the additional attributes and the cost centres collected for a booking-initiated
 * document, handed on together with the booking service results.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Für Mitschleppen der Ergebnisse des Buchenservices.
    /// Darstellung buchungseingeleitet wichtige finre-Infos.
    /// </summary>
    public class FinreErgebnis
    {
        /// <summary>
        /// Hierin befinden sich die ZusatzattributOhneTyp-Objekte des zu übergebenden Belegs.
        /// </summary>
        public List<IZusatzattributOhneTyp> ZusatzattributList { get; private set; }
        /// <summary>
        /// wenn die Enthält-Information auf Buchungsebene aller Aufteilungen einheitlich ist, 
        /// ist der Wert der Kostenstelle1 in der Kostenstelle1 zu finden. Ist die Enthält-Information
        /// nicht einheitlich, ist Kostenstelle1 null.
        /// </summary>
        public string Kostenstelle1 { get; set; }
        /// <summary>
        /// wenn die Enthält-Information auf Buchungsebene aller Aufteilungen einheitlich ist, 
        /// ist der Wert der Kostenstelle2 in der Kostenstelle2 zu finden. Ist die Enthält-Information
        /// nicht einheitlich, ist Kostenstelle2 null.
        /// </summary>
        public string Kostenstelle2 { get; set; }

        /// <summary>
        /// Konstruktor. Erledigt die Objektinitialisierung.
        /// </summary>
        public FinreErgebnis()
        {
            // The list is created once here and its setter is private, so callers add to it rather
            // than replacing it, and it is never null after construction.
            ZusatzattributList = new List<IZusatzattributOhneTyp>();
            // Both cost centres start as null, which is the same state used when the splits do not
            // agree, so an untouched result reads as non-uniform.
            Kostenstelle1 = null;
            Kostenstelle2 = null;
        }
    }
}
