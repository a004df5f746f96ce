namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlDbInfoIndexType
    {
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlDbInfo :
        IBaseObject
    {
        System.Int32 Nr { get; set; }
        System.String DBVersion { get; set; }
        System.Int16 DBBuildNr { get; set; }
        System.String Status { get; set; }
        System.String VorVersion { get; set; }
        System.Nullable<Int16> VorBuildNr { get; set; }
        System.Nullable<DateTime> Anfang { get; set; }
        System.Nullable<DateTime> Ende { get; set; }
        System.Nullable<Int16> DbRep { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlDbInfo Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlDbInfo Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlDbInfo obj);
    }
    #endregion
}
