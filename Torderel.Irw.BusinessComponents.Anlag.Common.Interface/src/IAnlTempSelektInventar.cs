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
    /// Interface for Business Object AnlTempSelektInventar.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTempSelektInventar :
        IBaseObject
    {
        int ConnectionId { get;set; }
        short SelTyp { get;set; }
        int WgId { get;set; }
        new IAnlTempSelektInventar Clone();
        new IAnlTempSelektInventar Copy();
        bool Equals( IAnlTempSelektInventar obj );
    }
    #endregion
}
