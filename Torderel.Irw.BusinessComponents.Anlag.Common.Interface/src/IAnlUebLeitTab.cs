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
    /// Interface for Business Object AnlUebLeitTab.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUebLeitTab :
        IBaseObject
    {
        int MdtId { get;set; }
        int UebLeitTabId { get;set; }
        short SkrAlt { get;set; }
        short SkrNeu { get;set; }
        string UebLeitTabBez { get;set; }
        short LaengeKontoNr { get;set; }
        string UebLeitBasis { get;set; }
        new IAnlUebLeitTab Clone();
        new IAnlUebLeitTab Copy();
        bool Equals( IAnlUebLeitTab obj );
    }
    #endregion
}
