namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlFoerdBewIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlFoerdBew :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int32 WgId { get; set; }
        System.DateTime BewegDatum { get; set; }
        System.Int16 BewegArtNr { get; set; }
        System.Int16 IntNrBeweg { get; set; }
        System.Int16 FoerderId { get; set; }
        System.Nullable<decimal> FBw { get; set; }
        System.Nullable<decimal> FBetrag { get; set; }
        System.Object FlagFBetrag { get; set; }
        System.Object FlagFBw { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlFoerdBew Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlFoerdBew Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlFoerdBew obj);
    }
    #endregion
}
