/*
 * Request object passing only a batch identifier to the booking service; the identifier is 0 until
 * assigned and is not checked.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Wrapper zur Übermittlung des Stapelidentifikators
    /// </summary>
    public class BuchenContext : Torderel.Irw.Kernel.ServiceParametersBase
    {
        private int stapelid;
        /// <summary>
        /// <see cref="Stapelidentifikator"/>
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelid; }
            set { stapelid = value; }
        }
    }
}
