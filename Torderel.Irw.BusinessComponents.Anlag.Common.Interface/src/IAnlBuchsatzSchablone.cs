/*
 * Declares the typed contract for AnlBuchsatzSchablone records: MdtId, Bereich, WjId, KontoNr,
 * BsArt, the optional KontoNrSoll and KontoNrHaben, and BuchTxt. Compared with
 * IAnlBuchsatzRuecklagen it adds KontoNr and has no BuchTxtTyp. It extends IBaseObject and
 * re-declares Clone, Copy and Equals with its own type, so callers holding the interface get typed
 * results. AnlBuchsatzSchablone implements it over one data row and AnlBuchsatzSchabloneList
 * exposes items through it; the DBInfo alias matches the type name the data object uses.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    /// <summary Locale="de-DE">
    /// Schnittstellendefinition für AnlBuchsatzSchablone Datenobjekte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzSchablone))]
    [global::Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzSchablone")]
    public interface IAnlBuchsatzSchablone
        : global::Torderel.Irw.Kernel.IBaseObject
    {
        /// <summary>
        /// The new modifier hides the inherited Clone; the implementation casts its untyped Clone
        /// result, which is always an AnlBuchsatzSchablone, to this interface.
        /// </summary>
        new IAnlBuchsatzSchablone Clone();
        /// <summary>
        /// Typed Copy; the implementation runs the Clone steps and then also CopyAllDataProperties.
        /// </summary>
        new IAnlBuchsatzSchablone Copy();
        /// <summary>
        /// Typed Equals, forwarded by the implementation to an inherited Equals overload that makes
        /// the actual decision.
        /// </summary>
        new bool Equals(IAnlBuchsatzSchablone obj);
        
        /// <summary Locale="de-DE">
        /// Objektbezeichner des AnlMandant. (Fremdschlüssel zu AnlMandant)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary Locale="de-DE">
        /// AnlBuchsatzSchablone ist ein mandatsspezifisches Nebenbuch, dem eindeutige Bereiche zugeordnet sind
        /// Da eine Mandant in der Anlagenkartei von 10-99 verwendet wird,
        /// stehen funktionell pro Mandant 90 unterschiedliche Bereiche zur Verfügung.
        /// Der Bereich bestimmt zusammen mit der Kontonummer die Größenordnung des Anlagevermögens (bezieht sich auf den AfA-Plan)
        /// 
        /// Je nach Anforderung kann bzw. muss einem Bereich eine weitere Größenordnung
        /// (bezieht sich z.B. auf die Zuordung durch den SLN-Plan) hinzugefügt werden.
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        short Bereich { get; set; }
        
        /// <summary Locale="de-DE">
        /// Jahrgang in JJ - zweistellig
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        short WjId { get; set; }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int KontoNr { get; set; }
        
        /// <summary Locale="de-DE">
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
    }
}
