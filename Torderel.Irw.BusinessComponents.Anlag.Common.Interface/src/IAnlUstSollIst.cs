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
    /// Interface for Business Object AnlUstSollIst.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlUstSollIst :
        IBaseObject
    {
        #region Properties
        int MdtId { get;set; }
        short Bereich { get;set; }
        int WgId { get;set; }
        DateTime Datum { get;set; }
        string BsArt { get;set; }
        decimal Soll12 { get;set; }
        decimal Ist12 { get;set; }
        char? FlagBetrag { get;set; }
        int UstId { get;set; }
        decimal Soll01 { get;set; }
        decimal Soll02 { get;set; }
        decimal Soll03 { get;set; }
        decimal Soll04 { get;set; }
        decimal Soll05 { get;set; }
        decimal Soll06 { get;set; }
        decimal Soll07 { get;set; }
        decimal Soll08 { get;set; }
        decimal Soll09 { get;set; }
        decimal Soll10 { get;set; }
        decimal Soll11 { get;set; }
        decimal Ist01 { get;set; }
        decimal Ist02 { get;set; }
        decimal Ist03 { get;set; }
        decimal Ist04 { get;set; }
        decimal Ist05 { get;set; }
        decimal Ist06 { get;set; }
        decimal Ist07 { get;set; }
        decimal Ist08 { get;set; }
        decimal Ist09 { get;set; }
        decimal Ist10 { get;set; }
        decimal Ist11 { get;set; }
        #endregion
        new IAnlUstSollIst Clone();
        new IAnlUstSollIst Copy();
        bool Equals( IAnlUstSollIst obj );
    }
    #endregion
}
