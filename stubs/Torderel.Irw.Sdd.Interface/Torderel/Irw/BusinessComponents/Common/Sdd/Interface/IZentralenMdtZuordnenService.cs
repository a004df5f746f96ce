// Stand-in for the central-client service IZentralenMdtZuordnenService (Common.Sdd.Interface, outside the
// repository): only what 001's ZentralenMdtZuordnenWorkItem calls.
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public interface IZentralenMdtZuordnenService
    {
        IZentralenMdtZuordnenParams CreateZentralenMdtZuordnenParams(int beraterNr, int mandantenNr, string mandantenName, string unternehmensName, string unternehmensNameKurz, int? zmsdNr, Guid? sddId, short istEOMandant, int anwSpezMandant = 0);

        IZentralenMdtZuordnenTrafoParams CreateZentralenMdtZuordnenTrafoParams(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, int beraterNr, int mandantenNr, string nameKurz, string nameLang);

        ServiceResultValueErrorContainerBase<IZentraleMdtZuordnung> GetZMSDUeberleitung(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, IZentralenMdtZuordnenParams parameters);

        ServiceResultValueErrorContainerBase<int?> GetZmsdNr(Guid sddId);

        void ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, IZentraleMdtZuordnung zentraleMdtZuordnung, string nationalesRecht);

        void KrwStammdatenAbleichen(int zmsdNr, int beraterNr, int mandantenNr, int kalenderjahr);

        void ReWriteZentralenMdt(IZentraleMdtZuordnung zentraleMdtZuordnung);
    }
}
