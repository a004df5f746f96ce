// Stands in for the product's voucher entry screen (Buchen.Erfassung.BuchenWorkItem, outside the repository), found by its
// id; it carries out the entry action Torderel.Irw.Buchen.Erfassen.BelegeErfassen. There is no entry window here: the
// work item takes the voucher the action hands it (its injected state: voucher key, update flag, account, view) into its
// State, in voucher entry mode, and prints it to the program's output.
using System;
using System.Collections.Generic;
using Torderel.Framework.ActionModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung
{
    [WorkItem("Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem")]
    public class BuchenWorkItem : WorkItemBase
    {
        private const string BelegKeyState = "Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey";

        /// <summary>The voucher handed over by the last entry action (null: none).</summary>
        public BelegKey BelegKey
        {
            get { return State[BelegKeyState] as BelegKey; }
        }

        [ActionTarget("Torderel.Irw.Buchen.Erfassen.BelegeErfassen")]
        public void BelegeErfassen(string actionId)
        {
            ActionParameter actionParameter = ActionParameter.Handed(actionId);
            var param = actionParameter == null ? null : actionParameter.Parameter as WorkItemBaseActionParam;
            if (param != null)
            {
                foreach (KeyValuePair<string, object> value in param.InjectedState)
                {
                    State[value.Key] = value.Value;
                }
            }
            State["Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus"] = ErfassungsModus.BelegeErfassen;
            BelegKey belegKey = BelegKey;
            Console.WriteLine("BelegeErfassen: " + (belegKey == null ? "new voucher"
                : "Stapelidentifikator " + belegKey.Stapelidentifikator + ", Belegidentifikator " + belegKey.Belegidentifikator)
                + ", Update " + State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag"]);
        }
    }
}
