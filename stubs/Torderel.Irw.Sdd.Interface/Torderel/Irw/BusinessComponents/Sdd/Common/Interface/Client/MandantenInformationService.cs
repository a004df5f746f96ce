// Stand-in for the client-information service (asset business objects) over the stand-in client.
using System;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// The asset-management (Anlag) business objects of the stand-in client. The client keeps no
    /// asset stock (its Anlagen table), so its areas have no asset data to keep in step: every
    /// area operation is possible and done.
    /// </summary>
    [Service(typeof(IMandantenInformationService), AddOnDemand = true)]
    public class MandantenInformationService : IMandantenInformationService
    {
        public IBestandsdiensteBusiness GetBestandsdiensteBusinessObject(Context context)
        {
            return new Bestandsdienste(new MdtDatenService().ContainsAnlagData(context).Value);
        }

        public IMandantenDatenBusiness GetMandantenDatenBusinessObject(Context context)
        {
            return new MandantenDaten();
        }

        private class MandantenDaten : IMandantenDatenBusiness
        {
            public bool CheckCanChangeWjBegin(Context context, DateTime newBeginOfFiscalYear)
            {
                return true;
            }
        }

        /// <summary>With an asset stock the stand-in can't keep it in step and refuses; without, there is nothing to do.</summary>
        private class Bestandsdienste : IBestandsdiensteBusiness
        {
            private readonly bool hasAssets;

            public Bestandsdienste(bool hasAssets)
            {
                this.hasAssets = hasAssets;
            }

            public bool CheckCreateBereich(short sourceSectionTypeId, short sectionTypeId, short wjId) { return !hasAssets; }

            public bool CreateBereich(short sourceSectionTypeId, short sectionTypeId, short wjId, string sectionLabel) { return !hasAssets; }

            public bool CheckChangeBereich(short sourceSectionTypeId, short newSectionTypeId) { return !hasAssets; }

            public bool ChangeBereich(short sourceSectionTypeId, short newSectionTypeId, string sectionLabel) { return !hasAssets; }

            public bool CheckDeleteBereich(short sectionTypeId) { return !hasAssets; }

            public bool CheckDeleteBereich(short sectionTypeId, short wjId) { return !hasAssets; }

            public bool DeleteBereich(short sectionTypeId) { return !hasAssets; }

            public bool DeleteBereich(short sectionTypeId, short wjId) { return !hasAssets; }

            public bool CheckJUEBereich(short sectionTypeId, short wjId) { return !hasAssets; }

            public bool JUEBereich(short sectionTypeId, short wjId) { return !hasAssets; }

            public string GetErrortext()
            {
                return hasAssets ? "The asset stock of the client can't be kept in step by the stand-in." : string.Empty;
            }
        }
    }
}
