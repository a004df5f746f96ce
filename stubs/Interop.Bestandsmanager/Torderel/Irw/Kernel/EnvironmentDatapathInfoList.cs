// Stand-in for Torderel.Irw.Kernel.EnvironmentDatapathInfoList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
// The data paths the environment service lists (EnvironmentDatapathInfo), in the order they were added.
namespace Torderel.Irw.Kernel
{
    public class EnvironmentDatapathInfoList : Torderel.Irw.SystemComponents.AppFrame.Interface.IEnvironmentDatapathInfoList
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        public dynamic Count { get { return items.Count; } set { } }
        public dynamic this[object key] { get { return items[System.Convert.ToInt32(key)]; } set { items[System.Convert.ToInt32(key)] = value; } }
        public System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { return items.GetEnumerator(); }
        public void Add(object info) { items.Add(info); }
    }
}
