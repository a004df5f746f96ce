/*
 * One assignment table for the year-end closing (ZOT): its name and version. Assignments in the
 * area data carry a ZOT name; the newest version of a name is the one a new assignment takes.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    /// <summary>
    /// A year-end assignment table (ZOT) by name and version.
    /// </summary>
    public class ZotObject
    {
        public ZotObject(string zotName, int version)
        {
            ZotName = zotName;
            Version = version;
        }

        public string ZotName { get; private set; }

        public int Version { get; private set; }

        /// <summary>The name with its version, as an area assignment stores it.</summary>
        public string FullName
        {
            get { return ZotName + Version.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
