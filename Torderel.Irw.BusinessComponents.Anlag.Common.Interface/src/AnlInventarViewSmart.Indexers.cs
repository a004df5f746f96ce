/*
 * Holds one row of a fixed-asset inventory view and exposes its values in three ways: typed
 * properties, access by column name through a table of getter and setter delegates, and access by
 * ordinal through two hand-written switches. Each property setter stores a new value and raises a
 * change notification only when the value really differs. Because the ordinal setter assigns
 * through those same properties, a write raises a notification whether it comes by name, by
 * ordinal or directly. The ordinal getter, the ordinal setter and ToArray each list the 111
 * columns in one shared order, and all three must keep that order so that positions agree. Copy
 * passes a fresh instance and this one to a static Copy routine, and Equals compares identity
 * only.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Torderel.Irw.Kernel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// AnlInventarView.
    /// </summary>
    public sealed partial class AnlInventarViewSmart : SmartDataObject, IAnlInventarView 
    {
        /// <summary>
        /// Gets or sets. KalkZins %
        /// </summary>
        [DisplayName("Kalk. Zins %")]
        [Browsable(true)]
        [DataMember(Name = "KalkZins")]
        [ Dataelement(778, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        [ReadOnly(false)]
        public decimal? KalkZins 
        {
            get
            {
                return _KalkZins;
            }
            
            set 
            {
                var oldValue = _KalkZins;
                // Skips both the write and the notification when nothing changes. Comparing
                // GetValueOrDefault alone would treat null and 0 alike, so HasValue is compared
                // too. With an old value of null and a new value of 0, the test sees 0 == 0 but
                // false != true, so the value is stored and KalkZins is announced. Decimal
                // equality ignores scale, so replacing 1.0 with 1.00 counts as no change and the
                // old scale is kept.
                if(oldValue.GetValueOrDefault() == value.GetValueOrDefault() && oldValue.HasValue == value.HasValue)
                    return;
                _KalkZins = value;
                // Raised only after the field holds the new value, so a handler that reads
                // KalkZins back sees the update rather than the previous value.
                NotifyPropertyChanged("KalkZins");
            }
        }
        
        /// <summary>
        /// Gets or sets. KalkZinsBetrag
        /// </summary>
        [DisplayName("Kalk. Zinsen")]
        [Browsable(true)]
        [DataMember(Name = "KalkZinsBetrag")]
        [ Dataelement(856, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        [ReadOnly(false)]
        public decimal? KalkZinsBetrag 
        {
            get
            {
                return _KalkZinsBetrag;
            }
            
            set 
            {
                var oldValue = _KalkZinsBetrag;
                // Same rule as KalkZins: null and 0 differ by HasValue and count as a change. Two
                // non-null amounts that are numerically equal, such as 12.50 and 12.5, count as
                // unchanged and raise nothing.
                if(oldValue.GetValueOrDefault() == value.GetValueOrDefault() && oldValue.HasValue == value.HasValue)
                    return;
                _KalkZinsBetrag = value;
                // The literal must match the property name exactly; if the property is renamed,
                // this string has to change with it, or the notification names a property that
                // does not exist.
                NotifyPropertyChanged("KalkZinsBetrag");
            }
        }
        
        /// <summary>
        /// Gets or sets. NotizImage
        /// </summary>
        [DisplayName("Notiz")]
        [Browsable(true)]
        [DataMember(Name = "NotizImage")]
        [ReadOnly(false)]
        public short NotizImage 
        {
            get
            {
                return _NotizImage;
            }
            
            set 
            {
                // NotizImage is a plain short with no null state, so direct equality is enough. 0
                // is compared like any other value.
                if(_NotizImage == value)
                    return;
                _NotizImage = value;
                // Fires only for a real change, so repeatedly assigning the same short stays
                // silent.
                NotifyPropertyChanged("NotizImage");
            }
        }
        
        /// <summary>
        /// Gets or sets. Letzte Änderung
        /// </summary>
        [ TypeConverter(typeof (DataelementValueTypeConverter))]
        [ Dataelement(503, "Torderel.Irw.ProjectInventory")]
        [ReadOnly(false)]
        [DisplayName("Letzte Änderung")]
        [Browsable(true)]
        [DataMember(Name = "AendDat")]
        public DateTime? AendDat 
        {
            get
            {
                return _AendDat;
            }
            
            set 
            {
                var oldValue = _AendDat;
                // Counts as equal when both values are null, or when both hold a value and those
                // values are equal. The value comparison is only evaluated when both sides have a
                // value. DateTime equality compares ticks only, so a value that differs from the
                // old one only in Kind is treated as unchanged and raises no notification.
                if(oldValue.HasValue == value.HasValue && (!oldValue.HasValue || oldValue.GetValueOrDefault() == value.GetValueOrDefault()))
                    return;
                _AendDat = value;
                // Listeners see AendDat only for real changes; assigning the same timestamp again,
                // for example through this[110], stays silent.
                NotifyPropertyChanged("AendDat");
            }
        }
        
        /// <summary>
        /// Clones this object
        /// </summary>
        /// <returns>Cloned object</returns>
        public IAnlInventarView Clone()  
        { 
            var returnObject = new AnlInventarViewSmart();
            AnlInventarViewSmart.Copy(returnObject, this);
            return returnObject;
        } 
        /// <summary>
        /// Makes a copy of this object
        /// </summary>
        /// <returns>The copy of this object</returns>
        public IAnlInventarView Copy()  
        { 
            // Built with the default constructor first, so every field starts from its default
            // before values are copied in.
            AnlInventarViewSmart returnObject = new AnlInventarViewSmart();
            // The new instance is the first argument and is the object returned, so it is the one
            // the static Copy call is expected to fill from the second argument, this instance.
            // Swapping the arguments would change which object receives the values.
            AnlInventarViewSmart.Copy(returnObject, this);
            return returnObject;
        }/// <summary>
        /// Determines if the given object is the same object
        /// </summary>
        /// <param name="item">Another object</param>
        /// <returns>True if they are the same</returns>
        /// <remarks>This just tests object identity.</remarks>
        public bool Equals(IAnlInventarView item)  
        {
            // A distinct instance holding the same values, such as the result of Copy, yields
            // false here. A null item also yields false, because this is never null.
            if (item == this)
                return true;
            // No field-by-field comparison follows, so two rows loaded separately for the same
            // asset are never equal by this method.
            return false;
        }
        
 
        /// <summary>
        /// Return the property name for a given index, null when invalid index. Added for performance reasons. Use when you need to work with specific columns(by Index).
        /// </summary>
        /// <param name="propertyIndex">Index for the element.</param>
        /// <returns>The readable name of the column</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            // Delegates to the shared constants table, so every instance uses one mapping. The int
            // indexer and ToArray keep their own hard-coded order, so a new column must take the
            // same position in all of them.
            return AnlInventarViewConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Return the index for the property name. -1 is an invalid index. Added for performance reasons. Use when you need to work with specific columns(by index).
        /// </summary>
        /// <param name="propertyName">Readable name of the column.</param>
        /// <returns>The index for the column</returns>
        public int IndexFromName(string propertyName)
        {       
            // Pairs with this[int]: a name turned into an index here can be used directly with
            // that indexer. A -1 result makes the int getter return null, while the int setter
            // throws InvalidOperationException.
            return AnlInventarViewConstants.IndexFromName(propertyName);
        }
        
        /// <summary>
        /// Indexer method
        /// Use with readable name(always internal propery name).
        /// </summary>
        /// <param name="index">Property name</param>
        /// <returns>The value of the property</returns>
        [ Browsable(false)]
        public override object this[ string index ]
        {
            get
            {
                // Looks up the entry for the name in accessors.Value and invokes its first
                // delegate (Item1), passing this instance, so one shared table serves every row.
                return accessors.Value[index].Item1(this);
            }
            
            set 
            {
                // Uses the second delegate (Item2) of the same entry, passing this instance and
                // the boxed value. The getter and setter for a given name therefore always come
                // from one pair.
                accessors.Value[index].Item2(this, value);
            }
        }
        
        /// <summary>
        /// Indexer method
        /// Use when you need to work with specific columns(by Index).
        /// </summary>
        /// <param name="index">Index for the element.</param>
        /// <returns>The value of the specified object element</returns>
        [ Browsable(false)]
        public override object this[ int index ]
        {
            get
            {
                // Ordinals follow the same order as ToArray, so this[i] equals ToArray()[i] for i
                // from 0 to 110. Value-type properties come back boxed, and a nullable property
                // without a value comes back as null.
                switch (index) 
				{
					case 0: return this.MdtId;
					case 1: return this.Bereich;
					case 2: return this.WjId;
					case 3: return this.WgId;
					case 4: return this.Status;
					case 5: return this.KontoNr;
					case 6: return this.InventarNr;
					case 7: return this.InventarBez;
					// AhkDatum is a non-nullable DateTime, so this ordinal always yields a boxed
					// value, never null.
					case 8: return this.AhkDatum;
					case 9: return this.WKZ;
					case 10: return this.AhkBetragWjEnd;
					case 11: return this.StWertWjEnd;
					case 12: return this.NAfaWjEnd;
					case 13: return this.SAfaWjEnd;
					case 14: return this.GesNd;
					case 15: return this.AfAArt;
					case 16: return this.AfaProz;
					case 17: return this.KstNr;
					case 18: return this.KtrNr;
					case 19: return this.FilialNr;
					case 20: return this.LieferantenNr;
					case 21: return this.LieferantenNrAlt;
					case 22: return this.AhkBetragWjBeg;
					case 23: return this.StWertWjBeg;
					case 24: return this.NAfaVj;
					case 25: return this.SAfaAufgeVj;
					case 26: return this.SAbschrArt;
					case 27: return this.SAfaGesProz;
					case 28: return this.Restbeguenst;
					case 29: return this.SAbschrVerteil;
					case 30: return this.VollabgangDat;
					case 31: return this.VersArt;
					case 32: return this.IndTabNr;
					case 33: return this.LebAkte;
					case 34: return this.Bestelldatum;
					case 35: return this.ErlAfaArt;
					case 36: return this.HerArt;
					case 37: return this.WertPap;
					case 38: return this.ImportKz;
					case 39: return this.AnmId;
					case 40: return this.AfaBeg;
					case 41: return this.AfaBegNa;
					case 42: return this.Basiswert;
					case 43: return this.BasiswertAbgang;
					case 44: return this.BasiswertZugang;
					case 45: return this.Bmgl;
					case 46: return this.BmglDat;
					case 47: return this.BmglNd;
					case 48: return this.BmglProz;
					case 49: return this.BuchungSoPo;
					case 50: return this.GesAbMenge;
					case 51: return this.JaAbMenge;
					case 52: return this.AfsBez;
					case 53: return this.ZusGlAfS;
					case 54: return this.LEinheitBez;
					case 55: return this.LEinheitBj;
					case 56: return this.LEinheitNd;
					case 57: return this.LEinheitPreis;
					case 58: return this.LEinheitVerbr;
					case 59: return this.Limit7b;
					case 60: return this.Restwert;
					case 61: return this.SAfaAufgeloeVj;
					case 62: return this.SAfaAufzuLj;
					case 63: return this.SAfaGes;
					case 64: return this.Schrottwert;
					case 65: return this.UebDegLin;
					case 66: return this.VersWert;
					case 67: return this.Zeitwert;
					case 68: return this.AbwAhkBetrag;
					case 69: return this.Basisjahr;
					case 70: return this.AnhalteProz;
					case 71: return this.Umsatzsteuer;
					case 72: return this.Trennmarke;
					case 73: return this.AbgWj;
					case 74: return this.AlteAfAArt;
					case 75: return this.AfAAusweis;
					case 76: return this.FreieAfaText;
					case 77: return this.Rundung;
					case 78: return this.AfABegRegel;
					case 79: return this.AhkPlus;
					case 80: return this.AhkMinus;
					case 81: return this.ErAfaAhkProzLj;
					case 82: return this.ErAfaLj;
					case 83: return this.Festwert;
					case 84: return this.GlAfaBetrag;
					case 85: return this.Nachholung;
					case 86: return this.WbwWjBeg;
					case 87: return this.WbwWjEnd;
					case 88: return this.ZugangMinus;
					case 89: return this.ZugangPlus;
					case 90: return this.WirkungAfABetrag;
					case 91: return this.FlagFehler;
					case 92: return this.FlagAfaRech;
					case 93: return this.InventurDatum;
					case 94: return this.Menge;
					case 95: return this.Einheit;
					case 96: return this.SerienNr;
					case 97: return this.VertragsNr;
					case 98: return this.Standort;
					case 99: return this.NutzungsArt;
					case 100: return this.FlurNr;
					case 101: return this.Preis;
					case 102: return this.NeuGebraucht;
					case 103: return this.UstObjekt;
					case 104: return this.RueckBez;
					case 105: return this.GeplAhkUeb;
					case 106: return this.RueckUeb;
					// Ordinals 107 to 110 are the four properties declared in this file. For
					// example, this[107] returns KalkZins as a boxed decimal or as null.
					case 107: return this.KalkZins;
					case 108: return this.KalkZinsBetrag;
					case 109: return this.NotizImage;
					case 110: return this.AendDat;
					// Ordinals outside 0 to 110, including negative ones, read as null. That
					// result cannot be told apart from a property that is itself null, whereas the
					// setter throws for the same index.
					default: return null;
				}
            }
            
            set 
            {
                // Each case unboxes with an explicit cast to the property's exact type, then
                // assigns through the property so the change check and notification still apply.
                // The boxed type must match exactly: this[107] = 5m works, but a boxed int 5
                // throws InvalidCastException, because unboxing does not convert between numeric
                // types.
                switch (index) 
				{
					// Non-nullable targets such as MdtId reject null, because unboxing null to int
					// throws NullReferenceException. Nullable targets such as Status at ordinal 4
					// accept null and clear the value.
					case 0: { this.MdtId = (int)value; break; }
					case 1: { this.Bereich = (short)value; break; }
					case 2: { this.WjId = (short)value; break; }
					case 3: { this.WgId = (int)value; break; }
					case 4: { this.Status = (short?)value; break; }
					case 5: { this.KontoNr = (int)value; break; }
					// Reference-type casts such as string accept null. A value of any other type,
					// such as a boxed number, throws InvalidCastException.
					case 6: { this.InventarNr = (string)value; break; }
					case 7: { this.InventarBez = (string)value; break; }
					case 8: { this.AhkDatum = (DateTime)value; break; }
					case 9: { this.WKZ = (string)value; break; }
					case 10: { this.AhkBetragWjEnd = (decimal)value; break; }
					case 11: { this.StWertWjEnd = (decimal)value; break; }
					case 12: { this.NAfaWjEnd = (decimal)value; break; }
					case 13: { this.SAfaWjEnd = (decimal?)value; break; }
					case 14: { this.GesNd = (int?)value; break; }
					case 15: { this.AfAArt = (string)value; break; }
					case 16: { this.AfaProz = (decimal?)value; break; }
					case 17: { this.KstNr = (string)value; break; }
					case 18: { this.KtrNr = (string)value; break; }
					case 19: { this.FilialNr = (int?)value; break; }
					case 20: { this.LieferantenNr = (int?)value; break; }
					case 21: { this.LieferantenNrAlt = (int?)value; break; }
					case 22: { this.AhkBetragWjBeg = (decimal?)value; break; }
					case 23: { this.StWertWjBeg = (decimal?)value; break; }
					case 24: { this.NAfaVj = (decimal?)value; break; }
					case 25: { this.SAfaAufgeVj = (decimal?)value; break; }
					case 26: { this.SAbschrArt = (string)value; break; }
					case 27: { this.SAfaGesProz = (decimal?)value; break; }
					case 28: { this.Restbeguenst = (int?)value; break; }
					// SAbschrVerteil is a nullable char, so it accepts null or a boxed char; a
					// one-character string such as "X" is still rejected.
					case 29: { this.SAbschrVerteil = (char?)value; break; }
					case 30: { this.VollabgangDat = (DateTime?)value; break; }
					case 31: { this.VersArt = (short?)value; break; }
					case 32: { this.IndTabNr = (string)value; break; }
					// LebAkte is a non-nullable char, so only a boxed char is accepted. Null or a
					// string throws.
					case 33: { this.LebAkte = (char)value; break; }
					case 34: { this.Bestelldatum = (DateTime?)value; break; }
					case 35: { this.ErlAfaArt = (string)value; break; }
					case 36: { this.HerArt = (string)value; break; }
					case 37: { this.WertPap = (string)value; break; }
					case 38: { this.ImportKz = (short?)value; break; }
					case 39: { this.AnmId = (int?)value; break; }
					case 40: { this.AfaBeg = (DateTime?)value; break; }
					case 41: { this.AfaBegNa = (string)value; break; }
					case 42: { this.Basiswert = (decimal?)value; break; }
					case 43: { this.BasiswertAbgang = (decimal?)value; break; }
					case 44: { this.BasiswertZugang = (decimal?)value; break; }
					case 45: { this.Bmgl = (decimal?)value; break; }
					case 46: { this.BmglDat = (DateTime?)value; break; }
					case 47: { this.BmglNd = (int?)value; break; }
					case 48: { this.BmglProz = (decimal?)value; break; }
					case 49: { this.BuchungSoPo = (char)value; break; }
					case 50: { this.GesAbMenge = (int?)value; break; }
					case 51: { this.JaAbMenge = (int?)value; break; }
					case 52: { this.AfsBez = (string)value; break; }
					case 53: { this.ZusGlAfS = (decimal?)value; break; }
					case 54: { this.LEinheitBez = (string)value; break; }
					case 55: { this.LEinheitBj = (decimal?)value; break; }
					case 56: { this.LEinheitNd = (decimal?)value; break; }
					case 57: { this.LEinheitPreis = (decimal?)value; break; }
					case 58: { this.LEinheitVerbr = (decimal?)value; break; }
					case 59: { this.Limit7b = (decimal?)value; break; }
					case 60: { this.Restwert = (decimal?)value; break; }
					case 61: { this.SAfaAufgeloeVj = (decimal?)value; break; }
					case 62: { this.SAfaAufzuLj = (decimal?)value; break; }
					case 63: { this.SAfaGes = (decimal?)value; break; }
					case 64: { this.Schrottwert = (decimal?)value; break; }
					case 65: { this.UebDegLin = (char?)value; break; }
					case 66: { this.VersWert = (decimal?)value; break; }
					case 67: { this.Zeitwert = (decimal?)value; break; }
					case 68: { this.AbwAhkBetrag = (decimal?)value; break; }
					case 69: { this.Basisjahr = (short?)value; break; }
					case 70: { this.AnhalteProz = (decimal?)value; break; }
					case 71: { this.Umsatzsteuer = (int?)value; break; }
					case 72: { this.Trennmarke = (string)value; break; }
					// AbgWj is a non-nullable short, unlike most year-related columns here, so
					// null cannot be written through this ordinal.
					case 73: { this.AbgWj = (short)value; break; }
					case 74: { this.AlteAfAArt = (string)value; break; }
					case 75: { this.AfAAusweis = (string)value; break; }
					case 76: { this.FreieAfaText = (string)value; break; }
					case 77: { this.Rundung = (char?)value; break; }
					case 78: { this.AfABegRegel = (string)value; break; }
					case 79: { this.AhkPlus = (decimal?)value; break; }
					case 80: { this.AhkMinus = (decimal?)value; break; }
					case 81: { this.ErAfaAhkProzLj = (decimal?)value; break; }
					case 82: { this.ErAfaLj = (decimal?)value; break; }
					case 83: { this.Festwert = (decimal?)value; break; }
					case 84: { this.GlAfaBetrag = (decimal?)value; break; }
					case 85: { this.Nachholung = (decimal?)value; break; }
					case 86: { this.WbwWjBeg = (decimal?)value; break; }
					case 87: { this.WbwWjEnd = (decimal?)value; break; }
					case 88: { this.ZugangMinus = (decimal?)value; break; }
					case 89: { this.ZugangPlus = (decimal?)value; break; }
					case 90: { this.WirkungAfABetrag = (string)value; break; }
					case 91: { this.FlagFehler = (char?)value; break; }
					case 92: { this.FlagAfaRech = (char)value; break; }
					case 93: { this.InventurDatum = (DateTime?)value; break; }
					case 94: { this.Menge = (decimal?)value; break; }
					case 95: { this.Einheit = (string)value; break; }
					case 96: { this.SerienNr = (string)value; break; }
					case 97: { this.VertragsNr = (string)value; break; }
					case 98: { this.Standort = (string)value; break; }
					case 99: { this.NutzungsArt = (string)value; break; }
					case 100: { this.FlurNr = (string)value; break; }
					case 101: { this.Preis = (decimal?)value; break; }
					case 102: { this.NeuGebraucht = (string)value; break; }
					case 103: { this.UstObjekt = (short)value; break; }
					case 104: { this.RueckBez = (string)value; break; }
					case 105: { this.GeplAhkUeb = (decimal?)value; break; }
					case 106: { this.RueckUeb = (decimal?)value; break; }
					case 107: { this.KalkZins = (decimal?)value; break; }
					case 108: { this.KalkZinsBetrag = (decimal?)value; break; }
					// NotizImage needs a boxed short. An integer literal boxes as int and fails
					// the cast, so callers must cast to short before boxing.
					case 109: { this.NotizImage = (short)value; break; }
					// AendDat accepts null or a boxed DateTime. The property setter then applies
					// its tick-based change check.
					case 110: { this.AendDat = (DateTime?)value; break; }
                    // Unlike the getter, an unknown ordinal is an error here, so a write is never
                    // silently dropped. The message includes the rejected index.
                    default : throw new InvalidOperationException("Unknown ordinal " + index);
                }
            }
        }

        /// <summary>
        /// Gets all property values as an array
        /// </summary>
        /// <returns>Values</returns>
        public override object[] ToArray() 
        {
            // Builds a new array of 111 values on every call, in the same order as this[int].
            // Value types are boxed into the array, so changing its elements afterwards does not
            // affect this object. A new property must be added here and in both switches at the
            // same position.
            return new object[] 
			{
                MdtId, 
                Bereich, 
                WjId, 
                WgId, 
                Status, 
                KontoNr, 
                InventarNr, 
                InventarBez, 
                AhkDatum, 
                WKZ, 
                AhkBetragWjEnd, 
                StWertWjEnd, 
                NAfaWjEnd, 
                SAfaWjEnd, 
                GesNd, 
                AfAArt, 
                AfaProz, 
                KstNr, 
                KtrNr, 
                FilialNr, 
                LieferantenNr, 
                LieferantenNrAlt, 
                AhkBetragWjBeg, 
                StWertWjBeg, 
                NAfaVj, 
                SAfaAufgeVj, 
                SAbschrArt, 
                SAfaGesProz, 
                Restbeguenst, 
                SAbschrVerteil, 
                VollabgangDat, 
                VersArt, 
                IndTabNr, 
                LebAkte, 
                Bestelldatum, 
                ErlAfaArt, 
                HerArt, 
                WertPap, 
                ImportKz, 
                AnmId, 
                AfaBeg, 
                AfaBegNa, 
                Basiswert, 
                BasiswertAbgang, 
                BasiswertZugang, 
                Bmgl, 
                BmglDat, 
                BmglNd, 
                BmglProz, 
                BuchungSoPo, 
                GesAbMenge, 
                JaAbMenge, 
                AfsBez, 
                ZusGlAfS, 
                LEinheitBez, 
                LEinheitBj, 
                LEinheitNd, 
                LEinheitPreis, 
                LEinheitVerbr, 
                Limit7b, 
                Restwert, 
                SAfaAufgeloeVj, 
                SAfaAufzuLj, 
                SAfaGes, 
                Schrottwert, 
                UebDegLin, 
                VersWert, 
                Zeitwert, 
                AbwAhkBetrag, 
                Basisjahr, 
                AnhalteProz, 
                Umsatzsteuer, 
                Trennmarke, 
                AbgWj, 
                AlteAfAArt, 
                AfAAusweis, 
                FreieAfaText, 
                Rundung, 
                AfABegRegel, 
                AhkPlus, 
                AhkMinus, 
                ErAfaAhkProzLj, 
                ErAfaLj, 
                Festwert, 
                GlAfaBetrag, 
                Nachholung, 
                WbwWjBeg, 
                WbwWjEnd, 
                ZugangMinus, 
                ZugangPlus, 
                WirkungAfABetrag, 
                FlagFehler, 
                FlagAfaRech, 
                InventurDatum, 
                Menge, 
                Einheit, 
                SerienNr, 
                VertragsNr, 
                Standort, 
                NutzungsArt, 
                FlurNr, 
                Preis, 
                NeuGebraucht, 
                UstObjekt, 
                RueckBez, 
                GeplAhkUeb, 
                RueckUeb, 
                KalkZins, 
                KalkZinsBetrag, 
                NotizImage, 
                AendDat, 
            };
        }
    }
}
