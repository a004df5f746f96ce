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
    /// Interface for Business Object AnlUstStamm.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Form, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUstStamm :
        IBaseObject
    {
        #region Properties
        int MdtId { get;set; }
        short Bereich { get;set; }
        int WgId { get;set; }
        decimal? UstBetrag { get;set; }
        decimal? VstBetrag { get;set; }
        short? BerichtZr { get;set; }
        DateTime? BeginnBzr { get;set; }
        DateTime? EndeBzr { get;set; }
        decimal? Nutzung01 { get;set; }
        decimal? Nutzung02 { get;set; }
        decimal? Nutzung03 { get;set; }
        decimal? Nutzung04 { get;set; }
        decimal? Nutzung05 { get;set; }
        decimal? Nutzung06 { get;set; }
        decimal? Nutzung07 { get;set; }
        decimal? Nutzung08 { get;set; }
        decimal? Nutzung09 { get;set; }
        decimal? Nutzung10 { get;set; }
        decimal? Nutzung11 { get;set; }
        char? FlagNutz01 { get;set; }
        char? FlagNutz02 { get;set; }
        char? FlagNutz03 { get;set; }
        char? FlagNutz04 { get;set; }
        char? FlagNutz05 { get;set; }
        char? FlagNutz06 { get;set; }
        char? FlagNutz07 { get;set; }
        char? FlagNutz08 { get;set; }
        char? FlagNutz09 { get;set; }
        char? FlagNutz10 { get;set; }
        char? FlagNutz11 { get;set; }
        char OptionVerkauf { get;set; }
        char OptionSteuer { get;set; }
        char? WgTyp { get;set; }
        decimal? Ahk { get;set; }
        decimal? VstSatz { get;set; }
        DateTime? Datum { get;set; }
        int UstId { get;set; }
        string Text { get;set; }
        char? FlagDatum { get;set; }
        char? FlagAhk { get;set; }
        char? FlagVstSatz { get;set; }
        char? FlagUstBetrag { get;set; }
        char? FlagVstBetrag { get;set; }
        char? FlagBerichtZr { get;set; }
        char? FlagBeginnBzr { get;set; }
        char? FlagEndeBzr { get;set; }
        #endregion
        new IAnlUstStamm Clone();
        new IAnlUstStamm Copy();
        bool Equals( IAnlUstStamm obj );
    }
    #endregion
}
