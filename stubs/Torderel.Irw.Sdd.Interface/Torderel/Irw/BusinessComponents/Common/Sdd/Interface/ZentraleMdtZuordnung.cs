// Stand-in for the product's central-client record (outside the repository): one row of the stand-in client's table
// ZentraleMdtZuordnung (see ZentraleMdtZuordnungList).
using System;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public class ZentraleMdtZuordnung : MdtDatenObject<IZentraleMdtZuordnung>, IZentraleMdtZuordnung
    {
        public int BeraterNr
        {
            get { return GetValue<int>("BeraterNr"); }
            set { SetValue("BeraterNr", value); }
        }

        public int MandantenNr
        {
            get { return GetValue<int>("MandantenNr"); }
            set { SetValue("MandantenNr", value); }
        }

        public string MandantenName
        {
            get { return GetValue<string>("MandantenName"); }
            set { SetValue("MandantenName", value); }
        }

        public string UnternehmensName
        {
            get { return GetValue<string>("UnternehmensName"); }
            set { SetValue("UnternehmensName", value); }
        }

        public string UnternehmensNameKurz
        {
            get { return GetValue<string>("UnternehmensNameKurz"); }
            set { SetValue("UnternehmensNameKurz", value); }
        }

        public int? ZmsdNr
        {
            get { return GetValue<int?>("ZmsdNr"); }
            set { SetValue("ZmsdNr", value); }
        }

        public Guid? SddId
        {
            get { return GetValue<Guid?>("SddId"); }
            set { SetValue("SddId", value); }
        }

        public short IstEOMandant
        {
            get { return GetValue<short>("IstEOMandant"); }
            set { SetValue("IstEOMandant", value); }
        }

        public int AnwSpezMandant
        {
            get { return GetValue<int>("AnwSpezMandant"); }
            set { SetValue("AnwSpezMandant", value); }
        }

        public byte RWMdtVorhanden
        {
            get { return GetValue<byte>("RWMdtVorhanden"); }
            set { SetValue("RWMdtVorhanden", value); }
        }

        public byte ZmsdMdtVorhanden
        {
            get { return GetValue<byte>("ZmsdMdtVorhanden"); }
            set { SetValue("ZmsdMdtVorhanden", value); }
        }

        /// <summary>A detached copy holding the same values (also of a record that belongs to no list).</summary>
        public new IZentraleMdtZuordnung Copy()
        {
            var copy = new ZentraleMdtZuordnung();
            copy.CopyFrom(this);
            return copy;
        }
    }
}
