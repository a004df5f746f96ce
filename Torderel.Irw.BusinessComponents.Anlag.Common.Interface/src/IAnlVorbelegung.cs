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
    /// Interface for Business Object AnlVorbelegung.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlVorbelegung :
        IBaseObject
    {
        int MdtId { get;set; }
        short Bereich { get;set; }
        short WjId { get;set; }
        string VorbArt { get;set; }
        short? AfaArt { get;set; }
        string AfaBegNeu { get;set; }
        string AfaBegNa { get;set; }
        char UebDegLin { get;set; }
        char Restw { get;set; }
        char SAfaBerueck { get;set; }
        char LebLaufAkt { get;set; }
        short? StdSAfa { get;set; }
        decimal? SAfaGesProz { get;set; }
        short? RestBegZeit { get;set; }
        char BuchungSoPo { get;set; }
        string IndTabNr { get;set; }
        char? RundungsOption { get;set; }
        decimal? AnhalteProz { get;set; }
        char AutoVollabg { get;set; }
        char VollabgangMitAfa { get;set; }
        char BuchSoAbschrBetrag { get;set; }
        new IAnlVorbelegung Clone();
        new IAnlVorbelegung Copy();
        bool Equals( IAnlVorbelegung obj );
    }
    #endregion
}
