/*
 * Keeps the smallest G/L account number length (Sachkontenlänge, SKL) that the client's settings
 * ask for. Each setting (the chart of accounts, the industry solution) adds its length under its own
 * key; the minimum is the largest of them, or the start value while none is set. MinValueChanged is
 * raised whenever that minimum changes.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Tracks the account length constraints of the general client data.
    /// </summary>
    internal sealed class SklTracker : IDisposable
    {
        private readonly short startValue;
        private readonly Dictionary<string, short> constraints = new Dictionary<string, short>();

        public SklTracker(short startValue)
        {
            this.startValue = startValue;
        }

        public event EventHandler MinValueChanged;

        /// <summary>The largest length a setting asks for; the start value while none asks.</summary>
        public short CurrentMinSkl
        {
            get { return constraints.Count == 0 ? startValue : constraints.Values.Max(); }
        }

        /// <summary>Sets the length a setting asks for (a later call with the same key replaces it).</summary>
        public void AddNewSklConstraint(string key, short length)
        {
            short before = CurrentMinSkl;
            constraints[key] = length;
            OnChanged(before);
        }

        public void RemoveSklConstraint(string key)
        {
            short before = CurrentMinSkl;
            if (constraints.Remove(key))
            {
                OnChanged(before);
            }
        }

        public void Dispose()
        {
            MinValueChanged = null;
            constraints.Clear();
        }

        private void OnChanged(short before)
        {
            EventHandler handler = MinValueChanged;
            if (handler != null && before != CurrentMinSkl)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
