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
    /// Interface for Business Object AnlUebLeitZuordnung.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUebLeitZuordnung :
        IBaseObject
    {
        int MdtId { get;set; }
        int UebLeitTabId { get;set; }
        short Jahr { get;set; }
        int KontoAlt { get;set; }
        int KontoNeu { get;set; }
        new IAnlUebLeitZuordnung Clone();
        new IAnlUebLeitZuordnung Copy();
        bool Equals( IAnlUebLeitZuordnung obj );
    }
    #endregion
}
