/*
 * The work item that edits one OPOS bank tier (OposBankenstaffelBearbeitungWorkItem), as the OPOS
 * client settings start it: a copy of an existing entry, or a new entry for a list.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

    /// <summary>
    /// Edits one OPOS bank tier.
    /// </summary>
    public interface IOposBankenstaffelBearbeitungWorkItem
    {
        void Run(IExtendedOposBankstaffel bankstaffelToEdit);

        void Run(IExtendedOposBankstaffelList list);
    }
}
