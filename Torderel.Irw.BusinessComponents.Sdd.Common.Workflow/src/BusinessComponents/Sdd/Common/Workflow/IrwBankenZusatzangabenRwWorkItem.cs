/*
 * Opens the bank editor in the adapter dialog for one bank connection passed in State. Instead of
 * simply running the nested work item, it finds the matching entry in the data manager's
 * ExtendedBankVerbindungRechnungsw list and adds a copy when none matches. It then runs the nested
 * work item on that list and entry before showing its part. Validation is limited to
 * ExtendedBankVerbindungRechnungsw objects.
 */
using System;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using System.Runtime.Versioning;
using Torderel.Framework.ActionModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.IrwBankenZusatzangabenRwWorkItem")]
    [ActionContext("WorkItem")]
    public class IrwBankenZusatzangabenRwWorkItem : SddPlugInAdapterWorkItem
    {
        protected override bool IgnoreType(string typeName)
        {
            if (typeName == null)
            {
                throw new ArgumentNullException("typeName");
            }
            // Only ExtendedBankVerbindungRechnungsw objects are validated.
            return !typeName.Equals("ExtendedBankVerbindungRechnungsw");
        }

        /// <summary>
        /// If the work item is not a BankenZusatzangabenRwWorkItem, or if the bank or the list is
        /// missing, this returns without running anything, and the caller still shows the host
        /// dialog.
        /// </summary>
        protected override void RunNestedWorkItem(WorkItem workItem)
        {
            var bankenZusatzangabenRwWorkItem = workItem as BankenZusatzangabenRwWorkItem;
            if (null == bankenZusatzangabenRwWorkItem)
            {
                return;
            }
            // Re-initializes the data manager with this context so that the list read below
            // belongs to it.
            this.SddDataManager.Initialize(this.Context);
            bankenZusatzangabenRwWorkItem.Context = this.Context;
            
            var extendedBankVerbindungRechnungsw = this.State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] as IExtendedBankVerbindungRechnungsw;
            if (null == extendedBankVerbindungRechnungsw)
            {
                return;
            }

            var extendedBankVerbindungRechnungsws =
                this.SddDataManager.SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"] as IExtendedBankVerbindungRechnungswList;
            if (null == extendedBankVerbindungRechnungsws)
            {
                return;
            }
            // An entry matches only when all five bv fields are equal, so the same bank with a
            // different bvDatumBis counts as new.
            var bankInList =
                extendedBankVerbindungRechnungsws.FirstOrDefault(item => item.bvAdressatId == extendedBankVerbindungRechnungsw.bvAdressatId && item.bvBankverbId == extendedBankVerbindungRechnungsw.bvBankverbId && item.bvDatumVon == extendedBankVerbindungRechnungsw.bvDatumVon && item.bvDatumBis == extendedBankVerbindungRechnungsw.bvDatumBis && item.bvBankNrRW == extendedBankVerbindungRechnungsw.bvBankNrRW);
            if (null == bankInList)
            {
                // When nothing matches, a new list item is filled from the passed bank. Its plain
                // ID, date and addressee fields are taken from the bv values, with null nullable
                // values becoming their defaults, and it is added to the list.
                var dataObject = (IDataObject)extendedBankVerbindungRechnungsws.NewExtendedBankVerbindungRechnungsw();
                dataObject.CopyFrom(extendedBankVerbindungRechnungsw as IDataObject);
                bankInList = (IExtendedBankVerbindungRechnungsw) dataObject;
                bankInList.BankverbID = (bankInList.bvBankverbId);
                bankInList.SDDBankverbID = (bankInList.bvBankverbId);
                bankInList.AdressatId = (bankInList.bvAdressatId.GetValueOrDefault());
                bankInList.DatumVon = (bankInList.bvDatumVon.GetValueOrDefault());
                bankInList.DatumBis = (bankInList.bvDatumBis.GetValueOrDefault());
                extendedBankVerbindungRechnungsws.Add(bankInList);
            }
            // The nested work item gets the whole list and the chosen entry. Its part is shown
            // only if this host has a workspace under the nested default key.
            bankenZusatzangabenRwWorkItem.Run(extendedBankVerbindungRechnungsws, bankInList);
            var workspace = this.Workspaces[bankenZusatzangabenRwWorkItem.DefaultWorkspaceKey];
            if (null != workspace)
            {
                workspace.Show(bankenZusatzangabenRwWorkItem.BankenZusatzangabenRwSmartPart);
            }
        }

        protected override void OnRunStarted()
        {
            // The key must be set before base.OnRunStarted, and the title falls back to empty when
            // the resource is missing.
            this.WorkItemKey = "Torderel.Irw.BusinessComponents.Sdd.Common.BankenZusatzangabenRwWorkItem";
            var presentation = this.GetPresentation("Torderel.Irw.BusinessComponents.Sdd.Common.BankZATitle", "Irw.ApplicationComponents.Sdd.ResourceData");
            this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Title"] = presentation != null ? presentation.Text : string.Empty;
            base.OnRunStarted();
        }
    }
}
