// Stand-in for the central-client service (outside the repository) over the stand-in client: the central client
// directory is the client's table ZentraleMdtZuordnung (SddClient.xml of the application's main context). A proposal
// takes the central client of the given number, else of the given SddId, else the one the local client is assigned
// to; an assignment moves the local client onto the central client of its number (a new number adds one).
using System;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    [Service(typeof(IZentralenMdtZuordnenService), AddOnDemand = true)]
    public class ZentralenMdtZuordnenService : IZentralenMdtZuordnenService
    {
        [ServiceDependency]
        public IValidationManager ValidationManager { get; set; }

        [ServiceDependency(Required = false)]
        public IMainContextManager MainContextManager { get; set; }

        public IZentralenMdtZuordnenParams CreateZentralenMdtZuordnenParams(int beraterNr, int mandantenNr, string mandantenName, string unternehmensName, string unternehmensNameKurz, int? zmsdNr, Guid? sddId, short istEOMandant, int anwSpezMandant = 0)
        {
            return new ZentralenMdtZuordnenParams
            {
                BeraterNr = beraterNr, MandantenNr = mandantenNr, Mandantenname = mandantenName, Unternehmensname = unternehmensName,
                UnternehmensnameKurz = unternehmensNameKurz, ZmsdNr = zmsdNr, SddId = sddId, IstEOMandant = istEOMandant, AnwSpezMandant = anwSpezMandant
            };
        }

        public IZentralenMdtZuordnenTrafoParams CreateZentralenMdtZuordnenTrafoParams(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, int beraterNr, int mandantenNr, string nameKurz, string nameLang)
        {
            return new ZentralenMdtZuordnenTrafoParams { ZentraleMdtDatenHerkunft = herkunft, BeraterNr = beraterNr, MandantenNr = mandantenNr, NameKurz = nameKurz, NameLang = nameLang };
        }

        public ServiceResultValueErrorContainerBase<IZentraleMdtZuordnung> GetZMSDUeberleitung(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, IZentralenMdtZuordnenParams parameters)
        {
            ZentraleMdtZuordnungList directory = Read();
            IZentraleMdtZuordnung central = parameters.ZmsdNr.HasValue
                ? directory.FirstOrDefault(z => z.ZmsdNr == parameters.ZmsdNr)
                : parameters.SddId.HasValue && parameters.SddId != Guid.Empty
                    ? directory.FirstOrDefault(z => z.SddId == parameters.SddId)
                    : directory.FirstOrDefault(z => z.BeraterNr == parameters.BeraterNr && z.MandantenNr == parameters.MandantenNr);
            var proposal = new ZentraleMdtZuordnung
            {
                BeraterNr = parameters.BeraterNr, MandantenNr = parameters.MandantenNr, IstEOMandant = parameters.IstEOMandant,
                AnwSpezMandant = parameters.AnwSpezMandant, RWMdtVorhanden = 1, ZmsdNr = parameters.ZmsdNr
            };
            if (central == null)
            {
                proposal.MandantenName = parameters.Mandantenname;
                proposal.UnternehmensName = parameters.Unternehmensname;
                proposal.UnternehmensNameKurz = parameters.UnternehmensnameKurz;
            }
            else
            {
                proposal.ZmsdNr = central.ZmsdNr;
                proposal.SddId = central.SddId;
                CopyNames(central, proposal);
                proposal.ZmsdMdtVorhanden = 1;
            }
            return new ServiceResultValueErrorContainerBase<IZentraleMdtZuordnung>(ValidationManager, proposal);
        }

        /// <summary>The number of the central client with this SddId (none: no number).</summary>
        public ServiceResultValueErrorContainerBase<int?> GetZmsdNr(Guid sddId)
        {
            IZentraleMdtZuordnung central = Read().FirstOrDefault(z => z.SddId == sddId);
            return new ServiceResultValueErrorContainerBase<int?>(ValidationManager, central == null ? null : central.ZmsdNr);
        }

        public void ZentralenMdtZuordnen(ZentralenMdtZuordnenConstants.MdtDatenHerkunft herkunft, IZentraleMdtZuordnung zentraleMdtZuordnung, string nationalesRecht)
        {
            ZentraleMdtZuordnungList directory = Read();
            foreach (IZentraleMdtZuordnung assigned in directory.Where(z => z.BeraterNr == zentraleMdtZuordnung.BeraterNr && z.MandantenNr == zentraleMdtZuordnung.MandantenNr && z.ZmsdNr != zentraleMdtZuordnung.ZmsdNr))
            {
                assigned.BeraterNr = 0;
                assigned.MandantenNr = 0;
            }
            IZentraleMdtZuordnung central = directory.FirstOrDefault(z => z.ZmsdNr == zentraleMdtZuordnung.ZmsdNr);
            if (central == null)
            {
                central = directory.New();
                directory.Add(central);
            }
            central.ZmsdNr = zentraleMdtZuordnung.ZmsdNr;
            central.SddId = zentraleMdtZuordnung.SddId;
            central.BeraterNr = zentraleMdtZuordnung.BeraterNr;
            central.MandantenNr = zentraleMdtZuordnung.MandantenNr;
            CopyNames(zentraleMdtZuordnung, central);
            central.IstEOMandant = zentraleMdtZuordnung.IstEOMandant;
            central.AnwSpezMandant = zentraleMdtZuordnung.AnwSpezMandant;
            central.RWMdtVorhanden = 1;
            central.ZmsdMdtVorhanden = 1;
            MdtDatenStore.Write(directory.DataContainer);
        }

        /// <summary>The central client of the number takes the KRW client's numbers.</summary>
        public void KrwStammdatenAbleichen(int zmsdNr, int beraterNr, int mandantenNr, int kalenderjahr)
        {
            ZentraleMdtZuordnungList directory = Read();
            IZentraleMdtZuordnung central = directory.FirstOrDefault(z => z.ZmsdNr == zmsdNr);
            if (central != null)
            {
                central.BeraterNr = beraterNr;
                central.MandantenNr = mandantenNr;
                MdtDatenStore.Write(directory.DataContainer);
            }
        }

        /// <summary>The central client of the record's number takes the record's names.</summary>
        public void ReWriteZentralenMdt(IZentraleMdtZuordnung zentraleMdtZuordnung)
        {
            ZentraleMdtZuordnungList directory = Read();
            IZentraleMdtZuordnung central = directory.FirstOrDefault(z => z.ZmsdNr == zentraleMdtZuordnung.ZmsdNr);
            if (central != null)
            {
                CopyNames(zentraleMdtZuordnung, central);
                MdtDatenStore.Write(directory.DataContainer);
            }
        }

        private static void CopyNames(IZentraleMdtZuordnung from, IZentraleMdtZuordnung to)
        {
            to.MandantenName = from.MandantenName;
            to.UnternehmensName = from.UnternehmensName;
            to.UnternehmensNameKurz = from.UnternehmensNameKurz;
        }

        private ZentraleMdtZuordnungList Read()
        {
            if (MainContextManager != null && MainContextManager.MainContext != null)
            {
                MdtDatenStore.Open(MainContextManager.MainContext);
            }
            return (ZentraleMdtZuordnungList)MdtDatenService.Read(typeof(ZentraleMdtZuordnungList));
        }
    }
}
