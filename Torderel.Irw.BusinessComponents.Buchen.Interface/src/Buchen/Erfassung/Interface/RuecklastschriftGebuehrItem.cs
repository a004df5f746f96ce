/*
 * Pairs a fee-handling value with the text a drop-down shows for it.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Eintrag für Gebühren DropDown
    /// </summary>
    public class RuecklastschriftGebuehrItem
    {
        /// <summary>
        /// Unset items keep the enum's zero value and a null text.
        /// </summary>
        private RuecklastschriftGebuehr gebuehr;
        private string gebuehrText;

        public RuecklastschriftGebuehr Gebuehr
        {
            get { return this.gebuehr; }
            set { this.gebuehr = value; }
        }

        public string GebuehrText
        {
            get { return this.gebuehrText; }
            set { this.gebuehrText = value; }
        }
    }
}
