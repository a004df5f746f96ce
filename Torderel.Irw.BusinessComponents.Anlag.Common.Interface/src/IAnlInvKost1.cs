namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlInvKost1IndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlInvKost1 :
        IBaseObject
    {
        System.String Woher { get; set; }
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int16 WjId { get; set; }
        System.Int32 WgId { get; set; }
        System.DateTime DatumVon { get; set; }
        System.DateTime DatumBis { get; set; }
        System.String KostXNr { get; set; }
        System.Nullable<decimal> Anteil { get; set; }
        System.Nullable<decimal> Prozentsatz { get; set; }
        System.String Bezeichnung { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlInvKost1 Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlInvKost1 Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlInvKost1 obj);
    }
    #endregion
}
