/*
 * Exposes the enclosing record's fields to the System.ComponentModel property system through a
 * nested CustomTypeDescriptor whose GetProperties returns one typed descriptor per field. For each
 * field it looks up, by name, the descriptor that the base implementation supplies. It then wraps
 * that descriptor together with a setter delegate and a getter lambda that reach the property on
 * the record directly. The resulting read-only collection is what binding code asks this
 * descriptor for, so its contents and order decide which fields consumers can see. Nothing is
 * cached, so every call rebuilds the whole list from scratch.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using Torderel.Framework.Data.Daly.DataObjects;
  using Torderel.Irw.Kernel;

  public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView
  {
    /// <summary>
    ///CustomTypeDescriptor for <see cref="AnlInventarViewSmart"/>
    ///</summary>
    private sealed partial class AnlInventarViewSmartTypeDescriptor : CustomTypeDescriptor
    {
      /// <summary>
      /// Only the entries added to propList are returned. Any property that the base collection
      /// reports but that has no Add call below is hidden from consumers of this descriptor. A new
      /// property on the record therefore also needs an entry here, with the same name string and
      /// the same declared type as the property. The class is nested and private, so the private
      /// members of AnlInventarViewSmart are reachable from these delegates as well.
      /// </summary>
      public override PropertyDescriptorCollection GetProperties() {
        // The base collection supplies the reflected PropertyDescriptor, with its attributes, that
        // each wrapper receives as its first argument. The string indexer matches names
        // case-sensitively and returns null instead of throwing when no property has that name. A
        // misspelled key therefore still compiles and hands null to the wrapper.
        var properties = base.GetProperties();
        // A List lets the entries be appended in a fixed sequence and then copied into an array
        // for the collection constructor. The order of the Add calls becomes the enumeration order
        // of the result. There are 111 Add calls, so the returned collection has 111 descriptors.
        var propList = new List<PropertyDescriptor>();
        // Each wrapper takes the base descriptor for the field, an anonymous-method setter that
        // assigns the incoming value to the property, and a lambda getter that returns it. The
        // second generic argument must equal the property's declared type; MdtId is Int32, so both
        // delegates use Int32. A nullability mismatch is rejected at compile time: with
        // Nullable<Int32> here the setter could not assign to an Int32 property, and in the
        // reverse case the getter could not convert.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int32>(properties["MdtId"], delegate(AnlInventarViewSmart obj, System.Int32 value) { obj.MdtId = value; } , (obj) => obj.MdtId));
        // Bereich uses Int16 as its type argument, so the setter delegate accepts only an Int16
        // and the getter returns one without widening. The same holds for WjId, AbgWj, UstObjekt
        // and NotizImage.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int16>(properties["Bereich"], delegate(AnlInventarViewSmart obj, System.Int16 value) { obj.Bereich = value; } , (obj) => obj.Bereich));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int16>(properties["WjId"], delegate(AnlInventarViewSmart obj, System.Int16 value) { obj.WjId = value; } , (obj) => obj.WjId));
        // The name key, the setter target and the getter target are three separate spellings of
        // the same field. If an entry is copied and only the key is changed, the compiler still
        // accepts it as long as the types match. That entry would then present one field's
        // metadata while reading and writing a different property.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int32>(properties["WgId"], delegate(AnlInventarViewSmart obj, System.Int32 value) { obj.WgId = value; } , (obj) => obj.WgId));
        // Status is the first nullable field. With Nullable<Int16> as its type argument, its
        // getter can return null and its setter can store null. The non-nullable fields above
        // cannot represent a missing value through their delegates.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int16>>(properties["Status"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int16> value) { obj.Status = value; } , (obj) => obj.Status));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int32>(properties["KontoNr"], delegate(AnlInventarViewSmart obj, System.Int32 value) { obj.KontoNr = value; } , (obj) => obj.KontoNr));
        // String is a reference type, so null passes through both delegates unchanged. This entry
        // keeps null and an empty string as distinct values.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["InventarNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.InventarNr = value; } , (obj) => obj.InventarNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["InventarBez"], delegate(AnlInventarViewSmart obj, System.String value) { obj.InventarBez = value; } , (obj) => obj.InventarBez));
        // AhkDatum is a plain DateTime, so its getter can never yield null. The later date fields
        // such as VollabgangDat, Bestelldatum, AfaBeg, BmglDat, InventurDatum and AendDat are
        // Nullable<DateTime> instead.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.DateTime>(properties["AhkDatum"], delegate(AnlInventarViewSmart obj, System.DateTime value) { obj.AhkDatum = value; } , (obj) => obj.AhkDatum));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["WKZ"], delegate(AnlInventarViewSmart obj, System.String value) { obj.WKZ = value; } , (obj) => obj.WKZ));
        // AhkBetragWjEnd, StWertWjEnd and NAfaWjEnd are plain Decimal. They are among the few
        // amount fields whose getters always return a number.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Decimal>(properties["AhkBetragWjEnd"], delegate(AnlInventarViewSmart obj, System.Decimal value) { obj.AhkBetragWjEnd = value; } , (obj) => obj.AhkBetragWjEnd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Decimal>(properties["StWertWjEnd"], delegate(AnlInventarViewSmart obj, System.Decimal value) { obj.StWertWjEnd = value; } , (obj) => obj.StWertWjEnd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Decimal>(properties["NAfaWjEnd"], delegate(AnlInventarViewSmart obj, System.Decimal value) { obj.NAfaWjEnd = value; } , (obj) => obj.NAfaWjEnd));
        // SAfaWjEnd sits next to the plain Decimal WjEnd amounts but is Nullable<Decimal>. Copying
        // a neighbouring entry without adjusting the type argument would break compilation of this
        // entry's setter or getter.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaWjEnd"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaWjEnd = value; } , (obj) => obj.SAfaWjEnd));
        // GesNd is Nullable<Int32>, so a duration-like count can be absent rather than forced to
        // zero through this descriptor.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["GesNd"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.GesNd = value; } , (obj) => obj.GesNd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AfAArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AfAArt = value; } , (obj) => obj.AfAArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AfaProz"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AfaProz = value; } , (obj) => obj.AfaProz));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["KstNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.KstNr = value; } , (obj) => obj.KstNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["KtrNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.KtrNr = value; } , (obj) => obj.KtrNr));
        // FilialNr, LieferantenNr and LieferantenNrAlt share the Nullable<Int32> type but are
        // separate properties with separate keys. Adding the same key twice would leave two
        // descriptors with one name in the collection. A name lookup on that collection returns
        // the first of them.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["FilialNr"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.FilialNr = value; } , (obj) => obj.FilialNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["LieferantenNr"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.LieferantenNr = value; } , (obj) => obj.LieferantenNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["LieferantenNrAlt"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.LieferantenNrAlt = value; } , (obj) => obj.LieferantenNrAlt));
        // AhkBetragWjBeg and StWertWjBeg are nullable even though AhkBetragWjEnd and StWertWjEnd
        // above are not. Each type argument follows the property's own declaration, not the
        // pairing the names suggest.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AhkBetragWjBeg"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AhkBetragWjBeg = value; } , (obj) => obj.AhkBetragWjBeg));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["StWertWjBeg"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.StWertWjBeg = value; } , (obj) => obj.StWertWjBeg));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["NAfaVj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.NAfaVj = value; } , (obj) => obj.NAfaVj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaAufgeVj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaAufgeVj = value; } , (obj) => obj.SAfaAufgeVj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["SAbschrArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.SAbschrArt = value; } , (obj) => obj.SAbschrArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaGesProz"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaGesProz = value; } , (obj) => obj.SAfaGesProz));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["Restbeguenst"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.Restbeguenst = value; } , (obj) => obj.Restbeguenst));
        // SAbschrVerteil uses Nullable<Char>, as do UebDegLin, Rundung and FlagFehler. LebAkte,
        // BuchungSoPo and FlagAfaRech use plain Char instead.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Char>>(properties["SAbschrVerteil"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Char> value) { obj.SAbschrVerteil = value; } , (obj) => obj.SAbschrVerteil));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["VollabgangDat"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.VollabgangDat = value; } , (obj) => obj.VollabgangDat));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int16>>(properties["VersArt"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int16> value) { obj.VersArt = value; } , (obj) => obj.VersArt));
        // IndTabNr is declared as a string even though its name ends in Nr. The type argument must
        // follow the declaration, so Int32 here would not compile.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["IndTabNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.IndTabNr = value; } , (obj) => obj.IndTabNr));
        // LebAkte is a plain Char, so its getter always returns a character. Through this
        // descriptor, an unset value cannot be told apart from the default char.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Char>(properties["LebAkte"], delegate(AnlInventarViewSmart obj, System.Char value) { obj.LebAkte = value; } , (obj) => obj.LebAkte));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["Bestelldatum"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.Bestelldatum = value; } , (obj) => obj.Bestelldatum));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["ErlAfaArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.ErlAfaArt = value; } , (obj) => obj.ErlAfaArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["HerArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.HerArt = value; } , (obj) => obj.HerArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["WertPap"], delegate(AnlInventarViewSmart obj, System.String value) { obj.WertPap = value; } , (obj) => obj.WertPap));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int16>>(properties["ImportKz"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int16> value) { obj.ImportKz = value; } , (obj) => obj.ImportKz));
        // AnmId is Nullable<Int32>, unlike the plain Int32 MdtId, WgId and KontoNr at the start of
        // the list.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["AnmId"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.AnmId = value; } , (obj) => obj.AnmId));
        // AfaBeg (Nullable<DateTime>) and AfaBegNa (String) are two independent properties. Each
        // has its own key and delegates, and neither entry derives its value from the other.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["AfaBeg"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.AfaBeg = value; } , (obj) => obj.AfaBeg));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AfaBegNa"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AfaBegNa = value; } , (obj) => obj.AfaBegNa));
        // Basiswert, BasiswertAbgang and BasiswertZugang are three separate Nullable<Decimal>
        // properties. The descriptor performs no arithmetic between them and only reads and writes
        // each one as it stands.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Basiswert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Basiswert = value; } , (obj) => obj.Basiswert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["BasiswertAbgang"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.BasiswertAbgang = value; } , (obj) => obj.BasiswertAbgang));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["BasiswertZugang"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.BasiswertZugang = value; } , (obj) => obj.BasiswertZugang));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Bmgl"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Bmgl = value; } , (obj) => obj.Bmgl));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["BmglDat"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.BmglDat = value; } , (obj) => obj.BmglDat));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["BmglNd"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.BmglNd = value; } , (obj) => obj.BmglNd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["BmglProz"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.BmglProz = value; } , (obj) => obj.BmglProz));
        // BuchungSoPo is plain Char, so like LebAkte it cannot report null through its getter.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Char>(properties["BuchungSoPo"], delegate(AnlInventarViewSmart obj, System.Char value) { obj.BuchungSoPo = value; } , (obj) => obj.BuchungSoPo));
        // GesAbMenge and JaAbMenge are whole-number Nullable<Int32> fields, whereas Menge further
        // down is Nullable<Decimal>. Fractional quantities can only pass through the Menge entry.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["GesAbMenge"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.GesAbMenge = value; } , (obj) => obj.GesAbMenge));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["JaAbMenge"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.JaAbMenge = value; } , (obj) => obj.JaAbMenge));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AfsBez"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AfsBez = value; } , (obj) => obj.AfsBez));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["ZusGlAfS"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.ZusGlAfS = value; } , (obj) => obj.ZusGlAfS));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["LEinheitBez"], delegate(AnlInventarViewSmart obj, System.String value) { obj.LEinheitBez = value; } , (obj) => obj.LEinheitBez));
        // The four LEinheit amounts are Nullable<Decimal>, while LEinheitBez above is a String.
        // Keeping the type arguments aligned with each declaration is what lets these entries
        // compile.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["LEinheitBj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.LEinheitBj = value; } , (obj) => obj.LEinheitBj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["LEinheitNd"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.LEinheitNd = value; } , (obj) => obj.LEinheitNd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["LEinheitPreis"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.LEinheitPreis = value; } , (obj) => obj.LEinheitPreis));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["LEinheitVerbr"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.LEinheitVerbr = value; } , (obj) => obj.LEinheitVerbr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Limit7b"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Limit7b = value; } , (obj) => obj.Limit7b));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Restwert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Restwert = value; } , (obj) => obj.Restwert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaAufgeloeVj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaAufgeloeVj = value; } , (obj) => obj.SAfaAufgeloeVj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaAufzuLj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaAufzuLj = value; } , (obj) => obj.SAfaAufzuLj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["SAfaGes"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.SAfaGes = value; } , (obj) => obj.SAfaGes));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Schrottwert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Schrottwert = value; } , (obj) => obj.Schrottwert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Char>>(properties["UebDegLin"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Char> value) { obj.UebDegLin = value; } , (obj) => obj.UebDegLin));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["VersWert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.VersWert = value; } , (obj) => obj.VersWert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Zeitwert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Zeitwert = value; } , (obj) => obj.Zeitwert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AbwAhkBetrag"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AbwAhkBetrag = value; } , (obj) => obj.AbwAhkBetrag));
        // Basisjahr is Nullable<Int16>. A year value outside the Int16 range cannot reach the
        // property through this setter, because the delegate parameter is typed Int16.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int16>>(properties["Basisjahr"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int16> value) { obj.Basisjahr = value; } , (obj) => obj.Basisjahr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AnhalteProz"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AnhalteProz = value; } , (obj) => obj.AnhalteProz));
        // Umsatzsteuer is Nullable<Int32>, while UstObjekt further down is a plain Int16. The two
        // entries are not interchangeable.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Int32>>(properties["Umsatzsteuer"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Int32> value) { obj.Umsatzsteuer = value; } , (obj) => obj.Umsatzsteuer));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["Trennmarke"], delegate(AnlInventarViewSmart obj, System.String value) { obj.Trennmarke = value; } , (obj) => obj.Trennmarke));
        // AbgWj is a plain Int16 and follows the same pattern as Bereich and WjId.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int16>(properties["AbgWj"], delegate(AnlInventarViewSmart obj, System.Int16 value) { obj.AbgWj = value; } , (obj) => obj.AbgWj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AlteAfAArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AlteAfAArt = value; } , (obj) => obj.AlteAfAArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AfAAusweis"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AfAAusweis = value; } , (obj) => obj.AfAAusweis));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["FreieAfaText"], delegate(AnlInventarViewSmart obj, System.String value) { obj.FreieAfaText = value; } , (obj) => obj.FreieAfaText));
        // Rundung is Nullable<Char>. Its setter accepts null, which the plain Char entries cannot
        // take.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Char>>(properties["Rundung"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Char> value) { obj.Rundung = value; } , (obj) => obj.Rundung));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["AfABegRegel"], delegate(AnlInventarViewSmart obj, System.String value) { obj.AfABegRegel = value; } , (obj) => obj.AfABegRegel));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AhkPlus"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AhkPlus = value; } , (obj) => obj.AhkPlus));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["AhkMinus"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.AhkMinus = value; } , (obj) => obj.AhkMinus));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["ErAfaAhkProzLj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.ErAfaAhkProzLj = value; } , (obj) => obj.ErAfaAhkProzLj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["ErAfaLj"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.ErAfaLj = value; } , (obj) => obj.ErAfaLj));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Festwert"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Festwert = value; } , (obj) => obj.Festwert));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["GlAfaBetrag"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.GlAfaBetrag = value; } , (obj) => obj.GlAfaBetrag));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Nachholung"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Nachholung = value; } , (obj) => obj.Nachholung));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["WbwWjBeg"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.WbwWjBeg = value; } , (obj) => obj.WbwWjBeg));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["WbwWjEnd"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.WbwWjEnd = value; } , (obj) => obj.WbwWjEnd));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["ZugangMinus"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.ZugangMinus = value; } , (obj) => obj.ZugangMinus));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["ZugangPlus"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.ZugangPlus = value; } , (obj) => obj.ZugangPlus));
        // WirkungAfABetrag is declared as a String despite the amount-like name. Its entry passes
        // text, not a Decimal.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["WirkungAfABetrag"], delegate(AnlInventarViewSmart obj, System.String value) { obj.WirkungAfABetrag = value; } , (obj) => obj.WirkungAfABetrag));
        // FlagFehler is Nullable<Char> while FlagAfaRech on the next entry is plain Char. Only the
        // first of these two flags can report an absent value.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Char>>(properties["FlagFehler"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Char> value) { obj.FlagFehler = value; } , (obj) => obj.FlagFehler));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Char>(properties["FlagAfaRech"], delegate(AnlInventarViewSmart obj, System.Char value) { obj.FlagAfaRech = value; } , (obj) => obj.FlagAfaRech));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["InventurDatum"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.InventurDatum = value; } , (obj) => obj.InventurDatum));
        // Menge is Nullable<Decimal>, so quantities with fractional parts pass through unchanged.
        // Einheit on the next entry is a separate String property.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Menge"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Menge = value; } , (obj) => obj.Menge));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["Einheit"], delegate(AnlInventarViewSmart obj, System.String value) { obj.Einheit = value; } , (obj) => obj.Einheit));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["SerienNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.SerienNr = value; } , (obj) => obj.SerienNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["VertragsNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.VertragsNr = value; } , (obj) => obj.VertragsNr));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["Standort"], delegate(AnlInventarViewSmart obj, System.String value) { obj.Standort = value; } , (obj) => obj.Standort));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["NutzungsArt"], delegate(AnlInventarViewSmart obj, System.String value) { obj.NutzungsArt = value; } , (obj) => obj.NutzungsArt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["FlurNr"], delegate(AnlInventarViewSmart obj, System.String value) { obj.FlurNr = value; } , (obj) => obj.FlurNr));
        // Preis is Nullable<Decimal>, independent of LEinheitPreis above. Each entry wraps its own
        // property.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["Preis"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.Preis = value; } , (obj) => obj.Preis));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["NeuGebraucht"], delegate(AnlInventarViewSmart obj, System.String value) { obj.NeuGebraucht = value; } , (obj) => obj.NeuGebraucht));
        // UstObjekt is a plain Int16, so its getter always yields a number and its setter cannot
        // receive null.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int16>(properties["UstObjekt"], delegate(AnlInventarViewSmart obj, System.Int16 value) { obj.UstObjekt = value; } , (obj) => obj.UstObjekt));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.String>(properties["RueckBez"], delegate(AnlInventarViewSmart obj, System.String value) { obj.RueckBez = value; } , (obj) => obj.RueckBez));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["GeplAhkUeb"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.GeplAhkUeb = value; } , (obj) => obj.GeplAhkUeb));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["RueckUeb"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.RueckUeb = value; } , (obj) => obj.RueckUeb));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["KalkZins"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.KalkZins = value; } , (obj) => obj.KalkZins));
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.Decimal>>(properties["KalkZinsBetrag"], delegate(AnlInventarViewSmart obj, System.Nullable<System.Decimal> value) { obj.KalkZinsBetrag = value; } , (obj) => obj.KalkZinsBetrag));
        // NotizImage is typed Int16, so this entry moves a small integer, not image data.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Int16>(properties["NotizImage"], delegate(AnlInventarViewSmart obj, System.Int16 value) { obj.NotizImage = value; } , (obj) => obj.NotizImage));
        // AendDat is the last Add call, so it is the last descriptor when the collection is
        // enumerated. Any entry appended after it will appear at the end.
        propList.Add(new SmartObjectPropertyDescriptor<AnlInventarViewSmart, System.Nullable<System.DateTime>>(properties["AendDat"], delegate(AnlInventarViewSmart obj, System.Nullable<System.DateTime> value) { obj.AendDat = value; } , (obj) => obj.AendDat));
        // ToArray copies the list into the array the collection is built from. The true argument
        // makes the collection read-only, so Add, Remove or Clear on it throw
        // NotSupportedException instead of changing the property set. Sorting it returns a new
        // collection and leaves this one as built.
        return new PropertyDescriptorCollection(propList.ToArray(), true);
      }
    }
  }
}
