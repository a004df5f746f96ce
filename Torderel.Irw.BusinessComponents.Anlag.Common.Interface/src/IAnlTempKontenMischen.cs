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
    /// Interface for Business Object AnlTempKontenMischen.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTempKontenMischen :
        IBaseObject
    {
        int ConnectionId { get;set; }
        int KontoNr { get;set; }
        new IAnlTempKontenMischen Clone();
        new IAnlTempKontenMischen Copy();
        bool Equals( IAnlTempKontenMischen obj );
    }
    #endregion
}
