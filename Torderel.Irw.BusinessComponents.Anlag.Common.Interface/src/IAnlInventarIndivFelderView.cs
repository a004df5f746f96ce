using System;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarIndivFelderView: IBaseObject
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
        /// Gets/Sets the property KontoNr. 
        /// </summary> 
        int KontoNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarNr. 
        /// </summary> 
        string InventarNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property InventarBez. 
        /// </summary> 
        string InventarBez { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld01. 
        /// </summary> 
        string IndivFeld01 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld02. 
        /// </summary> 
        string IndivFeld02 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld03. 
        /// </summary> 
        string IndivFeld03 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld04. 
        /// </summary> 
        string IndivFeld04 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld05. 
        /// </summary> 
        string IndivFeld05 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld06. 
        /// </summary> 
        string IndivFeld06 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld07. 
        /// </summary> 
        string IndivFeld07 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld08. 
        /// </summary> 
        string IndivFeld08 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld09. 
        /// </summary> 
        string IndivFeld09 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld10. 
        /// </summary> 
        string IndivFeld10 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld11. 
        /// </summary> 
        DateTime? IndivFeld11 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld12. 
        /// </summary> 
        DateTime? IndivFeld12 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld13. 
        /// </summary> 
        DateTime? IndivFeld13 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld14. 
        /// </summary> 
        DateTime? IndivFeld14 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld15. 
        /// </summary> 
        DateTime? IndivFeld15 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld16. 
        /// </summary> 
        DateTime? IndivFeld16 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld17. 
        /// </summary> 
        DateTime? IndivFeld17 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld18. 
        /// </summary> 
        DateTime? IndivFeld18 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld19. 
        /// </summary> 
        DateTime? IndivFeld19 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld20. 
        /// </summary> 
        DateTime? IndivFeld20 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld21. 
        /// </summary> 
        decimal? IndivFeld21 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld22. 
        /// </summary> 
        decimal? IndivFeld22 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld23. 
        /// </summary> 
        decimal? IndivFeld23 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld24. 
        /// </summary> 
        decimal? IndivFeld24 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld25. 
        /// </summary> 
        decimal? IndivFeld25 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld26. 
        /// </summary> 
        decimal? IndivFeld26 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld27. 
        /// </summary> 
        decimal? IndivFeld27 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld28. 
        /// </summary> 
        decimal? IndivFeld28 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld29. 
        /// </summary> 
        decimal? IndivFeld29 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld30. 
        /// </summary> 
        decimal? IndivFeld30 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld31. 
        /// </summary> 
        decimal? IndivFeld31 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld32. 
        /// </summary> 
        decimal? IndivFeld32 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld33. 
        /// </summary> 
        decimal? IndivFeld33 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld34. 
        /// </summary> 
        decimal? IndivFeld34 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld35. 
        /// </summary> 
        decimal? IndivFeld35 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld36. 
        /// </summary> 
        decimal? IndivFeld36 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld37. 
        /// </summary> 
        decimal? IndivFeld37 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld38. 
        /// </summary> 
        decimal? IndivFeld38 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld39. 
        /// </summary> 
        decimal? IndivFeld39 { get; set; }


        /// <summary> 
        /// Gets/Sets the property IndivFeld40. 
        /// </summary> 
        decimal? IndivFeld40 { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkDatum. 
        /// </summary> 
        DateTime AhkDatum { get; set; }


        /// <summary> 
        /// Gets/Sets the property AhkBetragWjBeg. 
        /// </summary> 
        decimal? AhkBetragWjBeg { get; set; }
       #endregion

        IAnlInventarIndivFelderView Clone();
        IAnlInventarIndivFelderView Copy();

        bool Equals(IAnlInventarIndivFelderView obj);
    }
}
