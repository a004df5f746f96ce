/*
 * Declares a flattened row that combines AfaTabNr and AfaTabBez from IAnlAfaTabelle with the WgTyp
 * members of IAnlAfaWgTyp, using the same names and types but without Vorbemerkung. Values can
 * therefore be copied member by member between the three interfaces.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAfaTabelleView
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAfaTabelleView : IBaseObject
    {
        
        int AfaTabNr
        {
            get;
            set;
        }
        
        string WgTypBez
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nd and NdBis, and likewise AfaProz and AfaProzBis, are bounds that may each be null. A
        /// lifted test such as x &gt;= Nd is false when Nd is null, so open bounds need explicit
        /// handling.
        /// </summary>
        Nullable<int> Nd
        {
            get;
            set;
        }
        
        Nullable<int> NdBis
        {
            get;
            set;
        }
        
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
        
        string WgTypNr
        {
            get;
            set;
        }
        
        string AfaTabBez
        {
            get;
            set;
        }
        
        new IAnlAfaTabelleView Clone();
        
        new IAnlAfaTabelleView Copy();
        
        new bool Equals(IAnlAfaTabelleView obj);
    }
}
