namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlEBilanzTempIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlEBilanzTemp :
        IBaseObject
    {
        System.Int32 ConnectionId { get; set; }
        System.Int32 MdtId { get; set; }
        System.Int16 Bereich { get; set; }
        System.Int16 WjId { get; set; }
        System.Int32 ZeilenNr { get; set; }
        System.Int32 KontoNr { get; set; }
        System.Nullable<decimal> StandWjBegBW { get; set; }
        System.Nullable<decimal> StandWjBegAhk { get; set; }
        System.Nullable<decimal> ZugangAhk { get; set; }
        System.Nullable<decimal> AbgangAhk { get; set; }
        System.Nullable<decimal> UmbuchungenAhk { get; set; }
        System.Nullable<decimal> StandWjEndAhk { get; set; }
        System.Nullable<decimal> ZugangBw { get; set; }
        System.Nullable<decimal> AbgangBw { get; set; }
        System.Nullable<decimal> UmbuchungenBW { get; set; }
        System.Nullable<decimal> StandWjBegAbschr { get; set; }
        System.Nullable<decimal> ZugangAbschrSumme { get; set; }
        System.Nullable<decimal> DavonSonderabschreibungen { get; set; }
        System.Nullable<decimal> ZugangAbschr { get; set; }
        System.Nullable<decimal> AbgangAbschr { get; set; }
        System.Nullable<decimal> UmbuchungAbschr { get; set; }
        System.Nullable<decimal> KumulierteAbschr { get; set; }
        System.Nullable<decimal> Zuschreibungen { get; set; }
        System.Nullable<decimal> StandWjEndBw { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlEBilanzTemp Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlEBilanzTemp Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlEBilanzTemp obj);
    }
    #endregion
}
