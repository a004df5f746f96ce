// Stand-in for the DMS type library's DvDMS interface: the document store.
namespace TORDEREL.DMS.Interop.DVBSTDDDMA001
{
    public interface DvDMS
    {
        EnumDMSType GetTypeEnum();

        object GetDokumentColl(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags);

        object GetDokument(DvDMSDokument criteria, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags);

        void DokumentOeffnen(DvDMSDokument dokument);

        object CreateDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags);

        object SaveDokument(DvDMSDokument dokument, DvBereich bereich, DvOrdner ordner, DvRegister register, DvFach fach, int flags, string file);
    }
}
