/*
 * Typed list contract for IAnlAUSW_InventarstammTemp rows, built on
 * IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAUSW_InventarstammTempList
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_InventarstammTempList : IExtendedMappedDataObjectList<IAnlAUSW_InventarstammTemp>
    {
        /// <summary>
        /// Returns a new entry already typed as the row interface, so callers avoid a cast.
        /// </summary>
        new IAnlAUSW_InventarstammTemp NewAnlAUSW_InventarstammTemp();
        
        new IAnlAUSW_InventarstammTempList Clone();
        
        new IAnlAUSW_InventarstammTempList Copy();
        
        /// <summary>
        /// With a statically typed list argument, overload resolution picks this rather than
        /// Equals(object).
        /// </summary>
        new bool Equals(IAnlAUSW_InventarstammTempList obj);
    }
}
