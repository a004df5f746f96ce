#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#region Tabelle AnlAUSW_InventarstammTemp

	/// <summary>
	/// Tabelle AnlAUSW_InventarstammTemp
	/// </summary>
	[Serializable()]
	[DBInfo(Alias = "AnlAUSW_InventarstammTemp")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	public sealed class AnlAUSW_InventarstammTemp : MappedDataObjectBase, IAnlAUSW_InventarstammTemp, IBaseObject
	{
		#region Factory Methoden

		/// <summary>
		/// Interne factory Methode
		/// </summary>
		[DataObjectCreator]
		public static AnlAUSW_InventarstammTemp Create(DataRow dataContainer, string typeName)
		{
			// Passing false skips building a row from scratch, so the object initializer alone
			// supplies the container and the type name. With true, the constructor would create a
			// row that these two assignments then replace at once. The DataObjectCreator attribute
			// marks this method, and its signature takes the same DataRow and type-name pair that
			// the base constructor below receives.
			return new AnlAUSW_InventarstammTemp(false)
				{
					DataContainer = dataContainer,
					TypeName = typeName
				};
		}

		#endregion

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AnlAUSW_InventarstammTemp()
			: this(true)
		{
		}

		/// <summary>
		/// Interner Konstruktor
		/// </summary>
		internal AnlAUSW_InventarstammTemp(bool createFromScratch)
		{
			// Only the public parameterless constructor passes true. Create passes false because
			// it assigns its own container right after construction, and building a row first
			// would waste a CreateDataObject call.
			if (createFromScratch)
			{
				// Asks the framework for a new data object of the type named
				// AnlAUSW_InventarstammTemp, with no owning collection. This name must stay
				// identical to the DBInfo alias and to the name the DataRow constructor passes to
				// the base; otherwise this instance would carry a row created for some other type
				// name.
				var baseObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlAUSW_InventarstammTemp", false);
				// Only the container and its state are taken over. The temporary object returned
				// by CreateDataObject is dropped after these four assignments, so nothing else
				// keeps a reference to it from here.
				base.DataContainer = baseObject.DataContainer;
				base.TypeName = baseObject.TypeName;
				// IsNew and IsNewItemAdded are copied together with the row so that the new
				// instance reports the same state as the object CreateDataObject returned. If
				// these two lines were dropped, this instance would keep whatever defaults the
				// base class gives those flags.
				base.IsNew = baseObject.IsNew;
				base.IsNewItemAdded = baseObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="data">Datenzeile zum initialisieren</param>
		public AnlAUSW_InventarstammTemp(DataRow data)
			:
				base(data, "AnlAUSW_InventarstammTemp")
		{
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="info">Serialisierungsinfo</param>
		/// <param name="context">Streaming Context</param>
		private AnlAUSW_InventarstammTemp(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		#region Eigenschaften

		#region Eigenschaften für 'ConnectionId'

		/// <summary>
		/// Slot 0, stored as a non-nullable int. The getter unboxes directly, so a null stored
		/// value throws NullReferenceException. A value boxed as any other numeric type, such as
		/// long or short, throws InvalidCastException even when the number would fit.
		/// </summary>
		public int ConnectionId
		{
			// Unboxing needs the exact type: a boxed Int32 such as 17 reads fine, but 17 boxed as
			// Int16 fails this cast.
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		#endregion


		#region Eigenschaften für 'MdtId'

		/// <summary>
		/// Slot 1, with the same rule as ConnectionId: the stored object must be a non-null boxed
		/// int, or reading the property throws.
		/// </summary>
		public int MdtId
		{
			get { return (int)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		#endregion


		#region Eigenschaften für 'Bereich'

		/// <summary>
		/// Slot 2 holds a short. A value boxed as Int32, for example 3, would make this getter
		/// throw InvalidCastException even though 3 fits in a short, so whatever fills this column
		/// must store Int16.
		/// </summary>
		public short Bereich
		{
			get { return (short)GetPropertyValue(2); }
			// The setter boxes the short, so the row receives an Int16 object, and that matches
			// what the getter above expects when it reads the slot back.
			set { SetPropertyValue(2, value); }
		}

		#endregion


		#region Eigenschaften für 'WjId'

		/// <summary>
		/// Slot 3, a non-nullable short like Bereich. A row with no value here cannot be read
		/// through this property, and ToArray fails with it.
		/// </summary>
		public short WjId
		{
			get { return (short)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		#endregion


		#region Eigenschaften für 'WgId'

		/// <summary>
		/// Slot 4 is the last of the non-nullable leading slots. From slot 5 on, every property is
		/// Nullable or string and reads an empty slot as null, except Bereich1 and InstanzId at
		/// slots 270 and 271.
		/// </summary>
		public int WgId
		{
			get { return (int)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		#endregion


		#region Eigenschaften für 'WjAnf'

		/// <summary>
		/// Slot 5. The Nullable&lt;DateTime&gt; cast turns a null stored value into a DateTime?
		/// without a value instead of throwing. A stored value that is present must be a boxed
		/// DateTime.
		/// </summary>
		public Nullable<DateTime> WjAnf
		{
			get { return (Nullable<DateTime>)GetPropertyValue(5); }
			// Assigning a DateTime? without a value boxes to a null reference, so SetPropertyValue
			// receives null, not a default DateTime.
			set { SetPropertyValue(5, value); }
		}

		#endregion


		#region Eigenschaften für 'WjEnd'

		/// <summary>
		/// Slot 6, next to WjAnf at slot 5. Reading and writing follow the same rules as that slot.
		/// </summary>
		public Nullable<DateTime> WjEnd
		{
			get { return (Nullable<DateTime>)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		#endregion


		#region Eigenschaften für 'WjId_1'

		/// <summary>
		/// Slot 7 is the partner of WjId at slot 3, but unlike WjId it is a Nullable&lt;short&gt;,
		/// so it can be read while the slot is empty. A value boxed as int still throws.
		/// </summary>
		public Nullable<short> WjId_1
		{
			get { return (Nullable<short>)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}

		#endregion


		#region Eigenschaften für 'WjAnf_1'

		/// <summary>
		/// Slot 8, directly after WjId_1. Slots 7 to 9 repeat the layout of slots 3, 5 and 6: a
		/// short followed by two dates.
		/// </summary>
		public Nullable<DateTime> WjAnf_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}

		#endregion


		#region Eigenschaften für 'WjEnd_1'

		/// <summary>
		/// Slot 9 ends the first _1 group. The group begins at slot 7.
		/// </summary>
		public Nullable<DateTime> WjEnd_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}

		#endregion


		#region Eigenschaften für 'VglWj'

		/// <summary>
		/// Slot 10 starts a group of three slots (10 to 12): a Nullable&lt;short&gt; followed by
		/// two Nullable&lt;DateTime&gt;. MinWj (13 to 15) and MinWjBestand (16 to 18) use the same
		/// layout.
		/// </summary>
		public Nullable<short> VglWj
		{
			get { return (Nullable<short>)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}

		#endregion


		#region Eigenschaften für 'WjAnf_VglWj'

		/// <summary>
		/// Slot 11. Its name carries the VglWj suffix, and it sits directly after VglWj at slot 10.
		/// </summary>
		public Nullable<DateTime> WjAnf_VglWj
		{
			get { return (Nullable<DateTime>)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}

		#endregion


		#region Eigenschaften für 'WjEnd_VglWj'

		/// <summary>
		/// Slot 12 closes the VglWj group of slots 10 to 12.
		/// </summary>
		public Nullable<DateTime> WjEnd_VglWj
		{
			get { return (Nullable<DateTime>)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}

		#endregion


		#region Eigenschaften für 'MinWj'

		/// <summary>
		/// Slot 13 starts the second group of three. It is a Nullable&lt;short&gt;, so an empty
		/// slot reads as null, while an Int32 value still fails the cast.
		/// </summary>
		public Nullable<short> MinWj
		{
			get { return (Nullable<short>)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}

		#endregion


		#region Eigenschaften für 'WjAnf_MinWj'

		/// <summary>
		/// Slot 14. Its DateTime cast behaves like WjAnf at slot 5.
		/// </summary>
		public Nullable<DateTime> WjAnf_MinWj
		{
			get { return (Nullable<DateTime>)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}

		#endregion


		#region Eigenschaften für 'WjEnd_MinWj'

		/// <summary>
		/// Slot 15.
		/// </summary>
		public Nullable<DateTime> WjEnd_MinWj
		{
			get { return (Nullable<DateTime>)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}

		#endregion


		#region Eigenschaften für 'MinWjBestand'

		/// <summary>
		/// Slot 16 starts the third group of three, which runs to slot 18. This is the last such
		/// group before the single slots 19 to 21.
		/// </summary>
		public Nullable<short> MinWjBestand
		{
			get { return (Nullable<short>)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}

		#endregion


		#region Eigenschaften für 'MinWjAnfBestand'

		/// <summary>
		/// Slot 17.
		/// </summary>
		public Nullable<DateTime> MinWjAnfBestand
		{
			get { return (Nullable<DateTime>)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}

		#endregion


		#region Eigenschaften für 'MinWjEndBestand'

		/// <summary>
		/// Slot 18.
		/// </summary>
		public Nullable<DateTime> MinWjEndBestand
		{
			get { return (Nullable<DateTime>)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}

		#endregion


		#region Eigenschaften für 'Ausgabeumfang'

		/// <summary>
		/// Slot 19 is a single Nullable&lt;short&gt; with no _1 partner.
		/// </summary>
		public Nullable<short> Ausgabeumfang
		{
			get { return (Nullable<short>)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}

		#endregion


		#region Eigenschaften für 'TextBereich'

		/// <summary>
		/// Slot 20 holds a string. A null stored value casts to a null string. A value of any other
		/// type, such as a boxed char, throws InvalidCastException because a reference cast does
		/// not convert.
		/// </summary>
		public string TextBereich
		{
			get { return (string)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}

		#endregion


		#region Eigenschaften für 'BasiswaehrungMaxWJ'

		/// <summary>
		/// Slot 21 is the last single slot before the paired layout begins.
		/// </summary>
		public string BasiswaehrungMaxWJ
		{
			get { return (string)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}

		#endregion


		#region Eigenschaften für 'MdtKalkZins'

		/// <summary>
		/// Slot 22. From here on, most columns come in adjacent pairs, with the _1 form at the next
		/// slot: MdtKalkZins is at 22 and MdtKalkZins_1 at 23. The exceptions are slots 28 to 30,
		/// 41 to 44, 77 to 79 and 270 to 279.
		/// </summary>
		public Nullable<decimal> MdtKalkZins
		{
			get { return (Nullable<decimal>)GetPropertyValue(22); }
			// Passing null stores a null reference. Passing 0m stores a boxed decimal zero, which
			// the getter returns as a DateTime?-style Nullable with a value, so zero and empty
			// stay distinct.
			set { SetPropertyValue(22, value); }
		}

		#endregion


		#region Eigenschaften für 'MdtKalkZins_1'

		/// <summary>
		/// Slot 23, the partner of slot 22. Its value must be boxed as decimal; a boxed double
		/// throws on read.
		/// </summary>
		public Nullable<decimal> MdtKalkZins_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}

		#endregion


		#region Eigenschaften für 'KostProzVert'

		/// <summary>
		/// Slot 24 holds a Nullable&lt;char&gt;. A present value must be a boxed Char: a
		/// one-character string stored here throws InvalidCastException, because unboxing never
		/// converts a string to a char.
		/// </summary>
		public Nullable<char> KostProzVert
		{
			get { return (Nullable<char>)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}

		#endregion


		#region Eigenschaften für 'KostProzVert_1'

		/// <summary>
		/// Slot 25, the partner of slot 24. The same rule applies: only a boxed char or null can be
		/// read.
		/// </summary>
		public Nullable<char> KostProzVert_1
		{
			get { return (Nullable<char>)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}

		#endregion


		#region Eigenschaften für 'Berechnungsmethode'

		/// <summary>
		/// Slot 26, a string, paired with Berechnungsmethode_1 at slot 27.
		/// </summary>
		public string Berechnungsmethode
		{
			get { return (string)GetPropertyValue(26); }
			set { SetPropertyValue(26, value); }
		}

		#endregion


		#region Eigenschaften für 'Berechnungsmethode_1'

		/// <summary>
		/// Slot 27.
		/// </summary>
		public string Berechnungsmethode_1
		{
			get { return (string)GetPropertyValue(27); }
			set { SetPropertyValue(27, value); }
		}

		#endregion


		#region Eigenschaften für 'InvGedruckt'

		/// <summary>
		/// Slot 28 starts three single slots (28, 29 and 30), none of which has a _1 form.
		/// InventarNr at slot 31 brings back the pairing.
		/// </summary>
		public Nullable<char> InvGedruckt
		{
			get { return (Nullable<char>)GetPropertyValue(28); }
			set { SetPropertyValue(28, value); }
		}

		#endregion


		#region Eigenschaften für 'DruckDat'

		/// <summary>
		/// Slot 29.
		/// </summary>
		public Nullable<DateTime> DruckDat
		{
			get { return (Nullable<DateTime>)GetPropertyValue(29); }
			set { SetPropertyValue(29, value); }
		}

		#endregion


		#region Eigenschaften für 'AendDat'

		/// <summary>
		/// Slot 30 is the last single slot in this block.
		/// </summary>
		public Nullable<DateTime> AendDat
		{
			get { return (Nullable<DateTime>)GetPropertyValue(30); }
			set { SetPropertyValue(30, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarNr'

		/// <summary>
		/// Slot 31, paired with InventarNr_1 at slot 32. ToArray puts them at array positions 31
		/// and 32, so any code that reads that array by position depends on this order.
		/// </summary>
		public string InventarNr
		{
			get { return (string)GetPropertyValue(31); }
			set { SetPropertyValue(31, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarNr_1'

		/// <summary>
		/// Slot 32.
		/// </summary>
		public string InventarNr_1
		{
			get { return (string)GetPropertyValue(32); }
			set { SetPropertyValue(32, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarBez'

		/// <summary>
		/// Slot 33, paired with slot 34.
		/// </summary>
		public string InventarBez
		{
			get { return (string)GetPropertyValue(33); }
			set { SetPropertyValue(33, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarBez_1'

		public string InventarBez_1
		{
			get { return (string)GetPropertyValue(34); }
			set { SetPropertyValue(34, value); }
		}

		#endregion


		#region Eigenschaften für 'Trennmarke'

		/// <summary>
		/// Slot 35, paired with Trennmarke_1 at slot 36.
		/// </summary>
		public string Trennmarke
		{
			get { return (string)GetPropertyValue(35); }
			set { SetPropertyValue(35, value); }
		}

		#endregion


		#region Eigenschaften für 'Trennmarke_1'

		public string Trennmarke_1
		{
			get { return (string)GetPropertyValue(36); }
			set { SetPropertyValue(36, value); }
		}

		#endregion


		#region Eigenschaften für 'KontoNr'

		/// <summary>
		/// Slot 37 holds a Nullable&lt;int&gt;. The stored value must be a boxed Int32 or null; a
		/// boxed long or decimal throws, even for a small number such as 4711.
		/// </summary>
		public Nullable<int> KontoNr
		{
			get { return (Nullable<int>)GetPropertyValue(37); }
			set { SetPropertyValue(37, value); }
		}

		#endregion


		#region Eigenschaften für 'KontoNr_1'

		/// <summary>
		/// Slot 38, the partner of KontoNr at slot 37.
		/// </summary>
		public Nullable<int> KontoNr_1
		{
			get { return (Nullable<int>)GetPropertyValue(38); }
			set { SetPropertyValue(38, value); }
		}

		#endregion


		#region Eigenschaften für 'KontoBezEinzeilig'

		/// <summary>
		/// Slot 39, a string, paired with slot 40.
		/// </summary>
		public string KontoBezEinzeilig
		{
			get { return (string)GetPropertyValue(39); }
			set { SetPropertyValue(39, value); }
		}

		#endregion


		#region Eigenschaften für 'KontoBezEinzeilig_1'

		public string KontoBezEinzeilig_1
		{
			get { return (string)GetPropertyValue(40); }
			set { SetPropertyValue(40, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkDatum'

		/// <summary>
		/// Slot 41. Slots 41 to 44 interleave two pairs: AhkDatum (41) and AhkWjExist (42) come
		/// first, then AhkDatum_1 (43) and AhkWjExist_1 (44). So each _1 form lies two slots after
		/// its partner, not one.
		/// </summary>
		public Nullable<DateTime> AhkDatum
		{
			get { return (Nullable<DateTime>)GetPropertyValue(41); }
			set { SetPropertyValue(41, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkWjExist'

		/// <summary>
		/// Slot 42, a Nullable&lt;char&gt;. Its partner AhkWjExist_1 is at slot 44.
		/// </summary>
		public Nullable<char> AhkWjExist
		{
			get { return (Nullable<char>)GetPropertyValue(42); }
			set { SetPropertyValue(42, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkDatum_1'

		/// <summary>
		/// Slot 43, two slots after AhkDatum at slot 41.
		/// </summary>
		public Nullable<DateTime> AhkDatum_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(43); }
			set { SetPropertyValue(43, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkWjExist_1'

		/// <summary>
		/// Slot 44 closes the interleaved block. Adjacent pairing resumes at slot 45.
		/// </summary>
		public Nullable<char> AhkWjExist_1
		{
			get { return (Nullable<char>)GetPropertyValue(44); }
			set { SetPropertyValue(44, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkBetragWjBeg'

		/// <summary>
		/// Slot 45 holds a decimal and is paired with slot 46. Slots 45 to 52 form four adjacent
		/// decimal pairs.
		/// </summary>
		public Nullable<decimal> AhkBetragWjBeg
		{
			get { return (Nullable<decimal>)GetPropertyValue(45); }
			set { SetPropertyValue(45, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkBetragWjBeg_1'

		public Nullable<decimal> AhkBetragWjBeg_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(46); }
			set { SetPropertyValue(46, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkBetragWjEnd'

		/// <summary>
		/// Slot 47, paired with AhkBetragWjEnd_1 at slot 48.
		/// </summary>
		public Nullable<decimal> AhkBetragWjEnd
		{
			get { return (Nullable<decimal>)GetPropertyValue(47); }
			set { SetPropertyValue(47, value); }
		}

		#endregion


		#region Eigenschaften für 'AhkBetragWjEnd_1'

		public Nullable<decimal> AhkBetragWjEnd_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(48); }
			set { SetPropertyValue(48, value); }
		}

		#endregion


		#region Eigenschaften für 'StWertWjBeg'

		/// <summary>
		/// Slot 49, paired with slot 50.
		/// </summary>
		public Nullable<decimal> StWertWjBeg
		{
			get { return (Nullable<decimal>)GetPropertyValue(49); }
			set { SetPropertyValue(49, value); }
		}

		#endregion


		#region Eigenschaften für 'StWertWjBeg_1'

		public Nullable<decimal> StWertWjBeg_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(50); }
			set { SetPropertyValue(50, value); }
		}

		#endregion


		#region Eigenschaften für 'StWertWjEnd'

		/// <summary>
		/// Slot 51, paired with slot 52.
		/// </summary>
		public Nullable<decimal> StWertWjEnd
		{
			get { return (Nullable<decimal>)GetPropertyValue(51); }
			set { SetPropertyValue(51, value); }
		}

		#endregion


		#region Eigenschaften für 'StWertWjEnd_1'

		public Nullable<decimal> StWertWjEnd_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(52); }
			set { SetPropertyValue(52, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaBeg'

		/// <summary>
		/// Slot 53, a Nullable&lt;DateTime&gt;, paired with AfaBeg_1 at slot 54.
		/// </summary>
		public Nullable<DateTime> AfaBeg
		{
			get { return (Nullable<DateTime>)GetPropertyValue(53); }
			set { SetPropertyValue(53, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaBeg_1'

		public Nullable<DateTime> AfaBeg_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(54); }
			set { SetPropertyValue(54, value); }
		}

		#endregion


		#region Eigenschaften für 'GesNd'

		/// <summary>
		/// Slot 55 holds a Nullable&lt;int&gt;. A value boxed as short or decimal fails the cast,
		/// so the stored type must match Int32 exactly.
		/// </summary>
		public Nullable<int> GesNd
		{
			get { return (Nullable<int>)GetPropertyValue(55); }
			set { SetPropertyValue(55, value); }
		}

		#endregion


		#region Eigenschaften für 'GesNd_1'

		public Nullable<int> GesNd_1
		{
			get { return (Nullable<int>)GetPropertyValue(56); }
			set { SetPropertyValue(56, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaProz'

		/// <summary>
		/// Slot 57 holds a decimal and is paired with slot 58.
		/// </summary>
		public Nullable<decimal> AfaProz
		{
			get { return (Nullable<decimal>)GetPropertyValue(57); }
			set { SetPropertyValue(57, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaProz_1'

		public Nullable<decimal> AfaProz_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(58); }
			set { SetPropertyValue(58, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt'

		/// <summary>
		/// Slot 59 holds a Nullable&lt;short&gt;. It is followed by its partner at 60 and by the
		/// string pairs AfaArt_Lang (61 and 62) and AfaArt_Kurz (63 and 64).
		/// </summary>
		public Nullable<short> AfaArt
		{
			get { return (Nullable<short>)GetPropertyValue(59); }
			set { SetPropertyValue(59, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt_1'

		public Nullable<short> AfaArt_1
		{
			get { return (Nullable<short>)GetPropertyValue(60); }
			set { SetPropertyValue(60, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt_Lang'

		/// <summary>
		/// Slot 61 is a string; slot 62 holds its _1 form.
		/// </summary>
		public string AfaArt_Lang
		{
			get { return (string)GetPropertyValue(61); }
			set { SetPropertyValue(61, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt_Lang_1'

		public string AfaArt_Lang_1
		{
			get { return (string)GetPropertyValue(62); }
			set { SetPropertyValue(62, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt_Kurz'

		/// <summary>
		/// Slot 63; slot 64 holds its _1 form.
		/// </summary>
		public string AfaArt_Kurz
		{
			get { return (string)GetPropertyValue(63); }
			set { SetPropertyValue(63, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArt_Kurz_1'

		public string AfaArt_Kurz_1
		{
			get { return (string)GetPropertyValue(64); }
			set { SetPropertyValue(64, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt'

		/// <summary>
		/// Slot 65 starts a block (65 to 70) with the same layout as slots 59 to 64: a short pair
		/// followed by two string pairs.
		/// </summary>
		public Nullable<short> AfaArtAlt
		{
			get { return (Nullable<short>)GetPropertyValue(65); }
			set { SetPropertyValue(65, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt_1'

		public Nullable<short> AfaArtAlt_1
		{
			get { return (Nullable<short>)GetPropertyValue(66); }
			set { SetPropertyValue(66, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt_Lang'

		/// <summary>
		/// Slot 67.
		/// </summary>
		public string AfaArtAlt_Lang
		{
			get { return (string)GetPropertyValue(67); }
			set { SetPropertyValue(67, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt_Lang_1'

		public string AfaArtAlt_Lang_1
		{
			get { return (string)GetPropertyValue(68); }
			set { SetPropertyValue(68, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt_Kurz'

		/// <summary>
		/// Slot 69.
		/// </summary>
		public string AfaArtAlt_Kurz
		{
			get { return (string)GetPropertyValue(69); }
			set { SetPropertyValue(69, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaArtAlt_Kurz_1'

		public string AfaArtAlt_Kurz_1
		{
			get { return (string)GetPropertyValue(70); }
			set { SetPropertyValue(70, value); }
		}

		#endregion


		#region Eigenschaften für 'Restwert'

		/// <summary>
		/// Slot 71 holds a decimal and is paired with Restwert_1 at slot 72.
		/// </summary>
		public Nullable<decimal> Restwert
		{
			get { return (Nullable<decimal>)GetPropertyValue(71); }
			set { SetPropertyValue(71, value); }
		}

		#endregion


		#region Eigenschaften für 'Restwert_1'

		public Nullable<decimal> Restwert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(72); }
			set { SetPropertyValue(72, value); }
		}

		#endregion


		#region Eigenschaften für 'UebDegLin'

		/// <summary>
		/// Slot 73, a Nullable&lt;char&gt;, paired with slot 74. Only a boxed char or null can be
		/// read.
		/// </summary>
		public Nullable<char> UebDegLin
		{
			get { return (Nullable<char>)GetPropertyValue(73); }
			set { SetPropertyValue(73, value); }
		}

		#endregion


		#region Eigenschaften für 'UebDegLin_1'

		public Nullable<char> UebDegLin_1
		{
			get { return (Nullable<char>)GetPropertyValue(74); }
			set { SetPropertyValue(74, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaBegNa'

		/// <summary>
		/// Slot 75, a string, paired with AfaBegNa_1 at slot 76.
		/// </summary>
		public string AfaBegNa
		{
			get { return (string)GetPropertyValue(75); }
			set { SetPropertyValue(75, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaBegNa_1'

		public string AfaBegNa_1
		{
			get { return (string)GetPropertyValue(76); }
			set { SetPropertyValue(76, value); }
		}

		#endregion


		#region Eigenschaften für 'LebAkte'

		/// <summary>
		/// Slot 77 starts three single slots (77, 78 and 79) with no _1 forms. BestellDatum at slot
		/// 80 brings back the pairing.
		/// </summary>
		public Nullable<char> LebAkte
		{
			get { return (Nullable<char>)GetPropertyValue(77); }
			set { SetPropertyValue(77, value); }
		}

		#endregion


		#region Eigenschaften für 'AnmId'

		/// <summary>
		/// Slot 78 holds a Nullable&lt;int&gt;. A present value must be a boxed Int32.
		/// </summary>
		public Nullable<int> AnmId
		{
			get { return (Nullable<int>)GetPropertyValue(78); }
			set { SetPropertyValue(78, value); }
		}

		#endregion


		#region Eigenschaften für 'Anmerkung'

		/// <summary>
		/// Slot 79, the last single slot of this block.
		/// </summary>
		public string Anmerkung
		{
			get { return (string)GetPropertyValue(79); }
			set { SetPropertyValue(79, value); }
		}

		#endregion


		#region Eigenschaften für 'BestellDatum'

		/// <summary>
		/// Slot 80, paired with BestellDatum_1 at slot 81.
		/// </summary>
		public Nullable<DateTime> BestellDatum
		{
			get { return (Nullable<DateTime>)GetPropertyValue(80); }
			set { SetPropertyValue(80, value); }
		}

		#endregion


		#region Eigenschaften für 'BestellDatum_1'

		public Nullable<DateTime> BestellDatum_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(81); }
			set { SetPropertyValue(81, value); }
		}

		#endregion


		#region Eigenschaften für 'FilialNr'

		/// <summary>
		/// Slot 82 holds a Nullable&lt;int&gt; and is paired with slot 83. The text belonging to
		/// it, FilialBez, is stored far away at slot 280.
		/// </summary>
		public Nullable<int> FilialNr
		{
			get { return (Nullable<int>)GetPropertyValue(82); }
			set { SetPropertyValue(82, value); }
		}

		#endregion


		#region Eigenschaften für 'FilialNr_1'

		public Nullable<int> FilialNr_1
		{
			get { return (Nullable<int>)GetPropertyValue(83); }
			set { SetPropertyValue(83, value); }
		}

		#endregion


		#region Eigenschaften für 'KstNr'

		/// <summary>
		/// Slot 84 is a string and is paired with slot 85. The label strings for this group sit at
		/// slots 272 and 273 and at slots 276 and 277.
		/// </summary>
		public string KstNr
		{
			get { return (string)GetPropertyValue(84); }
			set { SetPropertyValue(84, value); }
		}

		#endregion


		#region Eigenschaften für 'KstNr_1'

		public string KstNr_1
		{
			get { return (string)GetPropertyValue(85); }
			set { SetPropertyValue(85, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrNr'

		/// <summary>
		/// Slot 86, paired with slot 87. Its label strings sit at slots 274 and 275 and at slots
		/// 278 and 279.
		/// </summary>
		public string KtrNr
		{
			get { return (string)GetPropertyValue(86); }
			set { SetPropertyValue(86, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrNr_1'

		public string KtrNr_1
		{
			get { return (string)GetPropertyValue(87); }
			set { SetPropertyValue(87, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugswert1'

		/// <summary>
		/// Slot 88. The digit 1 belongs to the name, and the _1 form at slot 89 is its partner. So
		/// Bezugswert1 and Bezugswert1_1 are two different columns, not one column listed twice.
		/// </summary>
		public Nullable<decimal> Bezugswert1
		{
			get { return (Nullable<decimal>)GetPropertyValue(88); }
			set { SetPropertyValue(88, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugswert1_1'

		/// <summary>
		/// Slot 89, the _1 partner of slot 88.
		/// </summary>
		public Nullable<decimal> Bezugswert1_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(89); }
			set { SetPropertyValue(89, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugswert2'

		/// <summary>
		/// Slot 90, paired with slot 91.
		/// </summary>
		public Nullable<decimal> Bezugswert2
		{
			get { return (Nullable<decimal>)GetPropertyValue(90); }
			set { SetPropertyValue(90, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugswert2_1'

		public Nullable<decimal> Bezugswert2_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(91); }
			set { SetPropertyValue(91, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugsgroesse1'

		/// <summary>
		/// Slot 92 is a string; Bezugsgroesse1_1 is at slot 93.
		/// </summary>
		public string Bezugsgroesse1
		{
			get { return (string)GetPropertyValue(92); }
			set { SetPropertyValue(92, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugsgroesse1_1'

		public string Bezugsgroesse1_1
		{
			get { return (string)GetPropertyValue(93); }
			set { SetPropertyValue(93, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugsgroesse2'

		/// <summary>
		/// Slot 94; its partner is at slot 95.
		/// </summary>
		public string Bezugsgroesse2
		{
			get { return (string)GetPropertyValue(94); }
			set { SetPropertyValue(94, value); }
		}

		#endregion


		#region Eigenschaften für 'Bezugsgroesse2_1'

		public string Bezugsgroesse2_1
		{
			get { return (string)GetPropertyValue(95); }
			set { SetPropertyValue(95, value); }
		}

		#endregion


		#region Eigenschaften für 'LieferantenNr'

		/// <summary>
		/// Slot 96 holds a Nullable&lt;int&gt; and is paired with slot 97. Slots 98 to 107 that
		/// follow are string pairs.
		/// </summary>
		public Nullable<int> LieferantenNr
		{
			get { return (Nullable<int>)GetPropertyValue(96); }
			set { SetPropertyValue(96, value); }
		}

		#endregion


		#region Eigenschaften für 'LieferantenNr_1'

		public Nullable<int> LieferantenNr_1
		{
			get { return (Nullable<int>)GetPropertyValue(97); }
			set { SetPropertyValue(97, value); }
		}

		#endregion


		#region Eigenschaften für 'Name'

		/// <summary>
		/// Slot 98, a string, paired with Name_1 at slot 99. This property hides nothing else in
		/// the class, because the class declares no other member called Name.
		/// </summary>
		public string Name
		{
			get { return (string)GetPropertyValue(98); }
			set { SetPropertyValue(98, value); }
		}

		#endregion


		#region Eigenschaften für 'Name_1'

		public string Name_1
		{
			get { return (string)GetPropertyValue(99); }
			set { SetPropertyValue(99, value); }
		}

		#endregion


		#region Eigenschaften für 'Postfach'

		/// <summary>
		/// Slot 100, paired with slot 101.
		/// </summary>
		public string Postfach
		{
			get { return (string)GetPropertyValue(100); }
			set { SetPropertyValue(100, value); }
		}

		#endregion


		#region Eigenschaften für 'Postfach_1'

		public string Postfach_1
		{
			get { return (string)GetPropertyValue(101); }
			set { SetPropertyValue(101, value); }
		}

		#endregion


		#region Eigenschaften für 'Strasse'

		/// <summary>
		/// Slot 102, paired with slot 103.
		/// </summary>
		public string Strasse
		{
			get { return (string)GetPropertyValue(102); }
			set { SetPropertyValue(102, value); }
		}

		#endregion


		#region Eigenschaften für 'Strasse_1'

		public string Strasse_1
		{
			get { return (string)GetPropertyValue(103); }
			set { SetPropertyValue(103, value); }
		}

		#endregion


		#region Eigenschaften für 'Plz'

		/// <summary>
		/// Slot 104 holds a string, so values with leading zeros keep them: nothing here converts
		/// the value to a number.
		/// </summary>
		public string Plz
		{
			get { return (string)GetPropertyValue(104); }
			set { SetPropertyValue(104, value); }
		}

		#endregion


		#region Eigenschaften für 'Plz_1'

		public string Plz_1
		{
			get { return (string)GetPropertyValue(105); }
			set { SetPropertyValue(105, value); }
		}

		#endregion


		#region Eigenschaften für 'Ort'

		/// <summary>
		/// Slot 106, paired with Ort_1 at slot 107.
		/// </summary>
		public string Ort
		{
			get { return (string)GetPropertyValue(106); }
			set { SetPropertyValue(106, value); }
		}

		#endregion


		#region Eigenschaften für 'Ort_1'

		public string Ort_1
		{
			get { return (string)GetPropertyValue(107); }
			set { SetPropertyValue(107, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglDat'

		/// <summary>
		/// Slot 108, a Nullable&lt;DateTime&gt;. It starts the block of slots 108 to 115, which
		/// also holds a decimal pair, an int pair and a second decimal pair.
		/// </summary>
		public Nullable<DateTime> BmglDat
		{
			get { return (Nullable<DateTime>)GetPropertyValue(108); }
			set { SetPropertyValue(108, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglDat_1'

		public Nullable<DateTime> BmglDat_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(109); }
			set { SetPropertyValue(109, value); }
		}

		#endregion


		#region Eigenschaften für 'Bmgl'

		/// <summary>
		/// Slot 110, a decimal, paired with slot 111.
		/// </summary>
		public Nullable<decimal> Bmgl
		{
			get { return (Nullable<decimal>)GetPropertyValue(110); }
			set { SetPropertyValue(110, value); }
		}

		#endregion


		#region Eigenschaften für 'Bmgl_1'

		public Nullable<decimal> Bmgl_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(111); }
			set { SetPropertyValue(111, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglNd'

		/// <summary>
		/// Slot 112 holds a Nullable&lt;int&gt;. A decimal value stored here, even a whole number,
		/// throws on read.
		/// </summary>
		public Nullable<int> BmglNd
		{
			get { return (Nullable<int>)GetPropertyValue(112); }
			set { SetPropertyValue(112, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglNd_1'

		public Nullable<int> BmglNd_1
		{
			get { return (Nullable<int>)GetPropertyValue(113); }
			set { SetPropertyValue(113, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglProz'

		/// <summary>
		/// Slot 114 holds a decimal and is paired with slot 115.
		/// </summary>
		public Nullable<decimal> BmglProz
		{
			get { return (Nullable<decimal>)GetPropertyValue(114); }
			set { SetPropertyValue(114, value); }
		}

		#endregion


		#region Eigenschaften für 'BmglProz_1'

		public Nullable<decimal> BmglProz_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(115); }
			set { SetPropertyValue(115, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaAusweis'

		/// <summary>
		/// Slot 116, a Nullable&lt;char&gt;, paired with slot 117.
		/// </summary>
		public Nullable<char> AfaAusweis
		{
			get { return (Nullable<char>)GetPropertyValue(116); }
			set { SetPropertyValue(116, value); }
		}

		#endregion


		#region Eigenschaften für 'AfaAusweis_1'

		public Nullable<char> AfaAusweis_1
		{
			get { return (Nullable<char>)GetPropertyValue(117); }
			set { SetPropertyValue(117, value); }
		}

		#endregion


		#region Eigenschaften für 'HerArt'

		/// <summary>
		/// Slot 118 is a string, not a char, unlike the flag pairs on either side of it.
		/// </summary>
		public string HerArt
		{
			get { return (string)GetPropertyValue(118); }
			set { SetPropertyValue(118, value); }
		}

		#endregion


		#region Eigenschaften für 'HerArt_1'

		public string HerArt_1
		{
			get { return (string)GetPropertyValue(119); }
			set { SetPropertyValue(119, value); }
		}

		#endregion


		#region Eigenschaften für 'Rundung'

		/// <summary>
		/// Slot 120, a Nullable&lt;char&gt;, paired with Rundung_1 at slot 121.
		/// </summary>
		public Nullable<char> Rundung
		{
			get { return (Nullable<char>)GetPropertyValue(120); }
			set { SetPropertyValue(120, value); }
		}

		#endregion


		#region Eigenschaften für 'Rundung_1'

		public Nullable<char> Rundung_1
		{
			get { return (Nullable<char>)GetPropertyValue(121); }
			set { SetPropertyValue(121, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstBerBasis'

		/// <summary>
		/// Slot 122 holds a decimal and is paired with slot 123. VmstBerProz follows at slots 124
		/// and 125.
		/// </summary>
		public Nullable<decimal> VmstBerBasis
		{
			get { return (Nullable<decimal>)GetPropertyValue(122); }
			set { SetPropertyValue(122, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstBerBasis_1'

		public Nullable<decimal> VmstBerBasis_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(123); }
			set { SetPropertyValue(123, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstBerProz'

		public Nullable<decimal> VmstBerProz
		{
			get { return (Nullable<decimal>)GetPropertyValue(124); }
			set { SetPropertyValue(124, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstBerProz_1'

		public Nullable<decimal> VmstBerProz_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(125); }
			set { SetPropertyValue(125, value); }
		}

		#endregion


		#region Eigenschaften für 'AbgWj'

		/// <summary>
		/// Slot 126 holds a Nullable&lt;short&gt;, paired with AbgWj_1 at slot 127.
		/// </summary>
		public Nullable<short> AbgWj
		{
			get { return (Nullable<short>)GetPropertyValue(126); }
			set { SetPropertyValue(126, value); }
		}

		#endregion


		#region Eigenschaften für 'AbgWj_1'

		public Nullable<short> AbgWj_1
		{
			get { return (Nullable<short>)GetPropertyValue(127); }
			set { SetPropertyValue(127, value); }
		}

		#endregion


		#region Eigenschaften für 'WertPap'

		/// <summary>
		/// Slot 128, a string, paired with slot 129.
		/// </summary>
		public string WertPap
		{
			get { return (string)GetPropertyValue(128); }
			set { SetPropertyValue(128, value); }
		}

		#endregion


		#region Eigenschaften für 'WertPap_1'

		public string WertPap_1
		{
			get { return (string)GetPropertyValue(129); }
			set { SetPropertyValue(129, value); }
		}

		#endregion


		#region Eigenschaften für 'GlAfaBetrag'

		/// <summary>
		/// Slot 130 starts the decimal pairs at slots 130 to 137.
		/// </summary>
		public Nullable<decimal> GlAfaBetrag
		{
			get { return (Nullable<decimal>)GetPropertyValue(130); }
			set { SetPropertyValue(130, value); }
		}

		#endregion


		#region Eigenschaften für 'GlAfaBetrag_1'

		public Nullable<decimal> GlAfaBetrag_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(131); }
			set { SetPropertyValue(131, value); }
		}

		#endregion


		#region Eigenschaften für 'Schrottwert'

		/// <summary>
		/// Slot 132, paired with slot 133.
		/// </summary>
		public Nullable<decimal> Schrottwert
		{
			get { return (Nullable<decimal>)GetPropertyValue(132); }
			set { SetPropertyValue(132, value); }
		}

		#endregion


		#region Eigenschaften für 'Schrottwert_1'

		public Nullable<decimal> Schrottwert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(133); }
			set { SetPropertyValue(133, value); }
		}

		#endregion


		#region Eigenschaften für 'Festwert'

		/// <summary>
		/// Slot 134, paired with slot 135.
		/// </summary>
		public Nullable<decimal> Festwert
		{
			get { return (Nullable<decimal>)GetPropertyValue(134); }
			set { SetPropertyValue(134, value); }
		}

		#endregion


		#region Eigenschaften für 'Festwert_1'

		public Nullable<decimal> Festwert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(135); }
			set { SetPropertyValue(135, value); }
		}

		#endregion


		#region Eigenschaften für 'Limit7b'

		/// <summary>
		/// Slot 136. The digit and letter in the name are part of the name, and its _1 partner is
		/// Limit7b_1 at slot 137.
		/// </summary>
		public Nullable<decimal> Limit7b
		{
			get { return (Nullable<decimal>)GetPropertyValue(136); }
			set { SetPropertyValue(136, value); }
		}

		#endregion


		#region Eigenschaften für 'Limit7b_1'

		public Nullable<decimal> Limit7b_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(137); }
			set { SetPropertyValue(137, value); }
		}

		#endregion


		#region Eigenschaften für 'ErlAfaArt'

		/// <summary>
		/// Slot 138, a string, paired with slot 139.
		/// </summary>
		public string ErlAfaArt
		{
			get { return (string)GetPropertyValue(138); }
			set { SetPropertyValue(138, value); }
		}

		#endregion


		#region Eigenschaften für 'ErlAfaArt_1'

		public string ErlAfaArt_1
		{
			get { return (string)GetPropertyValue(139); }
			set { SetPropertyValue(139, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnDat1'

		/// <summary>
		/// Slot 140 starts two blocks of the same shape: IndAnDat, IndAnBwG and BescheidDat with
		/// suffix 1 fill slots 140 to 145, and with suffix 2 they fill slots 146 to 151. Each is
		/// directly followed by its _1 form.
		/// </summary>
		public Nullable<DateTime> IndAnDat1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(140); }
			set { SetPropertyValue(140, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnDat1_1'

		public Nullable<DateTime> IndAnDat1_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(141); }
			set { SetPropertyValue(141, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnBwG1'

		/// <summary>
		/// Slot 142 holds a decimal; its _1 form is at slot 143.
		/// </summary>
		public Nullable<decimal> IndAnBwG1
		{
			get { return (Nullable<decimal>)GetPropertyValue(142); }
			set { SetPropertyValue(142, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnBwG1_1'

		public Nullable<decimal> IndAnBwG1_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(143); }
			set { SetPropertyValue(143, value); }
		}

		#endregion


		#region Eigenschaften für 'BescheidDat1'

		/// <summary>
		/// Slot 144 closes the first block, whose last slot is 145.
		/// </summary>
		public Nullable<DateTime> BescheidDat1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(144); }
			set { SetPropertyValue(144, value); }
		}

		#endregion


		#region Eigenschaften für 'BescheidDat1_1'

		public Nullable<DateTime> BescheidDat1_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(145); }
			set { SetPropertyValue(145, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnDat2'

		/// <summary>
		/// Slot 146 starts the second block, which mirrors slots 140 to 145 six slots later.
		/// </summary>
		public Nullable<DateTime> IndAnDat2
		{
			get { return (Nullable<DateTime>)GetPropertyValue(146); }
			set { SetPropertyValue(146, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnDat2_1'

		public Nullable<DateTime> IndAnDat2_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(147); }
			set { SetPropertyValue(147, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnBwG2'

		/// <summary>
		/// Slot 148, six slots after IndAnBwG1.
		/// </summary>
		public Nullable<decimal> IndAnBwG2
		{
			get { return (Nullable<decimal>)GetPropertyValue(148); }
			set { SetPropertyValue(148, value); }
		}

		#endregion


		#region Eigenschaften für 'IndAnBwG2_1'

		public Nullable<decimal> IndAnBwG2_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(149); }
			set { SetPropertyValue(149, value); }
		}

		#endregion


		#region Eigenschaften für 'BescheidDat2'

		/// <summary>
		/// Slot 150; the second block ends at slot 151.
		/// </summary>
		public Nullable<DateTime> BescheidDat2
		{
			get { return (Nullable<DateTime>)GetPropertyValue(150); }
			set { SetPropertyValue(150, value); }
		}

		#endregion


		#region Eigenschaften für 'BescheidDat2_1'

		public Nullable<DateTime> BescheidDat2_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(151); }
			set { SetPropertyValue(151, value); }
		}

		#endregion


		#region Eigenschaften für 'Basiswert'

		/// <summary>
		/// Slot 152 starts the decimal pairs that run to slot 161: Basiswert, BasiswertZugang,
		/// BasiswertAbgang, WbwWjBeg and WbwWjEnd.
		/// </summary>
		public Nullable<decimal> Basiswert
		{
			get { return (Nullable<decimal>)GetPropertyValue(152); }
			set { SetPropertyValue(152, value); }
		}

		#endregion


		#region Eigenschaften für 'Basiswert_1'

		public Nullable<decimal> Basiswert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(153); }
			set { SetPropertyValue(153, value); }
		}

		#endregion


		#region Eigenschaften für 'BasiswertZugang'

		/// <summary>
		/// Slot 154, paired with slot 155.
		/// </summary>
		public Nullable<decimal> BasiswertZugang
		{
			get { return (Nullable<decimal>)GetPropertyValue(154); }
			set { SetPropertyValue(154, value); }
		}

		#endregion


		#region Eigenschaften für 'BasiswertZugang_1'

		public Nullable<decimal> BasiswertZugang_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(155); }
			set { SetPropertyValue(155, value); }
		}

		#endregion


		#region Eigenschaften für 'BasiswertAbgang'

		/// <summary>
		/// Slot 156, paired with slot 157.
		/// </summary>
		public Nullable<decimal> BasiswertAbgang
		{
			get { return (Nullable<decimal>)GetPropertyValue(156); }
			set { SetPropertyValue(156, value); }
		}

		#endregion


		#region Eigenschaften für 'BasiswertAbgang_1'

		public Nullable<decimal> BasiswertAbgang_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(157); }
			set { SetPropertyValue(157, value); }
		}

		#endregion


		#region Eigenschaften für 'WbwWjBeg'

		/// <summary>
		/// Slot 158, paired with slot 159.
		/// </summary>
		public Nullable<decimal> WbwWjBeg
		{
			get { return (Nullable<decimal>)GetPropertyValue(158); }
			set { SetPropertyValue(158, value); }
		}

		#endregion


		#region Eigenschaften für 'WbwWjBeg_1'

		public Nullable<decimal> WbwWjBeg_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(159); }
			set { SetPropertyValue(159, value); }
		}

		#endregion


		#region Eigenschaften für 'WbwWjEnd'

		/// <summary>
		/// Slot 160, paired with slot 161.
		/// </summary>
		public Nullable<decimal> WbwWjEnd
		{
			get { return (Nullable<decimal>)GetPropertyValue(160); }
			set { SetPropertyValue(160, value); }
		}

		#endregion


		#region Eigenschaften für 'WbwWjEnd_1'

		public Nullable<decimal> WbwWjEnd_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(161); }
			set { SetPropertyValue(161, value); }
		}

		#endregion


		#region Eigenschaften für 'IndTabNr'

		/// <summary>
		/// Slot 162, a string, paired with IndTabNr_1 at slot 163.
		/// </summary>
		public string IndTabNr
		{
			get { return (string)GetPropertyValue(162); }
			set { SetPropertyValue(162, value); }
		}

		#endregion


		#region Eigenschaften für 'IndTabNr_1'

		public string IndTabNr_1
		{
			get { return (string)GetPropertyValue(163); }
			set { SetPropertyValue(163, value); }
		}

		#endregion


		#region Eigenschaften für 'KalkZins'

		/// <summary>
		/// Slot 164 holds a decimal and is paired with slot 165. It is separate from MdtKalkZins at
		/// slot 22.
		/// </summary>
		public Nullable<decimal> KalkZins
		{
			get { return (Nullable<decimal>)GetPropertyValue(164); }
			set { SetPropertyValue(164, value); }
		}

		#endregion


		#region Eigenschaften für 'KalkZins_1'

		public Nullable<decimal> KalkZins_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(165); }
			set { SetPropertyValue(165, value); }
		}

		#endregion


		#region Eigenschaften für 'KalkZinsBetrag'

		/// <summary>
		/// Slot 166, paired with slot 167.
		/// </summary>
		public Nullable<decimal> KalkZinsBetrag
		{
			get { return (Nullable<decimal>)GetPropertyValue(166); }
			set { SetPropertyValue(166, value); }
		}

		#endregion


		#region Eigenschaften für 'KalkZinsBetrag_1'

		public Nullable<decimal> KalkZinsBetrag_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(167); }
			set { SetPropertyValue(167, value); }
		}

		#endregion


		#region Eigenschaften für 'VersArt'

		/// <summary>
		/// Slot 168 holds a Nullable&lt;short&gt;. A value boxed as Int32 throws, so the writer
		/// must store Int16.
		/// </summary>
		public Nullable<short> VersArt
		{
			get { return (Nullable<short>)GetPropertyValue(168); }
			set { SetPropertyValue(168, value); }
		}

		#endregion


		#region Eigenschaften für 'VersArt_1'

		public Nullable<short> VersArt_1
		{
			get { return (Nullable<short>)GetPropertyValue(169); }
			set { SetPropertyValue(169, value); }
		}

		#endregion


		#region Eigenschaften für 'VersGesellschaft'

		/// <summary>
		/// Slot 170, a string, paired with slot 171.
		/// </summary>
		public string VersGesellschaft
		{
			get { return (string)GetPropertyValue(170); }
			set { SetPropertyValue(170, value); }
		}

		#endregion


		#region Eigenschaften für 'VersGesellschaft_1'

		public string VersGesellschaft_1
		{
			get { return (string)GetPropertyValue(171); }
			set { SetPropertyValue(171, value); }
		}

		#endregion


		#region Eigenschaften für 'VersBez'

		public string VersBez
		{
			get { return (string)GetPropertyValue(172); }
			set { SetPropertyValue(172, value); }
		}

		#endregion


		#region Eigenschaften für 'VersBez_1'

		public string VersBez_1
		{
			get { return (string)GetPropertyValue(173); }
			set { SetPropertyValue(173, value); }
		}

		#endregion


		#region Eigenschaften für 'VersLaufzeit'

		/// <summary>
		/// Slot 174 holds a Nullable&lt;short&gt;, paired with slot 175.
		/// </summary>
		public Nullable<short> VersLaufzeit
		{
			get { return (Nullable<short>)GetPropertyValue(174); }
			set { SetPropertyValue(174, value); }
		}

		#endregion


		#region Eigenschaften für 'VersLaufzeit_1'

		public Nullable<short> VersLaufzeit_1
		{
			get { return (Nullable<short>)GetPropertyValue(175); }
			set { SetPropertyValue(175, value); }
		}

		#endregion


		#region Eigenschaften für 'VersPolNr'

		/// <summary>
		/// Slot 176 holds a string, so the value keeps any letters or separators it contains.
		/// </summary>
		public string VersPolNr
		{
			get { return (string)GetPropertyValue(176); }
			set { SetPropertyValue(176, value); }
		}

		#endregion


		#region Eigenschaften für 'VersPolNr_1'

		public string VersPolNr_1
		{
			get { return (string)GetPropertyValue(177); }
			set { SetPropertyValue(177, value); }
		}

		#endregion


		#region Eigenschaften für 'AnhalteProz'

		/// <summary>
		/// Slot 178 holds a decimal and is paired with slot 179. Zeitwert (180 and 181) and
		/// VersWert (182 and 183) follow as decimal pairs.
		/// </summary>
		public Nullable<decimal> AnhalteProz
		{
			get { return (Nullable<decimal>)GetPropertyValue(178); }
			set { SetPropertyValue(178, value); }
		}

		#endregion


		#region Eigenschaften für 'AnhalteProz_1'

		public Nullable<decimal> AnhalteProz_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(179); }
			set { SetPropertyValue(179, value); }
		}

		#endregion


		#region Eigenschaften für 'Zeitwert'

		/// <summary>
		/// Slot 180.
		/// </summary>
		public Nullable<decimal> Zeitwert
		{
			get { return (Nullable<decimal>)GetPropertyValue(180); }
			set { SetPropertyValue(180, value); }
		}

		#endregion


		#region Eigenschaften für 'Zeitwert_1'

		public Nullable<decimal> Zeitwert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(181); }
			set { SetPropertyValue(181, value); }
		}

		#endregion


		#region Eigenschaften für 'VersWert'

		/// <summary>
		/// Slot 182.
		/// </summary>
		public Nullable<decimal> VersWert
		{
			get { return (Nullable<decimal>)GetPropertyValue(182); }
			set { SetPropertyValue(182, value); }
		}

		#endregion


		#region Eigenschaften für 'VersWert_1'

		public Nullable<decimal> VersWert_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(183); }
			set { SetPropertyValue(183, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaBerueck'

		/// <summary>
		/// Slot 184, a Nullable&lt;char&gt;, paired with slot 185.
		/// </summary>
		public Nullable<char> SAfaBerueck
		{
			get { return (Nullable<char>)GetPropertyValue(184); }
			set { SetPropertyValue(184, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaBerueck_1'

		public Nullable<char> SAfaBerueck_1
		{
			get { return (Nullable<char>)GetPropertyValue(185); }
			set { SetPropertyValue(185, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt'

		/// <summary>
		/// Slot 186 holds a Nullable&lt;short&gt;. It is followed by the string pairs SAfaArt_Lang
		/// (188 and 189) and SAfaArt_Kurz (190 and 191), the same layout as AfaArt at slot 59.
		/// </summary>
		public Nullable<short> SAfaArt
		{
			get { return (Nullable<short>)GetPropertyValue(186); }
			set { SetPropertyValue(186, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt_1'

		public Nullable<short> SAfaArt_1
		{
			get { return (Nullable<short>)GetPropertyValue(187); }
			set { SetPropertyValue(187, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt_Lang'

		/// <summary>
		/// Slot 188.
		/// </summary>
		public string SAfaArt_Lang
		{
			get { return (string)GetPropertyValue(188); }
			set { SetPropertyValue(188, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt_Lang_1'

		public string SAfaArt_Lang_1
		{
			get { return (string)GetPropertyValue(189); }
			set { SetPropertyValue(189, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt_Kurz'

		/// <summary>
		/// Slot 190.
		/// </summary>
		public string SAfaArt_Kurz
		{
			get { return (string)GetPropertyValue(190); }
			set { SetPropertyValue(190, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaArt_Kurz_1'

		public string SAfaArt_Kurz_1
		{
			get { return (string)GetPropertyValue(191); }
			set { SetPropertyValue(191, value); }
		}

		#endregion


		#region Eigenschaften für 'RestBegZeit'

		/// <summary>
		/// Slot 192 holds a Nullable&lt;short&gt;, paired with RestBegZeit_1 at slot 193.
		/// </summary>
		public Nullable<short> RestBegZeit
		{
			get { return (Nullable<short>)GetPropertyValue(192); }
			set { SetPropertyValue(192, value); }
		}

		#endregion


		#region Eigenschaften für 'RestBegZeit_1'

		public Nullable<short> RestBegZeit_1
		{
			get { return (Nullable<short>)GetPropertyValue(193); }
			set { SetPropertyValue(193, value); }
		}

		#endregion


		#region Eigenschaften für 'FreieAfaText'

		/// <summary>
		/// Slot 194, a string, paired with slot 195.
		/// </summary>
		public string FreieAfaText
		{
			get { return (string)GetPropertyValue(194); }
			set { SetPropertyValue(194, value); }
		}

		#endregion


		#region Eigenschaften für 'FreieAfaText_1'

		public string FreieAfaText_1
		{
			get { return (string)GetPropertyValue(195); }
			set { SetPropertyValue(195, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaGes'

		/// <summary>
		/// Slot 196 starts the decimal pairs that run through slot 213.
		/// </summary>
		public Nullable<decimal> SAfaGes
		{
			get { return (Nullable<decimal>)GetPropertyValue(196); }
			set { SetPropertyValue(196, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaGes_1'

		public Nullable<decimal> SAfaGes_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(197); }
			set { SetPropertyValue(197, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaGesProz'

		/// <summary>
		/// Slot 198, paired with slot 199.
		/// </summary>
		public Nullable<decimal> SAfaGesProz
		{
			get { return (Nullable<decimal>)GetPropertyValue(198); }
			set { SetPropertyValue(198, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaGesProz_1'

		public Nullable<decimal> SAfaGesProz_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(199); }
			set { SetPropertyValue(199, value); }
		}

		#endregion


		#region Eigenschaften für 'ErAfaLj'

		/// <summary>
		/// Slot 200, paired with slot 201.
		/// </summary>
		public Nullable<decimal> ErAfaLj
		{
			get { return (Nullable<decimal>)GetPropertyValue(200); }
			set { SetPropertyValue(200, value); }
		}

		#endregion


		#region Eigenschaften für 'ErAfaLj_1'

		public Nullable<decimal> ErAfaLj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(201); }
			set { SetPropertyValue(201, value); }
		}

		#endregion


		#region Eigenschaften für 'ErAfaAhkProzLj'

		/// <summary>
		/// Slot 202, paired with slot 203.
		/// </summary>
		public Nullable<decimal> ErAfaAhkProzLj
		{
			get { return (Nullable<decimal>)GetPropertyValue(202); }
			set { SetPropertyValue(202, value); }
		}

		#endregion


		#region Eigenschaften für 'ErAfaAhkProzLj_1'

		public Nullable<decimal> ErAfaAhkProzLj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(203); }
			set { SetPropertyValue(203, value); }
		}

		#endregion


		#region Eigenschaften für 'Nachholung'

		/// <summary>
		/// Slot 204, paired with slot 205.
		/// </summary>
		public Nullable<decimal> Nachholung
		{
			get { return (Nullable<decimal>)GetPropertyValue(204); }
			set { SetPropertyValue(204, value); }
		}

		#endregion


		#region Eigenschaften für 'Nachholung_1'

		public Nullable<decimal> Nachholung_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(205); }
			set { SetPropertyValue(205, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufzuLj'

		/// <summary>
		/// Slot 206, paired with slot 207.
		/// </summary>
		public Nullable<decimal> SAfaAufzuLj
		{
			get { return (Nullable<decimal>)GetPropertyValue(206); }
			set { SetPropertyValue(206, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufzuLj_1'

		public Nullable<decimal> SAfaAufzuLj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(207); }
			set { SetPropertyValue(207, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufgeloeVj'

		/// <summary>
		/// Slot 208, paired with slot 209. Its name differs from SAfaAufgeVj at slot 210 by only a
		/// few letters, so check the slot number before swapping the two.
		/// </summary>
		public Nullable<decimal> SAfaAufgeloeVj
		{
			get { return (Nullable<decimal>)GetPropertyValue(208); }
			set { SetPropertyValue(208, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufgeloeVj_1'

		public Nullable<decimal> SAfaAufgeloeVj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(209); }
			set { SetPropertyValue(209, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufgeVj'

		/// <summary>
		/// Slot 210, paired with slot 211.
		/// </summary>
		public Nullable<decimal> SAfaAufgeVj
		{
			get { return (Nullable<decimal>)GetPropertyValue(210); }
			set { SetPropertyValue(210, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaAufgeVj_1'

		public Nullable<decimal> SAfaAufgeVj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(211); }
			set { SetPropertyValue(211, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaWjEnd'

		/// <summary>
		/// Slot 212 closes the decimal run that starts at slot 196.
		/// </summary>
		public Nullable<decimal> SAfaWjEnd
		{
			get { return (Nullable<decimal>)GetPropertyValue(212); }
			set { SetPropertyValue(212, value); }
		}

		#endregion


		#region Eigenschaften für 'SAfaWjEnd_1'

		public Nullable<decimal> SAfaWjEnd_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(213); }
			set { SetPropertyValue(213, value); }
		}

		#endregion


		#region Eigenschaften für 'FlagAbzugFoerd'

		/// <summary>
		/// Slot 214, a Nullable&lt;char&gt;, paired with slot 215.
		/// </summary>
		public Nullable<char> FlagAbzugFoerd
		{
			get { return (Nullable<char>)GetPropertyValue(214); }
			set { SetPropertyValue(214, value); }
		}

		#endregion


		#region Eigenschaften für 'FlagAbzugFoerd_1'

		public Nullable<char> FlagAbzugFoerd_1
		{
			get { return (Nullable<char>)GetPropertyValue(215); }
			set { SetPropertyValue(215, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitBez'

		/// <summary>
		/// Slot 216, a string. The LEinheit group runs to slot 225; every slot after this one holds
		/// a decimal.
		/// </summary>
		public string LEinheitBez
		{
			get { return (string)GetPropertyValue(216); }
			set { SetPropertyValue(216, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitBez_1'

		public string LEinheitBez_1
		{
			get { return (string)GetPropertyValue(217); }
			set { SetPropertyValue(217, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitNd'

		/// <summary>
		/// Slot 218 holds a decimal and is paired with slot 219.
		/// </summary>
		public Nullable<decimal> LEinheitNd
		{
			get { return (Nullable<decimal>)GetPropertyValue(218); }
			set { SetPropertyValue(218, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitNd_1'

		public Nullable<decimal> LEinheitNd_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(219); }
			set { SetPropertyValue(219, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitBj'

		/// <summary>
		/// Slot 220, paired with slot 221.
		/// </summary>
		public Nullable<decimal> LEinheitBj
		{
			get { return (Nullable<decimal>)GetPropertyValue(220); }
			set { SetPropertyValue(220, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitBj_1'

		public Nullable<decimal> LEinheitBj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(221); }
			set { SetPropertyValue(221, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitVerbr'

		/// <summary>
		/// Slot 222, paired with slot 223.
		/// </summary>
		public Nullable<decimal> LEinheitVerbr
		{
			get { return (Nullable<decimal>)GetPropertyValue(222); }
			set { SetPropertyValue(222, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitVerbr_1'

		public Nullable<decimal> LEinheitVerbr_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(223); }
			set { SetPropertyValue(223, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitPreis'

		/// <summary>
		/// Slot 224, paired with slot 225.
		/// </summary>
		public Nullable<decimal> LEinheitPreis
		{
			get { return (Nullable<decimal>)GetPropertyValue(224); }
			set { SetPropertyValue(224, value); }
		}

		#endregion


		#region Eigenschaften für 'LEinheitPreis_1'

		public Nullable<decimal> LEinheitPreis_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(225); }
			set { SetPropertyValue(225, value); }
		}

		#endregion


		#region Eigenschaften für 'AfsBez'

		/// <summary>
		/// Slot 226, a string, paired with slot 227.
		/// </summary>
		public string AfsBez
		{
			get { return (string)GetPropertyValue(226); }
			set { SetPropertyValue(226, value); }
		}

		#endregion


		#region Eigenschaften für 'AfsBez_1'

		public string AfsBez_1
		{
			get { return (string)GetPropertyValue(227); }
			set { SetPropertyValue(227, value); }
		}

		#endregion


		#region Eigenschaften für 'GesAbMenge'

		/// <summary>
		/// Slot 228 holds a Nullable&lt;int&gt;. A value boxed as decimal, even 5m, throws
		/// InvalidCastException on read.
		/// </summary>
		public Nullable<int> GesAbMenge
		{
			get { return (Nullable<int>)GetPropertyValue(228); }
			set { SetPropertyValue(228, value); }
		}

		#endregion


		#region Eigenschaften für 'GesAbMenge_1'

		public Nullable<int> GesAbMenge_1
		{
			get { return (Nullable<int>)GetPropertyValue(229); }
			set { SetPropertyValue(229, value); }
		}

		#endregion


		#region Eigenschaften für 'JaAbMenge'

		/// <summary>
		/// Slot 230, paired with slot 231.
		/// </summary>
		public Nullable<int> JaAbMenge
		{
			get { return (Nullable<int>)GetPropertyValue(230); }
			set { SetPropertyValue(230, value); }
		}

		#endregion


		#region Eigenschaften für 'JaAbMenge_1'

		public Nullable<int> JaAbMenge_1
		{
			get { return (Nullable<int>)GetPropertyValue(231); }
			set { SetPropertyValue(231, value); }
		}

		#endregion


		#region Eigenschaften für 'ZusGlAfS'

		/// <summary>
		/// Slot 232 holds a decimal and is paired with slot 233.
		/// </summary>
		public Nullable<decimal> ZusGlAfS
		{
			get { return (Nullable<decimal>)GetPropertyValue(232); }
			set { SetPropertyValue(232, value); }
		}

		#endregion


		#region Eigenschaften für 'ZusGlAfS_1'

		public Nullable<decimal> ZusGlAfS_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(233); }
			set { SetPropertyValue(233, value); }
		}

		#endregion


		#region Eigenschaften für 'InventurDatum'

		/// <summary>
		/// Slot 234, a Nullable&lt;DateTime&gt;, paired with slot 235.
		/// </summary>
		public Nullable<DateTime> InventurDatum
		{
			get { return (Nullable<DateTime>)GetPropertyValue(234); }
			set { SetPropertyValue(234, value); }
		}

		#endregion


		#region Eigenschaften für 'InventurDatum_1'

		public Nullable<DateTime> InventurDatum_1
		{
			get { return (Nullable<DateTime>)GetPropertyValue(235); }
			set { SetPropertyValue(235, value); }
		}

		#endregion


		#region Eigenschaften für 'Preis'

		/// <summary>
		/// Slot 236 holds a decimal and is paired with slot 237.
		/// </summary>
		public Nullable<decimal> Preis
		{
			get { return (Nullable<decimal>)GetPropertyValue(236); }
			set { SetPropertyValue(236, value); }
		}

		#endregion


		#region Eigenschaften für 'Preis_1'

		public Nullable<decimal> Preis_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(237); }
			set { SetPropertyValue(237, value); }
		}

		#endregion


		#region Eigenschaften für 'Menge'

		/// <summary>
		/// Slot 238 holds a decimal, not an int, so fractional values are kept exactly.
		/// </summary>
		public Nullable<decimal> Menge
		{
			get { return (Nullable<decimal>)GetPropertyValue(238); }
			set { SetPropertyValue(238, value); }
		}

		#endregion


		#region Eigenschaften für 'Menge_1'

		public Nullable<decimal> Menge_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(239); }
			set { SetPropertyValue(239, value); }
		}

		#endregion


		#region Eigenschaften für 'NeuGebraucht'

		/// <summary>
		/// Slot 240 starts the string pairs that run to slot 253.
		/// </summary>
		public string NeuGebraucht
		{
			get { return (string)GetPropertyValue(240); }
			set { SetPropertyValue(240, value); }
		}

		#endregion


		#region Eigenschaften für 'NeuGebraucht_1'

		public string NeuGebraucht_1
		{
			get { return (string)GetPropertyValue(241); }
			set { SetPropertyValue(241, value); }
		}

		#endregion


		#region Eigenschaften für 'SerienNr'

		/// <summary>
		/// Slot 242, paired with slot 243.
		/// </summary>
		public string SerienNr
		{
			get { return (string)GetPropertyValue(242); }
			set { SetPropertyValue(242, value); }
		}

		#endregion


		#region Eigenschaften für 'SerienNr_1'

		public string SerienNr_1
		{
			get { return (string)GetPropertyValue(243); }
			set { SetPropertyValue(243, value); }
		}

		#endregion


		#region Eigenschaften für 'NutzungsArt'

		/// <summary>
		/// Slot 244, paired with slot 245.
		/// </summary>
		public string NutzungsArt
		{
			get { return (string)GetPropertyValue(244); }
			set { SetPropertyValue(244, value); }
		}

		#endregion


		#region Eigenschaften für 'NutzungsArt_1'

		public string NutzungsArt_1
		{
			get { return (string)GetPropertyValue(245); }
			set { SetPropertyValue(245, value); }
		}

		#endregion


		#region Eigenschaften für 'FlurNr'

		/// <summary>
		/// Slot 246, paired with slot 247.
		/// </summary>
		public string FlurNr
		{
			get { return (string)GetPropertyValue(246); }
			set { SetPropertyValue(246, value); }
		}

		#endregion


		#region Eigenschaften für 'FlurNr_1'

		public string FlurNr_1
		{
			get { return (string)GetPropertyValue(247); }
			set { SetPropertyValue(247, value); }
		}

		#endregion


		#region Eigenschaften für 'Einheit'

		/// <summary>
		/// Slot 248, paired with slot 249.
		/// </summary>
		public string Einheit
		{
			get { return (string)GetPropertyValue(248); }
			set { SetPropertyValue(248, value); }
		}

		#endregion


		#region Eigenschaften für 'Einheit_1'

		public string Einheit_1
		{
			get { return (string)GetPropertyValue(249); }
			set { SetPropertyValue(249, value); }
		}

		#endregion


		#region Eigenschaften für 'VertragsNr'

		/// <summary>
		/// Slot 250, paired with slot 251.
		/// </summary>
		public string VertragsNr
		{
			get { return (string)GetPropertyValue(250); }
			set { SetPropertyValue(250, value); }
		}

		#endregion


		#region Eigenschaften für 'VertragsNr_1'

		public string VertragsNr_1
		{
			get { return (string)GetPropertyValue(251); }
			set { SetPropertyValue(251, value); }
		}

		#endregion


		#region Eigenschaften für 'Standort'

		/// <summary>
		/// Slot 252, paired with slot 253.
		/// </summary>
		public string Standort
		{
			get { return (string)GetPropertyValue(252); }
			set { SetPropertyValue(252, value); }
		}

		#endregion


		#region Eigenschaften für 'Standort_1'

		public string Standort_1
		{
			get { return (string)GetPropertyValue(253); }
			set { SetPropertyValue(253, value); }
		}

		#endregion


		#region Eigenschaften für 'BuchungSoPo'

		/// <summary>
		/// Slot 254, a Nullable&lt;char&gt;, paired with slot 255.
		/// </summary>
		public Nullable<char> BuchungSoPo
		{
			get { return (Nullable<char>)GetPropertyValue(254); }
			set { SetPropertyValue(254, value); }
		}

		#endregion


		#region Eigenschaften für 'BuchungSoPo_1'

		public Nullable<char> BuchungSoPo_1
		{
			get { return (Nullable<char>)GetPropertyValue(255); }
			set { SetPropertyValue(255, value); }
		}

		#endregion


		#region Eigenschaften für 'NAfaVj'

		/// <summary>
		/// Slot 256 holds a decimal and is paired with slot 257.
		/// </summary>
		public Nullable<decimal> NAfaVj
		{
			get { return (Nullable<decimal>)GetPropertyValue(256); }
			set { SetPropertyValue(256, value); }
		}

		#endregion


		#region Eigenschaften für 'NAfaVj_1'

		public Nullable<decimal> NAfaVj_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(257); }
			set { SetPropertyValue(257, value); }
		}

		#endregion


		#region Eigenschaften für 'WirkGlAfaBetrag'

		/// <summary>
		/// Slot 258 holds a Nullable&lt;char&gt;, even though its name ends in Betrag. A decimal
		/// stored here throws on read.
		/// </summary>
		public Nullable<char> WirkGlAfaBetrag
		{
			get { return (Nullable<char>)GetPropertyValue(258); }
			set { SetPropertyValue(258, value); }
		}

		#endregion


		#region Eigenschaften für 'WirkGlAfaBetrag_1'

		public Nullable<char> WirkGlAfaBetrag_1
		{
			get { return (Nullable<char>)GetPropertyValue(259); }
			set { SetPropertyValue(259, value); }
		}

		#endregion


		#region Eigenschaften für 'Basisjahr'

		/// <summary>
		/// Slot 260 holds a Nullable&lt;short&gt;, paired with slot 261.
		/// </summary>
		public Nullable<short> Basisjahr
		{
			get { return (Nullable<short>)GetPropertyValue(260); }
			set { SetPropertyValue(260, value); }
		}

		#endregion


		#region Eigenschaften für 'Basisjahr_1'

		public Nullable<short> Basisjahr_1
		{
			get { return (Nullable<short>)GetPropertyValue(261); }
			set { SetPropertyValue(261, value); }
		}

		#endregion


		#region Eigenschaften für 'AbwAhkBetrag'

		/// <summary>
		/// Slot 262 holds a decimal and is paired with slot 263.
		/// </summary>
		public Nullable<decimal> AbwAhkBetrag
		{
			get { return (Nullable<decimal>)GetPropertyValue(262); }
			set { SetPropertyValue(262, value); }
		}

		#endregion


		#region Eigenschaften für 'AbwAhkBetrag_1'

		public Nullable<decimal> AbwAhkBetrag_1
		{
			get { return (Nullable<decimal>)GetPropertyValue(263); }
			set { SetPropertyValue(263, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstZeileVA'

		/// <summary>
		/// Slot 264 holds a Nullable&lt;short&gt;, paired with slot 265.
		/// </summary>
		public Nullable<short> VmstZeileVA
		{
			get { return (Nullable<short>)GetPropertyValue(264); }
			set { SetPropertyValue(264, value); }
		}

		#endregion


		#region Eigenschaften für 'VmstZeileVA_1'

		public Nullable<short> VmstZeileVA_1
		{
			get { return (Nullable<short>)GetPropertyValue(265); }
			set { SetPropertyValue(265, value); }
		}

		#endregion


		#region Eigenschaften für 'UStObjekt'

		/// <summary>
		/// Slot 266 holds a Nullable&lt;short&gt;, paired with slot 267.
		/// </summary>
		public Nullable<short> UStObjekt
		{
			get { return (Nullable<short>)GetPropertyValue(266); }
			set { SetPropertyValue(266, value); }
		}

		#endregion


		#region Eigenschaften für 'UStObjekt_1'

		public Nullable<short> UStObjekt_1
		{
			get { return (Nullable<short>)GetPropertyValue(267); }
			set { SetPropertyValue(267, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarZweck'

		/// <summary>
		/// Slot 268 holds a Nullable&lt;short&gt;. With its partner at slot 269, it is the last
		/// adjacent pair before the single slots 270 and 271.
		/// </summary>
		public Nullable<short> InventarZweck
		{
			get { return (Nullable<short>)GetPropertyValue(268); }
			set { SetPropertyValue(268, value); }
		}

		#endregion


		#region Eigenschaften für 'InventarZweck_1'

		public Nullable<short> InventarZweck_1
		{
			get { return (Nullable<short>)GetPropertyValue(269); }
			set { SetPropertyValue(269, value); }
		}

		#endregion


		#region Eigenschaften für 'Bereich1'

		/// <summary>
		/// Slot 270 is non-nullable again. As with Bereich at slot 2, a null or Int32 value here
		/// throws on read, and ToArray fails with it.
		/// </summary>
		public short Bereich1
		{
			get { return (short)GetPropertyValue(270); }
			set { SetPropertyValue(270, value); }
		}

		#endregion


		#region Eigenschaften für 'InstanzId'

		/// <summary>
		/// Slot 271 is a non-nullable int with no _1 partner. It follows the same unboxing rule as
		/// ConnectionId.
		/// </summary>
		public int InstanzId
		{
			get { return (int)GetPropertyValue(271); }
			set { SetPropertyValue(271, value); }
		}

		#endregion


		#region Eigenschaften für 'KstBezL'

		/// <summary>
		/// Slot 272. Slots 272 to 279 break the adjacent pairing: the four unsuffixed labels come
		/// first (272 to 275) and their _1 forms follow in the same order (276 to 279). So
		/// KstBezL_1 sits four slots after KstBezL, not one.
		/// </summary>
		public string KstBezL
		{
			get { return (string)GetPropertyValue(272); }
			set { SetPropertyValue(272, value); }
		}

		#endregion


		#region Eigenschaften für 'KstBezK'

		/// <summary>
		/// Slot 273; its _1 form is at slot 277.
		/// </summary>
		public string KstBezK
		{
			get { return (string)GetPropertyValue(273); }
			set { SetPropertyValue(273, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrBezL'

		/// <summary>
		/// Slot 274; its _1 form is at slot 278.
		/// </summary>
		public string KtrBezL
		{
			get { return (string)GetPropertyValue(274); }
			set { SetPropertyValue(274, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrBezK'

		/// <summary>
		/// Slot 275; its _1 form is at slot 279.
		/// </summary>
		public string KtrBezK
		{
			get { return (string)GetPropertyValue(275); }
			set { SetPropertyValue(275, value); }
		}

		#endregion


		#region Eigenschaften für 'KstBezL_1'

		/// <summary>
		/// Slot 276, four slots after its partner KstBezL.
		/// </summary>
		public string KstBezL_1
		{
			get { return (string)GetPropertyValue(276); }
			set { SetPropertyValue(276, value); }
		}

		#endregion


		#region Eigenschaften für 'KstBezK_1'

		/// <summary>
		/// Slot 277.
		/// </summary>
		public string KstBezK_1
		{
			get { return (string)GetPropertyValue(277); }
			set { SetPropertyValue(277, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrBezL_1'

		/// <summary>
		/// Slot 278.
		/// </summary>
		public string KtrBezL_1
		{
			get { return (string)GetPropertyValue(278); }
			set { SetPropertyValue(278, value); }
		}

		#endregion


		#region Eigenschaften für 'KtrBezK_1'

		/// <summary>
		/// Slot 279 ends the block of eight labels.
		/// </summary>
		public string KtrBezK_1
		{
			get { return (string)GetPropertyValue(279); }
			set { SetPropertyValue(279, value); }
		}

		#endregion


		#region Eigenschaften für 'FilialBez'

		/// <summary>
		/// Slot 280 brings back adjacent pairing. It is stored far from FilialNr at slot 82.
		/// </summary>
		public string FilialBez
		{
			get { return (string)GetPropertyValue(280); }
			set { SetPropertyValue(280, value); }
		}

		#endregion


		#region Eigenschaften für 'FilialBez_1'

		/// <summary>
		/// Slot 281 is the highest slot. Any column added after it must also be added to ToArray
		/// and to the constants lookups, or the three would disagree.
		/// </summary>
		public string FilialBez_1
		{
			get { return (string)GetPropertyValue(281); }
			set { SetPropertyValue(281, value); }
		}

		#endregion


		#endregion

		#region IAnlAUSW_InventarstammTemp Members

		/// <summary>
		/// This explicit implementation gives callers that hold the interface a result typed as the
		/// interface. The cast cannot fail: Clone below always returns a new
		/// AnlAUSW_InventarstammTemp, and the class is sealed, so no override can change that.
		/// </summary>
		IAnlAUSW_InventarstammTemp IAnlAUSW_InventarstammTemp.Clone()
		{
			return (IAnlAUSW_InventarstammTemp)Clone();
		}

		/// <summary>
		/// Works like the explicit Clone: it forwards to the public Copy and narrows the result,
		/// and the cast always succeeds for the same reason.
		/// </summary>
		IAnlAUSW_InventarstammTemp IAnlAUSW_InventarstammTemp.Copy()
		{
			return (IAnlAUSW_InventarstammTemp)Copy();
		}

		/// <summary>
		/// Forwards to the inherited Equals, with the interface reference as the argument. Equality
		/// for interface callers is therefore whatever the base type defines; this method adds no
		/// comparison of its own and passes a null argument through unchanged.
		/// </summary>
		bool IAnlAUSW_InventarstammTemp.Equals(IAnlAUSW_InventarstammTemp obj)
		{
			return Equals(obj);
		}

		#endregion

		#region Cloning Methoden

		/// <summary>
		/// Clone, erstellt ein neues Objekt mit den gleichen Property- und DataPropertyId's, behält die ContainerId.
		/// </summary>
		/// <returns>Clon des BaseObject</returns>
		public override IDataObject Clone()
		{
			// Builds the clone around the container returned by CreateContainer, not around this
			// object's own DataContainer, through the public DataRow constructor.
			var retVal = new AnlAUSW_InventarstammTemp(CreateContainer());
			// InitClone runs before any values are copied. Whatever it prepares on the new object
			// is therefore in place when CopyAllProperties writes into it; calling it afterwards
			// could act on values that were already copied.
			retVal.InitClone();
			// The source is this instance, so values flow from the original into retVal, never the
			// other way.
			retVal.CopyAllProperties(this);
			return retVal;
		}

		/// <summary>
		/// Copy, erstellt ein neues Objekt mit den gleichen Property, DataProperty-Id's und den Containerdaten
		/// </summary>
		/// <returns>Kopie des BaseObject</returns>
		public override IDataObject Copy()
		{
			// Copy performs the same three steps as Clone and then also calls
			// CopyAllDataProperties. That one extra call is the only difference between the two
			// methods.
			var retVal = new AnlAUSW_InventarstammTemp(CreateContainer());
			retVal.InitClone();
			retVal.CopyAllProperties(this);
			// This call runs after CopyAllProperties, so if the two copies overlap, what this step
			// writes wins.
			retVal.CopyAllDataProperties(this);
			return retVal;
		}

		#endregion

		#region PropertyName-Access

		/// <summary>
		/// Gibt für eine übergebene Index auf die Property den korrespondierenden Namen zurück
		/// </summary>
		/// <param name="propertyIndex">Index auf die Property</param>
		/// <returns>Name der Property</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			// The lookup in AnlAUSW_InventarstammTempConstants must use the same numbering as the
			// accessors above. For example, index 7 must give the name WjId_1, or access by name
			// would reach a different slot than the typed property.
			return AnlAUSW_InventarstammTempConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Gibt für einen übergebenen Property-Namen den korrespondierenden Index zurück.
		/// </summary>
		/// <param name="propertyName">Name der Property, für den der korrespondierende Index zurückgegeben werden soll.</param>
		/// <returns>Index auf die Property</returns>
		public override int IndexFromName(string propertyName)
		{
			// This is the inverse of NameFromIndex. For example, KstBezL_1 must map to 276, not
			// 273, because of the grouped label block. Reordering the accessors without changing
			// the constants would make the two disagree.
			return AnlAUSW_InventarstammTempConstants.IndexFromName(propertyName);
		}

		#endregion

		#region ToArray Methoden

		///<summary>
		/// Konvertierung des Datenobjekts in ein object-Array.
		///</summary>
		///<returns>Object-Array mit Werten der Properties</returns>
		public override object[] ToArray()
		{
			// Reads every property through its getter in slot order 0 to 281. The array therefore
			// has 282 elements, and element i matches slot i: element 7 is WjId_1 and element 270
			// is Bereich1. Because the getters run, a null in slots 0 to 4, 270 or 271 makes the
			// whole call throw instead of giving a null element. Nullable properties without a
			// value are boxed as null references.
			return new object[]
				{
					ConnectionId, 
					MdtId, 
					Bereich, 
					WjId, 
					WgId, 
					WjAnf, 
					WjEnd, 
					WjId_1, 
					WjAnf_1, 
					WjEnd_1, 
					VglWj, 
					WjAnf_VglWj, 
					WjEnd_VglWj, 
					MinWj, 
					WjAnf_MinWj, 
					WjEnd_MinWj, 
					MinWjBestand, 
					MinWjAnfBestand, 
					MinWjEndBestand, 
					Ausgabeumfang, 
					TextBereich, 
					BasiswaehrungMaxWJ, 
					MdtKalkZins, 
					MdtKalkZins_1, 
					KostProzVert, 
					KostProzVert_1, 
					Berechnungsmethode, 
					Berechnungsmethode_1, 
					InvGedruckt, 
					DruckDat, 
					AendDat, 
					InventarNr, 
					InventarNr_1, 
					InventarBez, 
					InventarBez_1, 
					Trennmarke, 
					Trennmarke_1, 
					KontoNr, 
					KontoNr_1, 
					KontoBezEinzeilig, 
					KontoBezEinzeilig_1, 
					AhkDatum, 
					AhkWjExist, 
					AhkDatum_1, 
					AhkWjExist_1, 
					AhkBetragWjBeg, 
					AhkBetragWjBeg_1, 
					AhkBetragWjEnd, 
					AhkBetragWjEnd_1, 
					StWertWjBeg, 
					StWertWjBeg_1, 
					StWertWjEnd, 
					StWertWjEnd_1, 
					AfaBeg, 
					AfaBeg_1, 
					GesNd, 
					GesNd_1, 
					AfaProz, 
					AfaProz_1, 
					AfaArt, 
					AfaArt_1, 
					AfaArt_Lang, 
					AfaArt_Lang_1, 
					AfaArt_Kurz, 
					AfaArt_Kurz_1, 
					AfaArtAlt, 
					AfaArtAlt_1, 
					AfaArtAlt_Lang, 
					AfaArtAlt_Lang_1, 
					AfaArtAlt_Kurz, 
					AfaArtAlt_Kurz_1, 
					Restwert, 
					Restwert_1, 
					UebDegLin, 
					UebDegLin_1, 
					AfaBegNa, 
					AfaBegNa_1, 
					LebAkte, 
					AnmId, 
					Anmerkung, 
					BestellDatum, 
					BestellDatum_1, 
					FilialNr, 
					FilialNr_1, 
					KstNr, 
					KstNr_1, 
					KtrNr, 
					KtrNr_1, 
					Bezugswert1, 
					Bezugswert1_1, 
					Bezugswert2, 
					Bezugswert2_1, 
					Bezugsgroesse1, 
					Bezugsgroesse1_1, 
					Bezugsgroesse2, 
					Bezugsgroesse2_1, 
					LieferantenNr, 
					LieferantenNr_1, 
					Name, 
					Name_1, 
					Postfach, 
					Postfach_1, 
					Strasse, 
					Strasse_1, 
					Plz, 
					Plz_1, 
					Ort, 
					Ort_1, 
					BmglDat, 
					BmglDat_1, 
					Bmgl, 
					Bmgl_1, 
					BmglNd, 
					BmglNd_1, 
					BmglProz, 
					BmglProz_1, 
					AfaAusweis, 
					AfaAusweis_1, 
					HerArt, 
					HerArt_1, 
					Rundung, 
					Rundung_1, 
					VmstBerBasis, 
					VmstBerBasis_1, 
					VmstBerProz, 
					VmstBerProz_1, 
					AbgWj, 
					AbgWj_1, 
					WertPap, 
					WertPap_1, 
					GlAfaBetrag, 
					GlAfaBetrag_1, 
					Schrottwert, 
					Schrottwert_1, 
					Festwert, 
					Festwert_1, 
					Limit7b, 
					Limit7b_1, 
					ErlAfaArt, 
					ErlAfaArt_1, 
					IndAnDat1, 
					IndAnDat1_1, 
					IndAnBwG1, 
					IndAnBwG1_1, 
					BescheidDat1, 
					BescheidDat1_1, 
					IndAnDat2, 
					IndAnDat2_1, 
					IndAnBwG2, 
					IndAnBwG2_1, 
					BescheidDat2, 
					BescheidDat2_1, 
					Basiswert, 
					Basiswert_1, 
					BasiswertZugang, 
					BasiswertZugang_1, 
					BasiswertAbgang, 
					BasiswertAbgang_1, 
					WbwWjBeg, 
					WbwWjBeg_1, 
					WbwWjEnd, 
					WbwWjEnd_1, 
					IndTabNr, 
					IndTabNr_1, 
					KalkZins, 
					KalkZins_1, 
					KalkZinsBetrag, 
					KalkZinsBetrag_1, 
					VersArt, 
					VersArt_1, 
					VersGesellschaft, 
					VersGesellschaft_1, 
					VersBez, 
					VersBez_1, 
					VersLaufzeit, 
					VersLaufzeit_1, 
					VersPolNr, 
					VersPolNr_1, 
					AnhalteProz, 
					AnhalteProz_1, 
					Zeitwert, 
					Zeitwert_1, 
					VersWert, 
					VersWert_1, 
					SAfaBerueck, 
					SAfaBerueck_1, 
					SAfaArt, 
					SAfaArt_1, 
					SAfaArt_Lang, 
					SAfaArt_Lang_1, 
					SAfaArt_Kurz, 
					SAfaArt_Kurz_1, 
					RestBegZeit, 
					RestBegZeit_1, 
					FreieAfaText, 
					FreieAfaText_1, 
					SAfaGes, 
					SAfaGes_1, 
					SAfaGesProz, 
					SAfaGesProz_1, 
					ErAfaLj, 
					ErAfaLj_1, 
					ErAfaAhkProzLj, 
					ErAfaAhkProzLj_1, 
					Nachholung, 
					Nachholung_1, 
					SAfaAufzuLj, 
					SAfaAufzuLj_1, 
					SAfaAufgeloeVj, 
					SAfaAufgeloeVj_1, 
					SAfaAufgeVj, 
					SAfaAufgeVj_1, 
					SAfaWjEnd, 
					SAfaWjEnd_1, 
					FlagAbzugFoerd, 
					FlagAbzugFoerd_1, 
					LEinheitBez, 
					LEinheitBez_1, 
					LEinheitNd, 
					LEinheitNd_1, 
					LEinheitBj, 
					LEinheitBj_1, 
					LEinheitVerbr, 
					LEinheitVerbr_1, 
					LEinheitPreis, 
					LEinheitPreis_1, 
					AfsBez, 
					AfsBez_1, 
					GesAbMenge, 
					GesAbMenge_1, 
					JaAbMenge, 
					JaAbMenge_1, 
					ZusGlAfS, 
					ZusGlAfS_1, 
					InventurDatum, 
					InventurDatum_1, 
					Preis, 
					Preis_1, 
					Menge, 
					Menge_1, 
					NeuGebraucht, 
					NeuGebraucht_1, 
					SerienNr, 
					SerienNr_1, 
					NutzungsArt, 
					NutzungsArt_1, 
					FlurNr, 
					FlurNr_1, 
					Einheit, 
					Einheit_1, 
					VertragsNr, 
					VertragsNr_1, 
					Standort, 
					Standort_1, 
					BuchungSoPo, 
					BuchungSoPo_1, 
					NAfaVj, 
					NAfaVj_1, 
					WirkGlAfaBetrag, 
					WirkGlAfaBetrag_1, 
					Basisjahr, 
					Basisjahr_1, 
					AbwAhkBetrag, 
					AbwAhkBetrag_1, 
					VmstZeileVA, 
					VmstZeileVA_1, 
					UStObjekt, 
					UStObjekt_1, 
					InventarZweck, 
					InventarZweck_1, 
					Bereich1, 
					InstanzId, 
					KstBezL, 
					KstBezK, 
					KtrBezL, 
					KtrBezK, 
					KstBezL_1, 
					KstBezK_1, 
					KtrBezL_1, 
					KtrBezK_1, 
					FilialBez, 
					FilialBez_1
				};
		}

		#endregion

		#region IBaseObject Members

		/// <summary>
		/// This explicit IBaseObject member forwards to the inherited GetPropertyNames. The base.
		/// qualifier sends the call straight to the base class member, and the returned collection
		/// is passed on unchanged.
		/// </summary>
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}

		#endregion
	}
	#endregion
}

#pragma warning restore 1591
