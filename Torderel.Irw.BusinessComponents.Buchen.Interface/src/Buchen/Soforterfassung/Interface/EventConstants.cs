namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface
{
	/// <summary>
	/// Eventschnittstelle 
	/// </summary>
    public static class EventConstants
    {
        public const string ActivateEstSoforterfassung = "topic://Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface.ActivateEstSoforterfassung";
        public const string ActivateFanySoforterfassung = "topic://Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface.ActivateFanySoforterfassung";
        public const string ActivateVStVSoforterfassung = "topic://Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface.ActivateVStVSoforterfassung";
    }
}
