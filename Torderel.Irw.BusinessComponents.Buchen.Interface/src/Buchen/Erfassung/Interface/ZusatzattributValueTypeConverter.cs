/*
 * Shows a free-text additional attribute on one line, but only for the property named
 * Zusatzattributinhalt: line breaks become spaces and the ends are trimmed. Converting back from
 * text is always refused. A static constructor makes sure a shared data element with a fixed id
 * exists in a named project inventory before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using Torderel.Framework.Dataelements;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// TypeConverter für den Zusatzattributinhalt: Zeilenumbrüche werden für die Anzeige durch Leerzeichen ersetzt
    /// </summary>
    public class ZusatzattributValueTypeConverter : TypeConverterBase
    {
        #region Felder

        /// <summary>
        /// Set once by the static constructor, either to the element it found or to the one it
        /// created.
        /// </summary>
        public static IDataelement DummyDataelement;

        private static string projectInventoryKey = "Torderel.Irw.ApplicationComponents.Buchen.GlobalShares.WorkItemConstants.Zusatzinformation.ProjectInventory";

        #endregion

        #region Konstruktoren

        public ZusatzattributValueTypeConverter() { }

        /// <summary>
        /// Gets or creates the inventory, then gets or creates the element, so a repeated run
        /// against the same manager reuses the element instead of adding a duplicate.
        /// </summary>
        static ZusatzattributValueTypeConverter()
        {
            IProjectInventory projectInventory = null;
            if (DataelementValueTypeConverter.DefaultDataelementManager.ContainsProjectInventory(projectInventoryKey))
            {
                projectInventory = DataelementValueTypeConverter.DefaultDataelementManager.GetProjectInventory(projectInventoryKey);
            }
            else
            {
                projectInventory = DataelementValueTypeConverter.DefaultDataelementManager.AddNewProjectInventory(projectInventoryKey);
            }

            if (projectInventory.ContainsDataelement(123))
            {
                DummyDataelement = projectInventory.GetDataelement(123);
                return;
            }

            DummyDataelement = projectInventory.CreateNewDataelement((DataelementTypes)2, 123, default(int?), Guid.NewGuid().ToString());
            projectInventory.AddDataelement(DummyDataelement);
        }

        #endregion

        #region Überschreibungen

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return context != null && context.PropertyDescriptor.Name == "Zusatzattributinhalt";
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            string text = value as string;
            if (context != null && !string.IsNullOrEmpty(text))
            {
                // CRLF and LFCR come before the single characters, so each pair becomes one space.
                // For example, "a\r\nb\n" gives "a b ", and Trim then yields "a b".
                text = Regex.Replace(text, "\\r\\n|\\n\\r|\\r|\\n", " ");
                return text.Trim();
            }

            // Reached when the value is not a string, is null or empty, or when the context is
            // null.
            return base.ConvertTo(context, culture, value, destinationType);
        }

        #endregion
    }
}
