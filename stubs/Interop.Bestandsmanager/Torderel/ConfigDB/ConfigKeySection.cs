// Stand-in for Torderel.ConfigDB.ConfigKeySection (the configuration database client): only what the Bestandsmanager (part 005) uses.
namespace Torderel.ConfigDB
{
    public static class ConfigKeySection
    {
        public static dynamic Rechnungswesen { get; set; }
    }
}
