using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKurzView: IBaseObject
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
       #endregion

        IAnlInventarKurzView Clone();
        IAnlInventarKurzView Copy();

        bool Equals(IAnlInventarKurzView obj);
    }
}
