/*
 * Wraps a DateTime so it can be shown and compared in a switcher control. ToString writes the date
 * as dd.MM.yyyy with the invariant culture, unless SetConvertString has stored a non-empty format.
 * Equality compares only the date value, so two instances with different formats are equal. A
 * default instance holds DateTime.MinValue and no format.
 */
using System;
using System.Globalization;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public struct SwitcherControlDateTime
    {
        #region Private Stuff

        private const string defaultConvertString = "dd.MM.yyyy";
        string userConvertString;

        #endregion

        #region Data Handling

        readonly DateTime value;
        public DateTime Value
        {
            get { return value; }
        }

        #endregion

        #region Constructor

        public SwitcherControlDateTime(DateTime date)
        {
            value = date;
            userConvertString = null;
        }

        #endregion

        public override string ToString()
        {
            // A null or empty user format falls back to dd.MM.yyyy.
            return Value.ToString(String.IsNullOrEmpty(userConvertString) ? defaultConvertString : userConvertString, CultureInfo.InvariantCulture);
        }
        public override bool Equals(object obj)
        {
            // Anything that is not an instance of this struct, including null, is not equal.
            if (!(obj is SwitcherControlDateTime))
                return false;
            return Value.Equals(((SwitcherControlDateTime)obj).Value);
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public static bool operator ==(SwitcherControlDateTime obj1, SwitcherControlDateTime obj2)
        {
            return obj1.Equals(obj2);
        }

        public static bool operator !=(SwitcherControlDateTime obj1, SwitcherControlDateTime obj2)
        {
            return !obj1.Equals(obj2);
        }

        /// <summary>
        /// This type is a struct, so calling this on a copy, such as one returned from a property
        /// or a list indexer, changes only that copy.
        /// </summary>
        public void SetConvertString(string convert)
        {
            this.userConvertString = convert;
        }
    }
}
