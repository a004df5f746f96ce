/*
 * Pairs a direct-debit filter value with its display text, so a drop-down can show the text and
 * bind the value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Eintrag für LastschriftenFilter DropDown
    /// </summary>
    public class RuecklastschriftFilterItem
    {
        /// <summary>
        /// Both members keep their defaults, the enum's zero value and null, until assigned.
        /// </summary>
        private RuecklastschriftFilter filter;
        private string filterText;

        public RuecklastschriftFilter Filter
        {
            get { return this.filter; }
            set { this.filter = value; }
        }

        public string FilterText
        {
            get { return this.filterText; }
            set { this.filterText = value; }
        }
    }
}
