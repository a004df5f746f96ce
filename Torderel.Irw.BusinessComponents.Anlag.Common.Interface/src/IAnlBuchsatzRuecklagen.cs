/*
 * Declares the typed contract for AnlBuchsatzRuecklagen records: MdtId, Bereich, WjId, BsArt, the
 * optional KontoNrSoll and KontoNrHaben, BuchTxt and the optional BuchTxtTyp. It extends
 * IBaseObject and re-declares Clone, Copy and Equals with its own type, so callers holding the
 * interface need no casts. AnlBuchsatzRuecklagen implements it over one data row and
 * AnlBuchsatzRuecklagenList exposes its items through it; the DBInfo alias equals the type name
 * that class uses.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    /// <summary Locale="de-DE">
    /// Schnittstellendefinition für AnlBuchsatzRuecklagen Datenobjekte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzRuecklagen))]
    [global::Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzRuecklagen")]
    public interface IAnlBuchsatzRuecklagen
        : global::Torderel.Irw.Kernel.IBaseObject
    {
        /// <summary>
        /// Hides the Clone inherited through IBaseObject with a typed version; the implementation
        /// casts the result of its public Clone.
        /// </summary>
        new IAnlBuchsatzRuecklagen Clone();
        /// <summary>
        /// Typed Copy; in the implementation it differs from Clone by one extra
        /// CopyAllDataProperties call.
        /// </summary>
        new IAnlBuchsatzRuecklagen Copy();
        /// <summary>
        /// Typed Equals that the implementation forwards to an inherited Equals overload, where the
        /// actual comparison happens.
        /// </summary>
        new bool Equals(IAnlBuchsatzRuecklagen obj);
        
        /// <summary Locale="de-DE">
        /// Objektbezeichner des AnlMandant. (Fremdschlüssel zu AnlMandant)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary Locale="de-DE">
        /// - 52 -Rücklage P Einstellung Rücklage P
        /// - 54 -Rücklage angekündigt
        /// - 56 -Rücklage eingestellt
        /// - 57 -Rücklage manuell
        /// - 59 -Rücklage Auflösung IAB
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary Locale="de-DE">
        /// Jahrgang in JJ - zweistellig
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        short WjId { get; set; }
        
        /// <summary Locale="de-DE">
        /// RD;RP;RF;RG
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        string BsArt { get; set; }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        System.Nullable<int> KontoNrSoll { get; set; }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        System.Nullable<int> KontoNrHaben { get; set; }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        string BuchTxt { get; set; }
        
        /// <summary Locale="de-DE">
        /// 3;8 
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        System.Nullable<short> BuchTxtTyp { get; set; }
    }
}
