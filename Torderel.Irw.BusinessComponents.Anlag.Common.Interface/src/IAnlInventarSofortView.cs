using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarSofortView: IBaseObject
    {
        #region Properties
        /// <summary> 
        /// Gets/Sets the property MdtId. 
        /// </summary> 
        int MdtId { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bereich. 
        /// </summary> 
        short Bereich { get; set; }


        /// <summary> 
        /// Gets/Sets the property WjId. 
        /// </summary> 
        short WjId { get; set; }


        /// <summary> 
        /// Gets/Sets the property WgId. 
        /// </summary> 
        int WgId { get; set; }


        /// <summary> 
        /// Gets/Sets the property Status. 
        /// </summary> 
        short? Status { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarNr. 
        /// </summary> 
        string InventarNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarBez. 
        /// </summary> 
        string InventarBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkBetragWjEnd. 
        /// </summary> 
        decimal AhkBetragWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkDatum. 
        /// </summary> 
        DateTime AhkDatum { get; set; }


        /// <summary> 
        /// Gets/Sets the property GesNd. 
        /// </summary> 
        int? GesNd { get; set; }


        /// <summary> 
        /// Gets/Sets the property AfAArt. 
        /// </summary> 
        string AfAArt { get; set; }


        /// <summary> 
        /// Gets/Sets the property KstNr. 
        /// </summary> 
        string KstNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property KtrNr. 
        /// </summary> 
        string KtrNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property KontoNr. 
        /// </summary> 
        int KontoNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property StWertWjEnd. 
        /// </summary> 
        decimal? StWertWjEnd { get; set; }


        /// <summary> 
        /// Gets/Sets the property FilialNr. 
        /// </summary> 
        int? FilialNr { get; set; }
       #endregion

        IAnlInventarSofortView Clone();
        IAnlInventarSofortView Copy();

        bool Equals(IAnlInventarSofortView obj);
    }
}
