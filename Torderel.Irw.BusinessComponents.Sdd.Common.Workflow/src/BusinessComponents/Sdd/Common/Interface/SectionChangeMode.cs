/*
 * What "change an area" changes: the legal purpose, group or name of the area
 * (SectionManager.ChangeSection), or else its duration (SectionManager.ChangeSectionDuration).
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>
    /// The kind of change of BereichAendernWorkItem.
    /// </summary>
    public enum SectionChangeMode
    {
        SectionDuration,
        SectionLegalPurposeGroupAreaNameAndDate
    }
}
