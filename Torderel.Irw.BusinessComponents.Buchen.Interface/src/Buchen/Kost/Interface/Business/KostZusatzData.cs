/*
 * Carries an additional text and a flag for cost accounting through IKostZusatzData; both are
 * plain values that start as null and false and are never checked.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface.Business
{
    public class KostZusatzData : IKostZusatzData
    {
        private string zusatzText;
        private bool unterstuetzen;

        public string ZusatzText
        {
            get {
                return this.zusatzText;
            }
            set {
                this.zusatzText = value;
            }
        }

        public bool Unterstuetzen
        {
            get {
                return this.unterstuetzen;
            }
            set {
                this.unterstuetzen = value;
            }
        }
    }
}
