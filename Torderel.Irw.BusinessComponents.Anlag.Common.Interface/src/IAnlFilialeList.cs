namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;

    #region Interface Definition
    /// <summary>
    /// <para>AnlFiliale: Typisierte Liste generiert nach Vorlage KernelObjectList.vm.</para>
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    public interface IAnlFilialeList :
        IExtendedMappedDataObjectList<IAnlFiliale>
    {
        /// <summary>
        /// Erzeugt ein neues Objekt von Typ "IAnlFiliale".
        /// </summary>
        /// <returns>Das neue Objekt.</returns>
        IAnlFiliale NewAnlFiliale();

        /// <summary>
        /// Die Liste mit Clone() klonen. 
        /// </summary>
        /// <returns>Die geklonte Liste</returns>
        IAnlFilialeList Clone();

        /// <summary>
        /// Erstellt eine tiefe Kopie des aktuellen Objekts.
        /// </summary>
        /// <returns>Ein neues Objekt, dabei handelt es sich um eine exakte Kopie des ursprünglichen Objekts.</returns>
        IAnlFilialeList Copy();

        /// <summary>
        /// Vergleicht 2 Listen.
        /// </summary>
        /// <param name="obj">Referenz auf die Vergleichsliste.</param>
        /// <returns>true wenn beide Listen id-gleich sind.</returns>
        bool Equals(IAnlFilialeList obj);
    }
    #endregion
}
