/*
 * Typed list contract for IAnlAUSW_ZotSSFPErstellungTemp rows, built on
 * IExtendedMappedDataObjectList<T>.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for generic, type-safe collection IAnlAUSW_ZotSSFPErstellungTempList
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_ZotSSFPErstellungTempList : IExtendedMappedDataObjectList<IAnlAUSW_ZotSSFPErstellungTemp>
    {
        /// <summary>
        /// Returns a new row typed as IAnlAUSW_ZotSSFPErstellungTemp, hiding any base member of
        /// that name.
        /// </summary>
        new IAnlAUSW_ZotSSFPErstellungTemp NewAnlAUSW_ZotSSFPErstellungTemp();
        
        new IAnlAUSW_ZotSSFPErstellungTempList Clone();
        
        new IAnlAUSW_ZotSSFPErstellungTempList Copy();
        
        /// <summary>
        /// Chosen over Equals(object) when the argument has this static list type.
        /// </summary>
        new bool Equals(IAnlAUSW_ZotSSFPErstellungTempList obj);
    }
}
