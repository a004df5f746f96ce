// Stand-in helper for the generated booking data objects (the *Smart classes of the booking components): their
// properties by name (IBaseObject) and the property-wise Copy the Smart classes offer.
using System;
using System.Collections.Specialized;
using System.Reflection;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public abstract class SmartObjectBase : IBaseObject
    {
        public StringCollection GetPropertyNames()
        {
            StringCollection names = new StringCollection();
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length == 0)
                {
                    names.Add(property.Name);
                }
            }
            return names;
        }

        public object this[string propertyName]
        {
            get { return GetType().GetProperty(propertyName).GetValue(this, null); }
            set { GetType().GetProperty(propertyName).SetValue(this, value, null); }
        }

        /// <summary>Copies every readable and writable property of the source onto the target.</summary>
        protected static void CopyProperties(object target, object source)
        {
            if (target == null || source == null)
            {
                return;
            }
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property.CanRead && targetProperty != null && targetProperty.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    targetProperty.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }
    }
}
