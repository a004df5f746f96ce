/*
 * List of Ordnungsbegriffe with the lookups the jobs need: find one by a compare mode, filter,
 * group, the year range, and the text forms for messages and for a package's deltaMappe.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    [Serializable]
    public class OrdnungsbegriffCollection : List<Ordnungsbegriff>
    {
        /// <summary>Filters of FilteredOBList.</summary>
        public enum SelectionMode
        {
            /// <summary>Entries that stand for a whole stock (no type, number or name).</summary>
            ObEntire,
            /// <summary>Entries that are present in the list given.</summary>
            IsPresent,
        }

        public OrdnungsbegriffCollection()
        {
        }

        public OrdnungsbegriffCollection(IEnumerable<Ordnungsbegriff> obs)
        {
            if (obs != null)
                AddRange(obs);
        }

        /// <summary>Items that are Ordnungsbegriffe or data objects with BerNr, MandNr, WjBeg.</summary>
        public OrdnungsbegriffCollection(System.Collections.IEnumerable items)
        {
            if (items == null)
                return;
            foreach (object o in items)
            {
                if (o is Ordnungsbegriff)
                    Add((Ordnungsbegriff)o);
                else
                    AddMappedObject(null, o);
            }
        }

        /// <summary>Adds the Ordnungsbegriffe of a content list (one text form per line, see GetForDeltaMappe).</summary>
        public void Add(string obList)
        {
            if (string.IsNullOrEmpty(obList))
                return;
            foreach (string line in obList.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                AddConditional(new Ordnungsbegriff(line));
        }

        public void Add(IEnumerable<Ordnungsbegriff> obs)
        {
            if (obs != null)
                AddRange(obs.ToList());
        }

        /// <summary>Adds ob unless an equal one is already there; true when added.</summary>
        /// <summary>Adds copies of the given Ordnungsbegriffe.</summary>
        public void AddCopy(IEnumerable<Ordnungsbegriff> obs)
        {
            if (obs != null)
            {
                foreach (Ordnungsbegriff ob in obs.ToList())
                    Add(new Ordnungsbegriff(ob));
            }
        }

        /// <summary>The entries of the given kind, one per business year.</summary>
        public OrdnungsbegriffCollection FilteredOBWjList(Ordnungsbegriff.OrdnungsbegriffTyp typ)
        {
            OrdnungsbegriffCollection result = new OrdnungsbegriffCollection();
            foreach (Ordnungsbegriff ob in this)
            {
                bool kind = typ == Ordnungsbegriff.OrdnungsbegriffTyp.Unternehmen ? ob.IsMandant() : ob.GetOrdnungsbegriffTyp() == typ;
                if (kind && result.Find(x => x.Bnr == ob.Bnr && x.Mnr == ob.Mnr && x.Wj == ob.Wj) == null)
                    result.Add(ob);
            }
            return result;
        }

        /// <summary>The position whose internal name (Ordnungsbegriff.GetForDeltaMappe) is given, or null.</summary>
        public OrdnungsbegriffPosition FindPositionInfo(string internalName)
        {
            foreach (Ordnungsbegriff ob in this)
            {
                foreach (OrdnungsbegriffPosition pos in ob.PositionInfo)
                {
                    if (string.Equals(ob.GetForDeltaMappe(pos), internalName, StringComparison.Ordinal))
                        return pos;
                }
            }
            return null;
        }

        public bool AddConditional(Ordnungsbegriff ob)
        {
            if (ob == null || FindOB(ob) != null)
                return false;
            Add(ob);
            return true;
        }

        /// <summary>As AddConditional(ob); with compareKeyOnly the business year range and type are not compared.</summary>
        public bool AddConditional(Ordnungsbegriff ob, bool compareKeyOnly)
        {
            if (ob == null || FindOB(ob, compareKeyOnly ? Ordnungsbegriff.CompareMode.Mandant : Ordnungsbegriff.CompareMode.None) != null)
                return false;
            Add(ob);
            return true;
        }

        public void AddConditional(IEnumerable<Ordnungsbegriff> obs)
        {
            if (obs == null)
                return;
            foreach (Ordnungsbegriff ob in obs.ToList())
                AddConditional(ob);
        }

        /// <summary>Adds the stock of a data object that has BerNr, MandNr, WjBeg (and WjEnd, MdtId).</summary>
        /// <summary>Returns the number of entries added (0 or 1).</summary>
        public int AddMappedObject(DatabaseInfo dbInfo, object mappedObject)
        {
            if (mappedObject == null)
                return 0;
            Ordnungsbegriff ob = new Ordnungsbegriff(Read(mappedObject, "BerNr") ?? 0, Read(mappedObject, "MandNr") ?? 0, Read(mappedObject, "WjBeg"), Read(mappedObject, "WjEnd"));
            ob.MdtId = Read(mappedObject, "MdtId") ?? 0;
            ob.Typ = Read(mappedObject, "Typ") ?? 0;
            ob.DatabaseInfo = dbInfo;
            return AddConditional(ob) ? 1 : 0;
        }

        public void AddMappedObjectList(System.Collections.IEnumerable mappedObjects)
        {
            AddMappedObjectList(null, mappedObjects);
        }

        public void AddMappedObjectList(DatabaseInfo dbInfo, System.Collections.IEnumerable mappedObjects)
        {
            if (mappedObjects == null)
                return;
            foreach (object o in mappedObjects)
                AddMappedObject(dbInfo, o);
        }

        public Ordnungsbegriff FindOB(Ordnungsbegriff ob)
        {
            return FindOB(ob, Ordnungsbegriff.CompareMode.None);
        }

        public Ordnungsbegriff FindOB(Ordnungsbegriff ob, Ordnungsbegriff.CompareMode mode)
        {
            return Find(x => x.IsEqual(ob, mode));
        }

        public bool HasData(Predicate<Ordnungsbegriff> match)
        {
            return Exists(match);
        }

        /// <summary>True when the list holds data of client bnr/mnr.</summary>
        public bool HasDataBM(int bnr, int mnr)
        {
            return Exists(x => x.Bnr == bnr && x.Mnr == mnr);
        }

        public OrdnungsbegriffCollection FilteredOBList(Predicate<Ordnungsbegriff> match)
        {
            return new OrdnungsbegriffCollection(match == null ? this : FindAll(match));
        }

        public OrdnungsbegriffCollection FilteredOBList(Predicate<Ordnungsbegriff> match, int bnr, int mnr)
        {
            return new OrdnungsbegriffCollection(FindAll(x => x.Bnr == bnr && x.Mnr == mnr && (match == null || match(x))));
        }

        /// <summary>The entries that are present in other.</summary>
        public OrdnungsbegriffCollection FilteredOBList(OrdnungsbegriffCollection other)
        {
            return FilteredOBList(SelectionMode.IsPresent, other);
        }

        public OrdnungsbegriffCollection FilteredOBList(Ordnungsbegriff.OrdnungsbegriffTyp typ, int bnr, int mnr)
        {
            return FilteredOBList(x => x.GetOrdnungsbegriffTyp() == typ, bnr, mnr);
        }

        public OrdnungsbegriffCollection FilteredOBList(SelectionMode mode)
        {
            return FilteredOBList(mode, null);
        }

        public OrdnungsbegriffCollection FilteredOBList(SelectionMode mode, OrdnungsbegriffCollection other)
        {
            switch (mode)
            {
                case SelectionMode.IsPresent:
                    return FilteredOBList(x => other != null && other.FindOB(x, Ordnungsbegriff.CompareMode.Partition) != null);
                default:
                    return FilteredOBList(x => x.Typ == 0 && x.Nr == 0 && string.IsNullOrEmpty(x.Name));
            }
        }

        /// <summary>Groups by client.</summary>
        public IEnumerable<OrdnungsbegriffCollection> GroupedOBList()
        {
            return GroupedOBList(Ordnungsbegriff.CompareMode.Mandant);
        }

        /// <summary>Splits the list into groups whose entries are equal under mode, in order of first appearance.</summary>
        public IEnumerable<OrdnungsbegriffCollection> GroupedOBList(Ordnungsbegriff.CompareMode mode)
        {
            List<OrdnungsbegriffCollection> groups = new List<OrdnungsbegriffCollection>();
            foreach (Ordnungsbegriff ob in this)
            {
                OrdnungsbegriffCollection g = groups.Find(x => x[0].IsEqual(ob, mode));
                if (g == null)
                    groups.Add(g = new OrdnungsbegriffCollection());
                g.Add(ob);
            }
            return groups;
        }

        /// <summary>Smallest and largest business year of the list; false when none has one.</summary>
        public bool GetWjMinMax(ref int wjMin, ref int wjMax)
        {
            int? min, max;
            GetWjMinMax(this, out min, out max);
            if (!min.HasValue)
                return false;
            wjMin = min.Value;
            wjMax = max.Value;
            return true;
        }

        public static void GetWjMinMax(IEnumerable<Ordnungsbegriff> obs, out int minWj, out int maxWj)
        {
            int? min, max;
            GetWjMinMax(obs, out min, out max);
            minWj = min ?? 0;
            maxWj = max ?? 0;
        }

        public static void GetWjMinMax(IEnumerable<Ordnungsbegriff> obs, out int? minWj, out int? maxWj)
        {
            minWj = null;
            maxWj = null;
            if (obs == null)
                return;
            foreach (Ordnungsbegriff ob in obs)
            {
                if (ob.WjVon == 0)
                    continue;
                if (!minWj.HasValue || ob.WjVon < minWj.Value)
                    minWj = ob.WjVon;
                int bis = ob.WjBis == 0 ? ob.WjVon : ob.WjBis;
                if (!maxWj.HasValue || bis > maxWj.Value)
                    maxWj = bis;
            }
        }

        /// <summary>The description (the stocks, one after the other) and the short name for a file name (the first stock, "..." when there are more; at most 20 characters).</summary>
        public void GetContent(IMetaDataService metaDataService, ref string description, ref string shortName, Ordnungsbegriff.PresentationMode mode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Ordnungsbegriff ob in this)
                sb.Append(sb.Length > 0 ? ", " : string.Empty).Append(ob.GetOBName(metaDataService, mode));
            if (Count > 0)
                shortName = this[0].GetOBName(metaDataService, Ordnungsbegriff.PresentationMode.Text) + (Count > 1 ? " ..." : string.Empty);
            if (shortName != null && shortName.Length > 20)
                shortName = shortName.Substring(0, 20);
            description = sb.ToString();
        }

        /// <summary>The content list of a package: one line per stock, or per position when withPositions.</summary>
        public string GetForDeltaMappe(bool withPositions)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Ordnungsbegriff ob in this)
            {
                if (withPositions && ob.PositionInfo.Count > 0)
                {
                    foreach (OrdnungsbegriffPosition pos in ob.PositionInfo)
                        sb.AppendLine(ob.GetForDeltaMappe(pos));
                }
                else
                {
                    sb.AppendLine(ob.GetOBKey());
                }
            }
            return sb.ToString();
        }

        /// <summary>The stocks of wanted that are missing in present, one per line, for a message.</summary>
        public static string BuildOrdnungsbegriffListingForMessage(IMetaDataService metaDataService, OrdnungsbegriffCollection present, OrdnungsbegriffCollection wanted)
        {
            StringBuilder sb = new StringBuilder();
            if (wanted != null)
            {
                foreach (Ordnungsbegriff ob in wanted)
                {
                    if (present == null || present.FindOB(ob, Ordnungsbegriff.CompareMode.Partition) == null)
                        sb.AppendLine(ob.GetOBName(metaDataService, Ordnungsbegriff.PresentationMode.ForMessage));
                }
            }
            return sb.ToString().TrimEnd();
        }

        private static int? Read(object o, string name)
        {
            System.Reflection.PropertyInfo pi = o.GetType().GetProperty(name);
            object v = pi == null ? null : pi.GetValue(o, null);
            return v == null ? (int?)null : Convert.ToInt32(v, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
