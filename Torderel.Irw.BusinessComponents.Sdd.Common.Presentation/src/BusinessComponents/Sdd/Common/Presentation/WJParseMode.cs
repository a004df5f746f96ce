/*
 * A choice between two values, Begin or End. Begin is the default zero value.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    #region Declarations

    using System.Diagnostics.CodeAnalysis;

    #endregion

    public enum WJParseMode
    {
        Begin, End
    }
}
