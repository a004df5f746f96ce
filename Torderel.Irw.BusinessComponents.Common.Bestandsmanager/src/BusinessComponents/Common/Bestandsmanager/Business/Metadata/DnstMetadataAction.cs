/*
 * Maps an action element of the metadata XML onto an object and decodes its Execution option
 * string into a build-up step, a cluster mode and completion flags. It also picks the selection
 * lists and selections that suit a given organisation key and object name. CreateAction reads the
 * whole file, gives every action a back-reference to it and marks its Source/Destination sides,
 * then links the selection lists and their selections to their parents and lets each selection
 * fill in its values; FindSelection and ValidSelectionLists rely on an action prepared this way.
 * Each execution-option property reparses the Execution string on every read, and nothing is
 * cached.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Torderel.Framework.Data.StatementManager;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
    /// <summary>
    /// Serialised by XmlSerializer: Name and Execution are attributes, and Source and Destination
    /// are child elements. The [XmlIgnore] members are set at runtime and take no part in
    /// serialisation.
    /// </summary>
    [Serializable]
    [XmlRoot("Action")]
    public class DnstMetadataAction
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Execution { get; set; }
        public DnstMetadataActionEntry Source { get; set; }
        public DnstMetadataActionEntry Destination { get; set; }

        /// <summary>
        /// Back-reference to the file this action came from, set by CreateAction.
        /// ValidSelectionLists enumerates its SelectionLists, so it must be set before any
        /// selection lookup.
        /// </summary>
        [XmlIgnore]
        internal DnstMetadataXmlFile MetadataFile { get; set; }
        /// <summary>
        /// Created empty in the constructor and replaceable only inside this class.
        /// </summary>
        [XmlIgnore]
        internal KeyValueList Settings { get; private set; }

        /// <summary>
        /// Each of these properties starts from the same defaults (all positions, no clustering,
        /// complete at once, no delta, no DDM), lets ReadExecutionSteps apply the Execution options
        /// and returns one of the results. With an empty Execution the defaults come back
        /// unchanged. Example: Execution "FirstExistingPosition" yields BuildUp
        /// FirstExistingPosition, DontComplete true and CompleteAtOnce false.
        /// </summary>
        [XmlIgnore]
        internal ExecutionSteps BuildUp
        {
            get
            {
                var buildUp = ExecutionSteps.AllPositions;
                bool dontComplete = false;
                bool completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref buildUp, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return buildUp;
            }
        }
        [XmlIgnore]
        internal bool CallDDM
        {
            get
            {
                ExecutionSteps buildUp = ExecutionSteps.AllPositions;
                bool dontComplete = false;
                bool completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref buildUp, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return callDDM;
            }
        }
        [XmlIgnore]
        internal bool CompleteAtOnce
        {
            get
            {
                ExecutionSteps buildUp = ExecutionSteps.AllPositions;
                var dontComplete = false;
                var completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref buildUp, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return completeAtOnce;
            }
        }
        [XmlIgnore]
        internal bool DontComplete
        {
            get
            {
                ExecutionSteps bm = ExecutionSteps.AllPositions;
                var dontComplete = false;
                bool completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref bm, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return dontComplete;
            }
        }
        [XmlIgnore]
        internal Ordnungsbegriff.CompareMode OBClusterMode
        {
            get
            {
                ExecutionSteps bm = ExecutionSteps.AllPositions;
                bool dontComplete = false;
                bool completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref bm, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return clusterOB;
            }
        }
        [XmlIgnore]
        internal bool WriteDeltaVerwaltPC
        {
            get
            {
                ExecutionSteps bm = ExecutionSteps.AllPositions;
                bool dontComplete = false;
                bool completeAtOnce = true;
                bool writeDeltaVw = false;
                bool callDDM = false;
                Ordnungsbegriff.CompareMode clusterOB = Ordnungsbegriff.CompareMode.None;
                ReadExecutionSteps(ref bm, ref clusterOB, ref dontComplete, ref completeAtOnce, ref writeDeltaVw, ref callDDM);
                return writeDeltaVw;
            }
        }

        /// <summary>
        /// Source and Destination are created up front so they are never null when the XML lacks
        /// such an element; the serializer assigns new instances when the element is present.
        /// </summary>
        public DnstMetadataAction()
        {
            this.Source = new DnstMetadataActionEntry();
            this.Destination = new DnstMetadataActionEntry();
            this.Settings = new KeyValueList();
        }

        /// <summary>
        /// Falls back to the type name when Name is null, e.g. for an Action element without a Name
        /// attribute.
        /// </summary>
        public override string ToString()
        {
            string s;
            s = this.Name;
            return s ?? base.ToString();
        }

        /// <summary>
        /// Falls in der Metadaten-Aktion Source und Destination eine Leistungsübersichtsinfo angegeben worden ist, dann wird diese zurückgegeben. Ansonsten wird ein Leerstring gesetzt.
        /// </summary>
        internal string GetLeistungsuebersichtInfo()
        {
            // Source wins whenever its LUe is non-empty; otherwise Destination's value is returned
            // as is, and that may itself be null or empty.
            if (string.IsNullOrEmpty(this.Source.LUe))
                return this.Destination.LUe;
            else
                return this.Source.LUe;
        }

        /// <summary>
        /// Allgemeine Ausführungshinweise
        /// </summary>
        private bool ReadExecutionSteps(ref ExecutionSteps buildUp, ref Ordnungsbegriff.CompareMode clusterOB, ref bool dontComplete, ref bool completeAtOnce, ref bool writeDeltaVw, ref bool callDDM)
        {

            // Reads the options as a list separated by commas, semicolons or spaces and uses only
            // each entry's key. Options apply in order, so a later build-up step or cluster option
            // overrides an earlier one, while the completion flags only ever move one way. Returns
            // false, touching nothing, when Execution is empty.
            if (!string.IsNullOrEmpty(this.Execution))
            {
                KeyValueList elements = DnstMetadataHlp.SplitKeyValueList(this.Execution, true);
                ExecutionSteps? executionStep;

                // Parameter durchlaufen
                foreach (var step in elements.Entries)
                {
                    // Names are matched case-insensitively. Enum.Parse throws ArgumentException
                    // for a key that is not an ExecutionSteps name, so an unknown option aborts
                    // the read.
                    executionStep = (ExecutionSteps?)(DnstMetadataHlp.EnumParse(typeof(ExecutionSteps), step.Key));
                    if (executionStep.HasValue)
                    {
                        switch (executionStep.Value)
                        {
                            case ExecutionSteps.ClusterOBJ:
                                clusterOB = Ordnungsbegriff.CompareMode.TypOBJ;
                                break;
                            case ExecutionSteps.ClusterOBJRz:
                                clusterOB = Ordnungsbegriff.CompareMode.TypOBJRz;
                                break;
                            case ExecutionSteps.ClusterBMOBJ:
                                clusterOB = Ordnungsbegriff.CompareMode.TypBMOBJ;
                                break;
                            case ExecutionSteps.ClusterBMJ:
                                clusterOB = Ordnungsbegriff.CompareMode.TypBMJ;
                                break;
                            // Example: "CompleteLater,DDM" leaves BuildUp at AllPositions and
                            // yields CompleteAtOnce false and CallDDM true.
                            case ExecutionSteps.CompleteLater:
                                completeAtOnce = false;
                                break;
                            case ExecutionSteps.DontComplete:
                                dontComplete = true;
                                break;
                            // Writing the delta also postpones completion, so WriteDeltaVw implies
                            // CompleteAtOnce false.
                            case ExecutionSteps.WriteDeltaVw:
                                writeDeltaVw = true;
                                completeAtOnce = false;
                                break;
                            case ExecutionSteps.DDM:
                                callDDM = true;
                                break;
                            // Every value not handled above counts as the build-up step;
                            // FirstExistingPosition also switches completion off entirely.
                            default:
                                buildUp = executionStep.Value;
                                if (buildUp == ExecutionSteps.FirstExistingPosition)
                                {
                                    dontComplete = true;
                                    completeAtOnce = false;
                                }
                                break;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sucht in den vorhandenen Metadaten das Satzart-Element mit dem erwünschten Aktionsnamen (z.B. Bestandslocher).
        /// </summary>
        /// <param name="satzart">Zu suchende Satzart</param>
        /// <param name="ob">Ordnungsbegriff, der vorhanden sein muss, aber null sein kann</param>        
        /// <param name="objektName">Objektname, der vorhanden sein muss, aber null sein kann</param>        
        internal DnstMetadataSelection FindSelection(int satzart, Ordnungsbegriff ob, string objektName)
        {
            // Makes up to two passes over the valid selection lists. The first pass, when
            // objektName is given, requires an exact case-insensitive object-name match; the
            // second accepts lists whose object name shares its first four characters. The first
            // selection with the requested Satzart in list order wins, and the second pass runs
            // only if the first found nothing. Lists without an object name take part in both
            // passes, and with no objektName both passes use the same filter. Example: objektName
            // "ABCD01" first looks for a list named "abcd01", then for one named like "ABCDxx".
            DnstMetadataSelection actSelection = null;
            int cntSelections = 0;
            for (int i = 0; i < 2; i++)
            {
                foreach (var selList in ValidSelectionLists(ob, objektName, (i == 0 && !string.IsNullOrEmpty(objektName))))
                {
                    foreach (var sel in selList.Selections)
                    {
                        if (sel.Satzart == satzart)
                        {
                            cntSelections++;
                            if (actSelection == null)
                                actSelection = sel;
                        }
                    }
                }
                if (actSelection != null)
                    break;
            }
            return actSelection;
        }

        /// <summary>
        /// This overload always uses the four-character prefix match for the object name.
        /// </summary>
        internal IEnumerable<DnstMetadataSelectionList> ValidSelectionLists(Ordnungsbegriff ob, string objektName)
        {
            return this.ValidSelectionLists(ob, objektName, false);
        }

        /// <summary>
        /// Ermittelt alle in Frage kommenden Selektionslisten der entsprechenden Aktion.
        /// Von dieser Methode darf nur mit "yield return" zurück gegeben werden
        /// </summary>
        /// <param name="ob">Ordnungsbegriff</param>        
        /// <param name="objektName">Objektname</param>        
        private IEnumerable<DnstMetadataSelectionList> ValidSelectionLists(Ordnungsbegriff ob, string objektName, bool findExact)
        {
            // Because this is an iterator, the body runs only when the result is enumerated, and
            // again on every enumeration. It copies the file's lists so the reordering below
            // leaves the file's own order untouched.
            List<DnstMetadataSelectionList> selLists = new List<DnstMetadataSelectionList>();

            // alle Selektionslisten für die entsprechende Aktion auflisten
            foreach (var selList in this.MetadataFile.SelectionLists)
            {
                selLists.Add(selList);
            }

            // Selektionslisten in die gewünschte Reihenfolge bringen
            for (int selCnt = 0; selCnt < selLists.Count; selCnt++)
            {
                // Moves each list behind the list named in its DependsOn, comparing names
                // case-insensitively. If the dependency stands later, the two swap and the scan
                // restarts from the beginning. Example: [A depends on B, B] becomes [B, A], and
                // the restarted scan then finds B before A and swaps nothing more.
                if (!string.IsNullOrEmpty(selLists[selCnt].Name) && !string.IsNullOrEmpty(selLists[selCnt].DependsOn))
                {
                    for (int depCnt = 0; depCnt < selLists.Count; depCnt++)
                    {
                        System.StringComparison ic = System.StringComparison.CurrentCultureIgnoreCase;
                        if (!string.IsNullOrEmpty(selLists[depCnt].Name) && string.Compare(selLists[selCnt].DependsOn, selLists[depCnt].Name, ic) == 0)
                        {
                            if (selCnt < depCnt)
                            {
                                DnstMetadataSelectionList temp = selLists[selCnt];
                                selLists[selCnt] = selLists[depCnt];
                                selLists[depCnt] = temp;
                                // -1 becomes 0 after the loop increment, so the whole list is
                                // checked again after each swap.
                                selCnt = -1;
                                break;
                            }
                        }
                    }
                }
            }
            foreach (var selList in selLists)
            {
                // An empty objektName, or a list without an object name, matches everything;
                // otherwise findExact chooses between exact matching and four-character prefix
                // matching.
                bool found = string.IsNullOrEmpty(objektName) || string.IsNullOrEmpty(selList.ObjektName)
                    || findExact && string.Compare(selList.ObjektName, objektName, System.StringComparison.InvariantCultureIgnoreCase) == 0
                    || !findExact && string.Compare(selList.ObjektName, 0, objektName, 0, 4, StringComparison.InvariantCultureIgnoreCase) == 0;

                if (found)
                {
                    if (selList.IsSupportedAction(this.Name))
                    {
                        bool ok = true;
                        // Without an organisation key every supported list is returned; with one,
                        // both its type and its time scope must fit.
                        if (ob != null)
                        {
                            // Typ des Ordnungsbegriffs prüfen
                            if (ok && ob.Typ != 0 && selList.VerwaltTyp != ob.Typ)
                            {
                                // Key type 0 accepts every list. A different type is tolerated
                                // only when key and list both satisfy IsMandantenstammdaten or
                                // both satisfy IsFinanzbuchfuehrung.
                                ok = false;
                                if (ob.IsMandantenstammdaten() && Ordnungsbegriff.IsMandantenstammdaten(selList.VerwaltTyp))
                                    ok = true;
                                else if (ob.IsFinanzbuchfuehrung() && Ordnungsbegriff.IsFinanzbuchfuehrung(selList.VerwaltTyp))
                                    ok = true;
                            }

                            // passt der Zeitbezug des Ordnungsbegriffs?
                            var scope = selList.Scope;
                            // scopeV covers S0/SJ, scopeK covers K0/KJ and scopeM covers the J
                            // scopes. A standard key needs an S scope, a Kanzlei key needs a K
                            // scope, and a Mandant key rejects S and K scopes. A key that is not
                            // cost accounting and has a Wj entry needs a J scope, unless its Wj is
                            // non-zero and CutWjVonBis is set. Example: a Kanzlei key without a Wj
                            // entry passes scope KJ but fails SJ.
                            if (ok && scope != ScopeOB.None)
                            {
                                bool scopeV = scope == ScopeOB.S0 || scope == ScopeOB.SJ;
                                bool scopeK = scope == ScopeOB.K0 || scope == ScopeOB.KJ;
                                bool scopeM = scope == ScopeOB.MJ || scope == ScopeOB.SJ || scope == ScopeOB.KJ;
                                bool kl = !ob.IsKostenrechnung();

                                if ((ob.IsStandard() && !scopeV)
                                    || (ob.IsKanzlei() && !scopeK)
                                    || (ob.IsMandant() && (scopeV || scopeK))
                                    || ((kl && ob.HasWjEntry()) && ((ob.Wj == 0 && scopeM != true) || (ob.Wj != 0 && !scopeM && !ob.CutWjVonBis.HasValue)))
                                    )
                                {
                                    ok = false;
                                }
                            }
                            else if (ok)
                            {
                                // Aktion hat keine Ordnungsbegriffsbeschränkung. Aktion, die Ordnungsbegriffe braucht, dürfen nicht zurückgegeben werden.
                                // Das wird sich aber auf die gesamte Suche nach der richtigen Aktion auswirken. 
                                ok = false;
                            }


                        }
                        if (ok)
                            yield return selList;
                    }

                }

            }
        }

        /// <summary>
        /// erzeugt eine Aktion aus der METADATA.XML Datei
        /// </summary>
        /// <param name="dataAccess">Basisklasse des Bestandsmanagers</param>
        /// <param name="dbInfo">Datenbankzugriff</param>
        /// <param name="actionName">Name der gewünschten Aktion bzw NULL zum Lesen der Selektionslisten</param>
        /// <returns>Aktionsinformationen</returns>
        internal static DnstMetadataAction CreateAction(DatabaseAccess dataAccess, DatabaseInfo dbInfo, string actionName)
        {
            // Every action in the file gets the back-reference and its side markers, not just the
            // requested one. The name match is case-insensitive, and a later action with the same
            // name replaces an earlier one. With a null or empty actionName, or no match, null is
            // returned, but the selection lists are still linked and filled.
            DnstMetadataXmlFile metadataFile = DnstMetadataXmlFile.ReadMetadataXmlFile(dataAccess, dbInfo);
            DnstMetadataAction action = null;
            foreach (var metaAction in metadataFile.Actions)
            {
                metaAction.MetadataFile = metadataFile;
                metaAction.Source.DataSourceSide = DnstMetadataActionEntry.ActionEntryDataSourceSide.Source;
                metaAction.Destination.DataSourceSide = DnstMetadataActionEntry.ActionEntryDataSourceSide.Destination;
                if (!string.IsNullOrEmpty(actionName) && string.Compare(actionName, metaAction.Name, StringComparison.CurrentCultureIgnoreCase) == 0)
                    action = metaAction;
            }
            foreach (var selList in metadataFile.SelectionLists)
            {
                // Selection lists get this action as their parent only when one was found;
                // otherwise their Parent is left unchanged.
                if (action != null)
                    selList.Parent = action;

                foreach (var tableSel in selList.Selections)
                {
                    tableSel.Parent = selList;
                    // jetzt noch die Selektionswerte eintragen und entsprechende kumulierte Aktionen auflisten 
                    tableSel.Create(dataAccess, dbInfo, null, null, null);
                }
            }
            return action;
        }
    }

    /// <summary>
    /// Groups the three DataCategory values that count as saving; every other category yields
    /// false.
    /// </summary>
    public static class Check
    {
        internal static bool IsDataCategorySave(DataCategory category)
        {
            return category == DataCategory.SaveData
                || category == DataCategory.SaveWithChkDFld
                || category == DataCategory.SaveWithChkSNr;
        }
    }
}
