/*
 * Sorts booking validation results into notes (FachHinweis), errors (FachFehler), technical errors
 * (TechFehler) and window requests (Fenster), using the Severity entry each result carries in its
 * AdditionalValues. One result object is filled step by step as parseErrorContainer walks the
 * results: the static helpers set flags, pick a focus field and, when asked, collect message
 * objects with their text parameters. An optional second pass over all results sets the dialog
 * type and gathers field constants; it reads the focus field the first pass chose. AnalyseMultiple
 * cuts a mixed collection into runs of consecutive results with the same batch and voucher ids and
 * sends each run through AnalyseSingle. ContextFehlerExists runs the same parse without message
 * collections and asks the result for a yes/no answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Messages;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
	/// <summary>
	/// Der ErrorContainerAnalyser bietet die Möglichkeit einen Validationresultcontainer zu analysieren und zu entscheiden,
	/// ob die anstehenden Meldungen einen FachFehler, einen FachHinweis oder aber gar einen TechFehler darstellen, sowie
	/// welches der geeignete DialogType ist.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Hier wird alles zusammengestellt was von der Analyse benutzt wird.")]
	[Service(typeof(IBuchenErrorContainerAnalysisService), AddOnDemand = true)]
	public class BuchenErrorContainerAnalysisService : ServiceBase, IBuchenErrorContainerAnalysisService
	{
		/// <summary>
		/// Used only by AnalyseMultiple, to create the empty collections that each batch/voucher
		/// group is gathered into.
		/// </summary>
		private IValidationManager validationManager;

		/// <summary>
		/// Creates the message collections and message objects, and supplies the TurnedOffMessages
		/// list that is checked when the mapper returns no message.
		/// </summary>
		private IMessageManager messageManager;

		/// <summary>
		/// Turns ordinary validation results into message objects. Results marked with the
		/// TorderelKommunal key bypass it and are built by hand.
		/// </summary>
		private IValidationMessageMapper validationMessageMapperService;

		/// <summary>
		/// Initializes a new instance of the <see cref="BuchenErrorContainerAnalysisService"/> class.
		/// </summary>
		///  <param name="validationManager">Creates a new ValidationContainer</param>
		/// <param name="messageManager">Validation-Dialoge</param>
		/// <param name="validationMessageMapperService">Service to convert messages</param>
		[InjectionConstructor]
		public BuchenErrorContainerAnalysisService([ServiceDependency]IValidationManager validationManager, [ServiceDependency]IMessageManager messageManager, [ServiceDependency]IValidationMessageMapper validationMessageMapperService)
		{
			// All three dependencies are rejected when null here, so the rest of the class uses
			// the fields without null checks.
			Guard.ArgumentNotNull(validationManager, "ValidationManager");
			Guard.ArgumentNotNull(messageManager, "MessageManager");
			Guard.ArgumentNotNull(validationMessageMapperService, "ValidationMessageMapperService");
			this.validationManager = validationManager;
			this.messageManager = messageManager;
			this.validationMessageMapperService = validationMessageMapperService;
		}

		/// <summary>
		/// Turns any id value into an int by formatting it as an invariant string and parsing it.
		/// Null, an empty string, non-numeric text and values outside the int range all give 0, so
		/// 0 also means "no id". For example, 42L gives 42, "17" gives 17 and "4.2" gives 0.
		/// </summary>
		private static int TryParseAsInt(object val)
		{
			if (val != null)
			{
				string stringVal = Convert.ToString(val, CultureInfo.InvariantCulture);
				if (!string.IsNullOrEmpty(stringVal))
				{
					int intVal = 0;
					if (!int.TryParse(stringVal, out intVal))
					{
						return 0;
					}

					return intVal;
				}
			}

			return 0;
		}

		/// <summary>
		/// Decides whether one group result from AnalyseMultiple is kept, given the caller's filter
		/// ids. A 0 in the filter matches any id, and a result with a technical error is always
		/// kept. For example, filter (5, 0) keeps a result with batch 5 and voucher 9 through the
		/// third check, and filter (5, 9) drops a result with batch 5 and voucher 8.
		/// </summary>
		private static bool needToAdd(IBuchenErrorContainerAnalysisResult errResult, int StapelId, int BelegId)
		{
			if (errResult.ContainsTechFehler)
			{
				return true;
			}

			if (StapelId == 0 && BelegId == 0)
			{
				return true;
			}

			if (StapelId == 0 && errResult.Belegidentifikator == BelegId)
			{
				return true;
			}

			if (BelegId == 0 && errResult.Stapelidentifikator == StapelId)
			{
				return true;
			}

			return errResult.Stapelidentifikator == StapelId && errResult.Belegidentifikator == BelegId;
		}

		/// <summary>
		/// Passes breakOnError true, so in parseErrorContainer a technical error is always treated
		/// as matching, whatever ids it carries.
		/// </summary>
		private static bool compareValidationResultWithStapelIdAndBelegId(IValidationResult vResult, int StapelId, int BelegId)
		{
			return compareValidationResultWithStapelIdAndBelegId(vResult, StapelId, BelegId, true);
		}

		/// <summary>
		/// Returns true when the result carries the requested ids. The batch is checked only when
		/// StapelId is not 0, so a negative StapelId must still match; the voucher is checked only
		/// when BelegId is positive. If an id is requested and the result has no entry for it, the
		/// result does not match. For example, StapelId 3 and BelegId 0 match a result whose batch
		/// entry is "3", and reject one with no batch entry.
		/// </summary>
		private static bool compareValidationResultWithStapelIdAndBelegId(IValidationResult vResult, int StapelId, int BelegId, bool breakOnError)
		{
			// The Severity value is cast from object without any type check.
			if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity")
				&& (BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"] == BuchenSeverity.TechFehler)
			{
				// When breakOnError is false, a technical error gets no special treatment and must
				// pass the id checks like any other result.
				if (breakOnError)
				{
					return true;
				}
			}

			if (StapelId != 0)
			{
				if (!vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator") ||
					TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"]) != StapelId)
				{
					return false;
				}
			}

			if (BelegId > 0)
			{
				if (!vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator") ||
					TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"]) != BelegId)
				{
					return false;
				}
			}

			return true;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Durch die aufgeteilten Methoden ist es nicht komplexer.")]
		private IBuchenErrorContainerAnalysisResult parseErrorContainer(IValidationResultCollection vResultCol, BuchenErrorContainerAnalysisParams param)
		{
			// A new result is built on every call. The helpers below only set flags and fields on
			// it; nothing is reset between results.
			BuchenErrorContainerAnalysisResult errorAnalyserRes = new BuchenErrorContainerAnalysisResult();

			// Flags-only mode. Results are only classified and no message objects are built, which
			// is the mode ContextFehlerExists uses.
			if (!param.CreateMessageCollections)
			{
				foreach (IValidationResult vResult in vResultCol)
				{
					// Only results that pass the batch/voucher filter take part. A technical error
					// always passes, through the default overload.
					if (compareValidationResultWithStapelIdAndBelegId(vResult, param.Stapelidentifikator, param.Belegidentifikator))
					{
						// Each matching result that carries ids overwrites the ids stored before,
						// so the result ends up with the ids of the last such result.
						if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"))
						{
							errorAnalyserRes.Stapelidentifikator = TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"]);
						}

						if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"))
						{
							errorAnalyserRes.Belegidentifikator = TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"]);
						}

						// Each result that passes the filter must carry a Severity entry:
						// setErrorBySeverty reads it through the indexer without checking the key
						// first.
						setErrorBySeverty(vResult, errorAnalyserRes);

						// With BreakOnTechFehler set, the first technical error ends the analysis.
						// The result gets a fresh DialogType and no focus field, later results are
						// never looked at, and the extra-dialog pass below is skipped.
						if (errorAnalyserRes.ContainsTechFehler && param.BreakOnTechFehler)
						{
							errorAnalyserRes.DialogType = new DialogType();
							errorAnalyserRes.SetFocusToField = null;
							return errorAnalyserRes;
						}

						// The focus is picked after classifying. A technical error that does not
						// stop the loop can still set the focus, but only while no field has been
						// chosen yet.
						setFocusToFieldByMessage(vResult, errorAnalyserRes);
					}
				}
			}
			else
			{
				// Anlegen der Messagecollections.
				IMessageCollection fHinweise = errorAnalyserRes.FachHinweisCollection;
				// Collections already on the result are reused; otherwise empty ones are created
				// through the message manager. All three are stored back on the result after the
				// loop.
				if (fHinweise == null)
				{
					fHinweise = messageManager.CreateMessageCollection();
				}

				IMessageCollection fFehler = errorAnalyserRes.FachFehlerCollection;
				if (fFehler == null)
				{
					fFehler = messageManager.CreateMessageCollection();
				}

				IMessageCollection tFehler = errorAnalyserRes.TechFehlerCollection;
				if (tFehler == null)
				{
					tFehler = messageManager.CreateMessageCollection();
				}

				// Holds the text parameters of one result, keyed by their placeholder key, so the
				// values come out in key order. The pattern matches keys that contain a
				// single-digit placeholder such as "{0}"; "{10}" does not match.
				SortedList textparams = new SortedList();
				Regex text = new Regex(@"\{\d\}");
				// Set when a result is only counted and not collected, so that the final
				// FachFehler flag can also come from such a result.
				bool containsContextAbwFachfehler = false;

				foreach (IValidationResult vResult in vResultCol)
				{
					if (compareValidationResultWithStapelIdAndBelegId(vResult, param.Stapelidentifikator, param.Belegidentifikator))
					{
						if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"))
						{
							errorAnalyserRes.Stapelidentifikator = TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"]);
						}

						if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"))
						{
							errorAnalyserRes.Belegidentifikator = TryParseAsInt(vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"]);
						}

						// The focus is picked before the Severity check. A result without a
						// Severity entry can still set the focus, ranked as a note by getSeverity.
						setFocusToFieldByMessage(vResult, errorAnalyserRes);

						// Results without a Severity entry get no message object and are not put
						// into any collection.
						if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"))
						{
							IMessageObject messageObject = null;

							// Torderel Kommunal Veranlagung hat eigene Meldungen, die an das Interface von dieser Komponente gemappt werden müssen.
							if (vResult.AdditionalValues.Keys.Contains("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.TorderelKommunal"))
							{
								// The message id is the MessageId with the marker constant
								// removed. The text comes from the MessageText entry, and the
								// answers are replaced: Yes/No for a note, Ok for any other
								// severity.
								messageObject = messageManager.CreateMessageObject(vResult.MessageId.Replace("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.TorderelKommunal", ""));
								messageObject.Identification = string.Empty;
								messageObject.Text = vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.MessageText"] as string;
								messageObject.Answers.Clear();
								if ((BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"] == BuchenSeverity.FachHinweis)
								{
									messageObject.Answers.Add("Yes");
									messageObject.Answers.Add("No");
								}
								else
								{
									messageObject.Answers.Add("Ok");
								}

								// Meldungen mit MessageId "0" oder dem Text "Meldung <0>" brauchen nicht weiter betrachtet zu werden.
								if (messageObject.MessageId == "0" || messageObject.Text == "Meldung <0>")
								{
									// These results only raise flags; they are never collected and
									// get no text parameters. Their FachFehler flag survives the
									// final recount because of containsContextAbwFachfehler, but a
									// FachHinweis flag raised here is overwritten later by the
									// collection count.
									setErrorBySeverty(vResult, errorAnalyserRes);
									containsContextAbwFachfehler = true;
									continue;
								}
							}
							else
							{
								// When the mapper returns null for a message id listed in
								// TurnedOffMessages, the result is recorded only as a suppressed
								// note or suppressed error flag.
								messageObject = validationMessageMapperService.ConvertToMessageObject(vResult);
								if (messageObject == null && messageManager.TurnedOffMessages.Contains(vResult.MessageId))
								{
									switch ((BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"])
									{
										case BuchenSeverity.FachHinweis:
											errorAnalyserRes.ContainsSuppressedFachHinweis = true;
											break;

										case BuchenSeverity.FachFehler:
											errorAnalyserRes.ContainsSuppressedFachFehler = true;
											break;
									}
								}

								if (messageObject == null)
								{
									continue;
								}
							}

							// The list is reused, so it is cleared first to keep parameters from
							// the previous result out of this message.
							textparams.Clear();
							foreach (string txt in vResult.AdditionalValues.Keys)
							{
								if (text.IsMatch(txt))
								{
									// Every value is turned into text with ToString before it is
									// stored.
									textparams.Add(txt, vResult.AdditionalValues[txt].ToString());
								}
							}

							textparams.TrimToSize();
							// SetTextParams is called only when at least one placeholder key was
							// found, so a message without such keys keeps whatever parameters it
							// already had.
							if (textparams.Count > 0)
							{
								// The values are handed over as a string array in key order. For
								// example, keys "{1}"="b" and "{0}"="a" give ["a", "b"].
								messageObject.SetTextParams(new ArrayList(textparams.Values).ToArray(typeof(string)) as string[]);
							}

							// Sorts the message into the matching collection. A Fenster result
							// only raises its flag, and any other severity is ignored.
							switch ((BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"])
							{
								case BuchenSeverity.FachHinweis:
									fHinweise.Add(messageObject);
									break;
								case BuchenSeverity.FachFehler:
									fFehler.Add(messageObject);
									break;
								case BuchenSeverity.TechFehler:
									tFehler.Add(messageObject);
									// Returns at once with only the technical-error collection and
									// flag stored. The notes and errors gathered up to this point
									// are not put on the result.
									if (param.BreakOnTechFehler)
									{
										errorAnalyserRes.DialogType = new DialogType();
										errorAnalyserRes.TechFehlerCollection = tFehler;
										errorAnalyserRes.ContainsTechFehler = tFehler.Count > 0;
										return errorAnalyserRes;
									}

									break;
								case BuchenSeverity.Fenster:
									errorAnalyserRes.ContainsFenster = true;
									break;
							}
						}
					}
				}

				errorAnalyserRes.FachFehlerCollection = fFehler;
				// The FachFehler flag is true when the collection has entries, or when a
				// flags-only result above raised it. For example, a single result with MessageId
				// "0" and FachFehler severity leaves fFehler empty but the flag true.
				errorAnalyserRes.ContainsFachFehler = fFehler.Count > 0 || (containsContextAbwFachfehler && errorAnalyserRes.ContainsFachFehler);

				errorAnalyserRes.FachHinweisCollection = fHinweise;
				// Unlike FachFehler, this flag depends on the collection alone, so a note raised
				// by a flags-only result is cleared again here.
				errorAnalyserRes.ContainsFachHinweis = fHinweise.Count > 0;

				errorAnalyserRes.TechFehlerCollection = tFehler;
				errorAnalyserRes.ContainsTechFehler = tFehler.Count > 0;
			}

			// This pass runs over every result, including those the id filter rejected. It relies
			// on the SetFocusToField value the first loop chose.
			if (param.ParseMessagesForZusatzDialog)
			{
				foreach (IValidationResult vResult in vResultCol)
				{
					parseMessagesForZusatzDialogInfos(vResult, errorAnalyserRes, param.ParseMessagesForZusatzDialog_Force);
				}
			}

			return errorAnalyserRes;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Durch die aufgeteilten Methoden ist es nicht komplexer.")]
		private static void setFocusToFieldByMessage(IValidationResult vResult, BuchenErrorContainerAnalysisResult errorAnalyserRes)
		{
			// A result without a Severity entry counts as a note here.
			BuchenSeverity severity = getSeverity(vResult);
			string foundField = null;

			// Das Setzen auf den Focus ist für alle Meldungen auszuführen, falls...
			//   1. noch nicht gesetzt wurde
			//   2. Schweregrad höher ist als der bereits gespeicherte (aber nicht TechFehler)
			if (errorAnalyserRes.SetFocusToField == null ||
				(severity > errorAnalyserRes.SetFocusToFieldSeverity && severity < BuchenSeverity.TechFehler))
			{
				// Erstmal in der Focusliste suchen...
				foreach (FocusInfo fi in FocusListe)
				{
					// Linear search in which the first matching entry wins, so a message id listed
					// more than once always uses its first entry.
					if (vResult.MessageId == fi.MeldId)
					{
						foundField = fi.FeldId;
						break;
					}
				}

				if (foundField != null)
				{
					// The severity is stored with the field so that a later message can take over
					// the focus only if its severity compares greater than this one and less than
					// TechFehler.
					errorAnalyserRes.SetFocusToField = foundField;
					errorAnalyserRes.SetFocusToFieldSeverity = severity;
				}
				else
				{
					// Diese speziellen Meldungen brauchen besondere Behandlung (Focus hängt von Parametern ab)
					if (vResult.MessageId == MessageIdConstants.KontonummerInvalid ||
						vResult.MessageId == MessageIdConstants.KontenzuordnungInvalid ||
						vResult.MessageId == MessageIdConstants.KontenartInvalid ||
						vResult.MessageId == MessageIdConstants.Kost1KostenstelleInvalid ||
						vResult.MessageId == MessageIdConstants.Kost1KostenstelleNotAllowed ||
						vResult.MessageId == MessageIdConstants.Kost2KostenstelleInvalid ||
						vResult.MessageId == MessageIdConstants.Kost2KostenstelleNotAllowed ||
						vResult.MessageId == MessageIdConstants.KostInvalid ||
						vResult.MessageId == MessageIdConstants.KostNotAllowed ||
						vResult.MessageId == MessageIdConstants.KostEmpty)
					{
						// For these Kost messages the Kostfeld entry picks the field: 1 gives
						// Kost1Kostenstelle and 2 gives Kost2Kostenstelle. Any other number, or no
						// entry, leaves the focus unchanged. A value that Convert.ToInt32 cannot
						// read throws.
						if (vResult.AdditionalValues.ContainsKey("ErrorTokenConstants.Kostfeld"))
						{
							if (Convert.ToInt32(vResult.AdditionalValues["ErrorTokenConstants.Kostfeld"], CultureInfo.InvariantCulture) == 1)
							{
								errorAnalyserRes.SetFocusToField = "Kost1Kostenstelle";
								errorAnalyserRes.SetFocusToFieldSeverity = severity;
							}
							else if (Convert.ToInt32(vResult.AdditionalValues["ErrorTokenConstants.Kostfeld"], CultureInfo.InvariantCulture) == 2)
							{
								errorAnalyserRes.SetFocusToField = "Kost2Kostenstelle";
								errorAnalyserRes.SetFocusToFieldSeverity = severity;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Accepts a null result or a missing Severity entry and then returns FachHinweis, so focus
		/// ranking never fails on a missing severity.
		/// </summary>
		private static BuchenSeverity getSeverity(IValidationResult vResult)
		{
			if (vResult != null && vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"))
			{
				return (BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"];
			}

			return BuchenSeverity.FachHinweis;
		}

		/// <summary>
		/// A result carrying the KzVorhanden entry is skipped unless the run is forced or the focus
		/// is on one of the five EU, LuL or Uschl fields. Results without that entry are always
		/// processed.
		/// </summary>
		private void parseMessagesForZusatzDialogInfos(IValidationResult vResult, BuchenErrorContainerAnalysisResult errorAnalyserRes, bool forceSetOpenDialogProperties)
		{
			if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.KzVorhanden"))
			{
				if (!forceSetOpenDialogProperties)
				{
					if (errorAnalyserRes.SetFocusToField != "EuLand" &&
						errorAnalyserRes.SetFocusToField != "EuSteuersatz" &&
						errorAnalyserRes.SetFocusToField != "EuUstidZiffernteil" &&
						errorAnalyserRes.SetFocusToField != "LuLSachverhalt" &&
						errorAnalyserRes.SetFocusToField != "UschlHauptfunktionstyp")
					{
						return;
					}
				}
			}

			// Den DialogTyp bestimmen entsprechend der Meldung
			if (vResult.MessageId == "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenFensterart.Kost1Dispo" || vResult.MessageId == "Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenFensterart.Kost2Dispo")
			{
				// The two Kost dispo messages must carry a Kontorolle entry; SetKostKontorolle
				// throws KeyNotFoundException when it is missing.
				errorAnalyserRes.KostKontorolle = SetKostKontorolle(vResult.AdditionalValues);
			}

			DialogType.SetDialogType(errorAnalyserRes.DialogType, vResult.MessageId);

			if (vResult.AdditionalValues.ContainsKey("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.FieldConstants"))
			{
				// FieldConstants must hold a List<string>: the as-cast gives null for any other
				// type, and foreach over null throws. Fields are added only once, in the order
				// they first appear. For example, ["A","B"] followed by ["B","C"] gives A, B, C.
				foreach (string field in vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.FieldConstants"] as List<string>)
				{
					if (!errorAnalyserRes.propertyConstants.Contains(field))
					{
						errorAnalyserRes.propertyConstants.Add(field);
					}
				}
			}
		}

		/// <summary>
		/// Reads the Kontorolle entry by unboxing it to int, so the stored value must be a boxed
		/// int. A null dictionary or a missing key ends in KeyNotFoundException.
		/// </summary>
		private static int SetKostKontorolle(IDictionary<string, object> iDictionary)
		{
			if (iDictionary != null && iDictionary.ContainsKey("ErrorTokenConstants.Kontorolle"))
			{
				return (int)iDictionary["ErrorTokenConstants.Kontorolle"];
			}

			throw new KeyNotFoundException("Additional values doesn't contain Kontorolle.");
		}

		private static void setErrorBySeverty(IValidationResult vResult, BuchenErrorContainerAnalysisResult errorAnalyserRes)
		{
			// Only ever sets flags to true and never clears them, so the flags build up over all
			// the results one parse passes in here.
			BuchenSeverity swerigkeitsgrad = (BuchenSeverity)vResult.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity"];
			if (swerigkeitsgrad == BuchenSeverity.TechFehler)
			{
				errorAnalyserRes.ContainsTechFehler = true;
			}

			if (swerigkeitsgrad == BuchenSeverity.FachFehler)
			{
				errorAnalyserRes.ContainsFachFehler = true;
			}

			if (swerigkeitsgrad == BuchenSeverity.FachHinweis)
			{
				errorAnalyserRes.ContainsFachHinweis = true;
			}

			if (swerigkeitsgrad == BuchenSeverity.Fenster)
			{
				errorAnalyserRes.ContainsFenster = true;
			}
		}

		#region IBuchenErrorContainerAnalysisService Members

		/// <summary>
		/// Analysiert einen übergebenen ValidationResultCollection.
		/// </summary>
		/// <param name="vrCollection">Eine gültige ValidationResult.</param>
		/// <param name="param">Die Einstellungsparameter die einen Kontext schaffen.</param>
		/// <returns> Alle relevanten Informationen.</returns>
		public ServiceResultValueBase<IBuchenErrorContainerAnalysisResult> AnalyseSingle(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param)
		{
			// An empty or null collection skips the parse and gives a default result, so param is
			// only read when there are results.
			IBuchenErrorContainerAnalysisResult errorAnalyserRes = null;

			// Analyse liefert sämtliche Meldungen des übergebenen ValidationResultContainers zurück
			if (vrCollection != null && vrCollection.Count > 0)
			{
				errorAnalyserRes = parseErrorContainer(vrCollection, param);
			}
			else
			{
				errorAnalyserRes = new BuchenErrorContainerAnalysisResult();
			}

			return new ServiceResultValueBase<IBuchenErrorContainerAnalysisResult>(errorAnalyserRes);
		}

		/// <summary>
		/// Analysiert einen übergebenen ValidationResultCollection der mehrere Belege beinhaltet.
		/// </summary>
		/// <param name="vrCollection">Der ValidationResultCollection der analysiert werden soll.</param>
		/// <param name="param">Parameter.</param>
		/// <returns>Eine Liste mit Analyse Ergebnissen.</returns>
		public ServiceResultValueBase<IList<IBuchenErrorContainerAnalysisResult>> AnalyseMultiple(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param)
		{
			// Groups runs of consecutive results with the same ids. For example, ids (1,10),
			// (1,10), (1,11), (2,20) give three groups: two results, then one, then one. Every
			// result must carry both the batch and the voucher entry, because they are read
			// through the indexer without a check.
			Guard.ArgumentNotNull(param, "param");
			Guard.ArgumentNotNull(vrCollection, "vrCollection");
			IList<IBuchenErrorContainerAnalysisResult> result = new List<IBuchenErrorContainerAnalysisResult>();
			IValidationResultCollection subCollection = validationManager.CreateNewValidationResultCollection();
			int lastStapelidentifikator = 0;
			int lastBelegidentifikator = 0;

			foreach (var r in vrCollection)
			{
				// While an id is still 0 it is taken from the current result. An id that parses to
				// 0 stays 0, and the comparison then treats it as matching anything.
				if (lastStapelidentifikator == 0)
				{
					lastStapelidentifikator = TryParseAsInt(r.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"]);
				}

				if (lastBelegidentifikator == 0)
				{
					lastBelegidentifikator = TryParseAsInt(r.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"]);
				}

				// BreakOnTechFehler is passed as breakOnError. When it is set, a technical error
				// always joins the current group instead of starting a new one.
				if (!compareValidationResultWithStapelIdAndBelegId(r, lastStapelidentifikator, lastBelegidentifikator, param.BreakOnTechFehler))
				{
					// Each group is analysed with the caller's own param, so its batch/voucher
					// filter and its break flag also apply inside the group.
					IBuchenErrorContainerAnalysisResult tmp = AnalyseSingle(subCollection, param).Value;
					if (needToAdd(tmp, param.Stapelidentifikator, param.Belegidentifikator))
					{
						// A kept group with a technical error replaces every earlier group and
						// ends the method, so the list then holds only that result.
						if (tmp.ContainsTechFehler && param.BreakOnTechFehler)
						{
							result.Clear();
							result.Add(tmp);
							return new ServiceResultValueBase<IList<IBuchenErrorContainerAnalysisResult>>(result);
						}

						result.Add(tmp);
					}

					// A new collection is started for the next group; the previous one was handed
					// to AnalyseSingle for its own result.
					subCollection = this.validationManager.CreateNewValidationResultCollection();
				}

				subCollection.Add(r);
				// The comparison ids are always taken from the result just added, so each result
				// is compared with the one before it.
				lastBelegidentifikator = TryParseAsInt(r.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator"]);
				lastStapelidentifikator = TryParseAsInt(r.AdditionalValues["Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator"]);
			}

			// Flushes the last group. A technical error here is simply added, because needToAdd
			// always keeps it.
			if (subCollection.Count > 0)
			{
				IBuchenErrorContainerAnalysisResult tmp = AnalyseSingle(subCollection, param).Value;
				if (needToAdd(tmp, param.Stapelidentifikator, param.Belegidentifikator))
				{
					result.Add(tmp);
				}
			}

			return new ServiceResultValueBase<IList<IBuchenErrorContainerAnalysisResult>>(result);
		}

		/// <summary>
		/// Checks if a Technic error and/or a FA-Error is present.
		/// </summary>
		/// <param name="vrCollection">Key-Value which contains the messages.</param>
		/// <param name="param">Input-Parameters.</param>
		/// <returns>True if a technic error and/or a FA-Error is present.</returns>
		public ServiceResultValueBase<bool> ContextFehlerExists(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param)
		{
			// Builds its own parameters instead of using the caller's, copying only the ids and
			// VerarbAblauf. Message collections are switched off, and the other options keep the
			// values a new parameter object starts with.
			Guard.ArgumentNotNull(param, "param");
			Guard.ArgumentNotNull(vrCollection, "vrCollection");
			BuchenErrorContainerAnalysisParams containerAnalysisParams = new BuchenErrorContainerAnalysisParams();
			containerAnalysisParams.Belegidentifikator = param.Belegidentifikator;
			containerAnalysisParams.CreateMessageCollections = false;
			containerAnalysisParams.Stapelidentifikator = param.Stapelidentifikator;
			containerAnalysisParams.VerarbAblauf = param.VerarbAblauf;

			IBuchenErrorContainerAnalysisResult errorAnalyserRes = null;

			// Analyse liefert sämtliche Meldungen des übergebenen ValidationResultContainers zurück
			if (vrCollection != null && vrCollection.Count > 0)
			{
				errorAnalyserRes = parseErrorContainer(vrCollection, containerAnalysisParams);
			}
			else
			{
				// An empty collection never reports a context error, and no parse is run.
				return new ServiceResultValueBase<bool>(false);
			}

			return new ServiceResultValueBase<bool>(errorAnalyserRes.ContainsContextFehler(containerAnalysisParams.VerarbAblauf));
		}
		#endregion

		#region Meldungen zu Feldpositionierung zuordnen

		/// <summary>
		/// Static lookup from a message id to the name of the input field that should get focus. It
		/// is searched from the start in array order, and the first matching entry wins.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Die Menge der Abfragen kann etwas mehr sein. Einfache Liste. Nachbearbeitung der Let(1-3)-Fehler.")]
		private static FocusInfo[] FocusListe = new FocusInfo[] {
																	 new FocusInfo("00221", "Umsatz"),
																	 new FocusInfo("00222", "Kontonummer"),
																	 new FocusInfo("00223", "Gegenkontonummer"),
																	 new FocusInfo("00224", "Belegdatum"),
																	 new FocusInfo("00225", "Belegdatum"),
																	 new FocusInfo("00226", "Belegdatum"),
																	 new FocusInfo("00227", "Kontonummer"),
																	 new FocusInfo("00228", "BuSchluessel"),
																	 new FocusInfo("00229", "Kontonummer"),
																	 new FocusInfo("00230", "Gegenkontonummer"),
																	 new FocusInfo("00231", "BuSchluessel"),
																	 new FocusInfo("00232", "Kontonummer"),
																	 new FocusInfo("00233", "BuSchluessel"),
																	 new FocusInfo("00234", "Kontonummer"),
																	 new FocusInfo("00235", "Gegenkontonummer"),
																	 new FocusInfo("00236", "BuSchluessel"),
																	 new FocusInfo("00237", "Kontonummer"),
																	 new FocusInfo("00238", "Kontonummer"),
																	 new FocusInfo("00239", "Gegenkontonummer"),
																	 new FocusInfo("00240", "BuSchluessel"),
																	 new FocusInfo("00241", "BuSchluessel"),
																	 new FocusInfo("00242", "Kontonummer"),
																	 new FocusInfo("00243", "Gegenkontonummer"),
																	 new FocusInfo("00244", "BuSchluessel"),
																	 new FocusInfo("00245", "Kontonummer"),
																	 new FocusInfo("00246", "Kontonummer"),
																	 new FocusInfo("00247", "Gegenkontonummer"),
																	 new FocusInfo("00248", "BuSchluessel"),
																	 new FocusInfo("00249", "Kontonummer"),
																	 new FocusInfo("00250", "Kontonummer"),
																	 new FocusInfo("00251", "Gegenkontonummer"),
																	 new FocusInfo("00252", "BuSchluessel"),
																	 new FocusInfo("00253", "Gegenkontonummer"),
																	 new FocusInfo("00254", "BuSchluessel"),
																	 new FocusInfo("00255", "Kontonummer"),
																	 new FocusInfo("00256", "Gegenkontonummer"),
																	 new FocusInfo("00257", "BuSchluessel"),
																	 new FocusInfo("00258", "Gegenkontonummer"),
																	 new FocusInfo("00259", "BuSchluessel"),
																	 new FocusInfo("00260", "Kontonummer"),
																	 new FocusInfo("00261", "Gegenkontonummer"),
																	 new FocusInfo("00262", "BuSchluessel"),
																	 new FocusInfo("00263", "Gegenkontonummer"),
																	 new FocusInfo("00264", "Kontonummer"),
																	 new FocusInfo("00265", "Gegenkontonummer"),
																	 new FocusInfo("00266", "BuSchluessel"),
																	 new FocusInfo("00267", "BuSchluessel"),
																	 new FocusInfo("00268", "Kontonummer"),
																	 new FocusInfo("00269", "Gegenkontonummer"),
																	 new FocusInfo("00270", "BuSchluessel"),
																	 new FocusInfo("00271", "Gegenkontonummer"),
																	 new FocusInfo("00272", "Kontonummer"),
																	 new FocusInfo("00273", "Gegenkontonummer"),
																	 new FocusInfo("00274", "BuSchluessel"),
																	 new FocusInfo("00275", "Gegenkontonummer"),
																	 new FocusInfo("00276", "Kontonummer"),
																	 new FocusInfo("00277", "Gegenkontonummer"),
																	 new FocusInfo("00278", "BuSchluessel"),
																	 new FocusInfo("00279", "BuSchluessel"),
																	 new FocusInfo("00280", "BuSchluessel"),
																	 new FocusInfo("00281", "BuSchluessel"),
																	 new FocusInfo("00282", "BuSchluessel"),
																	 new FocusInfo("00283", "EuLand"),
																	 new FocusInfo("00284", "Gegenkontonummer"),
																	 new FocusInfo("00285", "EuLand"),
																	 new FocusInfo("00286", "EuLand"),
																	 new FocusInfo("00287", "EuSteuersatz"),
																	 new FocusInfo("00288", "EuSteuersatz"),
																	 new FocusInfo("00289", "EuSteuersatz"),
																	 new FocusInfo("00290", "EuLand"),
																	 new FocusInfo("00291", "Gegenkontonummer"),
																	 new FocusInfo("00292", "EuUstidZiffernteil"),
																	 new FocusInfo("00293", "Gegenkontonummer"),
																	 new FocusInfo("00294", "Kontonummer"),
																	 new FocusInfo("00295", "Gegenkontonummer"),
																	 new FocusInfo("00296", "BuSchluessel"),
																	 new FocusInfo("00297", "Gegenkontonummer"),
																	 new FocusInfo("00298", "Kontonummer"),
																	 new FocusInfo("00299", "Gegenkontonummer"),
																	 new FocusInfo("00300", "BuSchluessel"),
																	 new FocusInfo("00301", "Gegenkontonummer"),
																	 new FocusInfo("00302", "Kontonummer"),
																	 new FocusInfo("00303", "Gegenkontonummer"),
																	 new FocusInfo("00304", "BuSchluessel"),
																	 new FocusInfo("00305", "BuSchluessel"),
																	 new FocusInfo("00306", "BuSchluessel"),
																	 new FocusInfo("00307", "BuSchluessel"),
																	 new FocusInfo("00308", "BuSchluessel"),
																	 new FocusInfo("00309", "BuSchluessel"),
																	 new FocusInfo("00310", "BuSchluessel"),
																	 new FocusInfo("00311", "BuSchluessel"),
																	 new FocusInfo("00312", "BuSchluessel"),
																	 new FocusInfo("00313", "BuSchluessel"),
																	 new FocusInfo("00314", "Belegdatum"),
																	 new FocusInfo("00315", "Belegdatum"),
																	 new FocusInfo("00316", "Skonto"),
																	 new FocusInfo("00317", "BuSchluessel"),
																	 new FocusInfo("00318", "Belegnummer2"),
																	 new FocusInfo("00319", "Belegnummer2"),
																	 new FocusInfo("00320", "Belegnummer2"),
																	 new FocusInfo("00321", "EuLand"),
																	 new FocusInfo("00322", "Gegenkontonummer"),
																	 new FocusInfo("00323", "EuLand"),
																	 new FocusInfo("00324", "EuLand"),
																	 new FocusInfo("00325", "EuLand"),
																	 new FocusInfo("00326", "EuLand"),
																	 new FocusInfo("00327", "EuLand"),
																	 new FocusInfo("00328", "EuSteuersatz"),
																	 new FocusInfo("00329", "EuSteuersatz"),
																	 new FocusInfo("00330", "EuLand"),
																	 new FocusInfo("00331", "Gegenkontonummer"),
																	 new FocusInfo("00332", "EuLand"),
																	 new FocusInfo("00333", "EuUstidZiffernteil"),
																	 new FocusInfo("00334", "EuUstidZiffernteil"),
																	 new FocusInfo("00581", "Kontonummer"),
																	 new FocusInfo("00582", "Kontonummer"),
																	 new FocusInfo("00583", "Gegenkontonummer"),
																	 new FocusInfo("00584", "BuSchluessel"),
																	 new FocusInfo("00585", "Gegenkontonummer"),
																	 new FocusInfo("00586", "Kontonummer"),
																	 new FocusInfo("00587", "Gegenkontonummer"),
																	 new FocusInfo("00588", "BuSchluessel"),
																	 new FocusInfo("00589", "Waehrung"),
																	 new FocusInfo("00590", "Waehrung"),
																	 new FocusInfo("00591", "Waehrung"),
																	 new FocusInfo("00698", "Kontonummer"),
																	 new FocusInfo("00699", "Gegenkontonummer"),
																	 new FocusInfo("00850", "Waehrung"),
																	 new FocusInfo("00851", "Waehrung"),
																	 new FocusInfo("00852", "Waehrung"),
																	 new FocusInfo("00853", "Waehrung"),
																	 new FocusInfo("00854", "Umrechnungskurs"),
																	 new FocusInfo("01096", "Umsatz"),
																	 new FocusInfo("01097", "Umsatz"),
																	 new FocusInfo("01098", "Umsatz"),
																	 new FocusInfo("01099", "Umsatz"),
																	 new FocusInfo("01113", "Skonto"),
																	 new FocusInfo("01121", "Skonto"),
																	 new FocusInfo("01122", "Skonto"),
																	 new FocusInfo("01123", "Skonto"),
																	 new FocusInfo("01372", "Kontonummer"),
																	 new FocusInfo("01373", "Gegenkontonummer"),
																	 new FocusInfo("01374", "Kontonummer"),
																	 new FocusInfo("01375", "Gegenkontonummer"),
																	 new FocusInfo("01376", "BuSchluessel"),
																	 new FocusInfo("01377", "BuSchluessel"),
																	 new FocusInfo("01378", "BuSchluessel"),
																	 new FocusInfo("01379", "BuSchluessel"),
																	 new FocusInfo("01380", "BuSchluessel"),
																	 new FocusInfo("01381", "Belegdatum"),
																	 new FocusInfo("01382", "Belegnummer2"),
																	 new FocusInfo("01383", "Belegnummer2"),
																	 new FocusInfo("01384", "Belegnummer2"),
																	 new FocusInfo("01385", "Belegnummer2"),
																	 new FocusInfo("01386", "Belegnummer2"),
																	 new FocusInfo("01387", "Gegenkontonummer"),
																	 new FocusInfo("01388", "Belegnummer2"),
																	 new FocusInfo("01389", "Belegnummer2"),
																	 new FocusInfo("01390", "Belegnummer2"),
																	 new FocusInfo("01666", "BuSchluessel"),
																	 new FocusInfo("01667", "BuSchluessel"),
																	 new FocusInfo("01772", "BuSchluessel"),
																	 new FocusInfo("01923", "BuSchluessel"),
																	 new FocusInfo("01989", "Kontonummer"),
																	 new FocusInfo("01990", "Gegenkontonummer"),
																	 new FocusInfo("02002", "BuSchluessel"),
																	 new FocusInfo("02191", "LuLSachverhalt"),
																	 new FocusInfo("02385", "Stueck"),
																	 new FocusInfo("02386", "Gewicht"),
																	 new FocusInfo("02387", "Stueck"),
																	 new FocusInfo("02388", "Gewicht"),
																	 new FocusInfo("02413", "Umsatz"),
																	 new FocusInfo("02414", "Umsatz"),
																	 new FocusInfo("02415", "Gegenkontonummer"),
																	 new FocusInfo("02416", "Gegenkontonummer"),
																	 new FocusInfo("02417", "Gegenkontonummer"),
																	 new FocusInfo("02418", "Gegenkontonummer"),
																	 new FocusInfo("02476", "Gegenkontonummer"),
																	 new FocusInfo("02477", "Belegdatum"),
																	 new FocusInfo("02478", "Belegdatum"),
																	 new FocusInfo("02479", "Kontonummer"),
																	 new FocusInfo("02480", "Gegenkontonummer"),
																	 new FocusInfo("02481", "BuSchluessel"),
																	 new FocusInfo("02482", "Belegnummer"),
																	 new FocusInfo("02483", "Belegnummer2"),
																	 new FocusInfo("02484", "Belegnummer"),
																	 new FocusInfo("02557", "VersteuerungsartAbw"),
																	 new FocusInfo("02558", "Kontonummer"),
																	 new FocusInfo("02559", "Gegenkontonummer"),
																	 new FocusInfo("02560", "Kontonummer"),
																	 new FocusInfo("02561", "Kontonummer"),
																	 new FocusInfo("02562", "Gegenkontonummer"),
																	 new FocusInfo("02563", "Gegenkontonummer"),
																	 new FocusInfo("02564", "BuSchluessel"),
																	 new FocusInfo("02565", "BuSchluessel"),
																	 new FocusInfo("02637", "VersteuerungsartAbw"),
																	 new FocusInfo("02717", "UschlHauptfunktionstyp"),
																	 new FocusInfo("02756", "KostDatum"),
																	 new FocusInfo("02773", "Skontotyp"),
																	 new FocusInfo("02090", "Belegnummer"),
																	 new FocusInfo("04405", "Belegnummer"),
																	 new FocusInfo("02366", "Textschluessel"),
																	 new FocusInfo("02370", "Textschluessel2"),
																	 new FocusInfo("02467", "Stueck"),
																	 new FocusInfo("02468", "Gewicht"),
																	 new FocusInfo("02405", "Textschluessel2"),
																	 new FocusInfo("02367", "NabuBewegungsart"),
																	 new FocusInfo("02314", "NabuBewegungsart"),
																	 new FocusInfo("02369", "Belegdatum"),
																	 new FocusInfo("02323", "Textschluessel"),
																	 new FocusInfo("02312", "Textschluessel2"),
																	 new FocusInfo("02313", "Textschluessel2"),
																	 new FocusInfo("02314", "NabuBewegungsart"),
																	 new FocusInfo("02323", "Textschluessel"),
																	 new FocusInfo("02324", "Textschluessel2"),
																	 new FocusInfo("02325", "Textschluessel2"),
																	 new FocusInfo("02326", "NabuBewegungsart"),
																	 new FocusInfo("02752", "Belegdatum"),
																	 new FocusInfo("02753", "Belegdatum"),
																	 new FocusInfo("02754", "Belegdatum")
																 };

		/// <summary>
		/// One entry of the focus table. MeldId is compared with the result's MessageId using
		/// ordinary string equality, and FeldId is the field name that SetFocusToField then
		/// receives.
		/// </summary>
		private struct FocusInfo
		{
			public string MeldId;

			public string FeldId;

			public FocusInfo(string meldid, string feldid)
			{
				MeldId = meldid;
				FeldId = feldid;
			}
		}

		#endregion
	}
}
