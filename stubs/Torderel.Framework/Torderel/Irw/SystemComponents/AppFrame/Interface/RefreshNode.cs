// Stands in for the application frame's refresh iterators: a tree of what a service call changed (batches,
// voucher groups, vouchers, accounts, months, ...), each node keyed (node[key]) and named (node.StapelIds),
// with the keys added to it and a changed flag the views read to refresh themselves.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    public class RefreshNode : IEnumerable<object>
    {
        private readonly Dictionary<string, RefreshNode> named = new Dictionary<string, RefreshNode>();
        private readonly Dictionary<object, RefreshNode> keyed = new Dictionary<object, RefreshNode>();

        public List<object> Keys { get; } = new List<object>();

        public bool HasChanged { get; private set; }

        /// <summary>The number of keys added to the node.</summary>
        public int Count
        {
            get { return Keys.Count; }
        }

        public bool IsEmpty()
        {
            return !HasChanged && Keys.Count == 0 && named.Values.All(node => node.IsEmpty());
        }

        public IEnumerator<object> GetEnumerator()
        {
            return Keys.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public RefreshNode this[object key]
        {
            get
            {
                RefreshNode node;
                if (!keyed.TryGetValue(key, out node))
                {
                    node = new RefreshNode();
                    keyed[key] = node;
                    Add(key);
                }
                return node;
            }
        }

        public RefreshNode StapelIds { get { return Named("StapelIds"); } }

        public RefreshNode Zahlungsbedingungen { get { return Named("Zahlungsbedingungen"); } }

        public RefreshNode Beleggruppen { get { return Named("Beleggruppen"); } }

        public RefreshNode BelegIds { get { return Named("BelegIds"); } }

        public RefreshNode Konten { get { return Named("Konten"); } }

        public RefreshNode Monate { get { return Named("Monate"); } }

        public RefreshNode Primanotazaehler { get { return Named("Primanotazaehler"); } }

        public RefreshNode Textschluessel { get { return Named("Textschluessel"); } }

        public RefreshNode Geschaeftspartner { get { return Named("Geschaeftspartner"); } }

        public RefreshNode SddKern { get { return Named("SddKern"); } }

        public RefreshNode Opos { get { return Named("Opos"); } }

        public RefreshNode ZotZuordnung { get { return Named("ZotZuordnung"); } }

        public void Add(object key)
        {
            if (!Keys.Contains(key))
            {
                Keys.Add(key);
            }
            HasChanged = true;
        }

        public void SetChanged()
        {
            HasChanged = true;
        }

        private RefreshNode Named(string name)
        {
            RefreshNode node;
            if (!named.TryGetValue(name, out node))
            {
                node = new RefreshNode();
                named[name] = node;
            }
            return node;
        }
    }
}
