namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public static class EventConstants
    {
        public const string AccountChanged = "topic://Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.AccountChanged";
        public const string OposSucheAccountChanged = "topic://Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.OposSucheAccountChanged";
        public const string OposSucheBroadcastZuordnen = "topic://Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.OposSucheBroadcastZuordnen";
        public const string AfterKontobeschriftungsDialog = "topic://Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.AfterKontobeschriftungsDialog";
    }
}
