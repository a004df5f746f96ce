namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlFoerderInvViewIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlFoerderInvView :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int16 WjId { get; set; }
        System.Int32 WgId { get; set; }
        System.Int16 FoerderId { get; set; }
        System.String FBeschr { get; set; }
        System.Nullable<Char> FTyp { get; set; }
        System.Nullable<DateTime> WjAnf { get; set; }
        System.Nullable<decimal> FAB { get; set; }
        System.Nullable<decimal> FAbschrAB { get; set; }
        System.Nullable<decimal> FBwAB { get; set; }
        System.Nullable<decimal> FAbschrIndIndiv { get; set; }
        System.Nullable<Int32> FNd { get; set; }
        System.Nullable<DateTime> WjEnd { get; set; }
        System.Nullable<decimal> FEB { get; set; }
        System.Nullable<decimal> FAbschrEB { get; set; }
        System.Nullable<decimal> FBwEB { get; set; }
        System.Nullable<decimal> FAbschrInd { get; set; }
        System.Nullable<decimal> FProz { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlFoerderInvView Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlFoerderInvView Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlFoerderInvView obj);
    }
    #endregion
}
