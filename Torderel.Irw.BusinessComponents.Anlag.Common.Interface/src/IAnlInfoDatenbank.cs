namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlInfoDatenbankIndexType
    {
        ByKennungKennung,
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlInfoDatenbank :
        IBaseObject
    {
        System.String Kennung { get; set; }
        System.Nullable<Int32> Nummer1 { get; set; }
        System.Nullable<Int32> Nummer2 { get; set; }
        System.Nullable<DateTime> Datum { get; set; }
        System.String Text { get; set; }
        System.Nullable<Int16> LaengeKontoNr { get; set; }
        System.Nullable<Int16> LfdNr { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlInfoDatenbank Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlInfoDatenbank Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlInfoDatenbank obj);
    }
    #endregion
}
