/*
 * Writes and clears the cost-centre disposition slots of the booking-level standard extension
 * record selected by a StandarderweiterungsParams key. Both operations follow one pattern. They
 * join the caller's transaction or open their own, then read the record through
 * GetStandarderweiterungList. They change only the slots whose ExistDispoInfo flag is set and
 * write the result. Only when the transaction is their own do they commit and fill the refresh
 * info. Insert creates a missing record, but only when a matching account-movement extension
 * exists. Delete removes the record instead of writing it once IsStandarderweiterungMitDaten finds
 * nothing left in it.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	using Torderel.Framework.Data.StatementManager;
	using Torderel.Framework.Diagnostics;
	using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.SystemComponents.Data.Interface;
	
	/// <summary>
	/// Businessobjekt für die Verarbeitung von Buchungsbeleg-Erweiterungen
	/// </summary>
	class BelegerweiterungsdatenBO
	{
		/// <summary>
		/// Used for transaction control, reads, writes and deletes; set once in the constructor and
		/// never replaced.
		/// </summary>
		private IDataAccessService dataAccessService;
		/// <summary>
		/// Only builds the filters that select records by their key fields.
		/// </summary>
		private IExtendedSqlStatementService statementService;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public BelegerweiterungsdatenBO(IDataAccessService dataAccessService,
																		IExtendedSqlStatementService statementService)
		{
			// Both dependencies are checked up front because every operation of this object relies
			// on them.
			Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
			Guard.ArgumentNotNull(statementService, "statementService");
			this.dataAccessService = dataAccessService;
			this.statementService = statementService;
		}

		/// <summary>
		/// Kostenstellen-/Dispoinformationen eintragen.
		/// </summary>
		/// <param name="context">Transaktionskontext.</param>
		/// <param name="param">Parameterobjekt.</param>
		/// <returns>Liste mit neu berechnete Refresh-Infos.</returns>
		/// <exception cref="Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenException">
		/// unknown Dispo-Key (kein Beleg f. Beleg-Identifikator)
		/// </exception>
		internal ServiceResultRefreshInfoBase InsertKostDispoinfos(Context context,
																															 StandarderweiterungsParams param)
		{
			Guard.ArgumentNotNull(context, "context");
			Guard.ArgumentNotNull(param, "param");
			ServiceResultRefreshInfoBase refreshInfos = new ServiceResultRefreshInfoBase();

			Context localContext = null;
			// Decides later whether this method commits, aborts and fills the refresh info; it
			// stays false until StartTransaction has returned, so a failure inside
			// StartTransaction aborts nothing.
			bool ownTransaction = false;
			try
			{
				// When the caller already runs a transaction, the work goes into it and commit or
				// rollback is left to the caller.
				if (!context.IsInActiveTransaction)
				{
					// Eigene Transaktion starten
					localContext = dataAccessService.StartTransaction(context) as Context;
					ownTransaction = true;
				}
				else
				{
					// bestehende Transaktion nutzen
					localContext = context;
					ownTransaction = false;
				}

				// Only the first record read is changed; with an empty list stderw becomes null
				// and a new record is built below.
				IStandardErweiterungList standarderweiterungList = GetStandarderweiterungList(context, param);
				IStandardErweiterung stderw = standarderweiterungList.Count > 0 ? standarderweiterungList[0] : null;
				if (stderw == null)
				{
					// es ist noch kein Standarderweiterungssatz vorhanden:
					//  - prüfen, ob es einen dazugehörigen
					//    Kontobewegungserweiterungssatz gibt
					//  - wenn nein: Fehler "unknown Dispo-Key" weiterleiten
					ThrowExceptionIf(!ExistKontobewegungserweiterung(context, param),
													 "unknown Dispo-Key");

					// The new record is added to the same list so the later Write stores it;
					// Erfassungsebene is fixed to Buchungssatz, matching the filter in
					// GetStandarderweiterungList so a later read finds this record again.
					stderw = standarderweiterungList.NewStandardErweiterung();
					standarderweiterungList.Add(stderw);
					stderw.Stapelidentifikator = param.Stapelidentifikator;
					stderw.Belegidentifikator = param.Belegidentifikator;
					stderw.Erfassungsebene = (short)StandardErweiterungErfasungsebene.Buchungssatz;
					stderw.Splittsatzzaehler = param.Splittsatzzaehler;
					stderw.Folgebuchungszaehler = param.Folgebuchungszaehler;
					stderw.Kontorolle = param.Kontorolle;
					stderw.Kontobewegungstyp = param.Kontobewegungstyp;
					stderw.Erweiterungszaehler = param.Erweiterungszaehler;
					// The three counters start at 0, which IsStandarderweiterungMitDaten treats as
					// no attachments and no extra attributes.
					stderw.AnzBelegverweisDigital = 0;
					stderw.AnzBelegverweisElektr = 0;
					stderw.AnzZusatzAttrOhneTyp = 0;
				}

				// Dispoinformationen kopieren
				CopyDispoInfos(stderw, param);

				// Schreiben
				dataAccessService.Write(localContext, standarderweiterungList);

				// Commit and refresh info happen only for an own transaction; when the caller owns
				// the transaction, the returned refresh info stays empty.
				if (ownTransaction)
				{
					//Commit
					localContext = dataAccessService.SaveTransaction(localContext) as Context;

					//Ermitteln des aktuell zuletzt vergebenen Zeitstempels und übergabe an den Refreshinfo 
					//(Workaround für nicht versorgter Zeitstempel in diese Klasse)
					TemporalDataVersion version = dataAccessService.GetTemporalDataVersionForRefreshInfo(localContext);
					// The version read after the commit is stored under the entry for the
					// committed context.
					refreshInfos.RefreshInfo[localContext].TemporalDataVersion.Set(version);
				}
			}
			catch
			{
				// Rollback only undoes a transaction this method started itself.
				if (ownTransaction)
				{
					//Rollback
					localContext = dataAccessService.AbortTransaction(localContext) as Context;
				}

				// The bare throw passes the original exception and stack trace on to the caller.
				throw;
			}

			return refreshInfos;
		}

		/// <summary>
		/// Kostenstellen-/Dispoinformationen löschen.
		/// </summary>
		/// <param name="context">Transaktionskontext.</param>
		/// <param name="param">Parameterobjekt.</param>
		/// <returns>Liste mit neu berechnete Refresh-Infos.</returns>
		internal ServiceResultRefreshInfoBase DeleteKostDispoinfos(Context context,
																															 StandarderweiterungsParams param)
		{
			Guard.ArgumentNotNull(context, "context");
			Guard.ArgumentNotNull(param, "param");
			ServiceResultRefreshInfoBase refreshInfos = new ServiceResultRefreshInfoBase();

			Context localContext = null;
			bool ownTransaction = false;
			try
			{
				// Same ownership rule as on insert: use the caller's transaction, or open one and
				// be responsible for commit and rollback.
				if (!context.IsInActiveTransaction)
				{
					// Eigene Transaktion starten
					localContext = dataAccessService.StartTransaction(context) as Context;
					ownTransaction = true;
				}
				else
				{
					// bestehende Transaktion nutzen
					localContext = context;
					ownTransaction = false;
				}

				IStandardErweiterungList standarderweiterungList = GetStandarderweiterungList(context, param);
				IStandardErweiterung stderw = standarderweiterungList.Count > 0 ? standarderweiterungList[0] : null;
				// When no record matches, nothing is cleared or written, yet an own transaction is
				// still committed and the refresh info filled.
				if (stderw != null)
				{
					// Dispoinformationen löschen
					ClearDispoInfos(stderw, param);

					// Standarderweiterungssatz ggfs. löschen
					if (IsStandarderweiterungMitDaten(stderw))
					{
						// Other slots, quantities or counters still hold data, so the record is
						// kept and only the cleared slots are saved.
						dataAccessService.Write(localContext, standarderweiterungList);
					}
					else
					{
						// Nothing is left in the record, so it is deleted by key instead of
						// written. Example: clearing slot 1 while Kost2Kostenstelle is still set
						// keeps the record; clearing it when every other field is null and every
						// counter is 0 deletes it.
						DeleteStandarderweiterung(localContext, param);
					}
				}

				if (ownTransaction)
				{
					//Commit
					localContext = dataAccessService.SaveTransaction(localContext) as Context;

					//Ermitteln des aktuell zuletzt vergebenen Zeitstempels und übergabe an den Refreshinfo 
					//(Workaround für nicht versorgter Zeitstempel in diese Klasse)
					TemporalDataVersion version = dataAccessService.GetTemporalDataVersionForRefreshInfo(localContext);
					refreshInfos.RefreshInfo[localContext].TemporalDataVersion.Set(version);
				}
			}
			catch
			{
				if (ownTransaction)
				{
					//Rollback
					localContext = dataAccessService.AbortTransaction(localContext) as Context;
				}

				throw;
			}

			return refreshInfos;
		}

		/// <summary>
		/// Ausnahme hervorrufen, falls Bedingung erfüllt ist.
		/// </summary>
		/// <exception cref="Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenException">
		/// BelegerweiterungsdatenBO: Fehlertext
		/// </exception>
		static void ThrowExceptionIf(bool condition, string fehlertext)
		{
			if (condition)
			{
				// The message is prefixed with the class name, so "unknown Dispo-Key" becomes
				// "BelegerweiterungsdatenBO: unknown Dispo-Key".
				throw new BuchenException("BelegerweiterungsdatenBO: " + fehlertext);
			}
		}

		/// <summary>
		/// Prüft, ob ein Kontobewegungs-Erweiterungssatz
		/// für die übergebene Parameterzusammenstellung vorhanden ist.
		/// </summary>
		private bool ExistKontobewegungserweiterung(Context context,
																								StandarderweiterungsParams param)
		{
			// All seven key parts from the parameters are combined with AND; unlike the standard
			// extension filters, no Erfassungsebene condition is added.
			IFilter filter = this.statementService.CreateFilter();
			filter.And.Compare("KontobewegErweiterung", "Stapelidentifikator",
												 param.Stapelidentifikator, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Belegidentifikator",
												 param.Belegidentifikator, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Splittsatzzaehler",
												 param.Splittsatzzaehler, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Folgebuchungszaehler",
												 param.Folgebuchungszaehler, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Kontorolle",
												 param.Kontorolle, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Kontobewegungstyp",
												 param.Kontobewegungstyp, CompareType.Equal);
			filter.And.Compare("KontobewegErweiterung", "Erweiterungszaehler",
												 param.Erweiterungszaehler, CompareType.Equal);
			// Only existence is checked; the matching record itself is not read.
			return this.dataAccessService.Exists<IKontobewegErweiterungList>(context, filter);
		}

		/// <summary>
		/// Standard-Erweiterungssatz zur übergebene
		/// Parameterzusammenstellung holen
		/// </summary>
		private IStandardErweiterungList GetStandarderweiterungList(Context context,
																																StandarderweiterungsParams param)
		{
			// Eight conditions combined with AND: the seven parameter key parts plus
			// Erfassungsebene fixed to Buchungssatz, so records of other levels are never
			// returned.
			IFilter filter = this.statementService.CreateFilter();
			filter.And.Compare("StandardErweiterung",
												 "Stapelidentifikator",
												 param.Stapelidentifikator, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Belegidentifikator",
												 param.Belegidentifikator, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Erfassungsebene",
												 (short)StandardErweiterungErfasungsebene.Buchungssatz,
												 CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Splittsatzzaehler",
												 param.Splittsatzzaehler, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Folgebuchungszaehler",
												 param.Folgebuchungszaehler, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Kontorolle",
												 param.Kontorolle, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Kontobewegungstyp",
												 param.Kontobewegungstyp, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Erweiterungszaehler",
												 param.Erweiterungszaehler, CompareType.Equal);
			IStandardErweiterungList list =
				this.dataAccessService.Read<IStandardErweiterungList>(context, filter);
			// A null read is replaced by an empty list so callers can rely on Count and
			// NewStandardErweiterung.
			if (list == null)
			{
				list = new StandardErweiterungList();
			}
			return list;
		}

		/// <summary>
		/// Standard-Erweiterungssatz zur übergebene
		/// Parameterzusammenstellung entfernen
		/// </summary>
		private void DeleteStandarderweiterung(Context context,
																					 StandarderweiterungsParams param)
		{
			// This filter repeats the one in GetStandarderweiterungList condition for condition;
			// if the two differed, the delete could hit a different record than the one found
			// empty.
			IFilter filter = this.statementService.CreateFilter();
			filter.And.Compare("StandardErweiterung",
												 "Stapelidentifikator",
												 param.Stapelidentifikator, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Belegidentifikator",
												 param.Belegidentifikator, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Erfassungsebene",
												 (short)StandardErweiterungErfasungsebene.Buchungssatz,
												 CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Splittsatzzaehler",
												 param.Splittsatzzaehler, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Folgebuchungszaehler",
												 param.Folgebuchungszaehler, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Kontorolle",
												 param.Kontorolle, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Kontobewegungstyp",
												 param.Kontobewegungstyp, CompareType.Equal);
			filter.And.Compare("StandardErweiterung",
												 "Erweiterungszaehler",
												 param.Erweiterungszaehler, CompareType.Equal);
			this.dataAccessService.Delete<IStandardErweiterungList>(context, filter);
		}

		/// <summary>
		/// Dispotypen und Dispokostenstellen kopieren bzw. anhängen
		/// </summary>
		private static void CopyDispoInfos(IStandardErweiterung stderw,
																			 StandarderweiterungsParams param)
		{
			// Each slot is overwritten only when its ExistDispoInfo flag is set; unflagged slots
			// keep their stored values, so one call can change slot 2 and leave slots 1 and 3
			// untouched.
			if (param.ExistDispoInfo1)
			{
				stderw.Kost1Disponummer = param.Disponummer1;
				stderw.Kost1Dispoart = param.Dispoart1;
			}
			if (param.ExistDispoInfo2)
			{
				stderw.Kost2Disponummer = param.Disponummer2;
				stderw.Kost2Dispoart = param.Dispoart2;
			}
			if (param.ExistDispoInfo3)
			{
				stderw.Kost3Disponummer = param.Disponummer3;
				stderw.Kost3Dispoart = param.Dispoart3;
			}
		}

		/// <summary>
		/// Dispotypen und Dispokostenstellen entfernen
		/// </summary>
		private static void ClearDispoInfos(IStandardErweiterung stderw,
																				StandarderweiterungsParams param)
		{
			// Counterpart of CopyDispoInfos: only flagged slots lose Disponummer and Dispoart,
			// while that slot's Kostenstelle and Kostebene stay as they are.
			if (param.ExistDispoInfo1)
			{
				stderw.Kost1Disponummer = null;
				stderw.Kost1Dispoart = null;
			}
			if (param.ExistDispoInfo2)
			{
				stderw.Kost2Disponummer = null;
				stderw.Kost2Dispoart = null;
			}
			if (param.ExistDispoInfo3)
			{
				stderw.Kost3Disponummer = null;
				stderw.Kost3Dispoart = null;
			}
		}

		/// <summary>
		/// Prüfen, ob Standard-Erweiterung noch für andere Zwecke benutzt wird
		/// </summary>
		private static bool IsStandarderweiterungMitDaten(IStandardErweiterung stderw)
		{
			// Returns false only when every Kost field of all three slots and both quantity pairs
			// are null and all three counters are 0; a single value, for example Menge1Einheit
			// alone, makes the record count as still in use.
			if ((stderw.Kost1Kostenstelle == null
					 && stderw.Kost1Kostebene == null
					 && stderw.Kost1Disponummer == null
					 && stderw.Kost1Dispoart == null)
					&&
					(stderw.Kost2Kostenstelle == null
					 && stderw.Kost2Kostebene == null
					 && stderw.Kost2Disponummer == null
					 && stderw.Kost2Dispoart == null)
					&&
					(stderw.Kost3Kostenstelle == null
					 && stderw.Kost3Kostebene == null
					 && stderw.Kost3Disponummer == null
					 && stderw.Kost3Dispoart == null)
					&&
					(stderw.Menge1Wert == null
					 && stderw.Menge1Einheit == null)
					&&
					(stderw.Menge2Wert == null
					 && stderw.Menge2Einheit == null)
					&&
					(stderw.AnzZusatzAttrOhneTyp == 0)
					&&
					(stderw.AnzBelegverweisElektr == 0)
					&&
					(stderw.AnzBelegverweisDigital == 0)
				 )
			{
				return false;
			}

			return true;
		}
	}
}
