// Stand-in for the system component's fiscal-year record of a client, one row of the stand-in client's table VerwaltI.
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// Exposes one row of the client's VerwaltI table: each property reads or writes its same-named
    /// column through GetValue and SetValue. The public members from MdtId on go through Column,
    /// which returns default (null or zero) when the table lacks that column; WJ falls back to
    /// WjBeg when its column gives 0, and ObId falls back to Guid.Empty. The explicit IVerwaltI
    /// members call GetValue directly, without that column check.
    /// </summary>
    public class VerwaltI : MdtDatenObject<IVerwaltI>, IVerwaltI
    {
        public int BerNr
        {
            get { return GetValue<int>("BerNr"); }
            set { SetValue("BerNr", value); }
        }

        public int MandNr
        {
            get { return GetValue<int>("MandNr"); }
            set { SetValue("MandNr", value); }
        }

        public int WjBeg
        {
            get { return GetValue<int>("WjBeg"); }
            set { SetValue("WjBeg", value); }
        }

        public int? WjEnd
        {
            get { return GetValue<int?>("WjEnd"); }
            set { SetValue("WjEnd", value); }
        }

        public short? WjId
        {
            get { return GetValue<short?>("WjId"); }
            set { SetValue("WjId", value); }
        }

        public short FibuWJ
        {
            get { return GetValue<short>("FibuWJ"); }
            set { SetValue("FibuWJ", value); }
        }

        public short? LaengeSachKtoNr
        {
            get { return GetValue<short?>("LaengeSachKtoNr"); }
            set { SetValue("LaengeSachKtoNr", value); }
        }

        public short Trafostatus
        {
            get { return GetValue<short>("Trafostatus"); }
            set { SetValue("Trafostatus", value); }
        }

        // What the Bestandsmanager (part 005) reads of the year through dynamic binding (ZentralerMdtParams.VerwaltI);
        // a column the stand-in client's table has not holds null (ObId: Guid.Empty, as WriteMdtDaten takes it).
        public int MdtId { get { return Column<int>("MdtId"); } }
        public int WJ { get { return Column<int>("WJ") != 0 ? Column<int>("WJ") : WjBeg; } }
        public string Name { get { return Column<string>("Name"); } }
        public string Mandantenname { get { return Column<string>("Mandantenname"); } }
        public string Unternehmensbezeichnung { get { return Column<string>("Unternehmensbezeichnung"); } }
        public string NationalesRecht { get { return Column<string>("NationalesRecht"); } }
        public int? ZmsdNr { get { return Column<int?>("ZmsdNr"); } }
        public System.Guid? SddId { get { return Column<System.Guid?>("SddId"); } }
        public System.Guid ObId { get { return Column<System.Guid?>("ObId") ?? System.Guid.Empty; } }
        private T Column<T>(string name) { return DataContainer.Table.Columns.Contains(name) ? GetValue<T>(name) : default(T); }

        // IVerwaltI members that the Bestandsmanager (part 005) reads.
        int IVerwaltI.AnlagWJ { get { return GetValue<int>("AnlagWJ"); } }
        short IVerwaltI.AnzahlBereiche { get { return GetValue<short>("AnzahlBereiche"); } }
        int IVerwaltI.Bearbeitungsstatus { get { return GetValue<int>("Bearbeitungsstatus"); } }
        int? IVerwaltI.BranchenloesungsId { get { return GetValue<int?>("BranchenloesungsId"); } }
        short? IVerwaltI.IstEOMandant { get { return GetValue<short?>("IstEOMandant"); } }
        int IVerwaltI.Jahr { get { return GetValue<int>("Jahr"); } }
        int IVerwaltI.KostWJ { get { return GetValue<int>("KostWJ"); } }
        int IVerwaltI.LockInfo { get { return GetValue<int>("LockInfo"); } }
        string IVerwaltI.Mandantenname { get { return GetValue<string>("Mandantenname"); } }
        int IVerwaltI.MdtId { get { return GetValue<int>("MdtId"); } }
        int IVerwaltI.NacharbeitenstatusBM { get { return GetValue<int>("NacharbeitenstatusBM"); } }
        string IVerwaltI.Name { get { return GetValue<string>("Name"); } }
        int? IVerwaltI.NutzungKanzKtoBeschrift { get { return GetValue<int?>("NutzungKanzKtoBeschrift"); } }
        int IVerwaltI.RecyclerNr { get { return GetValue<int>("RecyclerNr"); } }
        int? IVerwaltI.Skr { get { return GetValue<int?>("Skr"); } }
        string IVerwaltI.Unternehmensbezeichnung { get { return GetValue<string>("Unternehmensbezeichnung"); } }
        int IVerwaltI.WJ { get { return GetValue<int>("WJ"); } }
    }
}
