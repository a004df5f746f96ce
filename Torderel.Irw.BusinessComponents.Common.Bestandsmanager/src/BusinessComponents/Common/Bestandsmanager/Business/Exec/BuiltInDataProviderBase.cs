/*
 * Adapts the three generic position operations (Export, Import, Delete) to the concrete Position
 * type, so that subclasses only implement the typed overloads. Each generic entry point builds a
 * fresh boolean result bound to the shared ValidationManager and calls the matching typed
 * overload. It merges that overload's messages into the fresh result and copies its Value across.
 * An exception from the overload is caught and recorded against the position in the same result.
 * The caller therefore receives one result object whether or not the overload succeeds.
 */
using System;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Position = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag.Position;
 
 
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    /// <summary>
    /// Base class of all download/upload data providers.
    /// </summary>
    internal abstract class BuiltInDataProviderBase : BusinessDataProviderBase
    {
        /// <summary>
        /// The same validation manager is used by every result this provider creates, so it is
        /// chosen once here.
        /// </summary>
        public BuiltInDataProviderBase(BestandsdiensteService diensteService, DatabaseAccess dataAccess)
            : base(null)
        {
            DiensteService = diensteService;
            DataAccess = dataAccess;
            // The services' manager is preferred; the database manager is used only when
            // diensteService is null, and ValidationManager stays null when both arguments are
            // null.
            ValidationManager = diensteService != null ? diensteService.ValidationManager : dataAccess != null ? 
                    dataAccess.ValidationManager : null;
        }
 
        /// <summary>
        /// Zentrale Klasse für den Zugriff auf die anderen Dienste des Bestandsmanagers.
        /// </summary>
        public BestandsdiensteService DiensteService { get; set; }
 
        /// <summary>
        /// Zentrale Klasse für den Zugriff auf die Datenbank.
        /// </summary>
        public DatabaseAccess DataAccess { get; set; }
 
 
        #region Implementation of IDataProvider
 
        /// <summary>
        /// Überträgt einen Datensatz aus der Datenbank in das Dateisystem.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        public override ServiceResultBestandsdienste Export(Context contextBmj, IPosition position)
        {
            // A new result per call keeps outcomes of separate positions apart.
            var result = new ServiceResultBestandsdienste<bool>(ValidationManager);
            try
            {
                // The as cast yields null for any IPosition that is not a Position, and the typed
                // overload then receives null instead of an invalid-cast exception.
                var resultTmp = Export(contextBmj, position as Position);
                // Messages are merged into the outer result before the value is copied, so the
                // caller sees both the overload's messages and its outcome.
                result.Add(resultTmp);
                // If the overload throws, this line is skipped and Value is never taken from it.
                result.Value = resultTmp.Value;
            }
            catch (Exception ex)
            {
                // The exception is recorded in the result with the original IPosition rather than
                // rethrown, so processing of other positions can go on.
                ErrorHandling.AddException(result, ex, position);
            }
            // Export returns the same object whether the overload succeeded or threw.
            return result;
        }
 
        /// <summary>
        /// Überträgt einen Datensatz aus der Datenbank in das Dateisystem.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        /// <returns>Result</returns>
        public abstract ServiceResultBestandsdienste<bool> Export(Context contextBmj, Position position);
 
        /// <summary>
        /// Überträgt einen Datensatz vom Dateisystem in die Datenbank.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        /// <returns></returns>
        public override ServiceResultBestandsdienste Import(Context contextBmj, IPosition position)
        {
            // Import follows the same wrap, cast and copy pattern as Export, only with the
            // direction from file system to database.
            var result = new ServiceResultBestandsdienste<bool>(ValidationManager);
            try
            {
                // A non-Position argument arrives in the typed Import overload as null.
                var resultTmp = Import(contextBmj, position as Position);
                result.Add(resultTmp);
                result.Value = resultTmp.Value;
            }
            catch (Exception ex)
            {
                // As in Export, a failure is recorded in the result together with the position and
                // is not rethrown.
                ErrorHandling.AddException(result, ex, position);
            }
            return result;
        }
 
        /// <summary>
        /// Überträgt einen Datensatz vom Dateisystem in die Datenbank.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        /// <returns></returns>
        public abstract ServiceResultBestandsdienste<bool> Import(Context contextBmj, Position position);
 
        /// <summary>
        /// Löscht einen Datensatz aus dem Bestand.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        /// <returns></returns>
        /// <remarks>Die Löschung bewirkt neben dem Löschen des Datensatzes wie fogt die nachfolgend aufgezählten Aktionen;
        /// abhängig vom Löschkennzeichen (sofort bzw. aufgeschoben):
        /// Aufgeschoben:
        /// - Setzen des Erfassungsstatus auf Löschung
        /// - Schreiben von Aussonderungsdaten
        /// Sofort:
        /// - Löschen der Dateien im Dateisystem
        /// - Löschen von Aussonderungsdaten
        /// - Inkrementieren von FieldVersion
        /// </remarks>
        public override ServiceResultBestandsdienste Delete(Context contextBmj, IPosition position)
        {
            // Delete uses the same wrapper, and the immediate or deferred actions listed above
            // happen inside the typed overload.
            var result = new ServiceResultBestandsdienste<bool>(ValidationManager);
            try
            {
                // The typed overload decides between immediate and deferred deletion, and this
                // wrapper only relays its outcome.
                var resultTmp = Delete(contextBmj, position as Position);
                result.Add(resultTmp);
                result.Value = resultTmp.Value;
            }
            catch (Exception ex)
            {
                // An exception part-way through a deletion is recorded here, and any steps already
                // done by the overload are not undone by this wrapper.
                ErrorHandling.AddException(result, ex, position);
            }
            // The caller receives the merged messages and the outcome of the deletion in one
            // result.
            return result;
        }
 
        /// <summary>
        /// Löscht einen Datensatz aus dem Bestand.
        /// </summary>
        /// <param name="contextBmj">Arbeitskontext.</param>
        /// <param name="position">Auftragsposition.</param>
        /// <returns></returns>
        /// <remarks>Die Löschung bewirkt neben dem Löschen des Datensatzes wie fogt die nachfolgend aufgezählten Aktionen;
        /// abhängig vom Löschkennzeichen (sofort bzw. aufgeschoben):
        /// Aufgeschoben:
        /// - Setzen des Erfassungsstatus auf Löschung
        /// - Schreiben von Aussonderungsdaten
        /// Sofort:
        /// - Löschen der Dateien im Dateisystem
        /// - Löschen von Aussonderungsdaten
        /// - Inkrementieren von FieldVersion
        /// </remarks>
        public abstract ServiceResultBestandsdienste<bool> Delete(Context contextBmj, Position position);
 
        #endregion
    }
}
