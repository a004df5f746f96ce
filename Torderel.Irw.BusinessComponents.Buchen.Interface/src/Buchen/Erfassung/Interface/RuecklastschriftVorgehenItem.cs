/*
 * Pairs a follow-up action with the text a drop-down shows for it.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Eintrag für WeiteresVorgehen DropDown
    /// </summary>
    public class RuecklastschriftVorgehenItem
    {
        /// <summary>
        /// Both members stay at their defaults until set, as nothing here initializes them.
        /// </summary>
        private RuecklastschriftVorgehen vorgehen;
        private string vorgehenText;

        public RuecklastschriftVorgehen Vorgehen
        {
            get { return this.vorgehen; }
            set { this.vorgehen = value; }
        }

        public string VorgehenText
        {
            get { return this.vorgehenText; }
            set { this.vorgehenText = value; }
        }
    }
}
