/*
 * Holds query status settings as plain data objects shaped for XmlSerializer. Each item's
 * QueryName is written as an attribute on its element, and its other public properties become
 * child elements. The list-derived container serializes as a sequence of item elements. Neither
 * type validates anything, so null values, duplicate entries and empty lists are kept exactly as
 * given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torderel.Irw.InventoryCheck.ConfigSpt
{
    /// <summary>
    /// Besides XmlSerializer, the Serializable mark also allows runtime serialization;
    /// XmlSerializer relies on the implicit public parameterless constructor.
    /// </summary>
    [Serializable]
    public class QueryStatusConfigurationItem
    {
        /// <summary>
        /// DisplayType values: 0 (also when the element is absent) puts the check in the list's
        /// context menu only; DROPDOWN also in the main menu and the tree's context menu;
        /// DROPDOWN_NO_CONTEXT in the main menu only, run without a path.
        /// </summary>
        public const int DISPLAY_TYPE_DROPDOWN = 1;
        public const int DISPLAY_TYPE_DROPDOWN_NO_CONTEXT = 2;

        private string queryName;
        private string displayName;
        /// <summary>
        /// Falls back to 0 when the element is absent, because an int cannot be null.
        /// </summary>
        private int displayType;
        private string moduleName;
        private string implClassName;
        private string additionalInfo;

        /// <summary>
        /// Gets or sets the name of the query.
        /// </summary>
        /// <value>The name of the query.</value>
        [System.Xml.Serialization.XmlAttribute()]
        public string QueryName
        {
            get { return queryName; }
            set { queryName = value; }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// Gets or sets the type of the display.
        /// </summary>
        /// <value>The type of the display.</value>
        public int DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }

        /// <summary>
        /// Gets or sets the name of the module.
        /// </summary>
        /// <value>The name of the module.</value>
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the impl class.
        /// </summary>
        /// <value>The name of the impl class.</value>
        public string ImplClassName
        {
            get { return implClassName; }
            set { implClassName = value; }
        }

        /// <summary>
        /// Gets or sets the additional info.
        /// </summary>
        /// <value>The additional info.</value>
        public string AdditionalInfo
        {
            get { return additionalInfo; }
            set { additionalInfo = value; }
        }
    }

    /// <summary>
    /// Has no members of its own, so XmlSerializer treats it as a collection and writes entries in
    /// list order.
    /// </summary>
    [Serializable]
    public class QueryStatusConfiguration : List<QueryStatusConfigurationItem>
    {
    }
}
