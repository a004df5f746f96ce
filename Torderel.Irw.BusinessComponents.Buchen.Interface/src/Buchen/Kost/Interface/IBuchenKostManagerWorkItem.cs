/*
 * Cost-accounting manager used during booking entry: it collects cost dispositions for a list of
 * document keys as an XML string, labels cost fields, decides whether the cost-centre picker opens
 * automatically, shows disposition and cost-centre dialogs, and validates a document against cost
 * rules. Cost fields are addressed by int number throughout. Validate receives an existing error
 * container and returns one, so results from earlier checks can be carried along;
 * isStapelverarbeitung marks batch processing.
 */
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Kost.Business;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Interface
{
	public interface IBuchenKostManagerWorkItem
	{
		/// <summary>
		/// Shares the guid parameter with the CollectKostDispo overload below.
		/// </summary>
		void SetKostDispoVeraltet(string guid);
		/// <summary>
		/// Overload of CollectKostDispo that also takes a guid string; both overloads return a
		/// string.
		/// </summary>
		string CollectKostDispo(Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BelegKeyList belegKeys, string guid);
		/// <summary>
		/// Buchen-Kostenrechnung - Parameter für Soforterfassung
		/// </summary>
		/// <param name="belegKeys">BelegKeyList - Belegelemente mit entsprechenden Kostendispositionen</param>
		/// <returns>string - Die BelegList mit Kostendispo als XML</returns>
		string CollectKostDispo(BelegKeyList belegKeys);

		/// <summary>
		/// Gibt die Beschriftung für ein entsprechendes Kostfeld zurück
		/// </summary>
		/// <param name="context"></param>
		/// <param name="kostfeld">Nummer des Kostfelds</param>
		/// <returns></returns>
		string GetBeschriftung(Context context, int kostfeld);

		/// <summary>
		/// Gibt die Beschriftung für ein entsprechendes Kostfeld zurück
		/// </summary>
		/// <param name="context"></param>
		/// <param name="kostfeld">Nummer des Kostfelds</param>
		/// <param name="kostenstelle"></param>
		/// <returns></returns>
		string GetBeschriftung(Context context, int kostfeld, string kostenstelle);
        
		/// <summary>
		/// gibt false zurueck, wenn Kostenstellen-Manager deaktiviert oder Kostenartenrechnung nicht aktiv ist
		/// oder wenn er Zusatz2-Zeichen fuer den Warenwirtschaftsanteil fuehrend im Stapelkopf stehen hat
		/// </summary>
		/// <param name="kostfeld"></param>
        /// <returns></returns>
		bool KostenstellenAuswahlAutomatischOeffnen(int kostfeld);

		/// <summary>
		/// Liefert, ob die Option 'Disposition erforderlich' im Stamm eingeschaltet ist
		/// </summary>
		/// <param name="context"></param>
		/// <param name="kostfeld"></param>
		/// <returns></returns>
		/// <remarks>
		/// Wenn der typ (Rechnen, Infobestand, Disposition) als Referenztyp angegeben wird,
		/// wird der Typ ermittelt (nach Sichten- und Aussagerang) 
		/// </remarks>
		T IsKostActive<T>(Context context, int kostfeld);

		/// <summary>
		/// Liefert, obs im Kostrechnungsbereich Infobestand gibt
		/// </summary>
		/// <param name="context"></param>
		/// <param name="kostfeld"></param>
		bool HasInfobestand(Context context, int kostfeld);

		/// <summary>
		/// Zeigt den Dispositionsdialog an
        /// </summary>
		/// <param name="kostfeld"></param>
		/// <param name="transferStapel"></param>
		/// <returns></returns>
		bool ShowDispoDialog(int kostfeld, TransferStapel transferStapel);

        /// <summary>
        /// Returns a validation result collection instead of a bool like ShowDispoDialog, and adds
        /// a context and an int account role, kostKontorolle.
        /// </summary>
        IValidationResultCollection ShowDispoZusatzdialog(Context context, int kostfeld, int kostKontorolle, TransferStapel transferStapel);

		/// <summary>
		/// Aufruf des Dialogs für die Auswahl der Kostenstellen
		/// </summary>
		/// <param name="context"></param>
		/// <param name="kostFeld"></param>
		/// <param name="vorbelegungsKostenstelle"></param>
		/// <returns></returns>
		string ShowKostenstellenDialog(Context context, int kostFeld, string vorbelegungsKostenstelle);

		/// <summary>
		/// Int-returning form: kostenstelle is ref, so the caller's value goes in and may be
		/// replaced; account numbers and the booking date travel as strings, the date under a
		/// parameter name carrying TTMMJJJJ.
		/// </summary>
		int ShowKostenstellenDialog(Context context, int kostFeld, ref string kostenstelle, string kontoNummer, string gegenKontoNummer, string buchungsDatum_TTMMJJJJ);

		/// <summary>
		/// Same as the overload above plus an automodus flag; the string-returning overload takes
		/// only a preset cost centre.
		/// </summary>
		int ShowKostenstellenDialog(Context context, int kostFeld, ref string kostenstelle, string kontoNummer, string gegenKontoNummer, string buchungsDatum_TTMMJJJJ, bool automodus);
		
		/// <summary>
		/// Validiere 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="buchenParameter"></param>
		/// <param name="beleg"></param>
		/// <param name="kostCheckParams"></param>
		/// <param name="srecb"></param>
		/// <param name="isStapelverarbeitung"></param>
		/// <returns></returns>
		ServiceResultErrorContainerBase Validate(Context context, BuchenParameter buchenParameter, IBeleg beleg, KostCheckParam kostCheckParams, ServiceResultErrorContainerBase srecb, 
			bool isStapelverarbeitung);
	}
}
