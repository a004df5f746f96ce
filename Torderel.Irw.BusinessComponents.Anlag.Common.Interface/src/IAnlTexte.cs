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
    /// Interface for Business Object AnlTexte.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTexte :
        IBaseObject
    {
        string Kennung { get;set; }
        int Nummer { get;set; }
        int? Wert { get;set; }
        string TextLang { get;set; }
        string TextKurz { get;set; }
        new IAnlTexte Clone();
        new IAnlTexte Copy();
        bool Equals( IAnlTexte obj );
    }
    #endregion
}
