// Stand-in for the kernel's Torderel.Irw.Kernel.DatabaseInfo: names a database by its data path and
// the component whose specific services work on it.
namespace Torderel.Irw.Kernel
{
    public class DatabaseInfo : IDatabaseInfo
    {

        public DatabaseInfo()
        {
        }

        public DatabaseInfo(string datapath, string specificServiceComponentName)
        {
            Datapath = datapath;
            SpecificServiceComponentName = specificServiceComponentName;
            DatabaseName = DefaultDatabaseName;
        }

        public string Datapath { get; set; }

        public string SpecificServiceComponentName { get; set; }

        /// <summary>The database's (file) name within the data path.</summary>
        public string DatabaseName { get; set; }
        public const string DefaultDatabaseName = "IRW";
        public string DatabaseUser { get; set; }
        /// <summary>A transaction the accesses through this object run in (null: none).</summary>
        public object Clone() { return MemberwiseClone(); }
        /// <summary>True for the accounting (IRW) database of a data path.</summary>
        public bool IsIrwDatabase() { return string.IsNullOrEmpty(DatabaseName) || DatabaseName == DefaultDatabaseName; }

        /// <summary>A transaction the accesses through this object run in (null: none); callers read its TransactionNumber.</summary>
        public dynamic TransactionInfo { get; set; }
    }
}
