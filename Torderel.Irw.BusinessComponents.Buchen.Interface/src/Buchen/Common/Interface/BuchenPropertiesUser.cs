/*
 * Stores a user's entry preferences as named entries in a dictionary, each a PropertyEntry with a
 * live value, a value kept aside while inactive, and an active flag. The constructor seeds every
 * known name with its default, so the typed properties always find their key. Typed getters and
 * setters go through GetPropertyValue and SetPropertyValue, which pick the live or the aside value
 * from the active flag and InactivePropertiesEnabled. A real change assigns ChangedProperty, which
 * raises User_PropertyChanged; only changes to the live value mark IsDirty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Props;
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    [XmlRoot("BuchenPropertiesUser")]
    [XmlSerializerAssembly]
    public class BuchenPropertiesUser : ICloneable, ISettings
    {
        private string m_lastSetField = "";

        /// <summary>
        /// Keyed by property name; the string literals in the typed properties must match the keys
        /// added in InitProperties.
        /// </summary>
        private Dictionary<string, PropertyEntry> m_properties = new Dictionary<string, PropertyEntry>();
        
        /// <summary>
        /// Defaults are seeded first, and IsDirty is reset last so a fresh instance counts as
        /// unmodified.
        /// </summary>
        public BuchenPropertiesUser()
        {
            InitProperties();
            InactivePropertiesEnabled = true;
            IsDirty = false;
        }

        public event EventHandler User_PropertyChanged;

        /// <summary>
        /// Each assignment raises User_PropertyChanged, even if the same name is assigned twice.
        /// </summary>
        [XmlIgnore]
        public string ChangedProperty
        {
            get { return m_lastSetField; }
            private set
            {
                m_lastSetField = value;

                if (User_PropertyChanged != null)
                {
                    User_PropertyChanged(this, EventArgs.Empty);
                }
            }
        }

        // Plain properties

        /// <summary>
        /// Erfassungsbezug für Konten / Sachkonten
        /// </summary>
        public BuchenKontoBezug BEZUG_Konten
        {
            // The stored object is unboxed to the enum; a key missing from the dictionary would
            // yield null here, which this cast cannot unbox.
            get { return (BuchenKontoBezug)GetPropertyValue("BEZUG_Konten"); }
            set { SetPropertyValue("BEZUG_Konten", value); }
        }

        /// <summary>
        /// Erfassungsbezug für Bilanzposten
        /// </summary>
        public BuchenKontoBezug BEZUG_BilanzPosten
        {
            get { return (BuchenKontoBezug)GetPropertyValue("BEZUG_BilanzPosten"); }
            set { SetPropertyValue("BEZUG_BilanzPosten", value); }
        }

        public bool BUCHSATZ_EingabeUnterstuetzungKonto
        {
            get { return (bool)GetPropertyValue("BUCHSATZ_EingabeUnterstuetzungKonto"); }
            set { SetPropertyValue("BUCHSATZ_EingabeUnterstuetzungKonto", value); }
        }

        public bool BUCHSATZ_TextschluesselErfassungSKR14
        {
            get
            {
                return (bool)GetPropertyValue("BUCHSATZ_TextschluesselErfassungSKR14");
            }
            set
            {
                SetPropertyValue("BUCHSATZ_TextschluesselErfassungSKR14", value);
            }
        }
        
        /// <summary>
        /// Compares through the typed getters, so effective values are compared: the aside value of
        /// an inactive property when InactivePropertiesEnabled is true. IsDirty and the active
        /// flags are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            BuchenPropertiesUser p = obj as BuchenPropertiesUser;
            if ((object)p == this)
            {
                return true;
            }
            if (p == null)
            {
                return false;
            }

            return (this.BEZUG_Konten.Equals(p.BEZUG_Konten))
                && (this.BUCHSATZ_EingabeUnterstuetzungKonto.Equals(p.BUCHSATZ_EingabeUnterstuetzungKonto))
                && (this.BUCHSATZ_TextschluesselErfassungSKR14.Equals(p.BUCHSATZ_TextschluesselErfassungSKR14))
                    && (this.BEZUG_BilanzPosten.Equals(p.BEZUG_BilanzPosten));
        }

        public override int GetHashCode()
        {
            int hash = BEZUG_Konten.GetHashCode();
            hash = (hash * 397) ^ BEZUG_BilanzPosten.GetHashCode();
            hash = (hash * 397) ^ BUCHSATZ_EingabeUnterstuetzungKonto.GetHashCode();
            hash = (hash * 397) ^ BUCHSATZ_TextschluesselErfassungSKR14.GetHashCode();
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
        /// Clear drops the defaults the constructor seeded, and each entry is then copied into a
        /// new PropertyEntry, so later sets on either instance do not affect the other.
        /// InactivePropertiesEnabled is true in the copy because the constructor set it.
        /// </summary>
        public object Clone()
        {
            BuchenPropertiesUser dolly = new BuchenPropertiesUser();
            dolly.m_properties.Clear();

            foreach (KeyValuePair<string,PropertyEntry> entry in m_properties)
            {
                dolly.m_properties.Add(entry.Key, entry.Value.Copy());
            }
            dolly.IsDirty = this.IsDirty;
            
            return dolly;
        }

        #endregion

        #region property handling

        /// <summary>
        /// When false, the active flag is ignored and every read and write uses the live value;
        /// XmlIgnore keeps it out of XML, so the constructor's true applies after loading.
        /// </summary>
        [XmlIgnore]
        public bool InactivePropertiesEnabled { get; set; }

        /// <summary>
        /// Unknown names are ignored. It raises the change event even if the property was already
        /// active, leaves IsDirty alone and does not copy the aside value back, so values set while
        /// inactive are no longer read.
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
        /// Snapshots the live value into the aside slot so reads keep returning the same value.
        /// Example: BEZUG_Konten is Gegenkonto, it is made inactive and set to another value, and
        /// reads return the new value; after SetPropertyActive, reads return Gegenkonto again.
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
        /// Unknown names count as active.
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
        /// Returns null for an unknown name.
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
        /// A new name is inserted as active with value in both slots; the active branch then finds
        /// value equal to itself, so a non-null new entry is stored with no event and no IsDirty.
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
                // Writes while inactive change only the aside value and never set IsDirty.
                if (m_properties[property].inactivevalue.Equals(value) == false)
                {
                    m_properties[property].inactivevalue = value;
                    ChangedProperty = property;
                }
            }
            else
            {
                // The null check lets a null live value be replaced without calling Equals on
                // null.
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
        /// Every default entry starts active with the same value in both slots: both BEZUG
        /// properties Gegenkonto, both BUCHSATZ flags false.
        /// </summary>
        private void InitProperties()
        {
            m_properties.Clear();

            // bilanzposten
            m_properties.Add(
                "BEZUG_BilanzPosten",
                new PropertyEntry(BuchenKontoBezug.Gegenkonto)
                );

            // sachkonten
            m_properties.Add(
                "BEZUG_Konten",
                new PropertyEntry(BuchenKontoBezug.Gegenkonto)
                );
            
             m_properties.Add(
                 "BUCHSATZ_EingabeUnterstuetzungKonto",
                 new PropertyEntry(false)
                 );

             m_properties.Add(
                 "BUCHSATZ_TextschluesselErfassungSKR14",
                 new PropertyEntry(false)
                 );
        }
        
    }
}
