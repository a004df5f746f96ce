/*
 * Bundles three settings objects, BuchenProperties, BuchenPropertiesUser and
 * BuchenPropertiesUserBeraterMandant, into one object that can be cloned, compared and saved. The
 * default constructor creates all three children. When WatchPropertyChanged is switched on, the
 * host subscribes to each child's change event and relays it: it copies the child's
 * ChangedProperty name into its own ChangedProperty, which raises the host's PropertyChanged.
 * Dispose removes those subscriptions. Static helpers read and write bits of an int flag field.
 */
using System;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public sealed class BuchenPropertiesHost : ICloneable, ISettings, IDisposable
    {
        /// <summary>
        /// Backing store for ChangedProperty, empty until the first relayed change;
        /// InnerLastSetField writes it without raising PropertyChanged.
        /// </summary>
        private string m_lastSetField = "";

        private BuchenProperties m_BMProps;

        /// <summary>
        /// Replacing a child here does not move any subscriptions; handlers stay on the instance
        /// that was held when WatchPropertyChanged was switched on.
        /// </summary>
        public BuchenProperties BeraterMandantProperties
        {
            get { return m_BMProps; }
            set { m_BMProps = value; }
        }

        private BuchenPropertiesUser m_UserProps;

        public BuchenPropertiesUser UserProperties
        {
            get { return m_UserProps; }
            set { m_UserProps = value; }
        }

        private BuchenPropertiesUserBeraterMandant m_UserBMProps;

        public BuchenPropertiesUserBeraterMandant UserBeraterMandantProperties
        {
            get { return m_UserBMProps; }
            set { m_UserBMProps = value; }
        }

        /// <summary>
        /// Write-only way to set the last-changed name silently, unlike ChangedProperty's private
        /// setter, which raises PropertyChanged.
        /// </summary>
        [XmlIgnore]
        public string InnerLastSetField
        {
            set { m_lastSetField = value; }
        }

        private bool m_watchPropertyChanged = false;

        public bool WatchPropertyChanged
        {
            get { return m_watchPropertyChanged; }
            // Acts only on a transition: false to true subscribes to all three children, true to
            // false unsubscribes, so assigning the same value again never attaches a handler
            // twice.
            set
            {
                if (m_watchPropertyChanged == true)
                {
                    if (value == false)
                    {
                        m_BMProps.BM_PropertyChanged -= m_BMProps_BM_PropertyChanged;
                        m_UserProps.User_PropertyChanged -= m_UserProps_User_PropertyChanged;
                        m_UserBMProps.UserBeraterMandant_PropertyChanged -= m_UserBMProps_UserBeraterMandant_PropertyChanged;

                    }
                }

                if (m_watchPropertyChanged == false)
                {
                    if (value == true)
                    {
                        m_BMProps.BM_PropertyChanged += m_BMProps_BM_PropertyChanged;
                        m_UserProps.User_PropertyChanged += m_UserProps_User_PropertyChanged;
                        m_UserBMProps.UserBeraterMandant_PropertyChanged += m_UserBMProps_UserBeraterMandant_PropertyChanged;
                    }
                }

                m_watchPropertyChanged = value;
                
            }
        }

        /// <summary>
        /// Raised on every assignment of ChangedProperty, that is once per relayed child change;
        /// listeners read ChangedProperty to learn which setting name changed.
        /// </summary>
        public event EventHandler PropertyChanged;

        [XmlIgnore]
        public string ChangedProperty
        {
            get { return m_lastSetField; }
            private set
            {
                m_lastSetField = value;

                if (PropertyChanged != null)
                {
                    PropertyChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Value comparison delegated to each child's Equals; the same reference is equal, while
        /// null or another type is not.
        /// </summary>
        public override bool Equals(object obj)
        {
            BuchenPropertiesHost p = obj as BuchenPropertiesHost;
            if ((object)p == this)
            {
                return true;
            }
            if (p == null)
            {
                return false;
            }

            return (this.UserProperties.Equals(p.UserProperties))
                && (this.BeraterMandantProperties.Equals(p.BeraterMandantProperties))
                && (this.UserBeraterMandantProperties.Equals(p.UserBeraterMandantProperties));
        }

        public override int GetHashCode()
        {
            int hash = UserProperties.GetHashCode();
            hash = (hash * 397) ^ BeraterMandantProperties.GetHashCode();
            hash = (hash * 397) ^ UserBeraterMandantProperties.GetHashCode();
            return hash;
        }

        public BuchenPropertiesHost()
        {
            m_BMProps = new BuchenProperties();
            m_UserProps = new BuchenPropertiesUser();
            m_UserBMProps = new BuchenPropertiesUserBeraterMandant();
        }

        void m_UserProps_User_PropertyChanged(object sender, EventArgs e)
        {
            ChangedProperty = m_UserProps.ChangedProperty;
        }

        void m_UserBMProps_UserBeraterMandant_PropertyChanged(object sender, EventArgs e)
        {
            ChangedProperty = m_UserBMProps.ChangedProperty;
        }

        void m_BMProps_BM_PropertyChanged(object sender, EventArgs e)
        {
            ChangedProperty = m_BMProps.ChangedProperty;
        }

        #region ISettings Members

        /// <summary>
        /// Always reports true and ignores assignments, so the host always counts as modified when
        /// saving.
        /// </summary>
        public bool IsDirty
        {
            get { return true; }
            set { return; }
        }

        public void PrepareSaving()
        {
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Copies each child through its own Clone; the new host starts with WatchPropertyChanged
        /// false and an empty ChangedProperty.
        /// </summary>
        public object Clone()
        {
            return new BuchenPropertiesHost()
            {
                BeraterMandantProperties = BeraterMandantProperties.Clone() as BuchenProperties,
                UserProperties = UserProperties.Clone() as BuchenPropertiesUser,
                UserBeraterMandantProperties = UserBeraterMandantProperties.Clone() as BuchenPropertiesUserBeraterMandant
            };
        }

        #endregion


        #region IDisposable Members

        /// <summary>
        /// Only unsubscribes, and only if subscribed; the watch flag itself is left as it is.
        /// </summary>
        public void Dispose()
        {
            if (m_watchPropertyChanged)
            {
                m_BMProps.BM_PropertyChanged -= m_BMProps_BM_PropertyChanged;
                m_UserProps.User_PropertyChanged -= m_UserProps_User_PropertyChanged;
                m_UserBMProps.UserBeraterMandant_PropertyChanged -= m_UserBMProps_UserBeraterMandant_PropertyChanged;
            }
        }

        #endregion


        /// <summary>
        /// True if any bit of field is set in bitBase, e.g. bitBase 5 (binary 101) with field 4
        /// gives true, with field 2 gives false.
        /// </summary>
        public static bool IsFlagSet(int bitBase, int field)
        {
            return ((bitBase & field) != 0);
        }

        /// <summary>
        /// Enum overload; casts BuzeKonfigFelder to its int bits and defers to the int version.
        /// </summary>
        public static bool IsFlagSet(int bitBase, BuzeKonfigFelder field)
        {
            return IsFlagSet(bitBase, (int)field);
        }

        /// <summary>
        /// Returns bitBase unchanged when the flag already matches value; otherwise sets by OR or
        /// clears by XOR, and the XOR path is reached only after IsFlagSet returned true. Example:
        /// SetFlag(6, 2, false) gives 6 ^ 2 = 4, and SetFlag(4, 2, true) gives 6.
        /// </summary>
        public static int SetFlag(int bitBase, int field, bool value)
        {
            // already set to the value?
            if(IsFlagSet(bitBase, field) == value)
            {
                return bitBase;
            }

            // otherwise toggle it
            int retVal = bitBase;
            if (value == true)
            {
                retVal |= field;
            }
            else
            {
                retVal ^= field;
            }

            return retVal;
        }

        public static int SetFlag(int bitBase, BuzeKonfigFelder field, bool value)
        {
            return SetFlag(bitBase, (int)field, value);
        }
    }
}
