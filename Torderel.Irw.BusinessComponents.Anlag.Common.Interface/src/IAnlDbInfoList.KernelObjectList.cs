namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    #region Interface Definition
    /// <summary>
    /// <para>AnlDbInfo: Typisierte Liste generiert nach Vorlage KernelObjectList.vm.</para>
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    public partial interface IAnlDbInfoList :
        IExtendedMappedDataObjectList<IAnlDbInfo>
    {
        /// <summary>
        /// Erzeugt ein neues Objekt von Typ "IAnlDbInfo".
        /// </summary>
        /// <returns>Das neue Objekt.</returns>
        IAnlDbInfo NewAnlDbInfo();

        /// <summary>
        /// Die Liste mit Clone() klonen. 
        /// </summary>
        /// <returns>Die geklonte Liste</returns>
        IAnlDbInfoList Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, dabei handelt es sich um eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlDbInfoList Copy();

        /// <summary>
        /// Vergleicht 2 Listen.
        /// </summary>
        /// <param name="obj">Referenz auf die Vergleichsliste.</param>
        /// <returns>true wenn beide Listen id-gleich sind.</returns>
        bool Equals(IAnlDbInfoList obj);
    }
    #endregion
}
