/*
 * Result holder for the finance invoice work item: the WorkItemResult, two additional-attribute
 * objects and two cost strings. All are auto-properties without defaults, so each is null until
 * set.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Klasse "FinreWorkItemResult"
    /// </summary>
    /// <remarks>Erstellungsdatum: 10.11.06<br/>
    /// Letzte Änderung: 10.11.06</remarks>
    public class FinreWorkItemResult 
    {
        public IZusatzattributOhneTyp D_Finanzrechnung { get; set; }

        public WorkItemResult WorkItemResult { get; set;}

        public string KOST1Kostenstelle { get; set; }

        public string KOST2Kostenstelle { get; set; }

        public IZusatzattributOhneTyp D_MBRechnung { get; set; }
    }
}
