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
    /// Interface for Business Object AnlTempSkrEinspielen.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTempSkrEinspielen :
        IBaseObject
    {
        int ConnectionId { get;set; }
        short SkrNr { get;set; }
        short Jahr { get;set; }
        int DelVersion { get;set; }
        int KontoNr { get;set; }
        short TextAnz { get;set; }
        string KontoBez1 { get;set; }
        string KontoBez2 { get;set; }
        new IAnlTempSkrEinspielen Clone();
        new IAnlTempSkrEinspielen Copy();
        bool Equals( IAnlTempSkrEinspielen obj );
    }
    #endregion
}
