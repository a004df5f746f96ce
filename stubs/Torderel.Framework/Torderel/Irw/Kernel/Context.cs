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
        public int WjEnd { get; set; }

        // Members the Sdd parts read and write (client master data of the Context).
        public TemporalDataVersion TemporalDataVersion { get; set; } = new TemporalDataVersion();

        public string TransactionDescription { get; set; }

        public short BereichsId { get; set; }

        public Guid SddId { get; set; }

        public Guid ObId { get; set; }

        public string NationalesRecht { get; set; }

        public string Basiswaehrung { get; set; }

        public int Skr { get; set; }

        public short LaengeSachKtoNr { get; set; }

        public short Derivat { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>The same flag as ReadOnly, under the name the Opos views read.</summary>
        public bool IsReadOnly { get { return ReadOnly; } set { ReadOnly = value; } }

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

        // Members the Buchen/Fibu parts read: the client's kind (agriculture, federal budget), whether the context
        // runs inside a database transaction, the separate-processing flag and the NUKO user of the session.
        public bool IsMandantLuF { get; set; }

        public bool IsMandantBmj { get; set; }

        public bool IsInActiveTransaction { get; set; }

        public bool GetrennteBearbeitung { get; set; }

        public string NukoUser { get; set; }

        /// <summary>Takes over the data version a write reported in its refresh info.</summary>
        public void UpdateTemporalDataVersion(RefreshInfo refreshInfo)
        {
            if (refreshInfo != null && refreshInfo.TemporalDataVersion != null)
            {
                TemporalDataVersion.Set(refreshInfo.TemporalDataVersion);
            }
        }

        /// <summary>Same client, fiscal year and database as the other context.</summary>
        /// <summary>True when no consultant, client and client id are set (no client opened).</summary>
        public bool IsEmpty()
        {
            return Consult == 0 && Client == 0 && MdtId == 0;
        }

        public bool IsEqual(Context other)
        {
            return other != null && MdtId == other.MdtId && Consult == other.Consult && Client == other.Client && WjBegin == other.WjBegin
                && Datapath == other.Datapath;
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
        /// <summary>Data path of the context's database.</summary>
        /// <summary>Folder of the client year's files below the data path.</summary>
        public string BmjPath { get { return System.IO.Path.Combine(Datapath ?? string.Empty, Consult.ToString() + "_" + Client.ToString() + "_" + WjBegin.ToString()); } }
        public string ClientName { get; set; }
        public bool IsKanzlei { get { return Consult != 0 && Client == 0; } }
        public bool IsMandant { get { return Consult != 0 && Client != 0; } }
        /// <summary>The context's key for messages (consultant/client/year) without the data path.</summary>
        public string ToStringObfl() { return string.Format("{0}/{1} {2}", Consult, Client, WjBegin); }
    }
}
