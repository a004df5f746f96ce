// Stand-in for the service overview's use cases.

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public enum UseCase
    {
        SDDWizard,
        SDDWizardLUE,
        SDDWizardLUENetzwerk,
        Standard
    }
}
