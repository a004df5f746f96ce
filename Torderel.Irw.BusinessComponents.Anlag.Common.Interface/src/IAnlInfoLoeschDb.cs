namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlInfoLoeschDbIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlInfoLoeschDb :
        IBaseObject
    {
        System.Int32 BeraterNr { get; set; }
        System.Int32 MandNr { get; set; }
        System.DateTime LoeschDat { get; set; }
        System.Char LoeschKz { get; set; }
        System.DateTime WjAnf { get; set; }
        System.DateTime WjEnd { get; set; }
        System.Nullable<Int16> Bereich { get; set; }
        System.Nullable<Int32> ZmsdNr { get; set; }
        System.String MdtNameKurz { get; set; }
        System.String UserName { get; set; }
        System.Nullable<Int16> BereichNeu { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlInfoLoeschDb Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlInfoLoeschDb Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlInfoLoeschDb obj);
    }
    #endregion
}
