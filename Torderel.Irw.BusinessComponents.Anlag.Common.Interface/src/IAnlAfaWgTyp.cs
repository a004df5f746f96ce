/*
 * Declares one type entry within a table, identified alongside AfaTabNr by the string WgTypNr,
 * with nullable bound pairs for Nd and AfaProz.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAfaWgTyp
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaWgTyp : IBaseObject
    {
        
        int AfaTabNr
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a string, so it orders lexically: "10" comes before "9" under ordinal
        /// comparison.
        /// </summary>
        string WgTypNr
        {
            get;
            set;
        }
        
        Nullable<int> Nd
        {
            get;
            set;
        }
        
        string WgTypBez
        {
            get;
            set;
        }
        
        Nullable<int> NdBis
        {
            get;
            set;
        }
        
        /// <summary>
        /// AfaProz and AfaProzBis are independent nullable decimals. The interface does not require
        /// AfaProz &lt;= AfaProzBis, nor that both are present together.
        /// </summary>
        Nullable<decimal> AfaProz
        {
            get;
            set;
        }
        
        Nullable<decimal> AfaProzBis
        {
            get;
            set;
        }
        
        new IAnlAfaWgTyp Clone();
        
        new IAnlAfaWgTyp Copy();
        
        new bool Equals(IAnlAfaWgTyp obj);
    }
}
