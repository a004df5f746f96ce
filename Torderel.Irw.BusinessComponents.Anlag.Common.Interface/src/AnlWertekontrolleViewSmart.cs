/*
 * Holds one row of a fixed-asset value check as independent nullable properties: acquisition
 * costs, depreciation and book values at fiscal-year start and end, the movements between them,
 * and branch, cost centres, depreciation method and useful life. Every setter takes the same path:
 * it compares the incoming value with its own backing field, stores it only when it differs, and
 * then announces the change by property name through NotifyPropertyChanged. No property reads or
 * recalculates another, so they can be set in any order. A null in any of them means no value.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// Smart DataObject implementation of <see cref="IAnlWertekontrolleView"/>.
	/// </summary>
	public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
	{
		/// <summary>
		/// Gets/Sets the value of the <see cref="UmbuchungMinusAhk"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "UmbuchungMinusAhk" )]
		[DisplayName("Umbuch. Minus AHK")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? UmbuchungMinusAhk
		{
			// Returns the stored field unchanged, so a null comes back as null and not as zero;
			// callers must handle the no-value case themselves.
			get { return _UmbuchungMinusAhk; }
			set
			{
				// The lifted != on decimal? is true when exactly one side is null or when both
				// hold different numbers. Decimal equality ignores scale: with 1.0 stored,
				// assigning 1.00 compares equal, raises nothing, and the field keeps 1.0 with its
				// original scale.
				if (_UmbuchungMinusAhk != value)
				{
					// The field is written before the notification, so a handler that reads
					// UmbuchungMinusAhk back inside the change event already sees the new value.
					_UmbuchungMinusAhk = value;
					// The name is passed as a plain string that must match the property and
					// DataMember name exactly; renaming the property without this literal leaves
					// listeners watching a name that is never raised again.
					NotifyPropertyChanged("UmbuchungMinusAhk");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="KumulierteAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "KumulierteAbschr" )]
		[DisplayName("Kumulierte Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? KumulierteAbschr
		{
			// KumulierteAbschr is stored on its own and is never computed from StandWjBegAbschr or
			// the movement properties, so keeping it consistent with them is up to whoever assigns
			// it.
			get { return _KumulierteAbschr; }
			set
			{
				// Going from null to null raises nothing, but null to 0 counts as a change,
				// because 0 is a value and null is not.
				if (_KumulierteAbschr != value)
				{
					_KumulierteAbschr = value;
					NotifyPropertyChanged("KumulierteAbschr");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangAbschrSumme"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangAbschrSumme" )]
		[DisplayName("Abschreibung")]
		[Browsable(true)]
        [Dataelement(10083,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangAbschrSumme
		{
			// Despite the name, no code here adds the individual additions into ZugangAbschrSumme;
			// it holds only what is assigned. Its Dataelement number differs from most of its
			// neighbours, and its grid label is "Abschreibung".
			get { return _ZugangAbschrSumme; }
			set
			{
				// The same compare-store-notify rule applies: an equal value, including a
				// different decimal scale of the same number, leaves the field and listeners
				// untouched.
				if (_ZugangAbschrSumme != value)
				{
					_ZugangAbschrSumme = value;
					NotifyPropertyChanged("ZugangAbschrSumme");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZuschrAhkSumme"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZuschrAhkSumme" )]
		[DisplayName("Zuschreibung")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZuschrAhkSumme
		{
			// ZuschrAhkSumme and ZuschreibungAhk are separate fields, so setting one never changes
			// the other and each raises only its own name.
			get { return _ZuschrAhkSumme; }
			set
			{
				if (_ZuschrAhkSumme != value)
				{
					_ZuschrAhkSumme = value;
					NotifyPropertyChanged("ZuschrAhkSumme");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="StandWjEndBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "StandWjEndBW" )]
		[DisplayName("BW Wj-Ende")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? StandWjEndBW
		{
			// The end book value is not derived from StandWjEndAhk minus StandWjEndAbschr. With
			// 1000 and 400 in those two, this getter still returns whatever was last assigned
			// here, not 600, unless a caller sets it.
			get { return _StandWjEndBW; }
			set
			{
				if (_StandWjEndBW != value)
				{
					_StandWjEndBW = value;
					NotifyPropertyChanged("StandWjEndBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="StandWjBegBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "StandWjBegBW" )]
		[DisplayName("BW Wj-Beginn")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? StandWjBegBW
		{
			// The book value at fiscal-year start is likewise stored independently of
			// StandWjBegAbschr and any acquisition-cost start value.
			get { return _StandWjBegBW; }
			set
			{
				if (_StandWjBegBW != value)
				{
					_StandWjBegBW = value;
					NotifyPropertyChanged("StandWjBegBW");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="FilialNr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "FilialNr" )]
		[DisplayName("Filiale")]
		[Browsable(true)]
        [Dataelement(415,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public int? FilialNr
		{
			get { return _FilialNr; }
			set
			{
				// For int? a stored 0 and null are distinct, so clearing a branch number of 0 to
				// null raises a change, and setting 0 over null does too.
				if (_FilialNr != value)
				{
					_FilialNr = value;
					NotifyPropertyChanged("FilialNr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="KstNr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "KstNr" )]
		[DisplayName("Kostenstelle 1")]
		[Browsable(true)]
        [Dataelement(1277,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string KstNr
		{
			get { return _KstNr; }
			set
			{
				// String != compares contents ordinally, not references, so two separate "100"
				// strings are equal and raise nothing. "a" versus "A" differ, and so do "" and
				// null.
				if (_KstNr != value)
				{
					_KstNr = value;
					NotifyPropertyChanged("KstNr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="KtrNr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "KtrNr" )]
		[DisplayName("Kostenstelle 2")]
		[Browsable(true)]
        [Dataelement(1153,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string KtrNr
		{
			get { return _KtrNr; }
			set
			{
				// Same string rules as KstNr; the grid shows the label "Kostenstelle 2" from
				// DisplayName and not the property name.
				if (_KtrNr != value)
				{
					_KtrNr = value;
					NotifyPropertyChanged("KtrNr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AhkDatum"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AhkDatum" )]
		[DisplayName("AHK-Datum")]
		[Browsable(true)]
        [Dataelement(12,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public DateTime? AhkDatum
		{
			get { return _AhkDatum; }
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same instant
				// with another Kind raises nothing and the stored Kind stays. A different time of
				// day on the same date does count as a change.
				if (_AhkDatum != value)
				{
					_AhkDatum = value;
					NotifyPropertyChanged("AhkDatum");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="AfAArt"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AfAArt" )]
		[DisplayName("AfA-Art")]
		[Browsable(true)]
        [Dataelement(462,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string AfAArt
		{
			get { return _AfAArt; }
			set
			{
				// The depreciation-method code is compared case-sensitively, so changing only its
				// letter case still stores the value and notifies.
				if (_AfAArt != value)
				{
					_AfAArt = value;
					NotifyPropertyChanged("AfAArt");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="GesNd"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "GesNd" )]
		[DisplayName("ND")]
		[Browsable(true)]
        [Dataelement(1602,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public int? GesNd
		{
			get { return _GesNd; }
			set
			{
				// GesNd and GesRestNd share a Dataelement number but are separate fields. Nothing
				// here checks that the remaining life fits within the total, so GesNd 5 with
				// GesRestNd 8 is accepted as given.
				if (_GesNd != value)
				{
					_GesNd = value;
					NotifyPropertyChanged("GesNd");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="GesRestNd"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "GesRestNd" )]
		[DisplayName("R-ND")]
		[Browsable(true)]
        [Dataelement(1602,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public int? GesRestNd
		{
			get { return _GesRestNd; }
			set
			{
				// Any int, including negative values, is stored unchanged; the only test is
				// whether it differs from the current field.
				if (_GesRestNd != value)
				{
					_GesRestNd = value;
					NotifyPropertyChanged("GesRestNd");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AfARestProz"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AfARestProz" )]
		[DisplayName("R-%")]
		[Browsable(true)]
        [Dataelement(483,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? AfARestProz
		{
			get { return _AfARestProz; }
			set
			{
				// The remaining percentage has no range check in this setter: 150 or -5 is stored
				// exactly as assigned.
				if (_AfARestProz != value)
				{
					_AfARestProz = value;
					NotifyPropertyChanged("AfARestProz");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZuschreibungAhk"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZuschreibungAhk" )]
		[DisplayName("Zuschr. AHK")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZuschreibungAhk
		{
			get { return _ZuschreibungAhk; }
			set
			{
				// ZuschreibungAhk is independent of ZuschrAhkSumme and of StandWjEndAhk; a
				// write-up set here is not carried into either of them.
				if (_ZuschreibungAhk != value)
				{
					_ZuschreibungAhk = value;
					NotifyPropertyChanged("ZuschreibungAhk");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="StandWjEndAhk"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "StandWjEndAhk" )]
		[DisplayName("AHK Wj-Ende")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? StandWjEndAhk
		{
			get { return _StandWjEndAhk; }
			set
			{
				// The end acquisition cost is stored as given and is not recomputed from
				// additions, disposals, transfers or write-ups when those change.
				if (_StandWjEndAhk != value)
				{
					_StandWjEndAhk = value;
					NotifyPropertyChanged("StandWjEndAhk");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="StandWjBegAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "StandWjBegAbschr" )]
		[DisplayName("Abschr. Wj-Beginn")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? StandWjBegAbschr
		{
			get { return _StandWjBegAbschr; }
			set
			{
				// Depreciation at fiscal-year start is one standalone figure; changing it raises
				// only StandWjBegAbschr, so views that show derived totals must recompute them
				// themselves.
				if (_StandWjBegAbschr != value)
				{
					_StandWjBegAbschr = value;
					NotifyPropertyChanged("StandWjBegAbschr");
				}
			}
		}


		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangAbschr" )]
		[DisplayName("Zugang Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangAbschr
		{
			get { return _ZugangAbschr; }
			set
			{
				// ZugangAbschr, ZugangAbschrTeilwert, ZugangAbschrSoAfa and ZugangAbschrAhkAbzug
				// are four separate additions fields. Assigning one never adjusts the others or
				// ZugangAbschrSumme.
				if (_ZugangAbschr != value)
				{
					_ZugangAbschr = value;
					NotifyPropertyChanged("ZugangAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangAbschrTeilwert"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangAbschrTeilwert" )]
		[DisplayName("Zugang Teilwert")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangAbschrTeilwert
		{
			get { return _ZugangAbschrTeilwert; }
			set
			{
				if (_ZugangAbschrTeilwert != value)
				{
					_ZugangAbschrTeilwert = value;
					NotifyPropertyChanged("ZugangAbschrTeilwert");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangAbschrSoAfa"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangAbschrSoAfa" )]
		[DisplayName("Zugang S-Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangAbschrSoAfa
		{
			get { return _ZugangAbschrSoAfa; }
			set
			{
				// Null and zero remain distinct here too, so a row can show an empty
				// special-depreciation cell rather than 0.
				if (_ZugangAbschrSoAfa != value)
				{
					_ZugangAbschrSoAfa = value;
					NotifyPropertyChanged("ZugangAbschrSoAfa");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangAbschrAhkAbzug"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangAbschrAhkAbzug" )]
		[DisplayName("Zugang AHK-Abzug")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangAbschrAhkAbzug
		{
			get { return _ZugangAbschrAhkAbzug; }
			set
			{
				if (_ZugangAbschrAhkAbzug != value)
				{
					_ZugangAbschrAhkAbzug = value;
					NotifyPropertyChanged("ZugangAbschrAhkAbzug");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AbgangAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AbgangAbschr" )]
		[DisplayName("Abgang Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? AbgangAbschr
		{
			get { return _AbgangAbschr; }
			set
			{
				// A disposal amount is stored with the sign the caller supplies; the setter
				// neither negates it nor rejects negative values.
				if (_AbgangAbschr != value)
				{
					_AbgangAbschr = value;
					NotifyPropertyChanged("AbgangAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="UmbuchungPlusAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "UmbuchungPlusAbschr" )]
		[DisplayName("Umbuch. Plus Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? UmbuchungPlusAbschr
		{
			get { return _UmbuchungPlusAbschr; }
			set
			{
				// Plus and minus transfers are kept in two properties, and each stores its number
				// as given. A minus transfer entered as a positive 50 stays 50; nothing here flips
				// its sign.
				if (_UmbuchungPlusAbschr != value)
				{
					_UmbuchungPlusAbschr = value;
					NotifyPropertyChanged("UmbuchungPlusAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="UmbuchungMinusAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "UmbuchungMinusAbschr" )]
		[DisplayName("Umbuch. Minus Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? UmbuchungMinusAbschr
		{
			get { return _UmbuchungMinusAbschr; }
			set
			{
				// Same comparison rule as the plus transfer: only a numerically different value,
				// or a switch between null and a value, reaches the assignment.
				if (_UmbuchungMinusAbschr != value)
				{
					_UmbuchungMinusAbschr = value;
					NotifyPropertyChanged("UmbuchungMinusAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZuschreibungAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZuschreibungAbschr" )]
		[DisplayName("Zuschr. Abschr.")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZuschreibungAbschr
		{
			get { return _ZuschreibungAbschr; }
			set
			{
				if (_ZuschreibungAbschr != value)
				{
					_ZuschreibungAbschr = value;
					NotifyPropertyChanged("ZuschreibungAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="StandWjEndAbschr"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "StandWjEndAbschr" )]
		[DisplayName("Abschr. Wj-Ende")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? StandWjEndAbschr
		{
			get { return _StandWjEndAbschr; }
			set
			{
				// StandWjEndAbschr is not checked against KumulierteAbschr, so the two can differ
				// if callers assign them differently.
				if (_StandWjEndAbschr != value)
				{
					_StandWjEndAbschr = value;
					NotifyPropertyChanged("StandWjEndAbschr");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="ZugangBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "ZugangBW" )]
		[DisplayName("Zugang BW")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? ZugangBW
		{
			get { return _ZugangBW; }
			set
			{
				// The book-value additions figure is independent of ZugangAbschr and the
				// acquisition-cost movements; setting those does not touch it.
				if (_ZugangBW != value)
				{
					_ZugangBW = value;
					NotifyPropertyChanged("ZugangBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AbgangBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AbgangBW" )]
		[DisplayName("Abgang BW")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? AbgangBW
		{
			get { return _AbgangBW; }
			set
			{
				// As with AbgangAbschr, the disposal book value keeps the sign it is given.
				if (_AbgangBW != value)
				{
					_AbgangBW = value;
					NotifyPropertyChanged("AbgangBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="UmbuchungPlusBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "UmbuchungPlusBW" )]
		[DisplayName("Umbuch. Plus BW")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? UmbuchungPlusBW
		{
			get { return _UmbuchungPlusBW; }
			set
			{
				if (_UmbuchungPlusBW != value)
				{
					_UmbuchungPlusBW = value;
					NotifyPropertyChanged("UmbuchungPlusBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="UmbuchungMinusBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "UmbuchungMinusBW" )]
		[DisplayName("Umbuch. Minus BW")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? UmbuchungMinusBW
		{
			get { return _UmbuchungMinusBW; }
			set
			{
				// Equal decimals of another scale, such as 0 and 0.00, compare equal here, so no
				// notification fires and the old scale is kept.
				if (_UmbuchungMinusBW != value)
				{
					_UmbuchungMinusBW = value;
					NotifyPropertyChanged("UmbuchungMinusBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AbschreibungBW"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AbschreibungBW" )]
		[DisplayName("Abschr. BW")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? AbschreibungBW
		{
			get { return _AbschreibungBW; }
			set
			{
				// AbschreibungBW and AbschreibungBWTeilwert are separate fields, and neither is
				// summed into the other or into StandWjEndBW.
				if (_AbschreibungBW != value)
				{
					_AbschreibungBW = value;
					NotifyPropertyChanged("AbschreibungBW");
				}
			}
		}

		/// <summary>
		/// Gets/Sets the value of the <see cref="AbschreibungBWTeilwert"/> property.
		/// </summary>
		[ReadOnly(false)]
		[DataMember( Name = "AbschreibungBWTeilwert" )]
		[DisplayName("Abschr. BW Teilwert")]
		[Browsable(true)]
        [Dataelement(10123,"Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? AbschreibungBWTeilwert
		{
			get { return _AbschreibungBWTeilwert; }
			set
			{
				// The last property follows the same guard: no event fires unless the value
				// actually changes.
				if (_AbschreibungBWTeilwert != value)
				{
					_AbschreibungBWTeilwert = value;
					// The notification comes after the store, matching every other setter, so
					// listeners always see consistent state when they read the property.
					NotifyPropertyChanged("AbschreibungBWTeilwert");
				}
			}
		}
	}
}
