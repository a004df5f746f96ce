/*
 * Represents one fixed asset row as an object that can be bound to controls and serialized. Every
 * public property wraps a private backing field. Its attributes give a grid its caption and
 * visibility, give the data contract its member name, and give the framework its Dataelement
 * descriptor. Each setter compares the incoming value with the stored one and returns early if
 * they are equal. Otherwise it stores the value and then calls NotifyPropertyChanged with the
 * property's own name, so a listener that reads the property in its handler already sees the new
 * value. No property reads or updates another, so they can be set in any order.
 */
using System;
using System.Xml.Xsl;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.Serialization;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView
{
/// <summary>
/// The data contract name is given explicitly, so renaming the C# property leaves the serialized
/// name "Umsatzsteuer" unchanged.
/// </summary>
[DisplayName("Umsatzsteuer")]
[Browsable(true)]
[DataMember(Name = "Umsatzsteuer"), Dataelement(464, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public int? Umsatzsteuer
{
get
{
    return _Umsatzsteuer;
}
set
{
    // Both halves of the test are needed because null and 0 both give 0 from GetValueOrDefault.
    // Changing null to 0 fails the HasValue test and still raises a notification.
    if ((Umsatzsteuer.GetValueOrDefault() == value.GetValueOrDefault()) && (Umsatzsteuer.HasValue == value.HasValue))
        return;
    _Umsatzsteuer = value;
    // The string passed must match the property name exactly, since listeners match on it; a
    // mismatch would leave bound controls showing the old value.
    NotifyPropertyChanged("Umsatzsteuer");
}
}
/// <summary>
/// Browsable(false) keeps this string out of property grids, while it still serializes as
/// "Trennmarke".
/// </summary>
[DisplayName("Trennmarke")]
[Browsable(false)]
[DataMember(Name = "Trennmarke"), Dataelement(646, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string Trennmarke
{
get
{
    return _Trennmarke;
}
set
{
    // String == compares contents ordinally, so an equal string from another source is ignored,
    // while a switch between null and "" counts as a change and notifies.
    if (_Trennmarke == value) return;
    _Trennmarke = value;
    NotifyPropertyChanged("Trennmarke");
}
}
/// <summary>
/// A plain short with no null state; 0 is its default, so setting 0 on a fresh object raises no
/// notification.
/// </summary>
[DisplayName("Abgeschl. WJ")]
[Browsable(true)]
[DataMember(Name = "AbgWj"), Dataelement(631, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public short AbgWj
{
get
{
    return _AbgWj;
}
set
{
    if (_AbgWj == value) return;
    _AbgWj = value;
    NotifyPropertyChanged("AbgWj");
}
}
/// <summary>
/// AlteAfAArt, AfAAusweis and AfABegRegel all carry Dataelement 462, so they share the same
/// descriptor.
/// </summary>
[DisplayName("Alte AfA-Art")]
[Browsable(true)]
[DataMember(Name = "AlteAfAArt"), Dataelement(462, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string AlteAfAArt
{
get
{
    return _AlteAfAArt;
}
set
{
    if (_AlteAfAArt == value) return;
    _AlteAfAArt = value;
    NotifyPropertyChanged("AlteAfAArt");
}
}
[DisplayName("AfA-Ausweis")]
[Browsable(true)]
[DataMember(Name = "AfAAusweis"), Dataelement(462, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string AfAAusweis
{
get
{
    return _AfAAusweis;
}
set
{
    if (_AfAAusweis == value) return;
    _AfAAusweis = value;
    NotifyPropertyChanged("AfAAusweis");
}
}
/// <summary>
/// Serialized as "FreieAfaText" but shown with the caption "Infotext S-Abschr."; the caption and
/// the data member name are independent.
/// </summary>
[DisplayName("Infotext S-Abschr.")]
[Browsable(true)]
[DataMember(Name = "FreieAfaText"), Dataelement(1054, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string FreieAfaText
{
get
{
    return _FreieAfaText;
}
set
{
    if (_FreieAfaText == value) return;
    _FreieAfaText = value;
    NotifyPropertyChanged("FreieAfaText");
}
}
/// <summary>
/// Nullable char: unset (null) and the character '\0' are stored and reported as distinct values.
/// </summary>
[DisplayName("Rundung")]
[Browsable(true)]
[DataMember(Name = "Rundung"), Dataelement(10112, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public char? Rundung
{
get
{
    return _Rundung;
}
set
{
    // Both null and '\0' give '\0' from GetValueOrDefault, so only the HasValue check tells them
    // apart.
    if (_Rundung.GetValueOrDefault() == value.GetValueOrDefault() && _Rundung.HasValue == value.HasValue)
        return;
    _Rundung = value;
    NotifyPropertyChanged("Rundung");
}
}
[DisplayName("AfA-Beg. Regel")]
[Browsable(true)]
[DataMember(Name = "AfABegRegel"), Dataelement(462, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string AfABegRegel
{
get
{
    return _AfABegRegel;
}
set
{
    if (_AfABegRegel == value) return;
    _AfABegRegel = value;
    NotifyPropertyChanged("AfABegRegel");
}
}
/// <summary>
/// AhkPlus and AhkMinus are separate nullable amounts; nothing here nets them or keeps one in step
/// with the other.
/// </summary>
[DisplayName("AHK-erhöhende Beweg.")]
[Browsable(true)]
[DataMember(Name = "AhkPlus"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? AhkPlus
{
get
{
    return _AhkPlus;
}
set
{
    // Decimal equality ignores scale, so storing 100.00m over 100.0m returns early and keeps
    // 100.0m with its single decimal place. A change from null to 0m still notifies.
    if (_AhkPlus.GetValueOrDefault() == value.GetValueOrDefault() && _AhkPlus.HasValue == value.HasValue)
        return;
    _AhkPlus = value;
    NotifyPropertyChanged("AhkPlus");
}
}
[DisplayName("AHK-mindernde Beweg.")]
[Browsable(true)]
[DataMember(Name = "AhkMinus"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? AhkMinus
{
get
{
    return _AhkMinus;
}
set
{
    if (_AhkMinus.GetValueOrDefault() == value.GetValueOrDefault() && _AhkMinus.HasValue == value.HasValue)
        return;
    _AhkMinus = value;
    NotifyPropertyChanged("AhkMinus");
}
}
/// <summary>
/// The percentage and the amount that follows are stored independently; setting ErAfaAhkProzLj does
/// not recompute ErAfaLj.
/// </summary>
[DisplayName("Erh.Abs. %")]
[Browsable(true)]
[DataMember(Name = "ErAfaAhkProzLj"), Dataelement(778, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? ErAfaAhkProzLj
{
get
{
    return _ErAfaAhkProzLj;
}
set
{
    // With 12.5m stored, setting 12.50m is treated as unchanged, while setting null makes HasValue
    // differ and notifies.
    if (_ErAfaAhkProzLj.GetValueOrDefault() == value.GetValueOrDefault() && _ErAfaAhkProzLj.HasValue == value.HasValue)
        return;
    _ErAfaAhkProzLj = value;
    NotifyPropertyChanged("ErAfaAhkProzLj");
}
}
[DisplayName("Erh.Abs. Betrag")]
[Browsable(true)]
[DataMember(Name = "ErAfaLj"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? ErAfaLj
{
get
{
    return _ErAfaLj;
}
set
{
    if (_ErAfaLj.GetValueOrDefault() == value.GetValueOrDefault() && _ErAfaLj.HasValue == value.HasValue)
        return;
    _ErAfaLj = value;
    NotifyPropertyChanged("ErAfaLj");
}
}
/// <summary>
/// Like the other decimal? amounts in this class, Festwert carries Dataelement 856 and serializes
/// under its own property name.
/// </summary>
[DisplayName("Festwert")]
[Browsable(true)]
[DataMember(Name = "Festwert"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? Festwert
{
get
{
    return _Festwert;
}
set
{
    if (_Festwert.GetValueOrDefault() == value.GetValueOrDefault() && _Festwert.HasValue == value.HasValue)
        return;
    _Festwert = value;
    NotifyPropertyChanged("Festwert");
}
}
/// <summary>
/// Holds the amount itself; the string WirkungAfABetrag further down stores a separate setting, and
/// neither setter checks the other.
/// </summary>
[DisplayName("Gleichbleibender AfA-Betrag")]
[Browsable(true)]
[DataMember(Name = "GlAfaBetrag"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? GlAfaBetrag
{
get
{
    return _GlAfaBetrag;
}
set
{
    if (_GlAfaBetrag.GetValueOrDefault() == value.GetValueOrDefault() && _GlAfaBetrag.HasValue == value.HasValue)
        return;
    _GlAfaBetrag = value;
    NotifyPropertyChanged("GlAfaBetrag");
}
}
/// <summary>
/// Serialized as "Nachholung" and shown with the caption "Erh.Abs. Nachholung".
/// </summary>
[DisplayName("Erh.Abs. Nachholung")]
[Browsable(true)]
[DataMember(Name = "Nachholung"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? Nachholung
{
get
{
    return _Nachholung;
}
set
{
    if (_Nachholung.GetValueOrDefault() == value.GetValueOrDefault() && _Nachholung.HasValue == value.HasValue)
        return;
    _Nachholung = value;
    NotifyPropertyChanged("Nachholung");
}
}
/// <summary>
/// WbwWjBeg and WbwWjEnd are independent fields; nothing here derives the end value from the start
/// value and the movements.
/// </summary>
[DisplayName("WBW WJ-Beginn")]
[Browsable(true)]
[DataMember(Name = "WbwWjBeg"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? WbwWjBeg
{
get
{
    return _WbwWjBeg;
}
set
{
    if (_WbwWjBeg.GetValueOrDefault() == value.GetValueOrDefault() && _WbwWjBeg.HasValue == value.HasValue)
        return;
    _WbwWjBeg = value;
    NotifyPropertyChanged("WbwWjBeg");
}
}
[DisplayName("WBW WJ-Ende")]
[Browsable(true)]
[DataMember(Name = "WbwWjEnd"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? WbwWjEnd
{
get
{
    return _WbwWjEnd;
}
set
{
    if (_WbwWjEnd.GetValueOrDefault() == value.GetValueOrDefault() && _WbwWjEnd.HasValue == value.HasValue)
        return;
    _WbwWjEnd = value;
    NotifyPropertyChanged("WbwWjEnd");
}
}
/// <summary>
/// With no Order set on DataMember, the data contract orders members alphabetically, so declaring
/// ZugangMinus before ZugangPlus has no effect on serialization.
/// </summary>
[DisplayName("Zugang Minus")]
[Browsable(true)]
[DataMember(Name = "ZugangMinus"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? ZugangMinus
{
get
{
    return _ZugangMinus;
}
set
{
    if (_ZugangMinus.GetValueOrDefault() == value.GetValueOrDefault() && _ZugangMinus.HasValue == value.HasValue)
        return;
    _ZugangMinus = value;
    NotifyPropertyChanged("ZugangMinus");
}
}
[DisplayName("Zugang Plus")]
[Browsable(true)]
[DataMember(Name = "ZugangPlus"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? ZugangPlus
{
get
{
    return _ZugangPlus;
}
set
{
    if (_ZugangPlus.GetValueOrDefault() == value.GetValueOrDefault() && _ZugangPlus.HasValue == value.HasValue)
        return;
    _ZugangPlus = value;
    NotifyPropertyChanged("ZugangPlus");
}
}
/// <summary>
/// A string setting under Dataelement 1682; as with the other strings, null and "" count as
/// different values.
/// </summary>
[DisplayName("Wirkung gleichbleibender AfA-Betrag")]
[Browsable(true)]
[DataMember(Name = "WirkungAfABetrag"), Dataelement(1682, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string WirkungAfABetrag
{
get
{
    return _WirkungAfABetrag;
}
set
{
    if (_WirkungAfABetrag == value) return;
    _WirkungAfABetrag = value;
    NotifyPropertyChanged("WirkungAfABetrag");
}
}
/// <summary>
/// Hidden from grids; the nullable char lets "no flag" (null) differ from any stored character.
/// </summary>
[DisplayName("FlagFehler")]
[Browsable(false)]
[DataMember(Name = "FlagFehler"), Dataelement(722, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public char? FlagFehler
{
get
{
    return _FlagFehler;
}
set
{
    // Clearing a stored flag to null always notifies, even when it held '\0', because HasValue
    // changes.
    if (_FlagFehler.GetValueOrDefault() == value.GetValueOrDefault() && _FlagFehler.HasValue == value.HasValue)
        return;
    _FlagFehler = value;
    NotifyPropertyChanged("FlagFehler");
}
}
/// <summary>
/// Unlike FlagFehler, this is a non-nullable char, so it always holds a character ('\0' by default)
/// and can never be cleared to null.
/// </summary>
[DisplayName("FlagAfaRech")]
[Browsable(false)]
[DataMember(Name = "FlagAfaRech"), Dataelement(722, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public char FlagAfaRech
{
get
{
    return _FlagAfaRech;
}
set
{
    // Reads through the getter, which returns the backing field, so this is a plain character
    // comparison.
    if ((FlagAfaRech == value)) return;
    _FlagAfaRech = value;
    NotifyPropertyChanged("FlagAfaRech");
}
}
/// <summary>
/// Nullable date, serialized as "InventurDatum" and described by Dataelement 12.
/// </summary>
[DisplayName("Inventurdatum")]
[Browsable(true)]
[DataMember(Name = "InventurDatum"), Dataelement(12, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public DateTime? InventurDatum
{
get
{
    return _InventurDatum;
}
set
{
    // Returns early when both values are null, or when both have values that are equal. DateTime
    // equality compares ticks only, so assigning the same instant with a different DateTimeKind
    // raises no notification and keeps the old Kind.
    if (InventurDatum.HasValue == value.HasValue && (InventurDatum.HasValue == false || InventurDatum.GetValueOrDefault() == value.GetValueOrDefault())) return;
    _InventurDatum = value;
    NotifyPropertyChanged("InventurDatum");
}
}
/// <summary>
/// Menge and Preis are stored separately; no total is computed from them here.
/// </summary>
[DisplayName("Menge")]
[Browsable(true)]
[DataMember(Name = "Menge"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? Menge
{
get
{
    return _Menge;
}
set
{
    if (_Menge.GetValueOrDefault() == value.GetValueOrDefault() && _Menge.HasValue == value.HasValue)
        return;
    _Menge = value;
    NotifyPropertyChanged("Menge");
}
}
/// <summary>
/// Einheit and the text fields through FlurNr, plus NeuGebraucht and RueckBez, share Dataelement
/// 575 and the same ordinal string comparison.
/// </summary>
[DisplayName("Einheit")]
[Browsable(true)]
[DataMember(Name = "Einheit"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string Einheit
{
get
{
    return _Einheit;
}
set
{
    if (_Einheit == value) return;
    _Einheit = value;
    NotifyPropertyChanged("Einheit");
}
}
/// <summary>
/// Serial numbers are compared exactly as given, so values that differ only in case or in
/// surrounding spaces notify as changes.
/// </summary>
[DisplayName("Serien-Nr")]
[Browsable(true)]
[DataMember(Name = "SerienNr"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string SerienNr
{
get
{
    return _SerienNr;
}
set
{
    if (_SerienNr == value) return;
    _SerienNr = value;
    NotifyPropertyChanged("SerienNr");
}
}
[DisplayName("Vertrags-Nr")]
[Browsable(true)]
[DataMember(Name = "VertragsNr"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string VertragsNr
{
get
{
    return _VertragsNr;
}
set
{
    if (_VertragsNr == value) return;
    _VertragsNr = value;
    NotifyPropertyChanged("VertragsNr");
}
}
[DisplayName("Standort")]
[Browsable(true)]
[DataMember(Name = "Standort"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string Standort
{
get
{
    return _Standort;
}
set
{
    if (_Standort == value) return;
    _Standort = value;
    NotifyPropertyChanged("Standort");
}
}
/// <summary>
/// The data member name is "NutzungsArt" with a capital A, so serialized payloads must use that
/// spelling.
/// </summary>
[DisplayName("Nutzungsart")]
[Browsable(true)]
[DataMember(Name = "NutzungsArt"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string NutzungsArt
{
get
{
    return _NutzungsArt;
}
set
{
    if (_NutzungsArt == value) return;
    _NutzungsArt = value;
    NotifyPropertyChanged("NutzungsArt");
}
}
[DisplayName("Flur-Nr")]
[Browsable(true)]
[DataMember(Name = "FlurNr"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string FlurNr
{
get
{
    return _FlurNr;
}
set
{
    if (_FlurNr == value) return;
    _FlurNr = value;
    NotifyPropertyChanged("FlurNr");
}
}
/// <summary>
/// A null price and 0m are distinct: setting 0m on an unset price raises a notification.
/// </summary>
[DisplayName("Preis")]
[Browsable(true)]
[DataMember(Name = "Preis"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? Preis
{
get
{
    return _Preis;
}
set
{
    if (_Preis.GetValueOrDefault() == value.GetValueOrDefault() && _Preis.HasValue == value.HasValue)
        return;
    _Preis = value;
    NotifyPropertyChanged("Preis");
}
}
/// <summary>
/// Free text under Dataelement 575; nothing in the setter restricts it to a fixed set of values.
/// </summary>
[DisplayName("Neu/Gebraucht")]
[Browsable(true)]
[DataMember(Name = "NeuGebraucht"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string NeuGebraucht
{
get
{
    return _NeuGebraucht;
}
set
{
    if (_NeuGebraucht == value) return;
    _NeuGebraucht = value;
    NotifyPropertyChanged("NeuGebraucht");
}
}
/// <summary>
/// Serialization and notifications use the name UstObjekt, while grids show the caption
/// "Vermögensart"; code must refer to the name.
/// </summary>
[DisplayName("Vermögensart")]
[Browsable(true)]
[DataMember(Name = "UstObjekt"), Dataelement(10096, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public short UstObjekt
{
get
{
    return _UstObjekt;
}
set
{
    // A plain short comparison; 0 is the default, so assigning 0 first has no effect.
    if (_UstObjekt == value) return;
    _UstObjekt = value;
    NotifyPropertyChanged("UstObjekt");
}
}
/// <summary>
/// RueckBez, GeplAhkUeb and RueckUeb are the three R/I fields; each is set and notified on its own.
/// </summary>
[DisplayName("R/I-Bezeichnung")]
[Browsable(true)]
[DataMember(Name = "RueckBez"), Dataelement(575, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public string RueckBez
{
get
{
    return _RueckBez;
}
set
{
    if (_RueckBez == value) return;
    _RueckBez = value;
    NotifyPropertyChanged("RueckBez");
}
}
/// <summary>
/// Shown with the caption "R/I-AHK-Betrag" but serialized as "GeplAhkUeb", so payloads use the
/// latter.
/// </summary>
[DisplayName("R/I-AHK-Betrag")]
[Browsable(true)]
[DataMember(Name = "GeplAhkUeb"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? GeplAhkUeb
{
get
{
    return _GeplAhkUeb;
}
set
{
    // Compares by value regardless of scale, so 50m and 50.00m count as equal, while null and 0m
    // count as different.
    if (_GeplAhkUeb.GetValueOrDefault() == value.GetValueOrDefault() && _GeplAhkUeb.HasValue == value.HasValue)
        return;
    _GeplAhkUeb = value;
    NotifyPropertyChanged("GeplAhkUeb");
}
}
[DisplayName("R/I-Betrag")]
[Browsable(true)]
[DataMember(Name = "RueckUeb"), Dataelement(856, "Torderel.Irw.ProjectInventory")]
[TypeConverter(typeof(DataelementValueTypeConverter))]
[ReadOnly(false)]
public decimal? RueckUeb
{
get
{
    return _RueckUeb;
}
set
{
    // Uses the same rule as the other amounts: an equal value returns early with no notification,
    // and only a real change reaches the store and NotifyPropertyChanged.
    if (_RueckUeb.GetValueOrDefault() == value.GetValueOrDefault() && _RueckUeb.HasValue == value.HasValue)
        return;
    _RueckUeb = value;
    NotifyPropertyChanged("RueckUeb");
}
}
}
}
