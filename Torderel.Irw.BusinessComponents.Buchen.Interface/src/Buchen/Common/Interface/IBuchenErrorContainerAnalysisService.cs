/*
 * Declares how a validation result collection is analysed into per-entry results for the entry
 * dialog. AnalyseSingle yields one result and AnalyseMultiple a list, and each result is tied to a
 * batch and a document by its two identifiers. A result sorts its messages into technical errors,
 * business errors and business hints. Each kind has a Contains flag and its own message
 * collection. A result also names a field to focus, together with a severity. ContextFehlerExists
 * answers only whether a context error is present.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torderel.Framework.Messages;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
	/// <summary>
	/// Analyseergebnis von BuchenErrorContainers
	/// </summary>
	public interface IBuchenErrorContainerAnalysisResult
	{
		int Stapelidentifikator { get; }
		int Belegidentifikator { get; }

		bool ContainsTechFehler { get; }
		bool ContainsFachFehler { get; }
		bool ContainsFachHinweis { get; }
		bool OpenDialog { get; }
		
		IDialogType DialogType { get; }
		string SetFocusToField { get; }
		BuchenSeverity SetFocusToFieldSeverity { get; }

		IMessageCollection TechFehlerCollection { get; }
		IMessageCollection FachFehlerCollection { get; }
		IMessageCollection FachHinweisCollection { get; }

		ReadOnlyCollection<string> PropertyConstants { get; }

		int KostKontorolle { get; } // Kontrolle der Pflicheingabe/Plausibilität des KOST-Feldes

		/// <summary>
		/// Prueft, ob der Contextfehler fuer die entsprechende Verarbeitung relevant ist.
		/// </summary>
		bool ContainsContextFehler(Verarbeitungsablauf verarbAblauf);

		/// <summary>
		/// The three Add methods match the three message collections above: hint, business error
		/// and technical error.
		/// </summary>
		void AddHinweis(IMessageObject msgHinweis, IMessageManager msgManager);
		void AddFachFehler(IMessageObject msgFachFehler, IMessageManager msgManager);
		void AddTechFehler(IMessageObject msgTechFehler, IMessageManager msgManager);
	}

	public interface IBuchenErrorContainerAnalysisService
	{
		ServiceResultValueBase<IBuchenErrorContainerAnalysisResult>
			AnalyseSingle(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param);
		
		ServiceResultValueBase<IList<IBuchenErrorContainerAnalysisResult>>
			AnalyseMultiple(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param);

		ServiceResultValueBase<bool> ContextFehlerExists(IValidationResultCollection vrCollection, BuchenErrorContainerAnalysisParams param);
	}
}
