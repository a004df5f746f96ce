/*
 * Holds the three WAEHRUNGSUMRECHNUNG settings for a user and a BeraterMandant, using the same
 * named-entry scheme. Each setting is a PropertyEntry seeded with a default by the constructor.
 * Reads and writes pass through GetPropertyValue and SetPropertyValue, which choose the live or
 * the aside value by the active flag. Changes to the live value set IsDirty. Every change raises
 * UserBeraterMandant_PropertyChanged, which the host can relay.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Props;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    [XmlRoot("BuchenPropertiesUserBeraterMandant")]
    [XmlSerializerAssembly]
    // PERF XmlSerializerAssembly = precompiled serialization helper dll
    public class BuchenPropertiesUserBeraterMandant 
        : ICloneable, ISettings
    {
        private string m_lastSetField = "";

        /// <summary>
        /// Keys must match the literal names used in the typed properties and in InitProperties.
        /// </summary>
        private Dictionary<string, PropertyEntry> m_properties = new Dictionary<string, PropertyEntry>();

        /// <summary>
        /// Seeds the defaults before anything else; IsDirty is reset last so construction is not
        /// reported as a change.
        /// </summary>
        public BuchenPropertiesUserBeraterMandant()
        {
            InitProperties();
            InactivePropertiesEnabled = true;
            IsDirty = false;
        }

        /// <summary>
        /// Raised on each assignment of ChangedProperty; BuchenPropertiesHost subscribes to it
        /// while WatchPropertyChanged is true.
        /// </summary>
        public event EventHandler UserBeraterMandant_PropertyChanged;

        [XmlIgnore]
        public string ChangedProperty
        {
            get { return m_lastSetField; }
            private set
            {
                m_lastSetField = value;

                if (UserBeraterMandant_PropertyChanged != null)
                {
                    UserBeraterMandant_PropertyChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool WAEHRUNGSUMRECHNUNG_AutomKursErmitteln
        {
            get { return (bool)GetPropertyValue("WAEHRUNGSUMRECHNUNG_AutomKursErmitteln"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_AutomKursErmitteln", value); }
        }

        /// <summary>
        /// Defaults to WUKursTyp.Undef.
        /// </summary>
        public WUKursTyp WAEHRUNGSUMRECHNUNG_Kurstyp
        {
            get { return (WUKursTyp)GetPropertyValue("WAEHRUNGSUMRECHNUNG_Kurstyp"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_Kurstyp", value); }
        }

        /// <summary>
        /// Defaults to WUSkontoKurs.Rechnung.
        /// </summary>
        public WUSkontoKurs WAEHRUNGSUMRECHNUNG_KursFuerSkonto
        {
            get { return (WUSkontoKurs)GetPropertyValue("WAEHRUNGSUMRECHNUNG_KursFuerSkonto"); }
            set { SetPropertyValue("WAEHRUNGSUMRECHNUNG_KursFuerSkonto", value); }
        }
        
        /// <summary>
        /// Compares the effective values returned by the getters; IsDirty and the active flags are
        /// ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            BuchenPropertiesUserBeraterMandant p = obj as BuchenPropertiesUserBeraterMandant;
            if ((object)p == this)
            {
                return true;
            }
            if (p == null)
            {
                return false;
            }

            return ((this.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln.Equals(p.WAEHRUNGSUMRECHNUNG_AutomKursErmitteln))
                && (this.WAEHRUNGSUMRECHNUNG_Kurstyp.Equals(p.WAEHRUNGSUMRECHNUNG_Kurstyp))
                && (this.WAEHRUNGSUMRECHNUNG_KursFuerSkonto.Equals(p.WAEHRUNGSUMRECHNUNG_KursFuerSkonto)));
        }


        public override int GetHashCode()
        {
            int hash = WAEHRUNGSUMRECHNUNG_AutomKursErmitteln.GetHashCode();
            hash = (hash * 397) ^ WAEHRUNGSUMRECHNUNG_Kurstyp.GetHashCode();
            hash = (hash * 397) ^ WAEHRUNGSUMRECHNUNG_KursFuerSkonto.GetHashCode();
            return hash;
        }

        #region ISettings Members

        /// <summary>
        /// Gets or sets a flag indicating whether the settings have been modified.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// This method must be called before serializing the instance.
        /// </summary>
        public void PrepareSaving()
        {
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// The copy gets its own PropertyEntry objects with the original's values and active flags,
        /// so a set on either instance does not affect the other. IsDirty is copied and
        /// InactivePropertiesEnabled comes from the constructor.
        /// </summary>
        public object Clone()
        {
            BuchenPropertiesUserBeraterMandant dolly = new BuchenPropertiesUserBeraterMandant();
            dolly.m_properties.Clear();

            foreach (KeyValuePair<string, PropertyEntry> entry in m_properties)
            {
                dolly.m_properties.Add(entry.Key, entry.Value.Copy());
            }
            dolly.IsDirty = this.IsDirty;

            return dolly;
        }

        #endregion

        #region property handling

        /// <summary>
        /// Excluded from XML and set to true by the constructor; when false, the active flag is
        /// bypassed and the live value is always used.
        /// </summary>
        [XmlIgnore]
        public bool InactivePropertiesEnabled { get; set; }

        /// <summary>
        /// Does nothing for unknown names. The event fires even if the property is already active.
        /// The aside value is discarded from view, not written back.
        /// </summary>
        public void SetPropertyActive(string property)
        {
            if (m_properties.ContainsKey(property) == true)
            {
                m_properties[property].active = true;
                ChangedProperty = property;
            }
        }

        /// <summary>
        /// Copies the live value aside first, so the effective value does not jump when the
        /// property goes inactive.
        /// </summary>
        public void SetPropertyInactive(string property)
        {
            if (m_properties.ContainsKey(property) == true)
            {
                m_properties[property].active = false;
                m_properties[property].inactivevalue = m_properties[property].value;
                ChangedProperty = property;
            }
        }

        /// <summary>
        /// Unknown names report true.
        /// </summary>
        public bool IsPropertyActive(string property)
        {
            bool result = true;

            if (m_properties.ContainsKey(property) == true)
            {
                result = m_properties[property].active;
            }

            return result;
        }

        /// <summary>
        /// Returns null when the name is not in the dictionary.
        /// </summary>
        private object GetPropertyValue(string property)
        {
            object result = null;

            if (m_properties.ContainsKey(property) == true)
            {
                if (InactivePropertiesEnabled == true && m_properties[property].active == false)
                {
                    result = m_properties[property].inactivevalue;
                }
                else
                {
                    result = m_properties[property].value;
                }
            }

            return result;
        }

        /// <summary>
        /// An unknown name is added as active with the value in both slots. For a non-null value
        /// the equality check then finds no change, so it is stored silently.
        /// </summary>
        private void SetPropertyValue(string property, object value)
        {
            // insert missing ones
            if (m_properties.ContainsKey(property) == false)
            {
                m_properties.Add(property, new PropertyEntry(value, value, true));
            }


            if (InactivePropertiesEnabled == true && m_properties[property].active == false)
            {
                // The inactive branch updates only the aside value, never IsDirty.
                if (m_properties[property].inactivevalue.Equals(value) == false)
                {
                    m_properties[property].inactivevalue = value;
                    ChangedProperty = property;
                }
            }
            else
            {
                // A null live value is always replaced; otherwise an equal value causes no event
                // and no dirty mark.
                if (m_properties[property].value == null || m_properties[property].value.Equals(value) == false)
                {
                    m_properties[property].value = value;
                    IsDirty = true;
                    ChangedProperty = property;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each default starts active with the same object in both the live and aside slots.
        /// </summary>
        private void InitProperties()
        {
            m_properties.Clear();

            m_properties.Add(
                "WAEHRUNGSUMRECHNUNG_AutomKursErmitteln",
                new PropertyEntry(false)
                );

            m_properties.Add(
    "WAEHRUNGSUMRECHNUNG_Kurstyp",
    new PropertyEntry(WUKursTyp.Undef)
    );

            m_properties.Add(
                "WAEHRUNGSUMRECHNUNG_KursFuerSkonto",
                new PropertyEntry(WUSkontoKurs.Rechnung)
                );
        }
    }
}
