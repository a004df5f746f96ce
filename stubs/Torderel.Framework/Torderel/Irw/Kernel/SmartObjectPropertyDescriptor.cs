// Stand-in for the kernel's SmartObjectPropertyDescriptor<TObject, TValue>: a property descriptor that reads and
// writes a smart object's property through the getter and setter it is given instead of reflection.
using System;
using System.ComponentModel;

namespace Torderel.Irw.Kernel
{
    public class SmartObjectPropertyDescriptor<TObject, TValue> : PropertyDescriptor
    {
        private readonly PropertyDescriptor baseDescriptor;
        private readonly Action<TObject, TValue> setter;
        private readonly Func<TObject, TValue> getter;

        public SmartObjectPropertyDescriptor(PropertyDescriptor baseDescriptor, Action<TObject, TValue> setter, Func<TObject, TValue> getter)
            : base(baseDescriptor)
        {
            this.baseDescriptor = baseDescriptor;
            this.setter = setter;
            this.getter = getter;
        }

        public override Type ComponentType
        {
            get { return typeof(TObject); }
        }

        public override bool IsReadOnly
        {
            get { return baseDescriptor.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return typeof(TValue); }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            return getter((TObject)component);
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            setter((TObject)component, (TValue)value);
            OnValueChanged(component, EventArgs.Empty);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
