namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlFehlerMdtIndexType
    {
        ByMdtBereichWjWgFehlerDatum,
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlFehlerMdt :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int16 WjId { get; set; }
        System.Int32 WgId { get; set; }
        System.String FehlerNr { get; set; }
        System.DateTime Datum { get; set; }
        System.String Text { get; set; }
        System.Nullable<Int16> Attribut { get; set; }
        System.String WertAlt { get; set; }
        System.String WertNeu { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlFehlerMdt Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlFehlerMdt Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlFehlerMdt obj);
    }
    #endregion
}
