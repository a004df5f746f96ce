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
    /// Interface for Business Object AnlUstStammView.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUstStammView :
        IBaseObject
    {
        #region Properties
        int MdtId { get;set; }
        short Bereich { get;set; }
        int WgId { get;set; }
        DateTime? Datum { get;set; }
        decimal? Ahk { get;set; }
        decimal? VstSatz { get;set; }
        decimal? UstBetrag { get;set; }
        decimal? VStBetrag { get;set; }
        decimal? Proz { get;set; }
        short? BerichtZr { get;set; }
        DateTime? BeginnBzr { get;set; }
        DateTime? EndeBzr { get;set; }
        char? WgTyp { get;set; }
        char OptionVerkauf { get;set; }
        char OptionSteuer { get;set; }
        string Text { get;set; }
        int UstId { get;set; }
        #endregion
        new IAnlUstStammView Clone();
        new IAnlUstStammView Copy();
        bool Equals( IAnlUstStammView obj );
    }
    #endregion
}
