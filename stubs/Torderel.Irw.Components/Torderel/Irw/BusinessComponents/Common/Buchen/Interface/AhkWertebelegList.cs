// Stands in for the class AhkWertebelegList of the product outside the repository; only what the Buchen/Fibu parts use.
// A data-object list (as the AHK booking data's data-object set takes it) of AHK value vouchers over one table;
// NewAhkWertebeleg makes a new voucher of the list, which the caller then adds.
using System;
using System.Data;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkWertebelegList : MdtDatenList<IAhkWertebeleg, AhkWertebeleg>, IAhkWertebelegList
    {
        public AhkWertebelegList() : base(AhkWertebeleg.CreateTable())
        {
        }

        public AhkWertebelegList(DataTable table) : base(table)
        {
        }

        public dynamic NewAhkWertebeleg() { return New(); }
    }
}
