/*
 * A single row of the AnlWertekontrolleView record as a bindable object, with its fields reachable
 * by property name, by string key and by integer position. Every property setter stores a value
 * only when it differs from the current one and then calls NotifyPropertyChanged with the
 * property's own name, so bound views refresh only on real changes. The integer indexer maps each
 * AnlWertekontrolleViewConstants.Index case to its typed property, and the string indexer goes
 * through a table of reader and writer delegates. ToArray reads the same properties in the same
 * order as the indexer's cases. NameFromIndex and IndexFromName pass straight through to
 * AnlWertekontrolleViewConstants.
 */
using System;
using System.Runtime.Serialization;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Data.Daly.DataObjects;
using DBInfoAttribute = Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute;
using System.Linq;
using System.ComponentModel;
using Torderel.Irw.Kernel;
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
	{
		/// <summary>
		/// DisplayName supplies the column or grid caption, Browsable(true) and ReadOnly(false) let
		/// property grids show and edit it, and DataMemberAttribute fixes the serialized member
		/// name to the property name, so renaming the property alone keeps the wire name.
		/// </summary>
		[Dataelement(10083, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="AbschreibungBWSoAfa")]
		[DisplayName("Abschr. BW S-Abschr.")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> AbschreibungBWSoAfa { get { return _AbschreibungBWSoAfa; }
			// Every setter in this class follows the same compare, store, notify pattern, so a
			// write of the same value is silent and leaves the field untouched.
			set
			{
				// Lifted decimal comparison treats two nulls as equal and null against any number
				// as different, so moving from null to 0 stores and notifies; 1.0m and 1.00m
				// compare equal, so writing 1.00m over 1.0m keeps the old scale and raises
				// nothing.
				if (_AbschreibungBWSoAfa != value)
				{
					_AbschreibungBWSoAfa = value;
					// The field is assigned before the notification, so a handler that reads
					// AbschreibungBWSoAfa during the event already sees the new value.
					NotifyPropertyChanged("AbschreibungBWSoAfa");
				}
			}
		}
		
		/// <summary>
		/// Serialized as ZuschreibungBW; setting it to null over a number counts as a change and
		/// raises a notification.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="ZuschreibungBW")]
		[DisplayName("Zuschr. BW")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> ZuschreibungBW { get { return _ZuschreibungBW; }
			set
			{
				// Only a differing value gets past this test, so repeated binding pushes of the
				// same number cause no event loop.
				if (_ZuschreibungBW != value)
				{
					_ZuschreibungBW = value;
					NotifyPropertyChanged("ZuschreibungBW");
				}
			}
		}
		
		/// <summary>
		/// StandWjBegSoPo keeps the DataMember name equal to the property name, and its
		/// notification name matches too, which a binding needs to find the property.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="StandWjBegSoPo")]
		[DisplayName("SoPo Wj-Beginn")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> StandWjBegSoPo { get { return _StandWjBegSoPo; }
			set
			{
				// Same compare-then-store rule as the other decimal fields: null and a number
				// always count as different.
				if (_StandWjBegSoPo != value)
				{
					_StandWjBegSoPo = value;
					NotifyPropertyChanged("StandWjBegSoPo");
				}
			}
		}
		
		/// <summary>
		/// ZugangSoPo shares the Dataelement attribute arguments of its neighbours; its caption
		/// comes from DisplayName alone.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="ZugangSoPo")]
		[DisplayName("Zugang SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> ZugangSoPo { get { return _ZugangSoPo; }
			set
			{
				// A write of the value already held returns without raising PropertyChanged.
				if (_ZugangSoPo != value)
				{
					_ZugangSoPo = value;
					NotifyPropertyChanged("ZugangSoPo");
				}
			}
		}
		
		/// <summary>
		/// AbgangSoPo follows the same nullable decimal pattern, so clearing it to null is a change
		/// a view will be told about.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="AbgangSoPo")]
		[DisplayName("Abgang SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> AbgangSoPo { get { return _AbgangSoPo; }
			set
			{
				if (_AbgangSoPo != value)
				{
					// The backing field is written only inside the inequality branch, so an
					// unchanged value never touches it.
					_AbgangSoPo = value;
					NotifyPropertyChanged("AbgangSoPo");
				}
			}
		}
		
		/// <summary>
		/// UmbuchungPlusSoPo is editable through property grids because of ReadOnly(false) and is
		/// shown under the caption given in DisplayName.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchungPlusSoPo")]
		[DisplayName("Umbuch. Plus SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchungPlusSoPo { get { return _UmbuchungPlusSoPo; }
			set
			{
				if (_UmbuchungPlusSoPo != value)
				{
					// The string passed to NotifyPropertyChanged must match the property name
					// exactly, or listeners bound to this property will not refresh.
					_UmbuchungPlusSoPo = value;
					NotifyPropertyChanged("UmbuchungPlusSoPo");
				}
			}
		}
		
		/// <summary>
		/// UmbuchungMinusSoPo keeps its own backing field; no setter in this class updates any
		/// other property.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchungMinusSoPo")]
		[DisplayName("Umbuch. Minus SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchungMinusSoPo { get { return _UmbuchungMinusSoPo; }
			set
			{
				if (_UmbuchungMinusSoPo != value)
				{
					// Storing first and notifying second keeps handlers from reading a stale
					// value.
					_UmbuchungMinusSoPo = value;
					NotifyPropertyChanged("UmbuchungMinusSoPo");
				}
			}
		}
		
		/// <summary>
		/// The property is named AbschreibungSoPoAufl and that same name is used for the DataMember
		/// and the notification, while the DisplayName caption is shorter.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="AbschreibungSoPoAufl")]
		[DisplayName("Abschr. SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> AbschreibungSoPoAufl { get { return _AbschreibungSoPoAufl; }
			set
			{
				if (_AbschreibungSoPoAufl != value)
				{
					// Equal decimals with different scales, such as 2.50m and 2.5m, are treated as
					// no change and leave the stored scale as it was.
					_AbschreibungSoPoAufl = value;
					NotifyPropertyChanged("AbschreibungSoPoAufl");
				}
			}
		}
		
		/// <summary>
		/// ZuschreibungSoPo follows the nullable decimal pattern of the other SoPo values.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="ZuschreibungSoPo")]
		[DisplayName("Zuschr. SoPo")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> ZuschreibungSoPo { get { return _ZuschreibungSoPo; }
			set
			{
				if (_ZuschreibungSoPo != value)
				{
					// Assignment happens only when the new value differs from the stored one.
					_ZuschreibungSoPo = value;
					NotifyPropertyChanged("ZuschreibungSoPo");
				}
			}
		}
		
		/// <summary>
		/// StandWjEndSoPo is a stored value like the others; no code here works it out from the
		/// other SoPo properties, so whoever fills the row sets it.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="StandWjEndSoPo")]
		[DisplayName("SoPo Wj-Ende")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> StandWjEndSoPo { get { return _StandWjEndSoPo; }
			set
			{
				// Null to null is equal under lifted comparison, so clearing an already empty
				// value raises nothing.
				if (_StandWjEndSoPo != value)
				{
					_StandWjEndSoPo = value;
					NotifyPropertyChanged("StandWjEndSoPo");
				}
			}
		}
		
		/// <summary>
		/// UmbuchKontoPlusAhk is one of four account-transfer values that close the position list
		/// and the ToArray output.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchKontoPlusAhk")]
		[DisplayName("Umbuch. Kto. Plus zu AHK")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchKontoPlusAhk { get { return _UmbuchKontoPlusAhk; }
			set
			{
				if (_UmbuchKontoPlusAhk != value)
				{
					// The field changes only inside this branch, which keeps notifications tied to
					// real edits.
					_UmbuchKontoPlusAhk = value;
					NotifyPropertyChanged("UmbuchKontoPlusAhk");
				}
			}
		}
		
		/// <summary>
		/// UmbuchKontoMinusAhk is shown under its DisplayName caption and serialized under its own
		/// property name.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchKontoMinusAhk")]
		[DisplayName("Umbuch. Kto. Minus zu AHK")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchKontoMinusAhk { get { return _UmbuchKontoMinusAhk; }
			set
			{
				if (_UmbuchKontoMinusAhk != value)
				{
					// Handlers fired by the next call see the value stored here.
					_UmbuchKontoMinusAhk = value;
					NotifyPropertyChanged("UmbuchKontoMinusAhk");
				}
			}
		}
		
		/// <summary>
		/// UmbuchKontoPlusBW uses the same attribute set as the AHK transfer properties above it.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchKontoPlusBW")]
		[DisplayName("Umbuch. Kto. Plus zu BW")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchKontoPlusBW { get { return _UmbuchKontoPlusBW; }
			set
			{
				if (_UmbuchKontoPlusBW != value)
				{
					// A store happens only when the value differs, so writing the same number
					// twice raises one notification at most.
					_UmbuchKontoPlusBW = value;
					NotifyPropertyChanged("UmbuchKontoPlusBW");
				}
			}
		}
		
		/// <summary>
		/// UmbuchKontoMinusBW is the last property in both the integer indexer's cases and the
		/// ToArray list.
		/// </summary>
		[Dataelement(10123, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMemberAttribute(Name="UmbuchKontoMinusBW")]
		[DisplayName("Umbuch. Kto. Minus zu BW")]
		[Browsable(true)]
		[ReadOnly(false)]
		public Nullable<decimal> UmbuchKontoMinusBW { get { return _UmbuchKontoMinusBW; }
			set
			{
				if (_UmbuchKontoMinusBW != value)
				{
					// Written only on a real change, then announced under the exact property name.
					_UmbuchKontoMinusBW = value;
					NotifyPropertyChanged("UmbuchKontoMinusBW");
				}
			}
		}
		
		public IAnlWertekontrolleView Clone()
		{
			var result = new AnlWertekontrolleViewSmart();
			Copy(result, this);
			return result;
		}
		
		/// <summary>
		/// Creates a fresh instance and passes it together with this one to the two-argument Copy,
		/// then returns it typed as the interface.
		/// </summary>
		public IAnlWertekontrolleView Copy()
		{
			var result = new AnlWertekontrolleViewSmart();
			Copy(result, this);
			return result;
		}
		
		/// <summary>
		/// Equality here means the same object: a row built by Copy with identical values is still
		/// not equal to its source, and a null item gives false.
		/// </summary>
		public bool Equals(IAnlWertekontrolleView item)
		{
			return ReferenceEquals(item, this);
		}
		
		/// <summary>
		/// Name lookup for a position is left entirely to AnlWertekontrolleViewConstants, so this
		/// class and the constants must describe the same field set.
		/// </summary>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlWertekontrolleViewConstants.NameFromIndex(propertyIndex);
		}
		
		/// <summary>
		/// The reverse lookup is also delegated, so name and position mapping live in one place.
		/// </summary>
		public int IndexFromName(string propertyName)
		{
			return AnlWertekontrolleViewConstants.IndexFromName(propertyName);
		}
		
		/// <summary>
		/// Browsable(false) keeps the indexers out of property grids, which would otherwise try to
		/// list them as properties.
		/// </summary>
		[Browsable(false)]
		public override object this[string index]
		{
			// Looks up the name in accessors.Value and invokes the first delegate of the pair with
			// this row to read the value.
			get { return accessors.Value[index].Item1(this); }
			// The second delegate of the same pair receives this row and the boxed value and
			// performs the write.
			set { accessors.Value[index].Item2(this, value); }
		}
		
		[Browsable(false)]
		public override object this[int index]
		{
			// Values come back boxed: an int becomes a boxed int, and a Nullable<decimal> without
			// a value becomes a plain null.
			get 
			{ 
				// Casting an int to the enum accepts any number, so an index that matches no case
				// falls through the switch instead of failing here.
				switch ((AnlWertekontrolleViewConstants.Index)index)
				{
				// Each case returns the property getter's value, not the backing field, so any
				// getter logic in the partial class still applies.
				case AnlWertekontrolleViewConstants.Index.MdtId:
					return MdtId;
				case AnlWertekontrolleViewConstants.Index.Bereich:
					return Bereich;
				case AnlWertekontrolleViewConstants.Index.WjId:
					return WjId;
				case AnlWertekontrolleViewConstants.Index.WgId:
					return WgId;
				case AnlWertekontrolleViewConstants.Index.Status:
					return Status;
				case AnlWertekontrolleViewConstants.Index.KontoNr:
					return KontoNr;
				case AnlWertekontrolleViewConstants.Index.KBez:
					return KBez;
				case AnlWertekontrolleViewConstants.Index.InventarNr:
					return InventarNr;
				case AnlWertekontrolleViewConstants.Index.InventarBez:
					return InventarBez;
				case AnlWertekontrolleViewConstants.Index.KontoNrKBez:
					return KontoNrKBez;
				case AnlWertekontrolleViewConstants.Index.StandWjBegAhk:
					return StandWjBegAhk;
				case AnlWertekontrolleViewConstants.Index.ZugangAhk:
					return ZugangAhk;
				case AnlWertekontrolleViewConstants.Index.AbgangAhk:
					return AbgangAhk;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusAhk:
					return UmbuchungPlusAhk;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusAhk:
					return UmbuchungMinusAhk;
				case AnlWertekontrolleViewConstants.Index.KumulierteAbschr:
					return KumulierteAbschr;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrSumme:
					return ZugangAbschrSumme;
				case AnlWertekontrolleViewConstants.Index.ZuschrAhkSumme:
					return ZuschrAhkSumme;
				case AnlWertekontrolleViewConstants.Index.StandWjEndBW:
					return StandWjEndBW;
				case AnlWertekontrolleViewConstants.Index.StandWjBegBW:
					return StandWjBegBW;
				// FilialNr, KstNr and KtrNr come between the book-value totals and the acquisition
				// date in this switch, the same place they take in ToArray.
				case AnlWertekontrolleViewConstants.Index.FilialNr:
					return FilialNr;
				case AnlWertekontrolleViewConstants.Index.KstNr:
					return KstNr;
				case AnlWertekontrolleViewConstants.Index.KtrNr:
					return KtrNr;
				case AnlWertekontrolleViewConstants.Index.AhkDatum:
					return AhkDatum;
				case AnlWertekontrolleViewConstants.Index.AfAArt:
					return AfAArt;
				case AnlWertekontrolleViewConstants.Index.GesNd:
					return GesNd;
				case AnlWertekontrolleViewConstants.Index.GesRestNd:
					return GesRestNd;
				case AnlWertekontrolleViewConstants.Index.AfARestProz:
					return AfARestProz;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungAhk:
					return ZuschreibungAhk;
				case AnlWertekontrolleViewConstants.Index.StandWjEndAhk:
					return StandWjEndAhk;
				case AnlWertekontrolleViewConstants.Index.StandWjBegAbschr:
					return StandWjBegAbschr;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschr:
					return ZugangAbschr;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrTeilwert:
					return ZugangAbschrTeilwert;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrSoAfa:
					return ZugangAbschrSoAfa;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrAhkAbzug:
					return ZugangAbschrAhkAbzug;
				case AnlWertekontrolleViewConstants.Index.AbgangAbschr:
					return AbgangAbschr;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusAbschr:
					return UmbuchungPlusAbschr;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusAbschr:
					return UmbuchungMinusAbschr;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungAbschr:
					return ZuschreibungAbschr;
				case AnlWertekontrolleViewConstants.Index.StandWjEndAbschr:
					return StandWjEndAbschr;
				case AnlWertekontrolleViewConstants.Index.ZugangBW:
					return ZugangBW;
				case AnlWertekontrolleViewConstants.Index.AbgangBW:
					return AbgangBW;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusBW:
					return UmbuchungPlusBW;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusBW:
					return UmbuchungMinusBW;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBW:
					return AbschreibungBW;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBWTeilwert:
					return AbschreibungBWTeilwert;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBWSoAfa:
					return AbschreibungBWSoAfa;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungBW:
					return ZuschreibungBW;
				case AnlWertekontrolleViewConstants.Index.StandWjBegSoPo:
					return StandWjBegSoPo;
				case AnlWertekontrolleViewConstants.Index.ZugangSoPo:
					return ZugangSoPo;
				case AnlWertekontrolleViewConstants.Index.AbgangSoPo:
					return AbgangSoPo;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusSoPo:
					return UmbuchungPlusSoPo;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusSoPo:
					return UmbuchungMinusSoPo;
				case AnlWertekontrolleViewConstants.Index.AbschreibungSoPoAufl:
					return AbschreibungSoPoAufl;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungSoPo:
					return ZuschreibungSoPo;
				case AnlWertekontrolleViewConstants.Index.StandWjEndSoPo:
					return StandWjEndSoPo;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoPlusAhk:
					return UmbuchKontoPlusAhk;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoMinusAhk:
					return UmbuchKontoMinusAhk;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoPlusBW:
					return UmbuchKontoPlusBW;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoMinusBW:
					return UmbuchKontoMinusBW;
				}
				// An index outside the known cases returns null on read, whereas the setter below
				// throws for the same index, so callers cannot tell a missing index from an empty
				// field on read.
				return null;
			}
			set 
			{ 
				// Writing by position goes through the public setters, so change detection and
				// PropertyChanged behave as for a direct assignment.
				switch ((AnlWertekontrolleViewConstants.Index)index)
				{
				case AnlWertekontrolleViewConstants.Index.MdtId:
					// Unboxing to int demands a boxed int exactly: a boxed long or short throws
					// InvalidCastException, and null throws NullReferenceException.
					MdtId = (int)value;
					break;
				case AnlWertekontrolleViewConstants.Index.Bereich:
					// Bereich and WjId are unboxed as short, so a boxed int such as 3 throws here
					// even though the value would fit.
					Bereich = (short)value;
					break;
				case AnlWertekontrolleViewConstants.Index.WjId:
					WjId = (short)value;
					break;
				case AnlWertekontrolleViewConstants.Index.WgId:
					WgId = (int)value;
					break;
				case AnlWertekontrolleViewConstants.Index.Status:
					// Unboxing to Nullable<short> accepts null, giving an empty Status, and a
					// boxed short; any other boxed type throws.
					Status = (Nullable<short>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KontoNr:
					KontoNr = (Nullable<int>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KBez:
					// A reference cast to String lets null through and throws for any non-string
					// object.
					KBez = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.InventarNr:
					InventarNr = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.InventarBez:
					InventarBez = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KontoNrKBez:
					KontoNrKBez = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjBegAhk:
					// Null becomes an empty decimal here; a boxed double or int is not converted
					// and throws InvalidCastException.
					StandWjBegAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAhk:
					ZugangAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbgangAhk:
					AbgangAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusAhk:
					UmbuchungPlusAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusAhk:
					UmbuchungMinusAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KumulierteAbschr:
					KumulierteAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrSumme:
					ZugangAbschrSumme = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZuschrAhkSumme:
					ZuschrAhkSumme = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjEndBW:
					StandWjEndBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjBegBW:
					StandWjBegBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.FilialNr:
					FilialNr = (Nullable<int>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KstNr:
					KstNr = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.KtrNr:
					KtrNr = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AhkDatum:
					// AhkDatum takes null or a boxed DateTime; a date held as a string throws
					// rather than being parsed.
					AhkDatum = (Nullable<DateTime>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AfAArt:
					AfAArt = (String)value;
					break;
				case AnlWertekontrolleViewConstants.Index.GesNd:
					// GesNd and GesRestNd unbox to Nullable<int>, so both take null or a boxed int
					// only.
					GesNd = (Nullable<int>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.GesRestNd:
					GesRestNd = (Nullable<int>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AfARestProz:
					// AfARestProz is unboxed as a nullable decimal like the amount fields, so a
					// percentage given as a double throws.
					AfARestProz = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungAhk:
					ZuschreibungAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjEndAhk:
					StandWjEndAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjBegAbschr:
					StandWjBegAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschr:
					ZugangAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrTeilwert:
					ZugangAbschrTeilwert = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrSoAfa:
					ZugangAbschrSoAfa = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangAbschrAhkAbzug:
					ZugangAbschrAhkAbzug = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbgangAbschr:
					AbgangAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusAbschr:
					UmbuchungPlusAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusAbschr:
					UmbuchungMinusAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungAbschr:
					ZuschreibungAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjEndAbschr:
					StandWjEndAbschr = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangBW:
					ZugangBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbgangBW:
					AbgangBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusBW:
					UmbuchungPlusBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusBW:
					UmbuchungMinusBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBW:
					AbschreibungBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBWTeilwert:
					AbschreibungBWTeilwert = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbschreibungBWSoAfa:
					AbschreibungBWSoAfa = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungBW:
					ZuschreibungBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjBegSoPo:
					StandWjBegSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZugangSoPo:
					ZugangSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbgangSoPo:
					AbgangSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungPlusSoPo:
					UmbuchungPlusSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchungMinusSoPo:
					UmbuchungMinusSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.AbschreibungSoPoAufl:
					AbschreibungSoPoAufl = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.ZuschreibungSoPo:
					ZuschreibungSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.StandWjEndSoPo:
					StandWjEndSoPo = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoPlusAhk:
					UmbuchKontoPlusAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoMinusAhk:
					UmbuchKontoMinusAhk = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoPlusBW:
					UmbuchKontoPlusBW = (Nullable<decimal>)value;
					break;
				case AnlWertekontrolleViewConstants.Index.UmbuchKontoMinusBW:
					UmbuchKontoMinusBW = (Nullable<decimal>)value;
					break;
				// An index with no case ends here, so a bad ordinal fails loudly on write instead
				// of being ignored.
				default:
					// The message carries the ordinal that failed, which is the only clue a caller
					// gets about the bad position.
					throw new InvalidOperationException("Unknown ordinal " + index.ToString());
				}
			}
		}
		
		/// <summary>
		/// Returns a new array on each call, so changing its elements does not write back into this
		/// row.
		/// </summary>
		public override object[] ToArray()
		{
			// Elements are read through the getters in the same order as the indexer's cases, from
			// MdtId to UmbuchKontoMinusBW, and empty nullable fields appear as null elements.
			return new object[] {
				MdtId, 
				Bereich, 
				WjId, 
				WgId, 
				Status, 
				KontoNr, 
				KBez, 
				InventarNr, 
				InventarBez, 
				KontoNrKBez, 
				StandWjBegAhk, 
				ZugangAhk, 
				AbgangAhk, 
				UmbuchungPlusAhk, 
				UmbuchungMinusAhk, 
				KumulierteAbschr, 
				ZugangAbschrSumme, 
				ZuschrAhkSumme, 
				StandWjEndBW, 
				StandWjBegBW, 
				FilialNr, 
				KstNr, 
				KtrNr, 
				AhkDatum, 
				AfAArt, 
				GesNd, 
				GesRestNd, 
				AfARestProz, 
				ZuschreibungAhk, 
				StandWjEndAhk, 
				StandWjBegAbschr, 
				ZugangAbschr, 
				ZugangAbschrTeilwert, 
				ZugangAbschrSoAfa, 
				ZugangAbschrAhkAbzug, 
				AbgangAbschr, 
				UmbuchungPlusAbschr, 
				UmbuchungMinusAbschr, 
				ZuschreibungAbschr, 
				StandWjEndAbschr, 
				ZugangBW, 
				AbgangBW, 
				UmbuchungPlusBW, 
				UmbuchungMinusBW, 
				AbschreibungBW, 
				AbschreibungBWTeilwert, 
				AbschreibungBWSoAfa, 
				ZuschreibungBW, 
				StandWjBegSoPo, 
				ZugangSoPo, 
				AbgangSoPo, 
				UmbuchungPlusSoPo, 
				UmbuchungMinusSoPo, 
				AbschreibungSoPoAufl, 
				ZuschreibungSoPo, 
				StandWjEndSoPo, 
				UmbuchKontoPlusAhk, 
				UmbuchKontoMinusAhk, 
				UmbuchKontoPlusBW, 
				UmbuchKontoMinusBW, 
			};
		}
	}
}
