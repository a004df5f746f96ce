/*
 * Adds errors to a service result's error container, together with the filing key name and, when a
 * delta position and its entry can both be found, a text naming the record type and table. The
 * public overloads all pass into the private AddError. It finds the delta position from the
 * position or from the entry's parent, fills in a missing entry from the position's Source, and
 * takes the metadata service from the position's parent delta job. An explicit filing key wins
 * over the job's key, and with neither the name stays null.
 */
using System;
using System.Text;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    class ErrorHandling : ErrorHelper
    {
        /// <summary>
        /// Fügt eine Fehlermeldung mit Positions- und OB-Informationen hinzu
        /// </summary>
        private static void AddError(ServiceResultBestandsdienste srbd, string messageId, Exception e, Ordnungsbegriff ob, Position position, PositionEntry positionEntry)
        {
            // Both values stay null unless they are resolved below, and in that case they are
            // passed to ErrorHelper.Add as null.
            string obName = null;
            string positionInfo = null;
            DeltaPosition deltaPos = position as DeltaPosition; // wenn mit DeltaService gearbeitet wird, ist eine Position vom Typ DeltaPosition
            if (deltaPos == null && positionEntry != null) deltaPos = positionEntry.ParentPosition as DeltaPosition; // im DeltaService wird auch noch eine PositionEntry bereitgestellt
            // These three lookups run in this order so that either argument on its own can supply
            // the other: an entry gives its parent DeltaPosition, and a DeltaPosition gives its
            // Source entry.
            if (positionEntry == null && deltaPos != null) positionEntry = deltaPos.Source as PositionEntry; // im update auf sp steht nur die EntryPosition zur Verfügung
            if (deltaPos != null && positionEntry != null)
            {
                StringBuilder sbError = new StringBuilder();
                // Without DnstMetadataSelection the table part is empty, so the text reads like
                // "Satzart: 7, Tabelle:  (header)" with the position header in brackets.
                sbError.AppendFormat("Satzart: {0}, Tabelle: {1} ({2})", positionEntry.Satzart, positionEntry.DnstMetadataSelection != null ? positionEntry.DnstMetadataSelection.TableName : string.Empty, deltaPos.Header);
                positionInfo = sbError.ToString();
            }

            DeltaAuftrag deltaAuftrag = deltaPos != null ? deltaPos.ParentDeltaAuftrag : null;
            // Null when no job or data access can be reached; GetOBName and ErrorHelper.Add then
            // receive a null metadata service.
            IMetaDataService metaDataService = (deltaAuftrag != null && deltaAuftrag.DataAccess != null) ? deltaAuftrag.DataAccess.MetaDataService : null;
            if (ob != null)
            {
                // wenn der OB explizit angeben wird, wird dieser verwendet
                obName = GetOBName(metaDataService, ob);
            }
            else if (deltaAuftrag != null)
            {
                // wenn der OB nicht explizit angeben wird, auf den OB des Auftrags zurückgreifen
                obName = GetOBName(metaDataService, deltaAuftrag.OB);
            }

            // The extra values are passed as name/value pairs under "Ordnungsbegriff" and
            // "PositionInfo"; either value may be null.
            ErrorHelper.Add(srbd.ErrorContainer, messageId, metaDataService, e, "Ordnungsbegriff", obName, "PositionInfo", positionInfo);
        }

        /// <summary>
        /// Fügt eine Fehlermeldung hinzu
        /// </summary>
        public static void AddException(ServiceResultBestandsdienste srbd, Exception e, IPosition position) { AddError(srbd, null, e, null, position as Position, null); }

        public static void AddException(ServiceResultBestandsdienste srbd, Exception e, IPositionEntry positionEntry) { AddError(srbd, null, e, null, null, positionEntry as PositionEntry); }
        public static void AddError(ServiceResultBestandsdienste srbd, string messageId, Exception e, Ordnungsbegriff ob)
        {
            AddError(srbd, messageId, e, ob, null, null);
        }
    }
}
