/*
 * Keeps a list of validation results for posting processing, with counts per severity: technical
 * errors, errors, notes and window messages. The counters are a cache over the result collection
 * passed in. Every query first calls ActualizeErrorInfo, which recounts from scratch whenever the
 * total no longer matches the collection size. Add and AddWithoutMBError copy results in and count
 * them as they go. ExistContextFehler uses the counts and the processing flow to decide whether
 * the collected messages abort processing.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

    /// <summary>
    /// Fehlerliste der Buchungsverarbeitung mit Zählern je Schweregrad.
    /// </summary>
    public class BuchenErrorList : IBuchenErrorList
    {
        #region Members

        //
        // Attribute
        //

        private Verarbeitungsablauf verarbAblauf;
        /// <summary>
        /// The caller's collection is used directly, not copied. Results added here are visible to
        /// the caller, and additions or removals by the caller are caught by the count check.
        /// </summary>
        private IValidationResultCollection errorContainer;
        /// <summary>
        /// Counts error-level Kommunal results that AddWithoutMBError kept out of the list; nothing
        /// shown resets or lowers it.
        /// </summary>
        private int errorContainerMBCount;
        /// <summary>
        /// Total of counted results, kept equal to errorContainer.Count so ActualizeErrorInfo can
        /// tell when a recount is needed.
        /// </summary>
        private int anzAlleFehl;
        private int anzTechFehl;
        private int anzFachFehl;
        private int anzFachHinw;
        private int anzFenster;

        #endregion

        #region Constructors and Destructors

        //
        // Konstruktor
        //

        public BuchenErrorList(Verarbeitungsablauf verarbAblauf, IValidationResultCollection errorContainer)
        {
            this.verarbAblauf = verarbAblauf;
            this.errorContainer = errorContainer;
            // Counts whatever the passed collection already holds, so a list built on a non-empty
            // collection reports it at once.
            this.ActualizeErrorInfo();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Übernimmt alle Meldungen des übergebenen Containers.
        /// </summary>
        public void Add(IValidationResultCollection errorContainer)
        {
            Guard.ArgumentNotNull(errorContainer, "errorContainer");

            // Syncs the counters first so the increments below start from a correct total and
            // anzAlleFehl still equals the collection size after each add.
            this.ActualizeErrorInfo();
            foreach (IValidationResult result in errorContainer)
            {
                this.errorContainer.Add(result);
                this.IncrErrorCount(result);
            }
        }

        public bool ExistTechFehler()
        {
            this.ActualizeErrorInfo();
            return this.anzTechFehl != 0;
        }

        public bool ExistFachFehler()
        {
            this.ActualizeErrorInfo();
            return this.anzFachFehl != 0;
        }

        public bool ExistFachHinweis()
        {
            this.ActualizeErrorInfo();
            return this.anzFachHinw != 0;
        }

        public bool ExistFenster()
        {
            this.ActualizeErrorInfo();
            return this.anzFenster != 0;
        }

        /// <summary>
        /// Prüft, ob Meldungen vorliegen, die im aktuellen Verarbeitungsablauf zum Abbruch führen.
        /// </summary>
        public bool ExistContextFehler()
        {
            this.ActualizeErrorInfo();
            // A technical error aborts in every flow; errors, notes and window messages abort only
            // in the Dialog flow. Example: a list holding just one note gives true in Dialog and
            // false in any other flow.
            return this.ExistTechFehler()
                   || (this.verarbAblauf == Verarbeitungsablauf.Dialog
                       && (this.ExistFachFehler() || this.ExistFachHinweis() || this.ExistFenster()));
        }

        /// <summary>
        /// Entfernt alle fachlichen Hinweise aus der Liste.
        /// </summary>
        public void RemoveFachHinweis()
        {
            this.ActualizeErrorInfo();
            // Runs backward so RemoveAt does not shift entries that are still to be visited.
            for (int i = this.errorContainer.Count - 1; i >= 0; i--)
            {
                BuchenSeverity severity =
                    (BuchenSeverity)this.errorContainer[i].AdditionalValues[ValidationResultConstants.Severity];
                if (severity == BuchenSeverity.Hinweis)
                {
                    this.errorContainer.RemoveAt(i);
                    // Lowering both counters with each removal keeps anzAlleFehl equal to Count,
                    // so the next query skips a full recount.
                    this.anzAlleFehl--;
                    this.anzFachHinw--;
                }
            }
        }

        /// <summary>
        /// Übernimmt alle Meldungen außer denen aus dem Kommunal-Umfeld; deren Fehler werden nur gezählt.
        /// </summary>
        public void AddWithoutMBError(IValidationResultCollection errorContainer)
        {
            Guard.ArgumentNotNull(errorContainer, "errorContainer");

            this.ActualizeErrorInfo();
            BuchenSeverity severity;
            foreach (IValidationResult result in errorContainer)
            {
                // Kommunal results are never added to the list. Only those with a Severity of
                // TechnischerFehler or Fehler are counted; the rest, and those without a Severity
                // entry, are dropped.
                if (result.AdditionalValues.ContainsKey(ValidationResultConstants.TorderelKommunal))
                {
                    if (result.AdditionalValues.ContainsKey(ValidationResultConstants.Severity))
                    {
                        severity = (BuchenSeverity)result.AdditionalValues[ValidationResultConstants.Severity];
                        if (severity == BuchenSeverity.TechnischerFehler || severity == BuchenSeverity.Fehler)
                        {
                            this.errorContainerMBCount++;
                        }
                    }
                }
                else
                {
                    this.errorContainer.Add(result);
                    this.IncrErrorCount(result);
                }
            }
        }

        public bool ExistMBFehler()
        {
            // Reads the counter directly without ActualizeErrorInfo, since these results are not
            // in the collection.
            return this.errorContainerMBCount != 0;
        }

        //
        // private Methoden
        //

        private void ActualizeErrorInfo()
        {
            // Only a differing count triggers a recount. Example: the counters say 2 but the
            // collection holds 3 entries, so all five counters go to zero and the three entries
            // are counted again.
            if (this.anzAlleFehl != this.errorContainer.Count)
            {
                this.anzAlleFehl = 0;
                this.anzTechFehl = 0;
                this.anzFachFehl = 0;
                this.anzFachHinw = 0;
                this.anzFenster = 0;
                foreach (IValidationResult result in this.errorContainer)
                {
                    this.IncrErrorCount(result);
                }
            }
        }

        private void IncrErrorCount(IValidationResult vResult)
        {
            this.anzAlleFehl++;
            // Every counted result must carry a Severity value; severities other than the four
            // checked below raise only the total.
            BuchenSeverity severity = (BuchenSeverity)vResult.AdditionalValues[ValidationResultConstants.Severity];
            if (severity == BuchenSeverity.TechnischerFehler)
            {
                this.anzTechFehl++;
            }

            if (severity == BuchenSeverity.Fehler)
            {
                this.anzFachFehl++;
            }

            if (severity == BuchenSeverity.Hinweis)
            {
                this.anzFachHinw++;
            }

            if (severity == BuchenSeverity.Fenster)
            {
                this.anzFenster++;
            }
        }

        #endregion
    }
}
