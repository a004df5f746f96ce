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
    /// Interface for Business Object AnlTempSAfaErhListe.
    /// </summary>
    [GeneratedCode( "Cockpit", "" ), GuiModel( WindowModality.Modal, false, ReturnArgument.Value, RaiseValidationOnValueSet = true )]
    public partial interface IAnlTempSAfaErhListe :
        IBaseObject
    {
        int ConnectionID { get;set; }
        int MdtId { get;set; }
        short Bereich { get;set; }
        short WjId { get;set; }
        int WgId { get;set; }
        short BewegArtNr { get;set; }
        decimal? AhkBetragWjEnd { get;set; }
        decimal? NAfaVj { get;set; }
        decimal? NAfaLj { get;set; }
        decimal? SAfaGes { get;set; }
        decimal? SAfaLj { get;set; }
        decimal? SAfaOffenLj { get;set; }
        decimal? SAfaAufgeVj { get;set; }
        decimal? StWertWjEnd { get;set; }
        int InstanzId { get;set; }
        new IAnlTempSAfaErhListe Clone();
        new IAnlTempSAfaErhListe Copy();
        bool Equals( IAnlTempSAfaErhListe obj );
    }
    #endregion
}
