/*
 * Extender that narrows the choice list of the "Sachverhalt" property. CanExtend accepts an object
 * only when the last property descriptor in the extender context is named "Sachverhalt" and
 * ForderungsartenUnterstuetzenDeb is not 1. ExtendDataelement then works on the data element copy
 * it is given. It keeps only the entries whose internal value is "40" or "31" and sorts them by
 * description.
 */
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Extenders;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Klasse "OposSachverhaltExtender"
    /// </summary>
    /// <remarks>Erstellungsdatum: 06.06.06<br/>
    /// Letzte Änderung: 06.06.06</remarks>
    public class OposSachverhaltExtender : ExtenderWorkerBase, IDataelementsExtender
    {
        private short forderungsartenUnterstuetzenDeb;

        public short ForderungsartenUnterstuetzenDeb
        {
            get { return forderungsartenUnterstuetzenDeb; }
            set { forderungsartenUnterstuetzenDeb = value; }
        }

        public override bool CanExtend
            (object extendee, IExtenderContext extenderContext)
        {
            if (extendee != null)
            {
                PropertyDescriptor propertyDescriptor = GetLastPropertyDescriptor(extenderContext);
                string name;
                // The assignment inside the condition only checks that the name is not null before
                // comparing it; a null extendee or descriptor gives false.
                return (propertyDescriptor != null && (name = propertyDescriptor.Name) != null && name == "Sachverhalt") && ForderungsartenUnterstuetzenDeb != 1;
            }
            return false;
        }

        #region IDataelementsExtender Member

        public void ExtendDataelement(IDataelement copyOfOriginal, IExtenderContext extenderContext)
        {
            PropertyDescriptor propertyDescriptor = GetLastPropertyDescriptor(extenderContext);

            // Only the name is checked again here; the ForderungsartenUnterstuetzenDeb test lives
            // in CanExtend alone.
            if (propertyDescriptor != null
                && propertyDescriptor.Name.Equals("Sachverhalt"))
            {
                ISingleValueEnumerationDataelement enumDataelement = copyOfOriginal as ISingleValueEnumerationDataelement;

                enumDataelement.Extendable = true;

                System.Collections.Generic.List<ISingleValue> validValues = new System.Collections.Generic.List<ISingleValue>();

                // Walks the list from the end, so matches are collected in reverse order; the sort
                // afterwards makes that order irrelevant.
                for (int i = enumDataelement.SingleValues.Count - 1; i >= 0; i--)
                {
                    ISingleValue singleValue = enumDataelement.SingleValues[i];

                    if (singleValue != null)
                    {
                        // Both sides are strings, and a positive short formats as plain digits, so
                        // this compares against "40" and "31".
                        if ((singleValue.InternalValue == ((short)40).ToString())
                            || (singleValue.InternalValue == ((short)31).ToString()))
                        {
                            validValues.Add(singleValue);
                        }
                    }
                }

                // With no match the list is left as it was instead of being emptied, although
                // Extendable has already been set.
                if (validValues.Count > 0)
                {
                    enumDataelement.RemoveAllSingleValues();

                    foreach (ISingleValue singleValue in validValues)
                    {
                        enumDataelement.AddSingleValue(singleValue);
                    }

                    enumDataelement.SortSingleValues(SortKeys.Description);
                }
            }
        }

        #endregion
    }
}
