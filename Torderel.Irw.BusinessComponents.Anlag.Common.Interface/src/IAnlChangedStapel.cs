namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlChangedStapelIndexType
    {
        ByMdt_Wj_Ident,
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlChangedStapel :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int32 WJ { get; set; }
        System.Int32 Stapelidentifikator { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlChangedStapel Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlChangedStapel Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlChangedStapel obj);
    }
    #endregion
}
