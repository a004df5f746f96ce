namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    public enum AnlBuchungssaetzeIndexType
    {
        ByKontoNr,
        ByKategorie,
        ById
    }

    #region Interface Definition
    [GeneratedCode("Cockpit", "")]
    public interface IAnlBuchungssaetze :
        IBaseObject
    {
        System.Nullable<Int32> KontoNr { get; set; }
        System.String KBez { get; set; }
        System.Nullable<Byte> Kategorie { get; set; }
        System.Nullable<Int16> Sortierung { get; set; }
        System.String BsArt { get; set; }
        System.String BsArtName { get; set; }
        System.Nullable<Int32> SollKonto { get; set; }
        System.Nullable<Int32> HabenKonto { get; set; }
        System.String BuchTxt { get; set; }
        System.Nullable<Char> Status { get; set; }

        /// <summary>
        /// Das Objekt mit Clone() klonen. 
        /// </summary>
        /// <returns>Das geklonte Objekt</returns>
        IAnlBuchungssaetze Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlBuchungssaetze Copy();

        /// <summary>
        /// Vergleicht zwei Objekte.
        /// </summary>
        /// <param name="obj">Referenz auf das Vergleichsobjekt.</param>
        /// <returns>true wenn beide objekte id-gleich sind.</returns>
        bool Equals(IAnlBuchungssaetze obj);
    }
    #endregion
}
