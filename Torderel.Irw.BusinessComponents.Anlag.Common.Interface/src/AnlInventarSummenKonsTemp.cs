/*
 * Wraps one database row as a typed record of 86 values, where every property reads or writes its
 * value at a fixed position through the base class's GetPropertyValue and SetPropertyValue. That
 * same position sets the order of ToArray and is turned to and from a column name by
 * AnlInventarSummenKonsTempConstants. Instances come from three routes: the parameterless
 * constructor builds a fresh data object, Create wraps an existing row without building one, and
 * the DataRow constructor hands the row straight to the base class. Clone and Copy each build a
 * new instance on a new container and copy values into it, and Copy adds one extra copy step. The
 * explicit interface members only forward to the public overrides and to the base class.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// The alias in DBInfo is the same string that both type-naming constructors pass as the type
    /// name, so renaming it means changing all three places together.
    /// </summary>
    [DBInfo(Alias="AnlInventarSummenKonsTemp"), Serializable, GeneratedCode("Cockpit", "")]
    public sealed class AnlInventarSummenKonsTemp : MappedDataObjectBase, IAnlInventarSummenKonsTemp, IBaseObject
    {
        /// <summary>
        /// Factory that wraps an existing row. It calls the internal constructor with false so no
        /// throwaway data object is built, then sets the container and the caller's type name. The
        /// type name comes from the caller and not from the alias, so whatever name is passed here
        /// is kept as it is.
        /// </summary>
        [DataObjectCreator]
        public static AnlInventarSummenKonsTemp Create(System.Data.DataRow dataContainer, string typeName)
        {
            AnlInventarSummenKonsTemp temp1 = new AnlInventarSummenKonsTemp(false);
            // The container is set before TypeName, and neither IsNew nor IsNewItemAdded is
            // touched here, so both keep whatever the base class holds by default.
            temp1.DataContainer = dataContainer;
            temp1.TypeName = typeName;
            return temp1;
        }

        /// <summary>
        /// Chains with true, so an object made this way always starts from a freshly created data
        /// object.
        /// </summary>
        public AnlInventarSummenKonsTemp() : this(true)
        {
        }

        /// <summary>
        /// With false nothing is assigned here, so the caller must set DataContainer and TypeName
        /// before any property is read, as Create does.
        /// </summary>
        internal AnlInventarSummenKonsTemp(bool createFromScratch)
        {
            if (createFromScratch)
            {
                // A temporary data object with no owning collection is created only to borrow its
                // container, type name and new flags; dataObject itself is dropped once these four
                // values are copied.
                DataObject dataObject = DataObject.CreateDataObject((IDataObjectCollection) null, "AnlInventarSummenKonsTemp", false);
                base.DataContainer = dataObject.DataContainer;
                base.TypeName = dataObject.TypeName;
                // IsNew and IsNewItemAdded are copied as well, so this wrapper reports the same
                // new state as the data object it was built from; copying only the container would
                // leave them untouched.
                base.IsNew = dataObject.IsNew;
                base.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Wraps an existing row and passes the fixed type name to the base, unlike Create, which
        /// takes the name from its caller. Clone and Copy build their result through this
        /// constructor.
        /// </summary>
        public AnlInventarSummenKonsTemp(System.Data.DataRow data) : base(data, "AnlInventarSummenKonsTemp")
        {
        }

        /// <summary>
        /// Runtime serialization calls this constructor for the Serializable class even though it
        /// is private. The class declares no fields of its own, so passing info and context to the
        /// base is all it needs.
        /// </summary>
        private AnlInventarSummenKonsTemp(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The explicit interface members forward to the public methods. The casts cannot fail,
        /// because Clone and Copy always return a new AnlInventarSummenKonsTemp.
        /// </summary>
        IAnlInventarSummenKonsTemp IAnlInventarSummenKonsTemp.Clone()
        {
            return (IAnlInventarSummenKonsTemp) this.Clone();
        }

        IAnlInventarSummenKonsTemp IAnlInventarSummenKonsTemp.Copy()
        {
            return (IAnlInventarSummenKonsTemp) this.Copy();
        }

        /// <summary>
        /// Casting obj to object routes the call to the Equals(object) overload this type inherits,
        /// so equality follows whatever that overload compares. A null obj is passed through
        /// unchanged.
        /// </summary>
        bool IAnlInventarSummenKonsTemp.Equals(IAnlInventarSummenKonsTemp obj)
        {
            return this.Equals((object) obj);
        }

        /// <summary>
        /// Hands out the base class's property name list through the kernel interface without
        /// changing it.
        /// </summary>
        System.Collections.Specialized.StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        /// <summary>
        /// Builds the new instance on the container that CreateContainer returns, not on this
        /// object's DataContainer. InitClone runs on the fresh instance before any value is copied
        /// into it, and then every property value is copied from this.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlInventarSummenKonsTemp temp1 = new AnlInventarSummenKonsTemp(base.CreateContainer());
            temp1.InitClone();
            temp1.CopyAllProperties(this);
            return temp1;
        }

        public override IDataObject Copy()
        {
            // Runs the same three steps as Clone, then calls CopyAllDataProperties as well. Keep
            // these first steps identical to Clone so the two methods differ only by that last
            // call.
            AnlInventarSummenKonsTemp temp1 = new AnlInventarSummenKonsTemp(base.CreateContainer());
            temp1.InitClone();
            temp1.CopyAllProperties(this);
            temp1.CopyAllDataProperties(this);
            return temp1;
        }

        /// <summary>
        /// Both lookups go to the constants class, which must list names in the same order as the
        /// indices used by the properties below and by ToArray; otherwise a name would resolve to
        /// the wrong position.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarSummenKonsTempConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlInventarSummenKonsTempConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Returns the values in index order from 0 to 85, so array element n holds what the
        /// property with index n reads: element 16 is KtrNr and element 85 is KonsWjId. Each
        /// element is read through its getter, so a non-nullable property whose stored value is
        /// null throws here too. A new property must be placed in this array at its own index.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[] { this.ConnectionId, this.InstanzId, this.MdtId, this.KonsMdtId, this.Bereich, this.WgId, this.GueltigAb, this.InvSuTyp, this.GueltigBis, this.WjId, this.Berater, this.Mandant, this.Name, this.FilialNr, this.KontoNr, this.KstNr, this.KtrNr, this.GesRestNd, this.AbgangAbschr, this.StandWjBegAhk, this.AbgangAhk, this.ZugangAhk, this.UmbuchungPlusAhk, this.UmbuchungMinusAhk, this.StandWjEndAhk, this.StandWjBegAbschr, this.ZugangAbschr, this.ZugangAbschrTeilwert, this.ZugangSoPo, this.ZugangAbschrAhkAbzug, this.ZugangAbschrSumme, this.UmbuchungPlusAbschr, this.UmbuchungMinusAbschr, this.ZuschreibungAbschr, this.StandWjEndAbschr, this.StandWjBegBW, this.ZugangBW, this.AbgangBW, this.UmbuchungPlusBW, this.UmbuchungMinusBW, this.AbschreibungBW, this.AbschreibungBWTeilwert, this.AbschreibungBWSumme, this.ZuschreibungBW, this.StandWjBegSoPo, this.ZugangAbschrSoAfa, this.AbgangSoPo, this.UmbuchungPlusSoPo, this.UmbuchungMinusSoPo, this.AbschreibungSoPoAufl, this.ZuschreibungSoPo, this.StandWjEndSoPo, this.StandWjEndBW, this.AfaRestProz, this.AbschreibungBWSoAfa, this.ZugangSoPoSumme, this.UmbuchKontoPlusAhk, this.UmbuchKontoPlusBw, this.UmbuchKontoMinusAhk, this.UmbuchKontoMinusBw, this.DatumBisAnzeige, this.SimAnzeige, 
                this.ZuschreibungAhk, this.ZuschreibungNAAbschr, this.ZuschreibungNAAhk, this.ZuschreibungNABw, this.ZuschreibungNASoPo, this.ZugangAhkSumme, this.KumulierteAbschr, this.ZuschrAhkSumme, this.ZuschrBwSumme, this.ZuschrSopoSumme, this.ZuschrAbschrSumme, this.ZugAbschrKum, this.ZugAbschrSumKum, this.KalkZinsBetrag, this.KalkZins, this.KostXPlusAhk, this.KostXPlusAbschreibung, this.KostXPlusBw, this.KostXPlusSopo, this.KostXMinusAhk, this.KostXMinusAbschreibung, this.KostXMinusBw, this.KostXMinusSopo, this.KonsWjId };
        }

        /// <summary>
        /// Non-nullable int: the unboxing cast throws NullReferenceException when the stored value
        /// is null and InvalidCastException when it is boxed as another type, for example long.
        /// </summary>
        public int ConnectionId
        {
            get
            {
                return (int) base.GetPropertyValue(0);
            }
            set
            {
                base.SetPropertyValue(0, value);
            }
        }

        public int InstanzId
        {
            get
            {
                return (int) base.GetPropertyValue(1);
            }
            set
            {
                base.SetPropertyValue(1, value);
            }
        }

        public int MdtId
        {
            get
            {
                return (int) base.GetPropertyValue(2);
            }
            set
            {
                base.SetPropertyValue(2, value);
            }
        }

        public int KonsMdtId
        {
            get
            {
                return (int) base.GetPropertyValue(3);
            }
            set
            {
                base.SetPropertyValue(3, value);
            }
        }

        /// <summary>
        /// Bereich is a short, so the stored value must be boxed as short; a boxed int with the
        /// same number fails the unboxing cast.
        /// </summary>
        public short Bereich
        {
            get
            {
                return (short) base.GetPropertyValue(4);
            }
            set
            {
                base.SetPropertyValue(4, value);
            }
        }

        public int WgId
        {
            get
            {
                return (int) base.GetPropertyValue(5);
            }
            set
            {
                base.SetPropertyValue(5, value);
            }
        }

        /// <summary>
        /// GueltigAb and GueltigBis are non-nullable DateTime values, unlike DatumBisAnzeige at
        /// index 60, so a null in either one throws on read.
        /// </summary>
        public DateTime GueltigAb
        {
            get
            {
                return (DateTime) base.GetPropertyValue(6);
            }
            set
            {
                base.SetPropertyValue(6, value);
            }
        }

        public short InvSuTyp
        {
            get
            {
                return (short) base.GetPropertyValue(7);
            }
            set
            {
                base.SetPropertyValue(7, value);
            }
        }

        public DateTime GueltigBis
        {
            get
            {
                return (DateTime) base.GetPropertyValue(8);
            }
            set
            {
                base.SetPropertyValue(8, value);
            }
        }

        /// <summary>
        /// Index 9 holds WjId; KonsWjId at index 85 has the same short type but is a separate value
        /// at its own position.
        /// </summary>
        public short WjId
        {
            get
            {
                return (short) base.GetPropertyValue(9);
            }
            set
            {
                base.SetPropertyValue(9, value);
            }
        }

        /// <summary>
        /// The nullable types start here: an (int?) cast of null gives null instead of throwing, so
        /// this field and the ones after it that use nullable types may be empty.
        /// </summary>
        public int? Berater
        {
            get
            {
                return (int?) base.GetPropertyValue(10);
            }
            set
            {
                base.SetPropertyValue(10, value);
            }
        }

        public int? Mandant
        {
            get
            {
                return (int?) base.GetPropertyValue(11);
            }
            set
            {
                base.SetPropertyValue(11, value);
            }
        }

        /// <summary>
        /// A reference cast lets null through, so Name may be null, but a stored value of any
        /// non-string type throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                return (string) base.GetPropertyValue(12);
            }
            set
            {
                base.SetPropertyValue(12, value);
            }
        }

        public int? FilialNr
        {
            get
            {
                return (int?) base.GetPropertyValue(13);
            }
            set
            {
                base.SetPropertyValue(13, value);
            }
        }

        public int? KontoNr
        {
            get
            {
                return (int?) base.GetPropertyValue(14);
            }
            set
            {
                base.SetPropertyValue(14, value);
            }
        }

        /// <summary>
        /// KstNr and KtrNr are strings, while FilialNr and KontoNr before them are int?, so the
        /// stored values must match those types exactly.
        /// </summary>
        public string KstNr
        {
            get
            {
                return (string) base.GetPropertyValue(15);
            }
            set
            {
                base.SetPropertyValue(15, value);
            }
        }

        /// <summary>
        /// From here most indices are written in hexadecimal: 0x10 is 16, one past KstNr at 15.
        /// Some literals stay decimal (20, 30, 40, 50, 60, 70, 80), so check the numeric value
        /// rather than the spelling when placing a new property.
        /// </summary>
        public string KtrNr
        {
            get
            {
                return (string) base.GetPropertyValue(0x10);
            }
            set
            {
                base.SetPropertyValue(0x10, value);
            }
        }

        /// <summary>
        /// GesRestNd is an int? in the middle of a run of decimal? fields, so a stored decimal here
        /// would fail the cast.
        /// </summary>
        public int? GesRestNd
        {
            get
            {
                return (int?) base.GetPropertyValue(0x11);
            }
            set
            {
                base.SetPropertyValue(0x11, value);
            }
        }

        /// <summary>
        /// Storage order follows the index alone, so AbgangAbschr at 0x12, which is 18, comes
        /// before StandWjBegAhk at 0x13, which is 19. Moving these declarations changes nothing,
        /// but changing an index moves the value.
        /// </summary>
        public decimal? AbgangAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x12);
            }
            set
            {
                base.SetPropertyValue(0x12, value);
            }
        }

        public decimal? StandWjBegAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x13);
            }
            set
            {
                base.SetPropertyValue(0x13, value);
            }
        }

        /// <summary>
        /// The decimal 20 equals 0x14, so it fits between StandWjBegAhk at 0x13 and ZugangAhk at
        /// 0x15.
        /// </summary>
        public decimal? AbgangAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(20);
            }
            set
            {
                base.SetPropertyValue(20, value);
            }
        }

        public decimal? ZugangAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x15);
            }
            set
            {
                base.SetPropertyValue(0x15, value);
            }
        }

        public decimal? UmbuchungPlusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x16);
            }
            set
            {
                base.SetPropertyValue(0x16, value);
            }
        }

        public decimal? UmbuchungMinusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x17);
            }
            set
            {
                base.SetPropertyValue(0x17, value);
            }
        }

        public decimal? StandWjEndAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x18);
            }
            set
            {
                base.SetPropertyValue(0x18, value);
            }
        }

        public decimal? StandWjBegAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x19);
            }
            set
            {
                base.SetPropertyValue(0x19, value);
            }
        }

        public decimal? ZugangAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x1a);
            }
            set
            {
                base.SetPropertyValue(0x1a, value);
            }
        }

        public decimal? ZugangAbschrTeilwert
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x1b);
            }
            set
            {
                base.SetPropertyValue(0x1b, value);
            }
        }

        public decimal? ZugangSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x1c);
            }
            set
            {
                base.SetPropertyValue(0x1c, value);
            }
        }

        public decimal? ZugangAbschrAhkAbzug
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x1d);
            }
            set
            {
                base.SetPropertyValue(0x1d, value);
            }
        }

        /// <summary>
        /// The decimal 30 is 0x1e, which continues the run after ZugangAbschrAhkAbzug at 0x1d.
        /// </summary>
        public decimal? ZugangAbschrSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(30);
            }
            set
            {
                base.SetPropertyValue(30, value);
            }
        }

        public decimal? UmbuchungPlusAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x1f);
            }
            set
            {
                base.SetPropertyValue(0x1f, value);
            }
        }

        public decimal? UmbuchungMinusAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x20);
            }
            set
            {
                base.SetPropertyValue(0x20, value);
            }
        }

        public decimal? ZuschreibungAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x21);
            }
            set
            {
                base.SetPropertyValue(0x21, value);
            }
        }

        public decimal? StandWjEndAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x22);
            }
            set
            {
                base.SetPropertyValue(0x22, value);
            }
        }

        public decimal? StandWjBegBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x23);
            }
            set
            {
                base.SetPropertyValue(0x23, value);
            }
        }

        public decimal? ZugangBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x24);
            }
            set
            {
                base.SetPropertyValue(0x24, value);
            }
        }

        public decimal? AbgangBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x25);
            }
            set
            {
                base.SetPropertyValue(0x25, value);
            }
        }

        public decimal? UmbuchungPlusBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x26);
            }
            set
            {
                base.SetPropertyValue(0x26, value);
            }
        }

        public decimal? UmbuchungMinusBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x27);
            }
            set
            {
                base.SetPropertyValue(0x27, value);
            }
        }

        /// <summary>
        /// The decimal 40 is 0x28, between UmbuchungMinusBW at 0x27 and AbschreibungBWTeilwert at
        /// 0x29.
        /// </summary>
        public decimal? AbschreibungBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(40);
            }
            set
            {
                base.SetPropertyValue(40, value);
            }
        }

        public decimal? AbschreibungBWTeilwert
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x29);
            }
            set
            {
                base.SetPropertyValue(0x29, value);
            }
        }

        public decimal? AbschreibungBWSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2a);
            }
            set
            {
                base.SetPropertyValue(0x2a, value);
            }
        }

        public decimal? ZuschreibungBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2b);
            }
            set
            {
                base.SetPropertyValue(0x2b, value);
            }
        }

        public decimal? StandWjBegSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2c);
            }
            set
            {
                base.SetPropertyValue(0x2c, value);
            }
        }

        public decimal? ZugangAbschrSoAfa
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2d);
            }
            set
            {
                base.SetPropertyValue(0x2d, value);
            }
        }

        public decimal? AbgangSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2e);
            }
            set
            {
                base.SetPropertyValue(0x2e, value);
            }
        }

        public decimal? UmbuchungPlusSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x2f);
            }
            set
            {
                base.SetPropertyValue(0x2f, value);
            }
        }

        public decimal? UmbuchungMinusSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x30);
            }
            set
            {
                base.SetPropertyValue(0x30, value);
            }
        }

        public decimal? AbschreibungSoPoAufl
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x31);
            }
            set
            {
                base.SetPropertyValue(0x31, value);
            }
        }

        /// <summary>
        /// The decimal 50 is 0x32, following AbschreibungSoPoAufl at 0x31.
        /// </summary>
        public decimal? ZuschreibungSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(50);
            }
            set
            {
                base.SetPropertyValue(50, value);
            }
        }

        public decimal? StandWjEndSoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x33);
            }
            set
            {
                base.SetPropertyValue(0x33, value);
            }
        }

        /// <summary>
        /// StandWjEndBW sits at 0x34, which is 52, after the SoPo block, even though the other BW
        /// fields are grouped at 0x23 to 0x2b; only the index decides where it is stored.
        /// </summary>
        public decimal? StandWjEndBW
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x34);
            }
            set
            {
                base.SetPropertyValue(0x34, value);
            }
        }

        public decimal? AfaRestProz
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x35);
            }
            set
            {
                base.SetPropertyValue(0x35, value);
            }
        }

        public decimal? AbschreibungBWSoAfa
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x36);
            }
            set
            {
                base.SetPropertyValue(0x36, value);
            }
        }

        public decimal? ZugangSoPoSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x37);
            }
            set
            {
                base.SetPropertyValue(0x37, value);
            }
        }

        public decimal? UmbuchKontoPlusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x38);
            }
            set
            {
                base.SetPropertyValue(0x38, value);
            }
        }

        public decimal? UmbuchKontoPlusBw
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x39);
            }
            set
            {
                base.SetPropertyValue(0x39, value);
            }
        }

        public decimal? UmbuchKontoMinusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x3a);
            }
            set
            {
                base.SetPropertyValue(0x3a, value);
            }
        }

        public decimal? UmbuchKontoMinusBw
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x3b);
            }
            set
            {
                base.SetPropertyValue(0x3b, value);
            }
        }

        /// <summary>
        /// Index 60, which is 0x3c, is a nullable DateTime, so unlike GueltigAb and GueltigBis it
        /// can be empty without throwing.
        /// </summary>
        public DateTime? DatumBisAnzeige
        {
            get
            {
                return (DateTime?) base.GetPropertyValue(60);
            }
            set
            {
                base.SetPropertyValue(60, value);
            }
        }

        /// <summary>
        /// SimAnzeige is char?, so the stored value must be a boxed char or null; a one-character
        /// string fails the cast. At index 61 it is the last element on the first line of the
        /// ToArray initializer.
        /// </summary>
        public char? SimAnzeige
        {
            get
            {
                return (char?) base.GetPropertyValue(0x3d);
            }
            set
            {
                base.SetPropertyValue(0x3d, value);
            }
        }

        /// <summary>
        /// ZuschreibungAhk at 0x3e, which is 62, opens the second line of ToArray, so the order
        /// stays continuous across that line break.
        /// </summary>
        public decimal? ZuschreibungAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x3e);
            }
            set
            {
                base.SetPropertyValue(0x3e, value);
            }
        }

        public decimal? ZuschreibungNAAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x3f);
            }
            set
            {
                base.SetPropertyValue(0x3f, value);
            }
        }

        public decimal? ZuschreibungNAAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x40);
            }
            set
            {
                base.SetPropertyValue(0x40, value);
            }
        }

        public decimal? ZuschreibungNABw
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x41);
            }
            set
            {
                base.SetPropertyValue(0x41, value);
            }
        }

        public decimal? ZuschreibungNASoPo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x42);
            }
            set
            {
                base.SetPropertyValue(0x42, value);
            }
        }

        public decimal? ZugangAhkSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x43);
            }
            set
            {
                base.SetPropertyValue(0x43, value);
            }
        }

        public decimal? KumulierteAbschr
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x44);
            }
            set
            {
                base.SetPropertyValue(0x44, value);
            }
        }

        public decimal? ZuschrAhkSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x45);
            }
            set
            {
                base.SetPropertyValue(0x45, value);
            }
        }

        /// <summary>
        /// The decimal 70 is 0x46, between ZuschrAhkSumme at 0x45 and ZuschrSopoSumme at 0x47.
        /// </summary>
        public decimal? ZuschrBwSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(70);
            }
            set
            {
                base.SetPropertyValue(70, value);
            }
        }

        public decimal? ZuschrSopoSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x47);
            }
            set
            {
                base.SetPropertyValue(0x47, value);
            }
        }

        public decimal? ZuschrAbschrSumme
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x48);
            }
            set
            {
                base.SetPropertyValue(0x48, value);
            }
        }

        public decimal? ZugAbschrKum
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x49);
            }
            set
            {
                base.SetPropertyValue(0x49, value);
            }
        }

        public decimal? ZugAbschrSumKum
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4a);
            }
            set
            {
                base.SetPropertyValue(0x4a, value);
            }
        }

        /// <summary>
        /// KalkZinsBetrag at 0x4b (75) and KalkZins at 0x4c (76) are separate decimal? values in
        /// adjacent positions.
        /// </summary>
        public decimal? KalkZinsBetrag
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4b);
            }
            set
            {
                base.SetPropertyValue(0x4b, value);
            }
        }

        public decimal? KalkZins
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4c);
            }
            set
            {
                base.SetPropertyValue(0x4c, value);
            }
        }

        public decimal? KostXPlusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4d);
            }
            set
            {
                base.SetPropertyValue(0x4d, value);
            }
        }

        public decimal? KostXPlusAbschreibung
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4e);
            }
            set
            {
                base.SetPropertyValue(0x4e, value);
            }
        }

        public decimal? KostXPlusBw
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x4f);
            }
            set
            {
                base.SetPropertyValue(0x4f, value);
            }
        }

        /// <summary>
        /// The decimal 80 is 0x50, between KostXPlusBw at 0x4f and KostXMinusAhk at 0x51.
        /// </summary>
        public decimal? KostXPlusSopo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(80);
            }
            set
            {
                base.SetPropertyValue(80, value);
            }
        }

        public decimal? KostXMinusAhk
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x51);
            }
            set
            {
                base.SetPropertyValue(0x51, value);
            }
        }

        public decimal? KostXMinusAbschreibung
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x52);
            }
            set
            {
                base.SetPropertyValue(0x52, value);
            }
        }

        public decimal? KostXMinusBw
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x53);
            }
            set
            {
                base.SetPropertyValue(0x53, value);
            }
        }

        public decimal? KostXMinusSopo
        {
            get
            {
                return (decimal?) base.GetPropertyValue(0x54);
            }
            set
            {
                base.SetPropertyValue(0x54, value);
            }
        }

        /// <summary>
        /// The last index is 0x55, which is 85, so there are 86 properties in all, and ToArray and
        /// the constants class must cover the same count. Like WjId this is a non-nullable short,
        /// so it must hold a short value before it is read, or the unboxing cast throws.
        /// </summary>
        public short KonsWjId
        {
            get
            {
                return (short) base.GetPropertyValue(0x55);
            }
            set
            {
                base.SetPropertyValue(0x55, value);
            }
        }
    }
}
