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
    /// Interface for Business Object AnlVersicherung.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlVersicherung :
        IBaseObject
    {
        int MdtId { get;set; }
        short WjId { get;set; }
        short VersArt { get;set; }
        string VersBez { get;set; }
        string VersGesellschaft { get;set; }
        short? VersLaufzeit { get;set; }
        string VersPolNr { get;set; }
        new IAnlVersicherung Clone();
        new IAnlVersicherung Copy();
        bool Equals( IAnlVersicherung obj );
    }
    #endregion
}
