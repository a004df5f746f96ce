/*
 * Declares a small row of four nullable numbers, all of which may be absent at once. Clone, Copy
 * and Equals are redeclared to keep the typed interface.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAUSW_ZotSSFPErstellungTemp
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_ZotSSFPErstellungTemp : IBaseObject
    {
        
        Nullable<int> ZotMdtId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike its int-typed neighbours, this is a short. Assigning an int to it needs an
        /// explicit cast, and out-of-range values then wrap.
        /// </summary>
        Nullable<short> ZotWjId
        {
            get;
            set;
        }
        
        Nullable<int> ZotNr
        {
            get;
            set;
        }
        
        Nullable<int> ZotMAX_Ebene
        {
            get;
            set;
        }
        
        new IAnlAUSW_ZotSSFPErstellungTemp Clone();
        
        new IAnlAUSW_ZotSSFPErstellungTemp Copy();
        
        new bool Equals(IAnlAUSW_ZotSSFPErstellungTemp obj);
    }
}
