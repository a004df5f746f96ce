/*
 * Declares one row of a depreciation movement view, keyed by the same MdtId, Bereich, WjId and
 * WgId members as the asset row, with non-nullable amounts. Only Umbuchung is nullable, so it is
 * the one amount a consumer must check before use.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// 
    ///                 Interface definition for class: AnlAbschreibungsverlaufView
    ///             
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    public interface IAnlAbschreibungsverlaufView : IBaseObject
    {
        
        int MdtId
        {
            get;
            set;
        }
        
        short Bereich
        {
            get;
            set;
        }
        
        short WjId
        {
            get;
            set;
        }
        
        int WgId
        {
            get;
            set;
        }
        
        string Basiswaehrung
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value appears as DateTime.MinValue rather
        /// than null.
        /// </summary>
        global::System.DateTime GueltigBis
        {
            get;
            set;
        }
        
        decimal StandWjBegAhk
        {
            get;
            set;
        }
        
        decimal ZugangAhk
        {
            get;
            set;
        }
        
        decimal AbgangAhk
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the only nullable amount in the row. Any expression that combines it with the
        /// others is lifted to decimal?, and 500m + null gives null, so ?? 0m is needed to keep a
        /// total.
        /// </summary>
        Nullable<decimal> Umbuchung
        {
            get;
            set;
        }
        
        decimal ZugangAbschrSumme
        {
            get;
            set;
        }
        
        decimal ZuschrAhkSumme
        {
            get;
            set;
        }
        
        decimal KumulierteAbschr
        {
            get;
            set;
        }
        
        decimal StandWjEndBW
        {
            get;
            set;
        }
        
        new IAnlAbschreibungsverlaufView Clone();
        
        new IAnlAbschreibungsverlaufView Copy();
        
        new bool Equals(IAnlAbschreibungsverlaufView obj);
    }
}
