// Stand-in for the kernel's client context: the database and the client/fiscal year the business
// services work on (consultant and client number, internal client id, fiscal-year begin as yyyyMMdd).
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class Context : IContext
    {
        public Context()
        {
        }

        public Context(string specificServiceComponentName)
        {
            DatabaseInfo = new DatabaseInfo(null, specificServiceComponentName);
        }

        public Context(DatabaseInfo databaseInfo, int mdtId, int consult, int client, int wjBegin)
        {
            DatabaseInfo = databaseInfo;
            MdtId = mdtId;
            Consult = consult;
            Client = client;
            WjBegin = wjBegin;
        }

        public DatabaseInfo DatabaseInfo { get; set; }

        /// <summary>Internal id of the client.</summary>
        public int MdtId { get; set; }

        /// <summary>Consultant number.</summary>
        public int Consult { get; set; }

        /// <summary>Client number.</summary>
        public int Client { get; set; }

        /// <summary>Begin of the fiscal year, yyyyMMdd.</summary>
        public int WjBegin { get; set; }

        /// <summary>End of the fiscal year, yyyyMMdd, when known.</summary>
        public int? WjEnd { get; set; }

        // Members the Sdd parts read and write (client master data of the Context).
        public TemporalDataVersion TemporalDataVersion { get; set; } = new TemporalDataVersion();

        public string TransactionDescription { get; set; }

        public short BereichsId { get; set; }

        public string SddId { get; set; }

        public int ObId { get; set; }

        public string NationalesRecht { get; set; }

        public string Basiswaehrung { get; set; }

        public int Skr { get; set; }

        public short LaengeSachKtoNr { get; set; }

        public short Derivat { get; set; }

        public bool ReadOnly { get; set; }

        public bool IsAltbestand { get; set; }

        /// <summary>Number the client is shown under (consultant and client number joined).</summary>
        public int ZmsdNumber { get; set; }

        /// <summary>True while the client is locked for editing (data-stock services running).</summary>
        public bool IsMandantWithBearbeitungssperre { get; set; }

        /// <summary>The data path of the context's database.</summary>
        public string Datapath
        {
            get { return DatabaseInfo == null ? null : DatabaseInfo.Datapath; }
        }

        /// <summary>Id of the fiscal year (two-digit year of its end).</summary>
        public short WjId { get; set; }

        /// <summary>The accounting purpose the client's area serves.</summary>
        public Rechnungslegungszweck Rechnungslegungszweck { get; set; }

        public int CalendarYearOfWjBegin
        {
            get { return WjBegin / 10000; }
        }

        public Context Clone()
        {
            var clone = (Context)MemberwiseClone();
            clone.TemporalDataVersion = new TemporalDataVersion { TransactionNumber = TemporalDataVersion == null ? 0 : TemporalDataVersion.TransactionNumber };
            return clone;
        }

        public override string ToString()
        {
            return string.Format("{0}/{1} {2} ({3})", Consult, Client, WjBegin, DatabaseInfo == null ? null : DatabaseInfo.Datapath);
        }
    }
}
