namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Struct zum Öffnen von irgendeinem Stammdatenmapping mit der Aufruffunktion ShowAuswahlForProperties
    /// </summary>
    public struct EigenschaftenShowAuswahlParams
    {
        /// <summary>
        /// mit dem Eigenschaftwert soll der Ok Button disabled werden und es soll im Stammdatenmapping bei der Aufrufeigenschaft der Wert nicht selektierbar sein
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// die Aufrufeigenschaft
        /// </summary>
        public string PropertyConstant { get; set; } 
    }
}
