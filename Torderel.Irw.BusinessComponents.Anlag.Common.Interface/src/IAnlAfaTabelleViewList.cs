/*
 * Typed list contract for IAnlAfaTabelleView rows, built on IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAfaTabelleViewList
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaTabelleViewList : IExtendedMappedDataObjectList<IAnlAfaTabelleView>
    {
        /// <summary>
        /// Returns a new entry typed as IAnlAfaTabelleView.
        /// </summary>
        new IAnlAfaTabelleView NewAnlAfaTabelleView();
        
        new IAnlAfaTabelleViewList Clone();
        
        new IAnlAfaTabelleViewList Copy();
        
        /// <summary>
        /// This overload is picked over Equals(object) for typed list arguments.
        /// </summary>
        new bool Equals(IAnlAfaTabelleViewList obj);
    }
}
