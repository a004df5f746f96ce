// Stand-in for the framework's type-descriptor context that names the data element of a value.
using System;
using System.ComponentModel;

namespace Torderel.Framework.Dataelements
{
    public class DataelementValueTypeDescriptorContext : ITypeDescriptorContext
    {
        public DataelementValueTypeDescriptorContext(DataelementAttribute dataelement, Type valueType, IDataelementManager dataelementManager)
        {
            Dataelement = dataelement;
            ValueType = valueType;
            DataelementManager = dataelementManager;
        }

        public DataelementAttribute Dataelement { get; private set; }

        public Type ValueType { get; private set; }

        public IDataelementManager DataelementManager { get; private set; }

        public IContainer Container
        {
            get { return null; }
        }

        public object Instance
        {
            get { return null; }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get { return null; }
        }

        public object GetService(Type serviceType)
        {
            return null;
        }

        public bool OnComponentChanging()
        {
            return true;
        }

        public void OnComponentChanged()
        {
        }
    }
}
