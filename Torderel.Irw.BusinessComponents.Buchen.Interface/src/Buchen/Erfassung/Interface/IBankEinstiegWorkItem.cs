namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Arbeitsobjekt fuer den Einstieg in das Buchen von Bankstapel
    /// </summary>
    public interface IBankEinstiegWorkItem
    {
		/// <summary>
		/// Bei konvertierten Dateien einziger Indikator für Übergabe des Stapelidentifikators an Bankstapel
		/// </summary>
		int Stapelidentifikator { set;}

		/// <summary>
		/// Bei konvertierten Dateien: Beleggruppenzaehler der ersten nicht vorhandenen Beleggruppe
		/// </summary>
		short Beleggruppenzaehler { set;}
	}
}
