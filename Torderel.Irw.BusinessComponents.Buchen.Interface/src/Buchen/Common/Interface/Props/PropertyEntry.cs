/*
 * Holds storage for one named setting: a live value, a value kept aside while the setting is
 * inactive, an active flag and a list of inactivatorKeys. The fields are public so the settings
 * classes change them in place.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Props
{
    [System.Serializable]
    internal class PropertyEntry
    {
        public object value;
        public object inactivevalue;
        public bool active;
        public System.Collections.Generic.IList<string> inactivatorKeys;
        public PropertyEntry(object value, object inactivevalue, bool active)
        {
            this.value = value;
            this.inactivevalue = inactivevalue;
            this.active = active;
            inactivatorKeys = new System.Collections.Generic.List<string>();
        }
        /// <summary>
        /// Single-value form stores the value in both slots and starts active; both constructors
        /// start inactivatorKeys as an empty list.
        /// </summary>
        public PropertyEntry(object value)
        {
            this.value = value;
            this.inactivevalue =value;
            active = true;
            inactivatorKeys = new System.Collections.Generic.List<string>();
        }
        /// <summary>
        /// A new entry with this entry's values, active flag and inactivatorKeys, so that a later
        /// change to either entry does not reach the other.
        /// </summary>
        public PropertyEntry Copy()
        {
            PropertyEntry copy = new PropertyEntry(value, inactivevalue, active);
            foreach (string key in inactivatorKeys)
            {
                copy.inactivatorKeys.Add(key);
            }
            return copy;
        }
    }
}
