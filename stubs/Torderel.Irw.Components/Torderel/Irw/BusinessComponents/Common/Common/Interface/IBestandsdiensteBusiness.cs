// Stand-in for the asset-management (Anlag) business object that keeps the asset stocks of a client's areas in step.

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBestandsdiensteBusiness
    {
        bool CheckCreateBereich(short sourceSectionTypeId, short sectionTypeId, short wjId);

        bool CreateBereich(short sourceSectionTypeId, short sectionTypeId, short wjId, string sectionLabel);

        bool CheckChangeBereich(short sourceSectionTypeId, short newSectionTypeId);

        bool ChangeBereich(short sourceSectionTypeId, short newSectionTypeId, string sectionLabel);

        bool CheckDeleteBereich(short sectionTypeId);

        bool CheckDeleteBereich(short sectionTypeId, short wjId);

        bool DeleteBereich(short sectionTypeId);

        bool DeleteBereich(short sectionTypeId, short wjId);

        bool CheckJUEBereich(short sectionTypeId, short wjId);

        bool JUEBereich(short sectionTypeId, short wjId);

        /// <summary>The text of the last refusal.</summary>
        string GetErrortext();
    }
}
