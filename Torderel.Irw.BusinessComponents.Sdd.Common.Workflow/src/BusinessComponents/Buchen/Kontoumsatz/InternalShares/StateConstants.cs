namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.InternalShares
{
   /// <summary>
   /// Static class defines all state constants used by workitems in Kontoumsatz.
   /// </summary>
   public static class StateConstants
   {
      /// <summary>Stateconstant used to exchange the current refresh state of the KontoUmsatzList.</summary>
      public const string KontoumsatzList = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzList";

      /// <summary>Stateconstant to store the DisplayName property for the current KontoUmsatzList.</summary>
      public const string CurrentKontoumsatz = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.CurrentKontoumsatz";

      /// <summary>Stateconstant to store the DisplayName property for BankList.</summary>
      public const string BankList = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.BankListList";

      /// <summary>Stateconstant to store the DisplayName property for the current BankList.</summary>
      public const string CurrentBank = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.CurrentBank";

      /// <summary>Stateconstant to store the name of the commandbar host item for the kontoumsatz commands.</summary>
      public const string CommandbarHostKey = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.CommandbarHostKey";

      /// <summary>Stateconstant to store the Bool to start Einstellungen always.</summary>
      public const string EinstellungenParams = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams";

      /// <summary>Stateconstant to store the BankList.</summary>
      public const string BubiBank = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.BubiBank";

      /// <summary>Stateconstant to store the KontoumsatzAdditionalData.</summary>
      public const string KontoumsatzAdditionalData = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzAdditionalData";
      
      /// <summary>Stateconstant to store the KontoUmsatzValueTypeConverter.</summary>
      public const string KontoUmsatzValueTypeConverter = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoUmsatzValueTypeConverter";

      /// <summary>Stateconstant to store the Grossbestand.</summary>
      public const string Grossbestand = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Grossbestand";
   }
}
