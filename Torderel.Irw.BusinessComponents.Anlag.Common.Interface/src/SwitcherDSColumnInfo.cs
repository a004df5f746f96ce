/*
 * Describes one column of a data-source switcher control by field name. The name is fixed once the
 * constructor sets it, while width, search use, and visibility stay settable.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// A switcher control column information property, which allows to d visibility, searchability and width of a column to switch the control
    /// </summary>
    public sealed class SwitcherDSColumnInfo
    {
        /// <summary>
        /// Field name
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// Width of the column
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Indicates whether this column is used to filter the data
        /// </summary>
        public bool IsSearchColumn { get; set; }

        /// <summary>
        /// Visibility of the control
        /// </summary>
        public bool Visible { get; set; }

        public SwitcherDSColumnInfo(string name)
        {
            Key = name;
            // Columns start visible; Width stays 0 and IsSearchColumn stays false until a caller
            // sets them.
            Visible = true;
        }
    }
}
