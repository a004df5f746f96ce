/*
 * Decides whether the current thread's user may write a data stock given by consultant number,
 * client number and fiscal year. It does this by asking the NukoPrincipal on
 * Thread.CurrentPrincipal about roles for descriptors built from those numbers. The boolean
 * CheckOB does the work, and the second overload wraps its answer for a validation manager.
 * CheckDatenBearbeitenAendernGesperrt asks one role question with no descriptor. Nothing is
 * cached; each call reads the principal again.
 */
using System;
using System.Reflection;
using System.Threading;

using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Common.Business
{
  /// <summary>
  /// Prüfung von Datenbeständen anhand ihrer berater- und mandantenbezogenen Sicherheitselemente. 
  /// Diese Klasse stellt die verschiedenen Versionen von Prüfungen für die unterschiedlichen Anwendungsfälle bereit.
  /// </summary>
  [Obfuscation(Exclude = false, Feature = "controlflow", ApplyToMembers = true)]
  internal class CheckNuko
  {
    /// <summary>
    /// Prüfung eines allgemeinen Schreibzugriffes.
    /// </summary>
    /// <param name="bnr">Berater für den geprüft werden soll.</param>
    /// <param name="mnr">Mandant für den geprüft werden soll.</param>
    /// <param name="wj">Wirtschaftsjahr für das geprüft werden soll.</param>
    /// <param name="showMessage">Schalter zur Unterdrückung von Meldungen an den Anwender.</param>
    /// <returns>Liefert den Wert, ob der Anwender den jeweiligen Datenbestand schreiben darf.</returns>
    public static bool CheckOB(int bnr, int mnr, int wj, bool showMessage)
    {
      // Starts at true, so the result stays true when the principal is not a NukoPrincipal or when
      // bnr is 0, since every check below needs a nonzero bnr.
      bool isWriteAuthorized = true;
      NukoPrincipal nukoPrincipal = Thread.CurrentPrincipal as NukoPrincipal;

      if (nukoPrincipal != null)
      {
        #region berater
        if (isWriteAuthorized && bnr != 0)
        {
          //Berater
          ConsultantClientDescriptor nukoObject = new ConsultantClientDescriptor("0000", bnr, mnr);
          isWriteAuthorized = nukoPrincipal.IsInRole("IRW20000", nukoObject);
        }
        #endregion berater

        #region mandant
        if (bnr != 0 && wj != 0)
        {
          // The client checks run only when the consultant result matches the default state,
          // either Denied and refused or Permitted and allowed; otherwise the consultant result
          // stands. They run whenever wj is nonzero, even with mnr 0.
          if (((nukoPrincipal.DefaultAuthorizationState == AuthorizationState.Denied && isWriteAuthorized == false) ||
              (nukoPrincipal.DefaultAuthorizationState == AuthorizationState.Permitted && isWriteAuthorized != false)))
          {
            bool isWriteAuthorizedMandant1 = false;
            bool isWriteAuthorizedMandant2 = false;

            //Mandant für bestimmtes Jahr
            ConsultantClientYearDescriptor nukoObjectMandant1 = new ConsultantClientYearDescriptor("0005", bnr, mnr, wj / 10000);
            // Integer division drops the last four digits of wj, so 1234567 becomes 123. The
            // second descriptor puts 0 in that place.
            isWriteAuthorizedMandant1 = nukoPrincipal.IsInRole("IRW20000", nukoObjectMandant1);

            //Mandant für alle Jahr
            ConsultantClientYearDescriptor nukoObjectMandant2 = new ConsultantClientYearDescriptor("0005", bnr, mnr, 0);
            isWriteAuthorizedMandant2 = nukoPrincipal.IsInRole("IRW20000", nukoObjectMandant2);

            // Under Permitted both the year check and the all-years check must pass, while under
            // Denied either one is enough. For example, year true and all-years false gives false
            // under Permitted but true under Denied.
            if (nukoPrincipal.DefaultAuthorizationState == AuthorizationState.Permitted)
            {
              if (isWriteAuthorizedMandant1 && isWriteAuthorizedMandant2 != false)
              {
                isWriteAuthorized = true;
              }
              else
              {
                isWriteAuthorized = false;
              }
            }
            else
            {
              if (isWriteAuthorizedMandant1 || isWriteAuthorizedMandant2)
              {
                isWriteAuthorized = true;
              }
              else
              {
                isWriteAuthorized = false;
              }
            }
          }
        }
        #endregion mandant

        #region bestand
        //nur Berater
        if (bnr != 0 && mnr == 0 && isWriteAuthorized == false)
        {
          // Reached only for a consultant-only stock (mnr 0) still refused by the checks above,
          // and only under a Denied default.
          if (nukoPrincipal.DefaultAuthorizationState == AuthorizationState.Denied)
          {
            //selber objekt wie Berater, aber gibt Auskunft darüber, ob es negativ berechtigt ist, das kann unser ConsultantClientDescriptor nicht
            ConsultantClientDescriptor nukoObject = new ConsultantClientDescriptor("0000", bnr, mnr);

            //suche nach "negativ berechtigte" Berater und Mandant
            foreach (AuthorizationEntry authorizationEntry in nukoPrincipal.GetAuthorizationEntries())
            {
              // A negative entry counts when its first data description contains element 0 of the
              // descriptor and its role is 0000, or its component is IRW20000 with role 0005;
              // comparisons ignore case. The first match sets true and ends the scan.
              if (authorizationEntry.Type == AuthorizationEntryType.Negative)
              {
                //Berater
                if (string.Compare(authorizationEntry.Role, "0000", StringComparison.InvariantCultureIgnoreCase) == 0
                  //Datenbeschreibung ist Teil des Objektes
                  //Wert 0 ist der Berater
                  && authorizationEntry.DataDescription[0].Contains(nukoObject[0])
                  )
                {
                  isWriteAuthorized = true;
                  break;
                }

                //Bestand
                if (string.Compare(authorizationEntry.ComponentId, "IRW20000", StringComparison.InvariantCultureIgnoreCase) == 0
                   && string.Compare(authorizationEntry.Role, "0005", StringComparison.InvariantCultureIgnoreCase) == 0
                  //Datenbeschreibung ist Teil des Objektes
                  //Wert 0 ist der Berater
                  && authorizationEntry.DataDescription[0].Contains(nukoObject[0])
                  )
                {
                  isWriteAuthorized = true;
                  break;
                }
              }
            }
          }
        }
        #endregion bestand
      }

      return isWriteAuthorized;
    }

    /// <summary>
    /// Prüfung eines allgemeinen Schreibzugriffes.
    /// </summary>
    /// <param name="bnr">Berater für den geprüft werden soll.</param>
    /// <param name="mnr">Mandant für den geprüft werden soll.</param>
    /// <param name="wj">Wirtschaftsjahr für das geprüft werden soll.</param>
    /// <param name="validationManager">Validierungsmanager, in denen die Fehlermeldungen zu hängen.</param>
    /// <returns>Liefert den Wert, ob der Anwender den jeweiligen Datenbestand schreiben darf.</returns>
    public static ServiceResultValueErrorContainerBase<bool> CheckOB(int bnr, int mnr, int wj, IValidationManager validationManager)
    {
      ServiceResultValueErrorContainerBase<bool> result = new ServiceResultValueErrorContainerBase<bool>(validationManager, false);

      // The result object starts at false, and the boolean overload then supplies the real value.
      result.Value = CheckOB(bnr, mnr, wj, false);
      // An error entry is added only when writing is refused and a manager was given. With a null
      // manager, only Value is set.
      if (result.Value == false && validationManager != null)
      {
        IValidationResult validationResult = result.ErrorContainer.CreateNewValidationResult();
        validationResult.MessageId = "00619";
        // The entry carries the stock as text under the key OB, built from a Context of a new
        // DatabaseInfo, 0, bnr, mnr and wj.
        validationResult.AdditionalValues.Add("OB", new Context(new DatabaseInfo(), 0, bnr, mnr, wj).ToStringObfl());
        result.ErrorContainer.Add(validationResult);
      }
      return result;
    }

    /// <summary>
    /// Prüft, ob das Bearbeiten und Ändern von Daten für den Anwender gesperrt ist.
    /// </summary>
    /// <returns>Liefert true, wenn dem Anwender die Daten-Rolle fehlt.</returns>
    public static bool CheckDatenBearbeitenAendernGesperrt()
    {
      // A principal that is not a NukoPrincipal always yields false. Only a NukoPrincipal lacking
      // the role IRW20000#05B6 yields true.
      bool isGesperrt = false;
      NukoPrincipal nukoPrincipal = Thread.CurrentPrincipal as NukoPrincipal;

      if (nukoPrincipal != null)
      {
        //gibt es Daten- Modular Rolle ?
        bool isRoleDataUser = nukoPrincipal.IsInRole("IRW20000#05B6");
        if (!isRoleDataUser)
        {
          isGesperrt = true;
        }
      }

      return isGesperrt;
    }
  }
}
