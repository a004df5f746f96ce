/*
 * Typed list contract for IAnlAbschreibungsverlaufView rows, built on
 * IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAbschreibungsverlaufViewList
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAbschreibungsverlaufViewList : IExtendedMappedDataObjectList<IAnlAbschreibungsverlaufView>
    {
        /// <summary>
        /// Creates an entry typed as IAnlAbschreibungsverlaufView, hiding any base member of the
        /// same name.
        /// </summary>
        new IAnlAbschreibungsverlaufView NewAnlAbschreibungsverlaufView();
        
        new IAnlAbschreibungsverlaufViewList Clone();
        
        new IAnlAbschreibungsverlaufViewList Copy();
        
        /// <summary>
        /// Binds instead of Equals(object) for an argument statically typed as this list interface.
        /// </summary>
        new bool Equals(IAnlAbschreibungsverlaufViewList obj);
    }
}
