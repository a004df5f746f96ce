/*
 * Produces successive document numbers that keep the layout of a given value: a block of digits,
 * optionally with text before and after it. The static IncrementBelegnummer works on the string
 * itself; it adds one to the last digit block with carry and fits any extra digit into the field
 * length. An instance instead splits a start value once into prefix, counter and suffix, and hands
 * out numbers one at a time through Increment. Both rely on getNumberBlockPositions to find the
 * last run of digits. Both also use belegfeld1Length, which the static constructor reads once from
 * the project inventory, with 12 as the fallback.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Text;
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Framework.Diagnostics;
	using Torderel.Irw.Kernel;

	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using IDataelement = Torderel.Framework.Dataelements.IDataelement;

	/// <summary>
	/// BelegfeldIncr
	/// </summary>
	[SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification = "APP reference")]
	public class BelegfeldIncr
	{
		#region Private Membervariablen
		/// <summary>
		/// Feldwert 
		/// </summary>
		private string textBefore = string.Empty;
		/// <summary>
		/// Numerischer Teil
		/// </summary>
		private long counter = 1;

		/// <summary>
		/// Mindestlänge des numerischen Teil
		/// </summary>
		private int counterMinLength;

		/// <summary>
		/// Alphanumerischer Teil hinter dem numerischen Teil
		/// </summary>
		private string textAfter = string.Empty;

		/// <summary>
		/// Variierte Länge des Belegfeld1 
		/// </summary>
		private static int belegfeld1Length = 12;
		#endregion

		#region ctor
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="BelegfeldIncr"/> Klasse.
		/// </summary>
		/// <param name="startwert">Der Belegfeld1 Wert von dem ausgegangen wird. </param>
		public BelegfeldIncr(string startwert)
		{
			this.splittToAlphaAndNumericValue(startwert);
		}

		/// <summary>
		/// Initializes the <see cref="BelegfeldIncr"/> class.
		/// </summary>
		static BelegfeldIncr()
		{
			// If the inventory or data element 10009 is missing, the field length stays at 12;
			// otherwise the element's CharactersBeforePeriod defines it.
			IProjectInventory inventory = DataelementValueTypeConverter.DefaultDataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory");
			if (inventory != null)
			{
				IDataelement dataelement = inventory.GetDataelement(10009);
				if (dataelement != null)
				{
					belegfeld1Length = dataelement.BusinessLength.CharactersBeforePeriod;
				}
			}
		}
		#endregion

		#region Public Methods Static

		/// <summary>
		/// IncrementBelegnummer():
		/// incrementiert die Belegnummer anhand der Struktur der Belegnummer
		/// </summary>
		/// <param name="belegNr"> Beleg-Nummer des Host; max. 12 Stellen</param>
		/// <returns>
		/// Geänderter FW 'Belegfeld1'
		/// </returns>
		public static string IncrementBelegnummer(string belegNr)
		{
			Guard.ArgumentNotNull(belegNr, "belegNr.Length");
			// The capacity argument only presizes the buffer and does not cap the length, so an
			// input longer than belegfeld1Length is kept whole.
			StringBuilder belegNrSb = new StringBuilder(belegNr, belegfeld1Length);

			int posBeg = 0, posEnd = 0, cntNum = 0;
			// Finds the last run of digits: posBeg is its first index, posEnd the index after it,
			// and cntNum its length. A value without digits is returned unchanged.
			getNumberBlockPositions(out posBeg, out posEnd, out cntNum, belegNrSb.ToString());

			if (cntNum > 0)
			{
				// Starting one past the last digit, the loop below adds one to each digit from the
				// right and turns a '9' into '0' while the carry continues. Example: "RE0199"
				// gives "RE0200", while "A99" becomes "A00" with p ending below posBeg.
				int p = posBeg + cntNum;

				//// Reverse
				while (--p >= posBeg && (++belegNrSb[p]) > '9')
				{
					belegNrSb[p] = '0';
				}

				// A p below posBeg means every digit carried over, so one more leading '1' is
				// needed. With room left it is inserted at the front of the block, e.g. "A00"
				// becomes "A100". At full length a space is given up instead, checked in this
				// order: trailing space, leading space, the space right after the block, then the
				// space right before it.
				if (p < posBeg)
				{
					if (belegNrSb.Length < belegfeld1Length)
					{
						//// Insert at begin of numericblock
						belegNrSb.Insert(posBeg, '1');
					}
					else if (belegNrSb[belegNrSb.Length - 1] == ' ')
					{
						//// Stelle am Ende entfernen
						belegNrSb.Remove(belegNrSb.Length - 1, 1);
						//// Insert at begin of numericblock because no space left in Belegfeld1
						belegNrSb.Insert(posBeg, '1');
					}
					else if (belegNrSb[0] == ' ')
					{
						belegNrSb.Remove(0, 1);
						// Removing the first character shifts the block one place left, so the '1'
						// goes in at posBeg - 1; posBeg is at least 1 here because index 0 holds a
						// space, not a digit.
						belegNrSb.Insert(posBeg - 1, '1');
					}
					else if (posEnd < belegNrSb.Length && belegNrSb[posEnd] == ' ')
					{
						// Removing a character after the block leaves its start unchanged.
						belegNrSb.Remove(posEnd, 1);
						belegNrSb.Insert(posBeg, '1');
					}
					else if (posBeg > 0 && belegNrSb[posBeg - 1] == ' ')
					{
						// The removed space sat directly before the block, so its old index is now
						// the block's start.
						belegNrSb.Remove(posBeg - 1, 1);
						belegNrSb.Insert(posBeg - 1, '1');
					}
					else
					{
						// With no space to give up, the length is kept and the block's last digit
						// becomes '1'. With a length of 12, "ABCDEFGHI999" yields "ABCDEFGHI001".
						belegNrSb[posEnd - 1] = '1';
					}
				}
			}

			return belegNrSb.ToString();
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Gebe den aktuellen Wert zurück.
		/// Max. Länge nach numerischem Teil: belegfeld1Length spielt hier keine Rolle
		/// </summary>
		/// <returns>Aktueller BelegfeldWert </returns>
		public string getCurrent()
		{
			// A prefix that already fills the field is returned alone, without counter or suffix.
			if (this.textBefore.Length >= belegfeld1Length)
			{
				return this.textBefore;
			}

			StringBuilder sb = new StringBuilder();

			sb.Append(this.textBefore);
			// Padding to the digit count of the start value keeps leading zeros, e.g. counter 8
			// with minimum length 3 gives "008"; larger counters simply grow longer.
			sb.Append(this.counter.ToString(CultureInfo.InvariantCulture.NumberFormat).PadLeft(this.counterMinLength, '0'));
			sb.Append(this.textAfter);

			return sb.ToString();
		}

		/// <summary>
		/// Increments this instance.
		/// </summary>
		/// <returns>incremented counter</returns>
		public string Increment()
		{
			// The reset check comes before formatting. The current value is returned first and the
			// counter advanced afterwards, so the first call yields the start value's own number.
			if (this.resetCounter())
			{
				this.counter = 1;
			}

			string result = this.getCurrent();
			this.counter += 1;
			return result;
		}
		#endregion

		#region private
		/// <summary>
		/// Resets the counter.
		/// </summary>
		/// <returns>returns true if the counter has to be reset</returns>
		private bool resetCounter()
		{
			int counterLength = this.counter.ToString(CultureInfo.InvariantCulture.NumberFormat).Length;

			// True when prefix, counter (at least its minimum width) and suffix together exceed
			// belegfeld1Length. Example with length 12: prefix "RE" and counter 10000000000 need 2
			// + 11 = 13 characters, so the counter restarts at 1 and "RE0000000001" follows
			// "RE9999999999".
			return this.textBefore.Length + Math.Max(counterLength, this.counterMinLength) + this.textAfter.Length > belegfeld1Length ||
				this.counter.ToString(CultureInfo.InvariantCulture.NumberFormat).Length == belegfeld1Length + 1;
		}

		/// <summary>
		/// Ermittelt die Position und die  Anzahl der Ziffern
		/// </summary>
		/// <param name="posBegNum">Position des ersten Ziffernzeichens</param>
		/// <param name="posEndNum">Position des jenigen, das NICHT zum zusammenhängenden Zifferblock gehört</param>
		/// <param name="length">Anzahl der Ziffern</param>
		/// <param name="value">Die zu bearbeitende Zeichenkette</param>
		private static void getNumberBlockPositions(out int posBegNum, out int posEndNum, out int length, string value)
		{
			// rückwärts und ohne Ziffern suchen
			posEndNum = value.Length;
			// Skips trailing non-digits, so posEndNum stops just after the last digit, or at 0 if
			// there is none.
			while (posEndNum > 0 && !char.IsDigit(value[posEndNum - 1])) 
			{ 
				--posEndNum; 
			}

			// Walking back over the digits finds only the last run. For example, "A12B345C" gives
			// posBegNum 4 and posEndNum 7.
			posBegNum = posEndNum;

			// rückwärts und Ziffern suchen
			while (posBegNum > 0 && char.IsDigit(value[posBegNum - 1])) 
			{ 
				--posBegNum; 
			}

			// Zero when the value has no digits, in which case both positions are 0.
			length = posEndNum - posBegNum;
		}

		/// <summary>
		/// Splitts to alpha and numeric value.
		/// </summary>
		/// <param name="value">The value.</param>
		private void splittToAlphaAndNumericValue(string value)
		{
			// A null or empty start value keeps the defaults: empty prefix and suffix, counter 1
			// and minimum length 0.
			if (!string.IsNullOrEmpty(value))
			{
				int posEnd = 0, posBeg = 0;
				// The digit count becomes counterMinLength, so leading zeros in the start value
				// set the padding width.
				getNumberBlockPositions(out posBeg, out posEnd, out this.counterMinLength, value);

				if (this.counterMinLength > 0)
				{
					if (posBeg > 0)
					{
						this.textBefore = value.Substring(0, posBeg);
					}

					// Example: "RE007X" gives prefix "RE", counter 7, minimum length 3 and suffix
					// "X".
					if (posEnd > 0 && posEnd != value.Length)
					{
						this.textAfter = value.Substring(posEnd);
					}

					this.counter = Convert.ToInt64(value.Substring(posBeg, posEnd - posBeg), CultureInfo.InvariantCulture.NumberFormat);
				}
				else
				{
					// Without digits the whole value is the prefix and the counter stays 1, so for
					// "ABC" Increment yields "ABC1", then "ABC2", and so on.
					this.textBefore = value;
				}
			}
		}
		#endregion
	}
}
