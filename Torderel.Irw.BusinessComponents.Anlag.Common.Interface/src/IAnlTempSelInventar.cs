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
    /// Interface for Business Object AnlTempSelInventar.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTempSelInventar :
        IBaseObject
    {
        int ConnectionId { get;set; }
        int MdtId { get;set; }
        short Bereich { get;set; }
        short WjId { get;set; }
        int WgId { get;set; }
        new IAnlTempSelInventar Clone();
        new IAnlTempSelInventar Copy();
        bool Equals( IAnlTempSelInventar obj );
    }
    #endregion
}
