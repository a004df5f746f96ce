/*
 * Holds one row of the fixed-asset inventory view as a set of independent, change-announcing
 * properties, each backed by its own field. Every setter follows the same path: it compares the
 * incoming value with the stored one, returns if they are equal, otherwise stores it and then
 * raises the change notification inherited from SmartDataObject under the property's own name. No
 * property reads, derives or validates another, so related amounts, dates and quantities stay
 * consistent only if callers keep them so. The attributes give each property a display label, a
 * data-element tag, a type converter and a data-contract name equal to the property name.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	public sealed partial class AnlInventarViewSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarView
	{
		
		#region Properties
		
		#region ImportKz
		
		/// <summary>
		/// Erfassungsart
		/// </summary>
		[DataelementAttribute(10116, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Erfassungsart")]
		[DataMember(Name = "ImportKz")]
		public Nullable<Int16> ImportKz
		{
			// Setters are declared before getters throughout, which has no effect on behaviour.
			// Every setter follows the same compare, store, notify sequence.
			set
			{
				// For Nullable<Int16> the == operator is lifted: null == null is true, so
				// assigning null to an empty field returns early. Null compared with 0 is false,
				// so clearing a stored 0 to null does raise a notification.
				if (_ImportKz == value)
				{
					// Returning here means a write of an unchanged value raises nothing. A change
					// handler that writes the same value back therefore ends the chain instead of
					// triggering itself again.
					return;
				}
				
				// The field is stored before notifying, so any handler that reads ImportKz during
				// the notification already sees the new value. Swapping these two lines would hand
				// listeners the old value.
				_ImportKz = value;
				
				// The string literal must match the property name exactly, because nothing at
				// compile time ties them together. If the property is renamed without updating
				// this string, the notification would name a property that no longer exists, and
				// listeners filtering by name would miss the change.
				NotifyPropertyChanged("ImportKz");
			}
			// Reading has no side effects and raises nothing, so getters can be called freely from
			// inside change handlers.
			get
			{
				return _ImportKz;
			}
		}
		
		#endregion
		
		#region AnmId
		
		/// <summary>
		/// Browsable(false) hides AnmId from property grids that honour the attribute. It is still
		/// serialized as "AnmId" and still raises notifications. Unlike its neighbours it has no
		/// summary, and its display label is just the property name.
		/// </summary>
		[DataelementAttribute(243, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("AnmId")]
		[DataMember(Name = "AnmId")]
		public Nullable<Int32> AnmId
		{
			set
			{
				// Worked case for Nullable<Int32>: a stored 7 and an incoming 7 compare equal and
				// return here. A stored 7 and an incoming null compare unequal, so the value is
				// replaced and a notification is raised.
				if (_AnmId == value)
				{
					return;
				}
				
				_AnmId = value;
				
				NotifyPropertyChanged("AnmId");
			}
			get
			{
				return _AnmId;
			}
		}
		
		#endregion
		
		#region AfaBeg
		
		/// <summary>
		/// AfA-Beginn
		/// </summary>
		[DataelementAttribute(12, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("AfA-Beginn")]
		[DataMember(Name = "AfaBeg")]
		public Nullable<DateTime> AfaBeg
		{
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Writing the same tick
				// count with a different Kind therefore returns early, and the field keeps the
				// earlier Kind. A value with the same date but a different time of day differs in
				// ticks and does raise a notification.
				if (_AfaBeg == value)
				{
					return;
				}
				
				_AfaBeg = value;
				
				NotifyPropertyChanged("AfaBeg");
			}
			get
			{
				return _AfaBeg;
			}
		}
		
		#endregion
		
		#region AfaBegNa
		
		/// <summary>
		/// AfA-Beg.NA
		/// </summary>
		[DataelementAttribute(10115, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("AfA-Beg.NA")]
		[DataMember(Name = "AfaBegNa")]
		public String AfaBegNa
		{
			set
			{
				// String == compares by value using ordinal, case-sensitive rules, so "a"
				// replacing "A" notifies. Null and "" are unequal, so changing null to an empty
				// string also notifies. No trimming or length check is applied.
				if (_AfaBegNa == value)
				{
					return;
				}
				
				_AfaBegNa = value;
				
				NotifyPropertyChanged("AfaBegNa");
			}
			get
			{
				return _AfaBegNa;
			}
		}
		
		#endregion
		
		#region Basiswert
		
		/// <summary>
		/// Basiswert
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Basiswert")]
		[DataMember(Name = "Basiswert")]
		public Nullable<Decimal> Basiswert
		{
			set
			{
				// Decimal equality ignores scale: 1.0m == 1.00m is true. Writing 1.00 over a
				// stored 1.0 therefore returns here, and the field keeps scale one, which matters
				// wherever the stored value is formatted.
				if (_Basiswert == value)
				{
					return;
				}
				
				// No range check is made, so negative amounts and null are stored exactly as
				// given.
				_Basiswert = value;
				
				NotifyPropertyChanged("Basiswert");
			}
			get
			{
				return _Basiswert;
			}
		}
		
		#endregion
		
		#region BasiswertAbgang
		
		/// <summary>
		/// Basiswert Abgang
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Basiswert Abgang")]
		[DataMember(Name = "BasiswertAbgang")]
		public Nullable<Decimal> BasiswertAbgang
		{
			set
			{
				// Basiswert, BasiswertAbgang and BasiswertZugang each keep their own field.
				// Setting one never adjusts the others, so any balance between them must be worked
				// out by callers.
				if (_BasiswertAbgang == value)
				{
					return;
				}
				
				_BasiswertAbgang = value;
				
				NotifyPropertyChanged("BasiswertAbgang");
			}
			get
			{
				return _BasiswertAbgang;
			}
		}
		
		#endregion
		
		#region BasiswertZugang
		
		/// <summary>
		/// Basiswert Zugang
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Basiswert Zugang")]
		[DataMember(Name = "BasiswertZugang")]
		public Nullable<Decimal> BasiswertZugang
		{
			set
			{
				if (_BasiswertZugang == value)
				{
					return;
				}
				
				_BasiswertZugang = value;
				
				NotifyPropertyChanged("BasiswertZugang");
			}
			get
			{
				return _BasiswertZugang;
			}
		}
		
		#endregion
		
		#region Bmgl
		
		/// <summary>
		/// Bmgl-Betrag
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Bmgl-Betrag")]
		[DataMember(Name = "Bmgl")]
		public Nullable<Decimal> Bmgl
		{
			set
			{
				if (_Bmgl == value)
				{
					return;
				}
				
				_Bmgl = value;
				
				// Only "Bmgl" is announced here. BmglDat, BmglNd and BmglProz are not refreshed by
				// this write and raise their own notifications only when they are set themselves.
				NotifyPropertyChanged("Bmgl");
			}
			get
			{
				return _Bmgl;
			}
		}
		
		#endregion
		
		#region BmglDat
		
		/// <summary>
		/// Bmgl.-Dat.
		/// </summary>
		[DataelementAttribute(12, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Bmgl.-Dat.")]
		[DataMember(Name = "BmglDat")]
		public Nullable<DateTime> BmglDat
		{
			set
			{
				if (_BmglDat == value)
				{
					return;
				}
				
				_BmglDat = value;
				
				NotifyPropertyChanged("BmglDat");
			}
			get
			{
				return _BmglDat;
			}
		}
		
		#endregion
		
		#region BmglNd
		
		/// <summary>
		/// Rest-ND
		/// </summary>
		[DataelementAttribute(1602, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Rest-ND")]
		[DataMember(Name = "BmglNd")]
		public Nullable<Int32> BmglNd
		{
			set
			{
				// BmglNd has no lower bound, so 0 and negative values are stored and announced
				// like any other number.
				if (_BmglNd == value)
				{
					return;
				}
				
				_BmglNd = value;
				
				NotifyPropertyChanged("BmglNd");
			}
			get
			{
				return _BmglNd;
			}
		}
		
		#endregion
		
		#region BmglProz
		
		/// <summary>
		/// Bmgl-AfA-%
		/// </summary>
		[DataelementAttribute(483, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Bmgl-AfA-%")]
		[DataMember(Name = "BmglProz")]
		public Nullable<Decimal> BmglProz
		{
			set
			{
				// The percentage is stored exactly as passed, with no multiplying or dividing. A
				// caller writing 5 and one writing 0.05 produce different stored values, and this
				// setter treats them as unrelated.
				if (_BmglProz == value)
				{
					return;
				}
				
				_BmglProz = value;
				
				NotifyPropertyChanged("BmglProz");
			}
			get
			{
				return _BmglProz;
			}
		}
		
		#endregion
		
		#region BuchungSoPo
		
		/// <summary>
		/// Buchung SoPo
		/// </summary>
		[DataelementAttribute(440, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Buchung SoPo")]
		[DataMember(Name = "BuchungSoPo")]
		public Char BuchungSoPo
		{
			set
			{
				// BuchungSoPo is a plain Char, not a nullable one, so it can never hold null.
				// Comparison is by UTF-16 code unit, which makes 'j' and 'J' different values that
				// each trigger a notification.
				if (_BuchungSoPo == value)
				{
					return;
				}
				
				_BuchungSoPo = value;
				
				NotifyPropertyChanged("BuchungSoPo");
			}
			get
			{
				return _BuchungSoPo;
			}
		}
		
		#endregion
		
		#region GesAbMenge
		
		/// <summary>
		/// Sub.-Ges. Abbaumenge
		/// </summary>
		[DataelementAttribute(10126, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Sub.-Ges. Abbaumenge")]
		[DataMember(Name = "GesAbMenge")]
		public Nullable<Int32> GesAbMenge
		{
			set
			{
				// GesAbMenge and JaAbMenge are set independently. Nothing here enforces that a
				// yearly quantity stays within the total quantity.
				if (_GesAbMenge == value)
				{
					return;
				}
				
				_GesAbMenge = value;
				
				NotifyPropertyChanged("GesAbMenge");
			}
			get
			{
				return _GesAbMenge;
			}
		}
		
		#endregion
		
		#region JaAbMenge
		
		/// <summary>
		/// Sub.-Jahresmenge
		/// </summary>
		[DataelementAttribute(10126, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Sub.-Jahresmenge")]
		[DataMember(Name = "JaAbMenge")]
		public Nullable<Int32> JaAbMenge
		{
			set
			{
				if (_JaAbMenge == value)
				{
					return;
				}
				
				_JaAbMenge = value;
				
				NotifyPropertyChanged("JaAbMenge");
			}
			get
			{
				return _JaAbMenge;
			}
		}
		
		#endregion
		
		#region AfsBez
		
		/// <summary>
		/// Sub.-Bez.
		/// </summary>
		[DataelementAttribute(575, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Sub.-Bez.")]
		[DataMember(Name = "AfsBez")]
		public String AfsBez
		{
			set
			{
				if (_AfsBez == value)
				{
					return;
				}
				
				_AfsBez = value;
				
				// As with the other string properties, a reference to a new string with equal
				// contents does not count as a change, because the comparison is by value.
				NotifyPropertyChanged("AfsBez");
			}
			get
			{
				return _AfsBez;
			}
		}
		
		#endregion
		
		#region ZusGlAfS
		
		/// <summary>
		/// Anzus. AfS
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Anzus. AfS")]
		[DataMember(Name = "ZusGlAfS")]
		public Nullable<Decimal> ZusGlAfS
		{
			set
			{
				if (_ZusGlAfS == value)
				{
					return;
				}
				
				_ZusGlAfS = value;
				
				NotifyPropertyChanged("ZusGlAfS");
			}
			get
			{
				return _ZusGlAfS;
			}
		}
		
		#endregion
		
		#region LEinheitBez
		
		/// <summary>
		/// Lstg.-Bez.
		/// </summary>
		[DataelementAttribute(460, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Lstg.-Bez.")]
		[DataMember(Name = "LEinheitBez")]
		public String LEinheitBez
		{
			set
			{
				if (_LEinheitBez == value)
				{
					return;
				}
				
				_LEinheitBez = value;
				
				NotifyPropertyChanged("LEinheitBez");
			}
			get
			{
				return _LEinheitBez;
			}
		}
		
		#endregion
		
		#region LEinheitBj
		
		/// <summary>
		/// Lstg-WJ-Verbrauch
		/// </summary>
		[DataelementAttribute(1838, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Lstg-WJ-Verbrauch")]
		[DataMember(Name = "LEinheitBj")]
		public Nullable<Decimal> LEinheitBj
		{
			set
			{
				if (_LEinheitBj == value)
				{
					return;
				}
				
				_LEinheitBj = value;
				
				NotifyPropertyChanged("LEinheitBj");
			}
			get
			{
				return _LEinheitBj;
			}
		}
		
		#endregion
		
		#region LEinheitNd
		
		/// <summary>
		/// Lstg-Ges.ND
		/// </summary>
		[DataelementAttribute(1838, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Lstg-Ges.ND")]
		[DataMember(Name = "LEinheitNd")]
		public Nullable<Decimal> LEinheitNd
		{
			set
			{
				// LEinheitNd is not checked against LEinheitBj or LEinheitVerbr. Consumption may
				// exceed the stored total without any error or extra notification.
				if (_LEinheitNd == value)
				{
					return;
				}
				
				_LEinheitNd = value;
				
				NotifyPropertyChanged("LEinheitNd");
			}
			get
			{
				return _LEinheitNd;
			}
		}
		
		#endregion
		
		#region LEinheitPreis
		
		/// <summary>
		/// Lstg-Preis
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Lstg-Preis")]
		[DataMember(Name = "LEinheitPreis")]
		public Nullable<Decimal> LEinheitPreis
		{
			set
			{
				// The price is stored unrounded, so 1.005 and 1.01 remain distinct values and both
				// trigger notifications when they differ from what is stored.
				if (_LEinheitPreis == value)
				{
					return;
				}
				
				_LEinheitPreis = value;
				
				NotifyPropertyChanged("LEinheitPreis");
			}
			get
			{
				return _LEinheitPreis;
			}
		}
		
		#endregion
		
		#region LEinheitVerbr
		
		/// <summary>
		/// Lstg.-Vorj.-Verbrauch
		/// </summary>
		[DataelementAttribute(1838, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Lstg.-Vorj.-Verbrauch")]
		[DataMember(Name = "LEinheitVerbr")]
		public Nullable<Decimal> LEinheitVerbr
		{
			set
			{
				if (_LEinheitVerbr == value)
				{
					return;
				}
				
				_LEinheitVerbr = value;
				
				NotifyPropertyChanged("LEinheitVerbr");
			}
			get
			{
				return _LEinheitVerbr;
			}
		}
		
		#endregion
		
		#region Limit7b
		
		/// <summary>
		/// Limit
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Limit")]
		[DataMember(Name = "Limit7b")]
		public Nullable<Decimal> Limit7b
		{
			set
			{
				// Null is allowed here, and a stored null compared with an incoming 0 counts as a
				// change.
				if (_Limit7b == value)
				{
					return;
				}
				
				_Limit7b = value;
				
				NotifyPropertyChanged("Limit7b");
			}
			get
			{
				return _Limit7b;
			}
		}
		
		#endregion
		
		#region Restwert
		
		/// <summary>
		/// Restwert
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Restwert")]
		[DataMember(Name = "Restwert")]
		public Nullable<Decimal> Restwert
		{
			set
			{
				if (_Restwert == value)
				{
					return;
				}
				
				// Restwert is kept as given and never recalculated from Basiswert or any other
				// property of this class.
				_Restwert = value;
				
				NotifyPropertyChanged("Restwert");
			}
			get
			{
				return _Restwert;
			}
		}
		
		#endregion
		
		#region SAfaAufgeloeVj
		
		/// <summary>
		/// S-Abschr. in Vj. aufgelöst
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("S-Abschr. in Vj. aufgelöst")]
		[DataMember(Name = "SAfaAufgeloeVj")]
		public Nullable<Decimal> SAfaAufgeloeVj
		{
			set
			{
				if (_SAfaAufgeloeVj == value)
				{
					return;
				}
				
				_SAfaAufgeloeVj = value;
				
				NotifyPropertyChanged("SAfaAufgeloeVj");
			}
			get
			{
				return _SAfaAufgeloeVj;
			}
		}
		
		#endregion
		
		#region SAfaAufzuLj
		
		/// <summary>
		/// S-Abschr. im Lj. aufgelöst
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("S-Abschr. im Lj. aufgelöst")]
		[DataMember(Name = "SAfaAufzuLj")]
		public Nullable<Decimal> SAfaAufzuLj
		{
			set
			{
				// SAfaAufgeloeVj, SAfaAufzuLj and SAfaGes are independent fields. SAfaGes is not
				// computed from the other two, and setting them does not update it.
				if (_SAfaAufzuLj == value)
				{
					return;
				}
				
				_SAfaAufzuLj = value;
				
				NotifyPropertyChanged("SAfaAufzuLj");
			}
			get
			{
				return _SAfaAufzuLj;
			}
		}
		
		#endregion
		
		#region SAfaGes
		
		/// <summary>
		/// S-Abschr. Gesamt
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("S-Abschr. Gesamt")]
		[DataMember(Name = "SAfaGes")]
		public Nullable<Decimal> SAfaGes
		{
			set
			{
				if (_SAfaGes == value)
				{
					return;
				}
				
				_SAfaGes = value;
				
				// Only "SAfaGes" is announced, so views showing a total next to its parts must
				// rely on callers setting each part.
				NotifyPropertyChanged("SAfaGes");
			}
			get
			{
				return _SAfaGes;
			}
		}
		
		#endregion
		
		#region Schrottwert
		
		/// <summary>
		/// Schrottwert
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Schrottwert")]
		[DataMember(Name = "Schrottwert")]
		public Nullable<Decimal> Schrottwert
		{
			set
			{
				// Schrottwert has no relation enforced to Restwert or Basiswert; any value,
				// including one above them, is stored.
				if (_Schrottwert == value)
				{
					return;
				}
				
				_Schrottwert = value;
				
				NotifyPropertyChanged("Schrottwert");
			}
			get
			{
				return _Schrottwert;
			}
		}
		
		#endregion
		
		#region UebDegLin
		
		/// <summary>
		/// Übergang deg./lin.
		/// </summary>
		[DataelementAttribute(440, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Übergang deg./lin.")]
		[DataMember(Name = "UebDegLin")]
		public Nullable<Char> UebDegLin
		{
			set
			{
				// UebDegLin is Nullable<Char>, unlike BuchungSoPo. Null and '\0' compare unequal,
				// so writing '\0' over a stored null raises a notification.
				if (_UebDegLin == value)
				{
					return;
				}
				
				_UebDegLin = value;
				
				NotifyPropertyChanged("UebDegLin");
			}
			get
			{
				return _UebDegLin;
			}
		}
		
		#endregion
		
		#region VersWert
		
		/// <summary>
		/// Versicherungswert
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Versicherungswert")]
		[DataMember(Name = "VersWert")]
		public Nullable<Decimal> VersWert
		{
			set
			{
				// VersWert and Zeitwert are separate amounts. Changing one never triggers a
				// notification for the other.
				if (_VersWert == value)
				{
					return;
				}
				
				_VersWert = value;
				
				NotifyPropertyChanged("VersWert");
			}
			get
			{
				return _VersWert;
			}
		}
		
		#endregion
		
		#region Zeitwert
		
		/// <summary>
		/// Zeitwert
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Zeitwert")]
		[DataMember(Name = "Zeitwert")]
		public Nullable<Decimal> Zeitwert
		{
			set
			{
				// Zeitwert follows the same decimal rule as Basiswert: a write that differs only
				// in trailing zeros is treated as no change.
				if (_Zeitwert == value)
				{
					return;
				}
				
				_Zeitwert = value;
				
				NotifyPropertyChanged("Zeitwert");
			}
			get
			{
				return _Zeitwert;
			}
		}
		
		#endregion
		
		#region AbwAhkBetrag
		
		/// <summary>
		/// Abw. AHK-Betrag
		/// </summary>
		[DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Abw. AHK-Betrag")]
		[DataMember(Name = "AbwAhkBetrag")]
		public Nullable<Decimal> AbwAhkBetrag
		{
			set
			{
				// AbwAhkBetrag is stored apart from Basisjahr. Setting an amount without a year,
				// or a year without an amount, is accepted.
				if (_AbwAhkBetrag == value)
				{
					return;
				}
				
				_AbwAhkBetrag = value;
				
				NotifyPropertyChanged("AbwAhkBetrag");
			}
			get
			{
				return _AbwAhkBetrag;
			}
		}
		
		#endregion
		
		#region Basisjahr
		
		/// <summary>
		/// Abw. AHK-Jahr
		/// </summary>
		[DataelementAttribute(227, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Abw. AHK-Jahr")]
		[DataMember(Name = "Basisjahr")]
		public Nullable<Int16> Basisjahr
		{
			set
			{
				// Basisjahr is an Int16 with a range of -32768 to 32767. A caller converting from
				// int must cast, and an unchecked cast of a larger value wraps before it ever
				// reaches this comparison.
				if (_Basisjahr == value)
				{
					return;
				}
				
				_Basisjahr = value;
				
				NotifyPropertyChanged("Basisjahr");
			}
			get
			{
				return _Basisjahr;
			}
		}
		
		#endregion
		
		#region AnhalteProz
		
		/// <summary>
		/// Anhaltewert %
		/// </summary>
		[DataelementAttribute(907, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.ReadOnly(false)]
		[DisplayName("Anhaltewert %")]
		[DataMember(Name = "AnhalteProz")]
		public Nullable<Decimal> AnhalteProz
		{
			set
			{
				// AnhalteProz is stored as passed, without a check that it lies between 0 and 100.
				if (_AnhalteProz == value)
				{
					return;
				}
				
				_AnhalteProz = value;
				
				// This is the last property in the row. Like every other setter, it raises exactly
				// one notification per actual change and none for a repeated value.
				NotifyPropertyChanged("AnhalteProz");
			}
			get
			{
				return _AnhalteProz;
			}
		}
		
		#endregion
		
		#endregion
	}
}
