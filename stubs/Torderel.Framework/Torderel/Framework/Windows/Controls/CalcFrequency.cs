// Stand-in for the framework grid's CalcFrequency.

namespace Torderel.Framework.Windows.Controls
{
    public enum CalcFrequency
    {
        At_Change_Of_Selected_Rows_Or_Values,
        Never
    }
}
