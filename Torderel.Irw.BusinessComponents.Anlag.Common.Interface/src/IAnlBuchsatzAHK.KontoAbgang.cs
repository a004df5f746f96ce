/*
 * Declares the typed contract for AnlBuchsatzAHK records: MdtId, Bereich, WjId, KontoNr, BsArt,
 * Abgang and the optional KostenstelleAbg and KostentraegerAbg. It extends IBaseObject and
 * re-declares Clone, Copy and Equals with its own type, so code that holds only the interface gets
 * typed results without casting. AnlBuchsatzAHK implements every member over one data row, and
 * AnlBuchsatzAHKList hands its items out through this interface. The DBInfo alias is the same
 * string the data object passes as its type name, so the two must change together.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using Torderel.Irw.Kernel;
    
    /// <summary Locale="de-DE">
    /// Schnittstellendefinition für AnlBuchsatzAHK Datenobjekte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::Torderel.Irw.Kernel.IrwTypeCatalogEntryAttribute(typeof(IAnlBuchsatzAHK))]
    [global::Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlBuchsatzAHK")]
    public interface IAnlBuchsatzAHK
        : global::Torderel.Irw.Kernel.IBaseObject
    {
        /// <summary>
        /// The new modifier hides the same-named member inherited through IBaseObject; the
        /// implementation casts its untyped Clone result to this interface, which always holds
        /// because that result is an AnlBuchsatzAHK.
        /// </summary>
        new IAnlBuchsatzAHK Clone();
        /// <summary>
        /// Same typed redeclaration for Copy, whose implementation runs the Clone steps and then
        /// also calls CopyAllDataProperties.
        /// </summary>
        new IAnlBuchsatzAHK Copy();
        /// <summary>
        /// Typed Equals; the implementation forwards to an inherited Equals overload, so the
        /// equality rule is decided there and not in this interface.
        /// </summary>
        new bool Equals(IAnlBuchsatzAHK obj);
        
        /// <summary Locale="de-DE">
        /// Objektbezeichner des AnlMandant. (Fremdschlüssel zu AnlMandant)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int MdtId { get; set; }
        
        /// <summary Locale="de-DE">
        /// AnlBuchsatzAHK ist ein mandatsspezifisches Nebenbuch, dem eindeutige Bereiche zugeordnet sind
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
        /// AHK Konto im Bereich 111100 - 119999 (AHK-Konto Inland) oder 131100 - 131199 (AHK-Konto Ausland)
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int KontoNr { get; set; }
        
        /// <summary Locale="de-DE">
        /// RC;RK;RL;RM;RS;RU
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        string BsArt { get; set; }
        
        /// <summary Locale="de-DE">
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        int Abgang { get; set; }
        
        /// <summary Locale="de-DE">
        /// Kostenstelle Anlag-Abgang
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        System.Nullable<int> KostenstelleAbg { get; set; }
        
        /// <summary Locale="de-DE">
        /// Kostenträger Anlag-Abgang
        /// Zugriffsbeschränkungen: in Berechnungen lesbar
        /// </summary>
        System.Nullable<int> KostentraegerAbg { get; set; }
    }
}
