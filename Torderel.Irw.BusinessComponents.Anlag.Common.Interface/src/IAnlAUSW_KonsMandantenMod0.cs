/*
 * Declares one entry of a consolidated client list with four get/set members, all nullable or
 * string, so an entry can be entirely empty. Clone, Copy and Equals are redeclared with this
 * interface as their type.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAUSW_KonsMandantenMod0
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAUSW_KonsMandantenMod0 : IBaseObject
    {
        
        /// <summary>
        /// This is nullable here, but MdtId is a plain int in IAnlAUSW_InventarstammTemp. Matching
        /// the two needs HasValue or ?? first, because .Value throws when it is empty.
        /// </summary>
        Nullable<int> MdtId
        {
            get;
            set;
        }
        
        Nullable<int> Berater
        {
            get;
            set;
        }
        
        Nullable<int> Mandant
        {
            get;
            set;
        }
        
        string MandName
        {
            get;
            set;
        }
        
        new IAnlAUSW_KonsMandantenMod0 Clone();
        
        new IAnlAUSW_KonsMandantenMod0 Copy();
        
        new bool Equals(IAnlAUSW_KonsMandantenMod0 obj);
    }
}
