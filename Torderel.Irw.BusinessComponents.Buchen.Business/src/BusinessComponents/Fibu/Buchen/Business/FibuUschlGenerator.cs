/*
 * Derives the sales-tax key of a single voucher for one account. It reads the account's open-item
 * rows for a RechBlockNr that have Ausgleichsnummer 0, takes Kontotyp, Gegenkontotyp and
 * GegKtoFsde from the first relevant row, and hands them with the voucher line to
 * IComBuchungsmodulService.GeneriereUstSchl. If all relevant rows agree in the values from
 * GetFkttyp and GetFkterg, a changed key is copied back into the caller's voucher line and the
 * module's errors and hints are reported. If the rows disagree, any change or message gives a
 * single warning instead. Generation only happens for the BUSLW method and when a usable row was
 * found.
 */
using System;
using System.Globalization;
using Torderel.Framework;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
	/// <summary>
	/// Klasse zum Generieren von Umsatzsteuerschlüsseln.
	/// </summary>
	public class FibuUschlGenerator
	{
		#region private Member

		private IDataAccessService			dataAccessService;
		private IExtendedSqlStatementService	selectionService;
		private IValidationManager				validationManager;
		private IComBuchungsmodulService    comBumoService;

		#endregion

		#region public
		/// <summary>
		/// Ctor()
		/// </summary>
		/// <param name="dataAccessService">Der DataAccessService um auf die DB zuzugreifen.</param>
		/// <param name="selectionService">Der SelectionService um Statments vorzubereiten.</param>
		/// <param name="validationManager">Der ValidationManager zur Fehlerbehandlung.</param>
		/// <param name="comBumoService">Der ComBuchenService für Berechnungen.</param>
		public FibuUschlGenerator( IDataAccessService dataAccessService,
													IExtendedSqlStatementService selectionService,
													IValidationManager validationManager,
												    IComBuchungsmodulService comBumoService )
		{
			Guard.ArgumentNotNull(dataAccessService, "dataAccesssService");
			Guard.ArgumentNotNull(selectionService, "selectionService");
			Guard.ArgumentNotNull(validationManager, "validationManager");
			Guard.ArgumentNotNull(comBumoService, "comBuchenService");
			
			Tracer.Information( TraceCategories.Default, "FibuBuchungsmaschine.FibuBuchungsmaschine: Called with valid parameters." );
	 
			// The services are kept for the lifetime of the generator, and every call to Generiere
			// uses the same instances.
			this.dataAccessService = dataAccessService;
			this.selectionService  = selectionService;
			this.validationManager = validationManager;
			this.comBumoService    = comBumoService;
		}

		/// <summary>
		/// Generierung des Umsatzsteuerschlüssels (USL).
		/// </summary>
		/// <param name="context">ServerContext.</param>
		/// <param name="buchenParameter">Param. der Buchungsmaschine.</param>
		/// <param name="transferStapel">Transferstapel mit Buchungsdaten.</param>
		/// <returns>IValidationResultCollection mit Fehlermeldungen.</returns>
		public ServiceResultErrorContainerBase Generiere( Context context,
																		BuchenParameter buchenParameter,
																		TransferStapel transferStapel )
		{
			Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
			Guard.ArgumentNotNull(transferStapel, "transferStapel");
			ServiceResultErrorContainerBase serviceResult = new ServiceResultErrorContainerBase( validationManager );

			// An empty or missing RechBlockNr is replaced by zero in DB format, so both cases are
			// handled as the zero block.
			string rechBlockNr = String.IsNullOrEmpty( buchenParameter.UschlGenInfo.RechBlockNr )
														? BelegnummerConverter.ToDBFormat("0")
														: buchenParameter.UschlGenInfo.RechBlockNr;
			// True only for a non-zero block number; for the zero block, a second open item means
			// the data is ambiguous.
			bool ungleichZero = ( rechBlockNr == BelegnummerConverter.ToDBFormat("0") ) ? false : true;

			// Bestimmen der Folgebuchungstypen, oder der FSTEs
			IOposBewegungList posList = null;
			// For any other method posList stays null, kontoTyp stays 0 and the method returns an
			// empty container without generating anything.
			if ( buchenParameter.UschlGenInfo.Generierungsart == UschlGenInfo.Verfahren.BUSLW )
			{
				// Daten für die Generierung bestimmen, wird dan der Einfachheit mit OPosBewegung geprüft.
				//
				IFilter filter = selectionService.CreateFilter();
				filter.And.Compare( "OposBewegung", "Kontonummer", buchenParameter.UschlGenInfo.Kontonummer, Torderel.Framework.Data.StatementManager.CompareType.EQUAL);
				filter.And.Compare( "OposBewegung", "RechBlockNummer", rechBlockNr, Torderel.Framework.Data.StatementManager.CompareType.EQUAL);
				// Only items with Ausgleichsnummer 0 are read.
				filter.And.Compare( "OposBewegung", "Ausgleichsnummer", 0, Torderel.Framework.Data.StatementManager.CompareType.EQUAL);
				IExtendedSelectStatement sqlSelectOpos = selectionService.CreateCompleteExtendedSelectStatement("OposBewegung");
				sqlSelectOpos.Where.And.Add( filter );
				if ( ! ungleichZero )
				{
					// For the zero block two rows are enough to tell "one item" from "more than
					// one", so the read is limited to two.
					sqlSelectOpos.Top=2;
				}
				posList = dataAccessService.Read<IOposBewegungList>( context, sqlSelectOpos );
			}

			// Buchungsmaschine initialisieren
			bool ermitteleFSTE = true;
			short kontoTyp = 0;
			short gkontoTyp = 0;
			int gkontoFsde = 0 ; 

			if ( posList != null )
			{
				// Zero block with two rows read: warning 02755 and no generation, because kontoTyp
				// stays 0.
				if ( ! ungleichZero && posList.Count > 1 )
				{
					ThrowExceptionIf( ( transferStapel.belege == null ) ||
																( transferStapel.belege.Count < 1 ) ||
																( transferStapel.belege[0].beleg == null ), "missing input data" );
				
					// Fehlermeldung....
					//
					AddMessage("02755", BuchenSeverity.Warning, transferStapel.belege[0].beleg.Stapelidentifikator, transferStapel.belege[0].beleg.Belegidentifikator,serviceResult.ErrorContainer);
				}
				else
				{
					foreach( IOposBewegung pos in posList )
					{
						// Steuer auf Forderung spielt keine Rolle.
						if (pos.Gegenkontotyp == 10 )
						{
							// Rows with Gegenkontotyp 10 are ignored; if all rows are of this
							// type, kontoTyp stays 0 and nothing is generated.
							continue;
						}
						// erster Satz für das Kto.
						if ( kontoTyp == 0 )
						{
							// kontoTyp 0 marks "no row taken yet"; a row whose own Kontotyp is 0
							// leaves the marker at 0, so the next relevant row is taken as the
							// first.
							kontoTyp   = pos.Kontotyp;
							gkontoTyp  = pos.Gegenkontotyp;
							gkontoFsde = pos.GegKtoFsde;
						}
						// Die Klammerung (brutto oder netto wird aus dem FSTE eines Kontos bestimmt.
						// Verchiedene FSTE hatten für uns die Verschiedene Klammerung.
						else if (  GetFkttyp( gkontoFsde, gkontoTyp ) != GetFkttyp( pos.GegKtoFsde, pos.Gegenkontotyp )
									|| GetFkterg( gkontoFsde ) != GetFkterg( pos.GegKtoFsde )	)
						{
							// Rows differ in the values from GetFkttyp or GetFkterg: generation
							// still runs below, but its result is not adopted.
							ermitteleFSTE = false;
							break;
						}
					}
				}
			}

			// USLGen durchführen, falls gefordert
			//
			if ( kontoTyp != 0 )
			{

				// Generation needs a voucher with at least one split set holding at least one
				// line; otherwise a BuchenException is thrown, not a message.
				ThrowExceptionIf( ( transferStapel.belege == null ) ||
																( transferStapel.belege.Count < 1 ) ||
																( transferStapel.belege[0].beleg == null ) ||
																( transferStapel.belege[0].splittsaetze == null ) ||
																( transferStapel.belege[0].splittsaetze.Count < 1 ) ||
																( transferStapel.belege[0].splittsaetze[0].belegsaetze == null ) ||
																( transferStapel.belege[0].splittsaetze[0].belegsaetze.Count < 1 ) ||
																( transferStapel.belege[0].splittsaetze[0].belegsaetze[0].belegsatz == null ), "missing input data" );

				// Only one split set is allowed, because only the first line of the first split
				// set is handed to the module.
				ThrowExceptionIf( ( transferStapel.belege[0].splittsaetze.Count > 1 ) ||
																( transferStapel.belege[0].splittsaetze[0].belegsaetze.Count < 1 ),
																"USt-Schluesselgenerierung nur für einen Beleg möglich!");

				IBeleg beleg                      = transferStapel.belege[0].beleg;
				IBelegsatz belegS  = transferStapel.belege[0].splittsaetze[0].belegsaetze[0].belegsatz;

				ComFibuBuchungssatz cBelegSatzUSLGen = new ComFibuBuchungssatz();
				cBelegSatzUSLGen.SetBelegMitBuGenerierung( beleg, belegS, null,null,kontoTyp,gkontoTyp,gkontoFsde);
				// The module works on its own ComFibuBuchungssatz built from the voucher, so the
				// caller's line changes only through the copy below.
				comBumoService.GeneriereUstSchl( context, buchenParameter.StapelInfo, cBelegSatzUSLGen );

				// Wurde ein anderer BUSchl zugewiesen ?
				// und wenn ja aktualisieren wir die übergebenen Daten.
				//
				short buSchlalt  = belegS.BuSchluessel;
				// The old key is read from the caller's line before any copy, so the comparison
				// shows whether the module chose a different key.
				short buschlneu = cBelegSatzUSLGen.GetTheBelegsatz().BuSchluessel;
				if ( ermitteleFSTE )
				{
					// es wurde ein neuer BUSchl bestimmt, ist die Bestimmung korrekt
					// und gab es keine Fehler oder wichtige Hinweise.
					if ( cBelegSatzUSLGen.FehlerListe.Count == 0 && buSchlalt != buschlneu )
					{
						// Overwrites the caller's line in the transfer batch with the generated
						// one, so the caller sees the new key without a separate return value.
						Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BelegsatzSmart.Copy( belegS, cBelegSatzUSLGen.GetTheBelegsatz() );
					}

					// aggregierte Fehler melden.
					//
					if ( cBelegSatzUSLGen.FehlerListe.Count > 0 )
					{
						foreach(long messageNr in cBelegSatzUSLGen.FehlerListe)
						{
							// Each module error number becomes its own message with error
							// severity, converted to a five-digit ID by GetMessageId.
							AddMessage( GetMessageId( messageNr ),BuchenSeverity.Error, cBelegSatzUSLGen.AktStapelId,cBelegSatzUSLGen.AktBelegId,serviceResult.ErrorContainer);
						}
					}
 					// aggregierte Hinweise melden.
					//
					if ( cBelegSatzUSLGen.HinweisListe.Count > 0 )
					{
						foreach(long messageNr in cBelegSatzUSLGen.HinweisListe)
						{
							// Hints are reported as warnings, and they are reported even when the
							// new key was copied.
							AddMessage( GetMessageId( messageNr ),BuchenSeverity.Warning, cBelegSatzUSLGen.AktStapelId,cBelegSatzUSLGen.AktBelegId,serviceResult.ErrorContainer);
						}
					}
				}
				else
				{
					// Wir haben ein altes Steuerkonto, die Steuer erzeugte nun aber eine Buchung
					// auf ein anderes Steuerkonto. Das ist nur möglich bei 
					// Skonto-Schlüssel bestimmung. Das wollen wir aber hier nicht.
					// Fehlerprotokoll
					//
					if ( buSchlalt != buschlneu  || cBelegSatzUSLGen.FehlerListe.Count > 0 || cBelegSatzUSLGen.HinweisListe.Count > 0 )
					{
						// Fehlermeldung....
						//
						IValidationResult messages = AddMessage("01625",BuchenSeverity.Warning, cBelegSatzUSLGen.AktStapelId,cBelegSatzUSLGen.AktBelegId,serviceResult.ErrorContainer);
						// RechBlockNr is trimmed before it is shown, so padding from the DB format
						// does not reach the message text.
						messages.AdditionalValues.Add(ErrorTokenConstants.Belegnummer, rechBlockNr.Trim());
					}
				}
			}
			
			// Ergebnis.
			return serviceResult;
		}

		#endregion
		/// <summary>
		/// Wirft ggf. eine BuchenException.
		/// </summary>
		/// <param name="condition">ggf. ConfigError</param>
		/// <param name="fehlertext">betroffene Funktion</param>
		private static void ThrowExceptionIf( bool condition , string fehlertext )
		{
			if (condition)
			{
				// Messages are prefixed with the class name, so callers can tell which component
				// failed.
				throw new BuchenException("FibuUschlGenerator: " + fehlertext );
			}
		}
		
		/// <summary>
		/// Berechnung der MessageID oder Defaultmeldung.
		/// </summary>
		/// <param name="messageNr">Nummer des Kntrolllauftexts.</param>
		/// <returns>ID der Meldung.</returns>
		private static String GetMessageId(long messageNr)
		{
			// Pads to five digits; for example 42 becomes "00042" and 2090 becomes "02090".
			String messageId = messageNr.ToString(CultureInfo.InvariantCulture).PadLeft( 5, '0');

			// A negative number or one with more than five digits gets the default ID; for example
			// 123456 gives "123456", which is six characters long, and therefore "10032".
			if ( (messageNr < 0) || (messageId.Length != 5) )
			{
				// keine vernünftige ID
				messageId = "10032";
			}
			return messageId;
		}

		/// <summary>
		/// addMessage() zur MessageContainer.
		/// </summary>
		/// <param name="messageId"> Nummer der Meldung</param>
		/// <param name="severity">Fehlerschwere</param>
		/// <param name="stapelId">Stapelidentifikator</param>
		/// <param name="belegId">Belegidentifikator</param>
		/// <param name="errContainer">IValidationResultCollection</param>
		/// <returns>IValidationError</returns>
		private static IValidationResult AddMessage(String messageId,
																	BuchenSeverity severity,
																	int stapelId,
																	int belegId,
																	IValidationResultCollection errContainer)
		{
			// The message is created, filled with severity, batch ID and voucher ID, and added at
			// once; the returned reference lets the caller add further tokens, which then show up
			// in the added message.
			IValidationResult messages = errContainer.CreateNewValidationResult(messageId);
			messages.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
			messages.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelId);
			messages.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegId);
			errContainer.Add(messages);
			return messages;
		}
		
		/// <summary>
		/// Ermittelt den FKTTYP.
		/// </summary>
		/// <param name="gktfsde">Funktionsteuerung für das gegenkonto.</param>
		/// <param name="gkttyp">Konotyp des Gegenkontos.</param>
		/// <returns>FKTTYP.</returns>
		private static short GetFkttyp( int gktfsde, short gkttyp )
		{
			// default
			short fkttyp = ((short)(((gktfsde) / 1000) % 100));
			// Berechnung von Default abweichende Insonderheit USL-fähige Typen
			if (fkttyp < 10)
			{
				// Only for values below 10 is the type taken from the counter-account type
				// instead; for example GegKtoFsde 5000 with type 101 gives 5, which is then
				// replaced by 21.
				switch (gkttyp)
				{
					case 100:
						{
							fkttyp = 11; break;
						}
					case 101:
						{
							fkttyp = 21; break;
						}
					case 102:
						{
							fkttyp = 12; break;
						}
					case 103:
						{
							fkttyp = 13; break;
						}
					case 104:
						{
							fkttyp = 14; break;
						}
					case 105:
						{
							fkttyp = 15; break;
						}
					case 106:
						{
							fkttyp = 16; break;
						}
					case 107:
						{
							fkttyp = 22; break;
						}
					case 108:
						{
							fkttyp = 23; break;
						}
					case 109:
						{
							fkttyp = 24; break;
						}
					case 110:
						{
							fkttyp = 44; break;
						}
					case 111:
						{
							fkttyp = 45; break;
						}
					case 112:
						{
							fkttyp = 46; break;
						}
					case 113:
						{
							fkttyp = 41; break;
						}
					case 114:
						{
							fkttyp = 47; break;
						}
					case 115:
						{
							fkttyp = 48; break;
						}
					case 116:
						{
							fkttyp = 49; break;
						}
					case 117:
						{
							fkttyp = 50; break;
						}
					case 118:
						{
							fkttyp = 51; break;
						}
					case 119:
						{
							fkttyp = 53; break;
						}
					case 120:
						{
							fkttyp = 17; break;
						}
					case 121:
						{
							fkttyp = 18; break;
						}
					case 122:
						{
							fkttyp = 19; break;
						}
					case 123:
						{
							fkttyp = 20; break;
						}
					case 130:
						{
							fkttyp = 35; break;
						}
					case 131:
						{
							fkttyp = 36; break;
						}
					case 132:
						{
							fkttyp = 37; break;
						}
					case 133:
						{
							fkttyp = 38; break;
						}
					case 134:
						{
							fkttyp = 39; break;
						}
					case 135:
						{
							fkttyp = 40; break;
						}
					case 136:
						{
							fkttyp = 42; break;
						}
					case 137:
						{
							fkttyp = 43; break;
						}
					case 138:
						{
							fkttyp = 52; break;
						}
					case 139:
						{
							fkttyp = 57; break;
						}
					case 140:
						{
							fkttyp = 54; break;
						}
					case 141:
						{
							fkttyp = 55; break;
						}
					case 142:
						{
							fkttyp = 56; break;
						}
					case 143:
						{
							fkttyp = 58; break;
						}
					default:
						{
							// A counter-account type outside the table gives 0, even if the value
							// derived from GegKtoFsde was non-zero.
							fkttyp = 0; break;
						}
				}
			}

			return fkttyp;
		}

		/// <summary>
		/// Ermittelt den FKTERG.
		/// </summary>
		/// <param name="gktfsde">Vollständige Funktionssteuerung für Gegenkonto.</param>
		/// <returns>FKTERG.</returns>
		private static short GetFkterg( int gktfsde )
		{
			// The last three digits of GegKtoFsde; for example 12345 gives 345.
			return (short)(gktfsde % 1000);
		}
	}
}
