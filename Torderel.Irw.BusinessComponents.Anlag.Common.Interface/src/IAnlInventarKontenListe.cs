using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public interface IAnlInventarKontenListe: IBaseObject
    {
        #region Properties
        /// <summary> 
        /// Gets/Sets the property KontoNr. 
        /// </summary> 
        int? KontoNr { get; set; }


        /// <summary> 
        /// Gets/Sets the property KBez. 
        /// </summary> 
        string KBez { get; set; }
       #endregion

        IAnlInventarKontenListe Clone();
        IAnlInventarKontenListe Copy();

        bool Equals(IAnlInventarKontenListe obj);
    }
}
