/*
 * Typed list contract for IAnlAfaTabelle rows, built on IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAfaTabelleList
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaTabelleList : IExtendedMappedDataObjectList<IAnlAfaTabelle>
    {
        /// <summary>
        /// Returns a new IAnlAfaTabelle without a cast.
        /// </summary>
        new IAnlAfaTabelle NewAnlAfaTabelle();
        
        new IAnlAfaTabelleList Clone();
        
        new IAnlAfaTabelleList Copy();
        
        /// <summary>
        /// This is the typed overload of Equals for lists of this kind.
        /// </summary>
        new bool Equals(IAnlAfaTabelleList obj);
    }
}
