using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Arbeitsobjekt fuer den Ausstieg aus dem Buchen mit Ziel Bankstapel
    /// </summary>
    public interface IBankAusstiegWorkItem
    {
		/// <summary>
		/// Bei konvertierten Dateien einziger Indikator für Übergabe des Stapelidentifikators an Bankstapel
		/// </summary>
		int Stapelidentifikator { set;}

		/// <summary>
		/// Bei konvertierten Dateien: Beleggruppenzaehler der letzten nicht vorhandenen Beleggruppe
		/// </summary>
		short Beleggruppenzaehler { set;}

		/// <summary>
		/// Bei konvertierten Dateien: BankKonto des Stapels
		/// </summary>
		int Kontonummer { set;}

		/// <summary>
		/// Ist die Checkbox "Weiter mit" ein- oder ausgeschaltet
		/// </summary>
		bool NextListCheckBoxChecked{ get; set;}

		/// <summary>
		/// Ist die Checkbox "Weiter mit" aktiviert (read only)
		/// </summary>
		bool NextListCheckBoxEnabled{ set;}

		/// <summary>
		/// Vorschlagscodierung für die "Weiter mit"-Liste
		/// </summary>
		VorschlagType AusstiegType{ set; }
	}
}
