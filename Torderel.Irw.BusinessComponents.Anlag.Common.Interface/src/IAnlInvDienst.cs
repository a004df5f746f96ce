namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlInvDienstIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlInvDienst :
        IBaseObject
    {
        System.Int32 MdtId { get; set; }
        System.Int16 AendKzInv { get; set; }
        System.Int16 Bereich { get; set; }
        System.DateTime AendDatInv { get; set; }
        System.Int32 WgId { get; set; }
        System.DateTime WjAnf { get; set; }
        System.DateTime WjEnd { get; set; }
        System.String UserName { get; set; }
        System.String InventarBez { get; set; }
        System.String InventarNr { get; set; }
        System.Nullable<Int16> BereichUrsprung { get; set; }
        System.Nullable<Int32> ZmsdNr { get; set; }
        System.Nullable<Int32> BeraterNr { get; set; }
        System.Nullable<Int32> MandNr { get; set; }
        System.Int16 UstObjekt { get; set; }
        System.Int16 InventarZweck { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlInvDienst Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlInvDienst Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlInvDienst obj);
    }
    #endregion
}
