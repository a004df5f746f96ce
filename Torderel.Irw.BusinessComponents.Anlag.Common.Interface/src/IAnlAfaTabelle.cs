/*
 * Declares one table header: a non-nullable AfaTabNr plus two strings. IAnlAfaTabelleView and
 * IAnlAfaWgTyp carry the same int AfaTabNr, which lets their rows be matched to a table by value.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAfaTabelle
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaTabelle : IBaseObject
    {
        
        string Vorbemerkung
        {
            get;
            set;
        }
        
        /// <summary>
        /// Being an int, this always has a value, so a row can be matched to a table without a null
        /// check.
        /// </summary>
        int AfaTabNr
        {
            get;
            set;
        }
        
        string AfaTabBez
        {
            get;
            set;
        }
        
        new IAnlAfaTabelle Clone();
        
        new IAnlAfaTabelle Copy();
        
        new bool Equals(IAnlAfaTabelle obj);
    }
}
