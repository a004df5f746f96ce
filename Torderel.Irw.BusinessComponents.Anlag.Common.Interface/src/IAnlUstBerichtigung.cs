using System;
using Torderel.Framework;
using Torderel.Framework.MVC;
using Torderel.Framework.MVC.Metadata;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Interface - public

    /// <summary>
    /// Interface for Business Object AnlUstBerichtigung.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUstBerichtigung :
        IBaseObject
    {
        int MdtId { get;set; }
        short Bereich { get;set; }
        int WgId { get;set; }
        DateTime Datum { get;set; }
        decimal? Nutzung { get;set; }
        string Grund { get;set; }
        int UstId { get;set; }
        new IAnlUstBerichtigung Clone();
        new IAnlUstBerichtigung Copy();
        bool Equals( IAnlUstBerichtigung obj );
    }
    #endregion
}
