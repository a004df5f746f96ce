/*
 * Holds one accounting entry batch as a TransferStapel and exposes its parts through the
 * IFibuBuchenData and IBuchenData interfaces. InitForErfassung replaces the batch with one empty
 * voucher. That voucher holds one split with one posting line, plus extra fields carrying a
 * standard extension. The read properties then walk that tree, mostly from the last voucher and
 * its first split, and return null wherever a level is absent. Copy goes through the internal copy
 * constructor, and Dispose drops the stack so that later reads come back null.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	using System;
	using System.Collections.Generic;

	using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
	using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

	#region class FibuBuchenData
	/// <summary>
	///  Die Transfer-Stapel-Klasse für die Fibu.
	/// </summary>
	public class FibuBuchenData : IFibuBuchenData, IBuchenData, IDisposable
	{
		/// <summary>
		///  Der Stapel.
		/// </summary>
		TransferStapel data = new TransferStapel();

		/// <summary>
		///  Konstruktor ohne Argumente.
		/// </summary>
		public FibuBuchenData()
		{
		}

		/// <summary>
		///  Kopierkonstruktor.
		/// </summary>
		/// <param name="src">Das Original</param>
		internal FibuBuchenData(FibuBuchenData src)
		{
			// Replaces the empty stack created by the field initializer with the result of the
			// source stack's Copy, so the new instance does not hold the source's stack reference.
			this.data = src.data.Copy();
		}

		#region Kompatibilität mit IBuchenData

        /// <summary>
        ///  The stack.
        /// </summary>
        public TransferStapel Data
		{
		    get { return this.data;  }
		}
		#endregion

		#region Ressourcenfreigabe

		/// <summary>
		///  Freigabe der Ressourcen.
		/// </summary>
		public void Dispose()
		{     
			this.Dispose(true);     
			// The class declares no finalizer, so this only follows the standard dispose pattern.
			GC.SuppressFinalize(this);	 
		}

		/// <summary>
		///  Freigabe der Ressourcen.
		/// </summary>      
		/// <param name="disposing">
		///  True für den Aufruf durch den Benutzer, false für den Aufruf durch 
		///  das System.
		/// </param>
		void Dispose(bool disposing)
		{
			// Once data is null, every getter that checks data first returns null instead of
			// reading the dropped batch.
			this.data = null;
		}
		#endregion
		/// <summary>
		///		Initialisierung der Klasse FibuBuchenData
		/// </summary>
		/// <remarks>
		///		Es werden die nötigen Strukturen angelegt und mit Defaultwerten initialisiert.
		/// </remarks>
		public virtual void InitForErfassung()
		{
			//Belegebene
			List<TransferBeleg> belegeListe = this.data.belege = new List<TransferBeleg>();

			// InitForErfassung assigns a new belege list, so any vouchers already in the batch are
			// discarded and exactly one voucher remains.
			TransferBeleg transferBeleg = new TransferBeleg();
			transferBeleg.beleg = new BelegSmart();
			belegeListe.Add(transferBeleg);

			//2. Ebene
			TransferSplittsatz transferSplittsatz = new TransferSplittsatz();
			transferBeleg.splittsaetze = new List<TransferSplittsatz>(); 
			transferBeleg.splittsaetze.Add(transferSplittsatz);

			// The structure built here is one split holding one posting line. That makes the
			// single-line branch of Belegsatz apply until more lines are added.
			transferSplittsatz.belegsaetze = new List<TransferBelegsatz>();				
			TransferBelegsatz transferBelegsatz = new TransferBelegsatz();
			transferSplittsatz.belegsaetze.Add(transferBelegsatz);
			transferBelegsatz.belegsatz = new BelegsatzSmart();


			//Belegebene
			transferBeleg.zusatzFelder = new TransferZusatzFelder();
			// StandardErweiterung reads this value through zusatzFelder, and OposEingabeEbene1 can
			// only be set because zusatzFelder exists.
			transferBeleg.zusatzFelder.standardErweiterung = new StandardErweiterungSmart();
		}

		/// <summary>
		///     Erzeugt eine tatsächliche Kopie dieser FibuBuchenData.
		/// </summary>
		/// <returns>Die Kopie</returns>
		public IFibuBuchenData Copy()
		{
			// Goes through the copy constructor, so the copy holds its own stack obtained from
			// TransferStapel.Copy.
			IFibuBuchenData copy = new FibuBuchenData(this);
			return copy;
		}

		#region DataProperties
		/// <summary>
		///  Der Beleg.
		/// </summary>
		public IBeleg Beleg 
		{
			get
			{
				IBeleg beleg = null;
				if (this.data != null && this.data.belege != null)
				{
					int anz = this.data.belege.Count;
					if (anz > 0)
					{
						// Uses the last voucher in the list, so with several vouchers the most
						// recently added one is returned.
						beleg = this.data.belege[anz-1].beleg;
					}
				}
				return beleg;
			}	
		}
		
		
		/// <summary>
		///  Der Belegsatz.
		/// </summary>
		/// <remarks>
		///  Gibt es im ersten Splittsatz mehrere Belegsätze, wird der Counterpart-Satz geliefert.
		/// </remarks>
		public IBelegsatz Belegsatz
		{
			get
			{
				IBelegsatz belegsatz = null;
				if (this.data != null && this.data.belege != null)
				{
					int anz = this.data.belege.Count;
					if (anz > 0)
					{
						TransferBeleg transferBeleg = this.data.belege[anz-1];
						if (transferBeleg.splittsaetze != null 
							&& transferBeleg.splittsaetze.Count > 0)
						{
							List<TransferBelegsatz> belegsaetze = transferBeleg.splittsaetze[0].belegsaetze;
							// With exactly one line in the first split, that line is returned
							// regardless of its Folgebuchungstyp.
							if (belegsaetze.Count == 1)
							{
								belegsatz = belegsaetze[0].belegsatz;
							}
							else
							{
								// With several lines, the first one whose Folgebuchungstyp equals
								// Counterpart is returned. For example, with lines of types
								// Counterpart and another type, the Counterpart line is returned.
								// If no line matches, or the list is empty, Find yields null and
								// so does the property.
								TransferBelegsatz transferBelegsatz = belegsaetze.Find(
									delegate(TransferBelegsatz item)
									{
										return item.belegsatz.Folgebuchungstyp == (int)EFolgebuchungstyp.Counterpart;
									});

								if (transferBelegsatz != null)
								{
									belegsatz = transferBelegsatz.belegsatz;
								}
							}

						}
					}
				}
				return belegsatz;
			}	
		}


		
		/// <summary>
		///  Die Standarderweiterung.
		/// </summary>
		public IStandardErweiterung StandardErweiterung
		{		
			get
			{
				IStandardErweiterung standardErweiterung = null;
				if (this.data != null && this.data.belege != null)
				{
					int anz = this.data.belege.Count;
					if (anz > 0)
					{
						TransferBeleg transferBeleg = this.data.belege[anz-1];
						if (transferBeleg != null 
							&& transferBeleg.zusatzFelder != null)
						{
							standardErweiterung = transferBeleg.zusatzFelder.standardErweiterung;
						}
					}
				}
				return standardErweiterung;
			}
		}


		
		/// <summary>
		///  Der Belegverweis.
		/// </summary>
		public IBelegVerweis BelegVerweis
		{
			get
			{
				IBelegVerweis belegVerweis = null;
				if (this.data != null && this.data.belege != null)
				{
					int anz = this.data.belege.Count;
					if (anz > 0)
					{
						TransferBeleg transferBeleg = this.data.belege[anz-1];
						if (transferBeleg != null 
							&& transferBeleg.splittsaetze != null
							&& transferBeleg.splittsaetze.Count > 0
							&& transferBeleg.splittsaetze[0] != null)
						{
							List<TransferBelegverweis> belegVerweise = transferBeleg.splittsaetze[0].belegVerweise;

							if (belegVerweise != null)
							{
								int ancahl = belegVerweise.Count;
								if (ancahl > 0)
								{
									// Takes the last reference of the first split of the last
									// voucher, whatever its Verweisart.
									belegVerweis = belegVerweise[ancahl-1].belegVerweis;
								}
							}
						}
					}
				}
				return belegVerweis;
			}
		}


		/// <summary>
		///  Der Belegverweis-Link.
		/// </summary>
		public IBelegVerweis BelegLink
		{
			get
			{
				if (this.data != null && this.data.belege != null)
				{
					int anz = this.data.belege.Count;
					if (anz > 0)
					{
						TransferBeleg transferBeleg = this.data.belege[anz-1];
						if (transferBeleg != null 
							&& transferBeleg.splittsaetze != null
							&& transferBeleg.splittsaetze.Count > 0
							&& transferBeleg.splittsaetze[0] != null)
						{
							List<TransferBelegverweis> belegVerweise = transferBeleg.splittsaetze[0].belegVerweise;

							if (belegVerweise != null)
							{
								foreach (TransferBelegverweis belegVerweis in belegVerweise)
								{
									// Unlike BelegVerweis, this returns the first reference whose
									// Verweisart equals Belegverweis. It skips entries without a
									// reference object and returns null when none matches.
									if (belegVerweis.belegVerweis != null && (int)(EVerweisart.Belegverweis) == belegVerweis.belegVerweis.Verweisart)
									{
										return belegVerweis.belegVerweis;
									}
								}
							}
						}
					}
				}

				//kein Link vorhanden
				return null;
			}
		}


		/// <summary>
		///  Die OPOS Eingabe Stufe 1.
		/// </summary>
		public IOposEingabe OposEingabeEbene1
		{
			get
			{
				IOposEingabe oposEingabe = null;
				// This property works on the first voucher rather than the last one. After
				// InitForErfassung both are the same single voucher.
				if ((data != null) && (data.belege != null) && (data.belege.Count > 0) && (data.belege[0] != null) && (data.belege[0].zusatzFelder != null))
				{
					oposEingabe = data.belege[0].zusatzFelder.oposEingabe;
				}
				return oposEingabe;
			}
			set
			{
				// If the voucher list or its extra fields are missing, the assigned value is
				// dropped without an error.
				if ((data != null) && (data.belege != null) && (data.belege.Count > 0) && (data.belege[0] != null) && (data.belege[0].zusatzFelder != null))
				{
					data.belege[0].zusatzFelder.oposEingabe = value;
				}
			}
		}
		#endregion

	}
	#endregion
}
