/*
 * Typed list contract for IAnlAUSW_KonsMandantenMod0 entries, built on
 * IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAUSW_KonsMandantenMod0List
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_KonsMandantenMod0List : IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>
    {
        /// <summary>
        /// Hides any base member of the same name, so callers get the typed entry directly.
        /// </summary>
        new IAnlAUSW_KonsMandantenMod0 NewAnlAUSW_KonsMandantenMod0();
        
        new IAnlAUSW_KonsMandantenMod0List Clone();
        
        new IAnlAUSW_KonsMandantenMod0List Copy();
        
        /// <summary>
        /// Binds in place of Equals(object) when the argument is statically typed as this list
        /// interface.
        /// </summary>
        new bool Equals(IAnlAUSW_KonsMandantenMod0List obj);
    }
}
