/*
 * Holds a set of nullable decimal totals and one short year id for a single record. Each value is
 * a property whose setter stores it and raises a change notification only when it differs from the
 * stored one. The attributes on every property serve three consumers: the property grid through
 * Browsable, ReadOnly and DisplayName, data element metadata through Dataelement and its type
 * converter, and data contract serialization through DataMember. Copy builds a new instance and
 * fills it through the two-argument Copy, while Equals compares identity only. Name and index
 * lookups go to AnlInventarSummenKonsTempConstants, and the string indexer reads and writes any
 * property by name through the accessors table.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.Data.Daly.DataObjects;
    using System.Runtime.Serialization;

    public sealed partial class AnlInventarSummenKonsTempSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarSummenKonsTemp, Torderel.Irw.Kernel.IBaseObject
    {
        /// <summary>
        /// <para>Damit soll eine mögliche Zuschreibung - wenn vorhanden- unter dem Abschreibungsbetrag angezeigt werden.</para>
        ///</summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZuschreibungNASoPo" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZuschreibungNASoPo")]
        public System.Nullable<decimal> ZuschreibungNASoPo
        {
            get{ return _ZuschreibungNASoPo; }
            set
            {
                // The lifted != on Nullable<decimal> treats two nulls as equal and treats null
                // against any number as different. So assigning null over null is silent, while
                // assigning null over 0 notifies. Decimal comparison ignores scale: with 5.0m
                // stored, assigning 5.00m counts as equal, so neither the field nor its scale
                // changes and no event fires. The same check guards every amount setter below.
                if (_ZuschreibungNASoPo != value)
                {
                    _ZuschreibungNASoPo = value;
                    // Notification follows the assignment, so a handler that reads the property
                    // back already sees the new value. The string must equal the property name
                    // exactly, because the compiler does not check it and listeners match on that
                    // text.
                    NotifyPropertyChanged("ZuschreibungNASoPo");
                }
            }
        }

        /// <summary>
        /// Every amount repeats this pattern. DataMember fixes the serialized name as a literal, so
        /// renaming the property alone keeps the wire name. Changing the literal means values
        /// stored under the old name are no longer matched to this property.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZugangAhkSumme" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZugangAhkSumme")]
        public System.Nullable<decimal> ZugangAhkSumme
        {
            get{ return _ZugangAhkSumme; }
            set
            {
                if (_ZugangAhkSumme != value)
                {
                    _ZugangAhkSumme = value;
                    NotifyPropertyChanged("ZugangAhkSumme");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KumulierteAbschr" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KumulierteAbschr")]
        public System.Nullable<decimal> KumulierteAbschr
        {
            get{ return _KumulierteAbschr; }
            set
            {
                if (_KumulierteAbschr != value)
                {
                    _KumulierteAbschr = value;
                    NotifyPropertyChanged("KumulierteAbschr");
                }
            }
        }

        /// <summary>
        /// The four Zuschr totals, for Ahk, Bw, Sopo and Abschr, are stored independently of each
        /// other and of ZuschreibungNASoPo. Nothing in this class keeps them consistent, so any
        /// relation between them is up to the code that sets them.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZuschrAhkSumme" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZuschrAhkSumme")]
        public System.Nullable<decimal> ZuschrAhkSumme
        {
            get{ return _ZuschrAhkSumme; }
            set
            {
                if (_ZuschrAhkSumme != value)
                {
                    _ZuschrAhkSumme = value;
                    NotifyPropertyChanged("ZuschrAhkSumme");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZuschrBwSumme" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZuschrBwSumme")]
        public System.Nullable<decimal> ZuschrBwSumme
        {
            get{ return _ZuschrBwSumme; }
            set
            {
                if (_ZuschrBwSumme != value)
                {
                    _ZuschrBwSumme = value;
                    NotifyPropertyChanged("ZuschrBwSumme");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZuschrSopoSumme" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZuschrSopoSumme")]
        public System.Nullable<decimal> ZuschrSopoSumme
        {
            get{ return _ZuschrSopoSumme; }
            set
            {
                if (_ZuschrSopoSumme != value)
                {
                    _ZuschrSopoSumme = value;
                    NotifyPropertyChanged("ZuschrSopoSumme");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZuschrAbschrSumme" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZuschrAbschrSumme")]
        public System.Nullable<decimal> ZuschrAbschrSumme
        {
            get{ return _ZuschrAbschrSumme; }
            set
            {
                if (_ZuschrAbschrSumme != value)
                {
                    _ZuschrAbschrSumme = value;
                    NotifyPropertyChanged("ZuschrAbschrSumme");
                }
            }
        }

        /// <summary>
        /// ZugAbschrKum and ZugAbschrSumKum are separate fields with separate notifications, and
        /// assigning one never updates the other.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZugAbschrKum" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZugAbschrKum")]
        public System.Nullable<decimal> ZugAbschrKum
        {
            get{ return _ZugAbschrKum; }
            set
            {
                if (_ZugAbschrKum != value)
                {
                    _ZugAbschrKum = value;
                    NotifyPropertyChanged("ZugAbschrKum");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "ZugAbschrSumKum" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="ZugAbschrSumKum")]
        public System.Nullable<decimal> ZugAbschrSumKum
        {
            get{ return _ZugAbschrSumKum; }
            set
            {
                if (_ZugAbschrSumKum != value)
                {
                    _ZugAbschrSumKum = value;
                    NotifyPropertyChanged("ZugAbschrSumKum");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KalkZinsBetrag" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KalkZinsBetrag")]
        public System.Nullable<decimal> KalkZinsBetrag
        {
            get{ return _KalkZinsBetrag; }
            set
            {
                if (_KalkZinsBetrag != value)
                {
                    _KalkZinsBetrag = value;
                    NotifyPropertyChanged("KalkZinsBetrag");
                }
            }
        }

        /// <summary>
        /// KalkZins is tagged with data element 778 rather than the 20073 shared by the amount
        /// fields, so metadata lookups by data element treat it apart from them. It is set
        /// independently of KalkZinsBetrag, and changing one does not recompute the other.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KalkZins" ) ]
        [ Dataelement ( 778, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KalkZins")]
        public System.Nullable<decimal> KalkZins
        {
            get{ return _KalkZins; }
            set
            {
                if (_KalkZins != value)
                {
                    _KalkZins = value;
                    NotifyPropertyChanged("KalkZins");
                }
            }
        }

        /// <summary>
        /// The KostXPlus group, with Ahk, Abschreibung, Bw and Sopo, mirrors the KostXMinus group
        /// further down. Each of the eight values is set on its own, and no net figure such as plus
        /// less minus is derived here.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXPlusAhk" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXPlusAhk")]
        public System.Nullable<decimal> KostXPlusAhk
        {
            get{ return _KostXPlusAhk; }
            set
            {
                if (_KostXPlusAhk != value)
                {
                    _KostXPlusAhk = value;
                    NotifyPropertyChanged("KostXPlusAhk");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXPlusAbschreibung" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXPlusAbschreibung")]
        public System.Nullable<decimal> KostXPlusAbschreibung
        {
            get{ return _KostXPlusAbschreibung; }
            set
            {
                if (_KostXPlusAbschreibung != value)
                {
                    _KostXPlusAbschreibung = value;
                    NotifyPropertyChanged("KostXPlusAbschreibung");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXPlusBw" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXPlusBw")]
        public System.Nullable<decimal> KostXPlusBw
        {
            get{ return _KostXPlusBw; }
            set
            {
                if (_KostXPlusBw != value)
                {
                    _KostXPlusBw = value;
                    NotifyPropertyChanged("KostXPlusBw");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXPlusSopo" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXPlusSopo")]
        public System.Nullable<decimal> KostXPlusSopo
        {
            get{ return _KostXPlusSopo; }
            set
            {
                if (_KostXPlusSopo != value)
                {
                    _KostXPlusSopo = value;
                    NotifyPropertyChanged("KostXPlusSopo");
                }
            }
        }

        /// <summary>
        /// Each KostXMinus value is independent of its KostXPlus counterpart; setting
        /// KostXMinusAhk, for example, leaves KostXPlusAhk as it was.
        /// </summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXMinusAhk" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXMinusAhk")]
        public System.Nullable<decimal> KostXMinusAhk
        {
            get{ return _KostXMinusAhk; }
            set
            {
                if (_KostXMinusAhk != value)
                {
                    _KostXMinusAhk = value;
                    NotifyPropertyChanged("KostXMinusAhk");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXMinusAbschreibung" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXMinusAbschreibung")]
        public System.Nullable<decimal> KostXMinusAbschreibung
        {
            get{ return _KostXMinusAbschreibung; }
            set
            {
                if (_KostXMinusAbschreibung != value)
                {
                    _KostXMinusAbschreibung = value;
                    NotifyPropertyChanged("KostXMinusAbschreibung");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXMinusBw" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXMinusBw")]
        public System.Nullable<decimal> KostXMinusBw
        {
            get{ return _KostXMinusBw; }
            set
            {
                if (_KostXMinusBw != value)
                {
                    _KostXMinusBw = value;
                    NotifyPropertyChanged("KostXMinusBw");
                }
            }
        }

        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KostXMinusSopo" ) ]
        [ Dataelement ( 20073, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KostXMinusSopo")]
        public System.Nullable<decimal> KostXMinusSopo
        {
            get{ return _KostXMinusSopo; }
            set
            {
                if (_KostXMinusSopo != value)
                {
                    _KostXMinusSopo = value;
                    NotifyPropertyChanged("KostXMinusSopo");
                }
            }
        }

        /// <summary>
        /// <para>KonsWjId ist der letzte Abschreibungsjahr vor dem Konsistenzwechsel. D.h. wenn der Konsistenzwechsel rückgängig gemacht wird, soll  KonsWjId als letzte Abschreibungsjahr im Anlageninventar als letztes Abschreibungsjahr im Anlageninventar wiederherstellen.</para>
        ///</summary>
        [ Browsable ( true ) ]
        [ ReadOnly ( false ) ]
        [ DisplayName ( "KonsWjId" ) ]
        [ Dataelement ( 446, "Torderel.Irw.ProjectInventory" ) ]
        [ TypeConverter(typeof(DataelementValueTypeConverter)) ]
		[DataMember(Name="KonsWjId")]
        public short KonsWjId
        {
            get{ return _KonsWjId; }
            set
            {
                // KonsWjId is a plain short, so unlike the amounts it cannot hold null, and the
                // check is an ordinary integer comparison. It also carries data element 446 rather
                // than 20073.
                if (_KonsWjId != value)
                {
                    _KonsWjId = value;
                    NotifyPropertyChanged("KonsWjId");
                }
            }
        }

		public IAnlInventarSummenKonsTemp Clone()
		{
			var result = new AnlInventarSummenKonsTempSmart();
			Copy(result, this);
			return result;
		}

		/// <summary>
		/// Passes the fresh instance as the first argument and this object as the second. The
		/// returned object is a different reference, so calling Equals on it against this gives
		/// false even when every value matches.
		/// </summary>
		public IAnlInventarSummenKonsTemp Copy()
		{
			var result = new AnlInventarSummenKonsTempSmart();
			Copy(result, this);
			return result;
		}

		/// <summary>
		/// Compares identity only, so two instances with identical totals and the same KonsWjId
		/// compare unequal. Passing null always gives false, because this is never null. A caller
		/// that needs a comparison by value has to compare the properties itself.
		/// </summary>
		public bool Equals(IAnlInventarSummenKonsTemp item)
		{
			return object.ReferenceEquals(item, this);
		}

		/// <summary>
		/// Gets the name from a specific index.
		/// </summary>
		/// <remarks>Attention: the property row id don't have to be equal to the index in the enumeration.</remarks>
		/// <param name="propertyIndex">Index of the property.</param>
		/// <returns>The property name if the property was found; otherwise, null</returns>
		public override string NameFromIndex(int propertyIndex)
		{
		    // Delegates to the static lookup in AnlInventarSummenKonsTempConstants, so the result
		    // depends only on the index and never on this instance's values; every instance
		    // answers the same.
		    return AnlInventarSummenKonsTempConstants.NameFromIndex(propertyIndex);
		}
		/// <summary>
		/// Gets the index from a specific name.
		/// </summary>
		/// <remarks>Attention: the property row id don't have to be equal to the index in the enumeration.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>The property index if the property was found; otherwise, -1</returns>
		public int IndexFromName(string propertyName)
		{
		    // Like NameFromIndex, answers from AnlInventarSummenKonsTempConstants alone,
		    // independent of this instance's state.
		    return AnlInventarSummenKonsTempConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Browsable(false) hides the indexer from property grids, so it does not appear beside the
		/// real properties. Each access goes through accessors.Value keyed by property name, where
		/// every entry pairs a reader in Item1 with a writer in Item2.
		/// </summary>
		[Browsable(false)]
		public override object this[string index]
		{
			get
			{
			    // Calls the entry's reader with this instance, so one table serves every instance.
			    // The value comes back typed as object and must be cast by the caller.
			    return accessors.Value[index].Item1(this);
			}
			set
			{
			    // Calls the entry's writer with this instance and the raw object value. Any
			    // conversion from object to the property's type, and whether a change notification
			    // fires, depends on that writer and not on this indexer.
			    accessors.Value[index].Item2(this, value);
			}
		}
	}
}
