/*
 * Holds the settings for searching and replacing in the journal of one batch, and describes the
 * input rules for each search criterion. FindInPrimanotaListParam carries criterion, direction,
 * action, scope, two search/replace pairs and document-identifier ranges. It is serialized as XML
 * under the root BereichsweisesAendern, and it can be cloned and compared. SuchkriterienInfoList
 * builds one SuchkriteriumInfo per Suchkriterien value, depending on the client context. Each
 * entry supplies patterns, failure texts and data-element ids for the search and the replacement
 * text. Get looks an entry up by criterion.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Torderel.Framework.SettingsModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Data;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
	#region FindInPrimanotaListParam

	/// <summary>
	/// Infoklasse für die Einzelstellung der FindInPrimanotaList mit den einstellbaren Parametern
	/// </summary>
	[Serializable]
	[XmlRoot("BereichsweisesAendern")]
	[XmlSerializerAssembly]
	public class FindInPrimanotaListParam : ICloneable, ISettings
	{
		#region Fields
		/// <summary>
		/// The batch whose journal is searched. It is 0 until set.
		/// </summary>
		private int stapelidentifikator;

		/// <summary>
		/// suchkriterium and suchumfang keep their enum zero value until set. suchaktion and
		/// suchrichtung are given defaults by the constructor.
		/// </summary>
		private Suchkriterien suchkriterium;
		private SuchRichtung suchrichtung;
		private SuchAktion suchaktion;
		private SuchUmfang suchumfang;
		/// <summary>
		/// This field backs HinweiseIgnorieren, so the field name and the public name differ.
		/// </summary>
		private bool keineHinweise;

		/// <summary>
		/// The two pairs are independent and stay null until set. Equals compares them with
		/// string.Equals, so null and an empty string count as different.
		/// </summary>
		private string suchenNach1;
		private string ersetzenDurch1;
		private string suchenNach2;
		private string ersetzenDurch2;
		private bool isDirty;
		#endregion

		#region Properties

		/// <summary/>
		public SuchAktion SuchAktion
		{
			get { return this.suchaktion; }
			set { this.suchaktion = value; }
		}

		/// <summary/>
		public SuchUmfang SuchUmfang
		{
			get { return this.suchumfang; }
			set { this.suchumfang = value; }
		}

		/// <summary/>
		public bool HinweiseIgnorieren
		{
			get { return this.keineHinweise; }
			set { this.keineHinweise = value; }
		}

		/// <summary/>
		public string ErsetzenDurch1
		{
			get { return this.ersetzenDurch1; }
			set { this.ersetzenDurch1 = value; }
		}

		/// <summary/>
		public string ErsetzenDurch2
		{
			get { return this.ersetzenDurch2; }
			set { this.ersetzenDurch2 = value; }
		}
		#endregion

		/// <summary/>
		private BelegidentifikatorBereichCollection belegidentifikatorRangesSrDown = new BelegidentifikatorBereichCollection();
		/// <summary>
		/// Ranges are kept per direction. SrDown belongs to NachUnten and SrUp to any other
		/// direction; BelegidentifikatorRanges chooses between them.
		/// </summary>
		private BelegidentifikatorBereichCollection belegidentifikatorRangesSrUp = new BelegidentifikatorBereichCollection();

		#region Konstruktoren

		/// <summary/>
		public FindInPrimanotaListParam()
		{
			// Every new instance starts with these values, including one made by Clone, before any
			// values are copied in.
			this.suchaktion = SuchAktion.Aendern;
			this.suchrichtung = SuchRichtung.NachUnten;

		}
		#endregion
    
		/// <summary/>
		public SuchRichtung Suchrichtung
		{
			get
			{
				return this.suchrichtung;
			}
			set
			{
				this.suchrichtung = value;
			}
		}
    
		/// <summary/>
		public int Stapelidentifikator
		{
			get
			{
				return this.stapelidentifikator;
			}
			set
			{
				this.stapelidentifikator = value;
			}
		}
    
		/// <summary/>
		public BelegidentifikatorBereichCollection BelegidentifikatorRanges
		{
			get
			{
			    // The getter returns the collection for the current direction if it has entries,
			    // otherwise the other one. Example: with NachUnten, SrDown empty and SrUp holding
			    // two ranges, SrUp is returned. When both are empty, it returns SrUp for NachUnten
			    // and SrDown otherwise, and Add through this property fills that collection.
			    if(suchrichtung == SuchRichtung.NachUnten)
			    {
			        if(belegidentifikatorRangesSrDown.Count > 0)
			            return belegidentifikatorRangesSrDown;
			        else
			            return belegidentifikatorRangesSrUp;
			    }
                     
			    if(belegidentifikatorRangesSrUp.Count > 0)
			        return belegidentifikatorRangesSrUp;
			    else
			        return belegidentifikatorRangesSrDown;
			}
			set
			{
				// Both fields get the same instance, so afterwards the direction no longer matters
				// and a change through one field shows in the other. A null value makes the
				// getter's Count call throw NullReferenceException.
				belegidentifikatorRangesSrDown = value;
				belegidentifikatorRangesSrUp = value;
			}
		}

		/// <summary/>
		public BelegidentifikatorBereichCollection BelegidentifikatorRangesSrDown
		{
			get
			{
				return this.belegidentifikatorRangesSrDown;
			}
			set
			{
				this.belegidentifikatorRangesSrDown = value;
			}
		}

		/// <summary/>
		public BelegidentifikatorBereichCollection BelegidentifikatorRangesSrUp
		{
			get
			{
				return this.belegidentifikatorRangesSrUp;
			}
			set
			{
				this.belegidentifikatorRangesSrUp = value;
			}
		}
	
		/// <summary/>
		public Suchkriterien Suchkriterium
		{
			get
			{
				return this.suchkriterium;
			}
			set
			{
				this.suchkriterium = value;
			}
		}
	
		/// <summary/>
		public string SuchenNach1
		{
			get
			{
				return this.suchenNach1;
			}
			set
			{
				this.suchenNach1 = value;
			}
		}

		/// <summary/>
		public string SuchenNach2
		{
			get
			{
				return this.suchenNach2;
			}
			set
			{
				this.suchenNach2 = value;
			}
		}

		/// <overloads>Vergleicht zwei DataElement-Objekte</overloads>
		///	<summary>Vergleicht dieses Objekt mit der als Parameter angegebenen Instanz</summary>
		public override bool Equals(Object obj)
		{
			bool ret = false;

			FindInPrimanotaListParam fip = obj as FindInPrimanotaListParam;
			// Returns true for the same reference. An object of another type casts to null and
			// returns false.
			if(fip == this)
				return true;

			if(fip == null)
				return false;
			
			// Compares the batch, both search/replace pairs and the five settings. The identifier
			// ranges are not part of equality, so two objects with different ranges can still be
			// equal.
			ret = (	this.Stapelidentifikator.Equals(fip.Stapelidentifikator) &&
				string.Equals(this.SuchenNach1, fip.SuchenNach1) &&
				string.Equals(this.ErsetzenDurch1, fip.ErsetzenDurch1) &&
				string.Equals(this.SuchenNach2, fip.SuchenNach2) &&
				string.Equals(this.ErsetzenDurch2, fip.ErsetzenDurch2) &&
				this.Suchkriterium.Equals(fip.Suchkriterium) &&
				this.Suchrichtung.Equals(fip.Suchrichtung) &&
				this.SuchAktion.Equals(fip.SuchAktion) &&
				this.SuchUmfang.Equals(fip.SuchUmfang) &&
				this.HinweiseIgnorieren.Equals(fip.HinweiseIgnorieren));	

			return ret;
		}


		/// <summary>
		/// Ermittelt einen Wert basierend auf der Instanz
		/// </summary>
		/// <returns>Der ermittelte Wert</returns>
		public override int GetHashCode()
		{
			return this.Stapelidentifikator.GetHashCode() ^ (this.Suchrichtung.GetHashCode() * 397) ^ this.SuchAktion.GetHashCode();
		}

		#region ICloneable Members

		/// <summary>
		/// Method to do a complete (deep) copy of the FindInPrimanotaListParam object.
		/// </summary>
		public object Clone()
		{
			// Copies every scalar setting through its property. The ranges of both directions are
			// copied into the matching collection of the clone.
			FindInPrimanotaListParam clone = new FindInPrimanotaListParam();

			clone.Stapelidentifikator = this.Stapelidentifikator;
			clone.SuchenNach1 = this.SuchenNach1;
			clone.ErsetzenDurch1 = this.ErsetzenDurch1;
			clone.SuchenNach2 = this.SuchenNach2;
			clone.ErsetzenDurch2 = this.ErsetzenDurch2;
			clone.Suchkriterium = this.Suchkriterium;
			clone.Suchrichtung = this.Suchrichtung;
			clone.SuchAktion = this.SuchAktion;
			clone.SuchUmfang = this.SuchUmfang;
			clone.HinweiseIgnorieren = this.HinweiseIgnorieren;

			// On the clone both collections start empty. Each direction's ranges are copied into
			// the clone's collection for the same direction.
			foreach(BelegidentifikatorBereich bereich in this.BelegidentifikatorRangesSrDown )
			{
				// Each range is rebuilt from its bounds, so the clone holds new range objects and
				// does not share them with the original.
				clone.BelegidentifikatorRangesSrDown.Add(new BelegidentifikatorBereich(bereich.BelegidentifikatorVon, bereich.BelegidentifikatorBis));
			}
			foreach(BelegidentifikatorBereich bereich in this.BelegidentifikatorRangesSrUp )
			{
				clone.BelegidentifikatorRangesSrUp.Add(new BelegidentifikatorBereich(bereich.BelegidentifikatorVon, bereich.BelegidentifikatorBis));
			}
			return clone;
		}

		#endregion
    
		#region ISettings Members

		/// <summary>
		/// empty by selfjustice
		/// </summary>
		[XmlIgnore]
		public bool IsDirty
		{
			get
			{
				// Always reports true, whatever value was assigned.
				return true;
			}
			set
			{
				isDirty = value;
			}
		}

		/// <summary/>
		public void PrepareSaving()
		{
			
		}

		#endregion
	}
	#endregion FindInPrimanotaListParam

	#region SuchkriteriumInfo

	/// <summary>
	/// Informationsklasse für Suchkriterien in der FindInPrimanotaList
	/// </summary>
	public class SuchkriteriumInfo
	{
		/// <summary>
		/// Describes one search criterion. It holds a display name, and for the search text and the
		/// replacement text each a regular expression, a failure text and a data-element id. An
		/// empty string means no pattern or text is given.
		/// </summary>
		private Suchkriterien kriterium;

		/// <summary/>
		public Suchkriterien Kriterium
		{
			get { return kriterium; }
			set { kriterium = value; }
		}
		private string displayName;

		/// <summary/>
		public string DisplayName
		{
			get { return displayName; }
			set { displayName = value; }
		}
		private string suchenNachValidRegExp;

		/// <summary/>
		public string SuchenNachValidRegExp
		{
			get { return suchenNachValidRegExp; }
			set { suchenNachValidRegExp = value; }
		}
		private string suchenNachValidFailedText;

		/// <summary/>
		public string SuchenNachValidFailedText
		{
			get { return suchenNachValidFailedText; }
			set { suchenNachValidFailedText = value; }
		}
		private int suchenNachDEId;

		/// <summary/>
		public int SuchenNachDEId
		{
			get { return suchenNachDEId; }
			set { suchenNachDEId = value; }
		}
		private string ersetzenDurchValidRegExp;

		/// <summary/>
		public string ErsetzenDurchValidRegExp
		{
			get { return ersetzenDurchValidRegExp; }
			set { ersetzenDurchValidRegExp = value; }
		}
		private string ersetzenDurchValidFailedText;

		/// <summary/>
		public string ErsetzenDurchValidFailedText
		{
			get { return ersetzenDurchValidFailedText; }
			set { ersetzenDurchValidFailedText = value; }
		}
		private int ersetzenDurchDEId;

		/// <summary/>
		public int ErsetzenDurchDEId
		{
			get { return ersetzenDurchDEId; }
			set { ersetzenDurchDEId = value; }
		}

		/// <summary/>
		public SuchkriteriumInfo(Suchkriterien kriterium, string displayname, string suchenNachValidRegExp, string suchenNachValidFailedText, int suchenNachDEId, string ersetzenDurchValidRegExp, string ersetzenDurchValidFailedText, int ersetzenDurchDEId)
		{
			// Stores all eight values unchanged, and null is accepted for every string.
			this.kriterium = kriterium;
			this.displayName = displayname;
			this.suchenNachValidRegExp = suchenNachValidRegExp;
			this.suchenNachValidFailedText = suchenNachValidFailedText;
			this.suchenNachDEId = suchenNachDEId;
			this.ersetzenDurchValidRegExp = ersetzenDurchValidRegExp;
			this.ersetzenDurchValidFailedText = ersetzenDurchValidFailedText;
			this.ersetzenDurchDEId = ersetzenDurchDEId;
		}
	}
	#endregion SuchkriteriumInfo

	#region SuchkriterienInfoList

	/// <summary>
	/// Collection Klasse für Informationen zu Suchkriterien
	/// </summary>
	public class SuchkriterienInfoList :System.Collections.ObjectModel.Collection<SuchkriteriumInfo>
	{
		/// <summary/>
		public SuchkriterienInfoList(Context context)
		{
			// The context is checked first because IsMandantLuF is read for some criteria below.
			Guard.ArgumentNotNull(context, "Context");
			// Enum.GetValues returns the values sorted by their numeric value, so the list follows
			// that order with one entry per value.
			foreach (Suchkriterien suchkriterium in Enum.GetValues(typeof(Suchkriterien)))
			{
				switch (suchkriterium)
				{

					case Suchkriterien.WKZ:
						// The search text must be exactly three characters from upper-case
						// letters, * and ?, e.g. EUR or E*?. The replacement needs three
						// upper-case letters. Search and replacement use the same data-element id.
						Add(new SuchkriteriumInfo(suchkriterium, "WKZ", "^([A-Z|\\*|\\?]{3})$", "Währungskennzeichen z.B. EUR", 1875, "([A-Z]{3})", "Bitte geben Sie ein Währungskennzeichen ein z.B. EUR", 1875));
						break;
					case Suchkriterien.UmsatzSollHabenKz:
						// Criteria with empty patterns and texts carry only a display name and a
						// data-element id.
						Add(new SuchkriteriumInfo(suchkriterium, "Umsatz mit S/H", "", "", 856, "", "", 856));
						break;
					case Suchkriterien.Umsatz:
						// The search accepts digits with wildcards and an optional part before a
						// decimal comma, e.g. 1000,00 or 10*. The replacement allows digits and
						// dots with an optional comma, e.g. 1.000,00.
						Add(new SuchkriteriumInfo(suchkriterium, "Umsatz", "^(([0-9|\\*|\\?]*\\,)?[0-9|\\*|\\?]+)$", "Umsatz z.B. \"1000,00\" oder *", 856, "^(([0-9|\\.]*\\,)?[0-9||\\.]+)$", "Bitte geben Sie einen Betrag ein!", 856));
						break;
					case Suchkriterien.SollHabenKz:
						// The search accepts S, H or *. The replacement accepts S, H or %, where %
						// asks for the sign to be reversed, as the failure text says.
						Add(new SuchkriteriumInfo(suchkriterium, "S/H-Kennzeichen", "^([S|H|\\*]{1})$", "S,H oder *", 767, "^([S|H|\\%]{1})$", "Geben Sie S für Soll, H für Haben oder % für die Umkehrung des Kennzeichens ein!", 767));
						break;
					case Suchkriterien.BuFeld:
						// The search needs exactly two characters, e.g. 4? or **. The replacement
						// allows zero to two digits, so an empty replacement also matches.
						Add(new SuchkriteriumInfo(suchkriterium, "BU-Feld", "^([0-9|\\*|\\?]{2})$", "Zweistelliger BU-Schlüssel", 323, "^([0-9]{0,2})$", "Bitte geben Sie einen max. zweistelligen BU-Schlüssel ein", 323));
						break;
					case Suchkriterien.Gegenkonto:
						// Account criteria search with digits and wildcards and replace with
						// digits and spaces. GegenkontoOderKonto and Konto below use the same
						// setup.
						Add(new SuchkriteriumInfo(suchkriterium, "Gegenkonto", "^[0-9|\\*|\\?]+$", "Kontonummer", 262, "^[0-9| ]+$", "Bitte geben Sie eine Kontonummer ein!", 262));
						break;
					case Suchkriterien.GegenkontoOderKonto:
						Add(new SuchkriteriumInfo(suchkriterium, "Gegenkonto oder Konto", "^[0-9|\\*|\\?]+$", "Kontonummer", 262, "^[0-9| ]+$", "Bitte geben Sie eine Kontonummer ein!", 262));
						break;
					case Suchkriterien.GegenkontoMitBu:
						Add(new SuchkriteriumInfo(suchkriterium, "Gegenkonto mit BU", "", "", 262, "", "", 262));
						break;
					case Suchkriterien.KontoMitBu:
						Add(new SuchkriteriumInfo(suchkriterium, "Konto mit BU", "", "", 262, "", "", 262));
						break;
					case Suchkriterien.Belegfeld1:
						Add(new SuchkriteriumInfo(suchkriterium, "Belegfeld 1", "", "", 10009, "", "", 10009));
						break;
					case Suchkriterien.Belegfeld2:
						// Only a search pattern is given here, with no anchors and no failure
						// text.
						Add(new SuchkriteriumInfo(suchkriterium, "Belegfeld 2", "[0-9|\\*|\\?]+", "", 10011, "", "", 10011));
						break;
					case Suchkriterien.Datum:
						// Only a failure text for the replacement is given; there are no patterns.
						Add(new SuchkriteriumInfo(suchkriterium, "Datum", "", "", 12, "", "Bitte geben Sie ein gültiges Belegdatum ein!", 12));
						break;
					case Suchkriterien.Konto:
						Add(new SuchkriteriumInfo(suchkriterium, "Konto", "^[0-9|\\*|\\?]+$", "Kontonummer", 262, "^[0-9| ]+$", "Bitte geben Sie eine Kontonummer ein!", 262));
						break;
					case Suchkriterien.Stueck:
						// Stueck and Gewicht are listed only when IsMandantLuF is true, and
						// KostMenge only when it is false. A criterion left out makes Get return
						// null for it.
						if (context.IsMandantLuF)
						{
							Add(new SuchkriteriumInfo(suchkriterium, "Stück", "", "Stück", 634, "", "Bitte geben Sie eine Stückzahl ein!", 634));
						}
						break;
					case Suchkriterien.Gewicht:
						if (context.IsMandantLuF)
						{
							Add(new SuchkriteriumInfo(suchkriterium, "Gewicht", "", "Gewicht", 789, "", "Bitte geben Sie ein Gewicht ein!", 789));
						}
						break;
					case Suchkriterien.Kost1:
						Add(new SuchkriteriumInfo(suchkriterium, "KOST1", "", "", 10015, "", "", 10015));
						break;
					case Suchkriterien.Kost2:
						Add(new SuchkriteriumInfo(suchkriterium, "KOST2", "", "", 10015, "", "", 10015));
						break;
					case Suchkriterien.KostMenge:
						if (!context.IsMandantLuF)
						{
							Add(new SuchkriteriumInfo(suchkriterium, "KOST-Menge", "", "", 1708, "", "", 1708));
						}
						break;
					case Suchkriterien.Skonto:
						// Here the search pattern uses a dot as the decimal separator and allows a
						// sign, while the replacement pattern uses a comma. Fremdwährungskurs
						// below follows the same scheme.
						Add(new SuchkriteriumInfo(suchkriterium, "Skonto", "[-+]?([0-9|\\*|\\?]*\\.)?[0-9|\\*|\\?]+", "Dezimalzahl * ?", 789, "^(([0-9|\\.]*\\,)?[0-9||\\.]*)$", "Bitte geben Sie einen Betrag ein!", 789));
						break;
					case Suchkriterien.Buchungstext:
						Add(new SuchkriteriumInfo(suchkriterium, "Buchungstext", "", "", 10012, "", "", 10012));
						break;
					case Suchkriterien.FremdwaehrungsKurs:
						Add(new SuchkriteriumInfo(suchkriterium, "Fremdwährungskurs", "[-+]?([0-9|\\*|\\?]*\\.)?[0-9|\\*|\\?]+", "Dezimalzahl * ?", 686, "^(([0-9]*\\,)?[0-9]+)$", "Bitte geben Sie eine Fremdwährungskurs ein", 686));
						break;
					case Suchkriterien.HerkunftsKennzeichen:
						Add(new SuchkriteriumInfo(suchkriterium, "Herkunftskennzeichen", "", "", 839, "", "", 839));
						break;
					default:
						// Any other enum value gets its ToString name, no patterns and
						// data-element id 0.
						Add(new SuchkriteriumInfo(suchkriterium, suchkriterium.ToString(), "", "", 0, "", "", 0));
						break;
				}
			}
		}


		/// <summary>
		/// Anhanbd des Suchkriteriums liefert Instanz des unterliegenden Objektes vom Typ SuchkriteriumInfo
		/// </summary>
		/// <param name="kriterium">Kriterium nachdem gesucht wird.</param>
		/// <returns>Suchkriterium</returns>
		public SuchkriteriumInfo Get(Suchkriterien kriterium)
		{
			// A linear scan returns the first entry with the given criterion. It returns null if
			// the constructor left that criterion out, e.g. Stueck when IsMandantLuF was false.
			SuchkriteriumInfo suchkriteriumInfo = null;
			int iCt = this.Count;
			for (int i = 0; i < iCt; i++)
			{
				suchkriteriumInfo = this[i];
				if (suchkriteriumInfo.Kriterium == kriterium)
				{
					return suchkriteriumInfo;
				}
			}
			return null;
		}
	}
	#endregion SuchkriterienInfoList
}
