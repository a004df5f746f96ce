// Stands in for the class WorkItemBaseActionParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class WorkItemBaseActionParam
    {
        public WorkItemBaseActionParam()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public WorkItemBaseActionParam(object a1)
        {
        }

        public dynamic InjectedState { get; set; }
    }
}
