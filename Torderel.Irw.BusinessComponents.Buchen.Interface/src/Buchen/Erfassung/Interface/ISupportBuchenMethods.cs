/*
 * Navigation commands: focus the grid or the account navigator, and step to the next or previous
 * account.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface ISupportBuchenMethods
    {
        void SetFocusToGrid();
        void NavigateToNextAccount();
        void NavigateToPreviousAccount();
        void SetFocusToKontoNavigator();
    }
}
