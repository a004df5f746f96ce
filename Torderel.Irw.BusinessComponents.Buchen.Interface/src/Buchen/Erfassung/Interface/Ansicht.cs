/*
 * Lists the views the entry screen can show. None is the first member and therefore 0, which is
 * the value an unset Ansicht field holds.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	/// <summary>
	/// aktuelle Ansicht in der Buchungsmaske: Erfassungsprotokoll, Primanota, Abstimmung mit ANLAG
	/// </summary>
	public enum Ansicht
	{
		None,
		Primanota,
		Kontoblatt,
		OposKonto,
		WKBPrimanota,
		Erfassungsprotokoll,
		AbstimmungMitANLAG,
        AnlageKonto,
        Naturalprimanota,
        Naturalkonto,
		AhkAbstAnlag,
		AhkAnlagekonto,
		AhkErfassungsprotokoll,
		AnsichtBelegErfassenDialogbuchen,
		AnsichtBelegsaetzeAendern,
		AnsichtBelegsaetzeEingeben,
		Iterative,
		IterativeKonto,
		Konto,
		Unknown
	}
}
