/*
 * Service parameter object that carries a batch identifier to the batch data management methods.
 * The only constructor requires the identifier, which the property can change later; everything
 * else comes from ServiceParametersBase.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    /// <summary>
    /// Parameterklasse für einige Methoden der Komponente Stapeldatenverwaltung.
    /// </summary>
    /// <remarks>Erstellungsdatum: 04.07.2006<br/>
    /// Letzte Änderung: 25.11.2008</remarks>
    [System.Serializable]
    public sealed class StapelidentifikatorParams : ServiceParametersBase
    {
        private int stapelidentifikator;

        /// <summary>
        /// Stapelidentifikator
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
            set { stapelidentifikator = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="stapelidentifikator">Stapelidentifikator des Stapels.</param>
        public StapelidentifikatorParams(int stapelidentifikator)
            : base()
        {
            // Stored directly with no range check, so 0 or negative values pass through.
            this.stapelidentifikator = stapelidentifikator;
        }
    }
}
