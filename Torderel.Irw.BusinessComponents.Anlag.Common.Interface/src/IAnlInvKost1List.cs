namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    #region Interface Definition
    /// <summary>
    /// <para>AnlInvKost1: Typisierte Liste generiert nach Vorlage KernelObjectList.vm.</para>
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    public interface IAnlInvKost1List :
        IExtendedMappedDataObjectList<IAnlInvKost1>
    {
        /// <summary>
        /// Erzeugt ein neues Objekt von Typ "IAnlInvKost1".
        /// </summary>
        /// <returns>Das neue Objekt.</returns>
        IAnlInvKost1 NewAnlInvKost1();

        /// <summary>
        /// Die Liste mit Clone() klonen. 
        /// </summary>
        /// <returns>Die geklonte Liste</returns>
        IAnlInvKost1List Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, dabei handelt es sich um eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlInvKost1List Copy();

        /// <summary>
        /// Vergleicht 2 Listen.
        /// </summary>
        /// <param name="obj">Referenz auf die Vergleichsliste.</param>
        /// <returns>true wenn beide Listen id-gleich sind.</returns>
        bool Equals(IAnlInvKost1List obj);
    }
    #endregion
}
