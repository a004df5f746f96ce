using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKost1View: IBaseObject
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
        /// Gets/Sets the property DatumVonBis. 
        /// </summary> 
        string DatumVonBis { get; set; }


        /// <summary> 
        /// Gets/Sets the property DatumVon. 
        /// </summary> 
        DateTime DatumVon { get; set; }


        /// <summary> 
        /// Gets/Sets the property DatumBis. 
        /// </summary> 
        DateTime DatumBis { get; set; }


        /// <summary> 
        /// Gets/Sets the property KostXNr. 
        /// </summary> 
        string KostXNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property Bezeichnung. 
        /// </summary> 
        string Bezeichnung { get; set; }


        /// <summary> 
        /// Gets/Sets the property Anteil. 
        /// </summary> 
        decimal? Anteil { get; set; }


        /// <summary> 
        /// Gets/Sets the property Prozentsatz. 
        /// </summary> 
        decimal? Prozentsatz { get; set; }


        /// <summary> 
        /// Gets/Sets the property Woher. 
        /// </summary> 
        string Woher { get; set; }
       #endregion

        IAnlInventarKost1View Clone();
        IAnlInventarKost1View Copy();

        bool Equals(IAnlInventarKost1View obj);
    }
}
