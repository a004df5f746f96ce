namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlFoerdInvIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlFoerdInv :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int16 WjId { get; set; }
        System.Int32 WgId { get; set; }
        System.Int16 FoerderId { get; set; }
        System.Nullable<decimal> FAbschrInd { get; set; }
        System.Nullable<decimal> FAB { get; set; }
        System.Nullable<decimal> FEB { get; set; }
        System.Nullable<decimal> FAbschrAB { get; set; }
        System.Nullable<decimal> FAbschrEB { get; set; }
        System.Nullable<decimal> FBwAB { get; set; }
        System.Nullable<decimal> FBwEB { get; set; }
        System.Nullable<Int32> FNd { get; set; }
        System.Nullable<decimal> FProz { get; set; }
        System.Object FlagFAbschrInd { get; set; }
        System.Object FlagFNd { get; set; }
        System.Object FlagFProz { get; set; }
        System.Char FlagFAbschrIndAbLj { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlFoerdInv Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlFoerdInv Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlFoerdInv obj);
    }
    #endregion
}
