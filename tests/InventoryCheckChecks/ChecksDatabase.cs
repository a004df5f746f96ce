// The database of the data path T:\InventoryCheckChecks, filled with ChecksData, and its client-years as
// DatapathContent lists them for the main window.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.Interfaces;
using Torderel.Tests.Sql;

namespace Torderel.Tests.InventoryCheckChecks
{
    public class ChecksDatabase : SqlServerDatabase
    {
        private readonly List<IInventoryItem> rows;

        public ChecksDatabase() : base(@"T:\InventoryCheckChecks")
        {
            Execute(ChecksData.Statements());
            DatapathContent content = new DatapathContent(DataPath, "IRW", "D_A_IRW", false);
            rows = content.GetAllItems();
            if (rows == null || content.Errors.Count > 0)
                throw new InvalidOperationException(string.Join(Environment.NewLine, content.Errors.Cast<string>()));
        }

        /// <summary>A fresh copy of the listed row of a client, as the main window's list holds it.</summary>
        public IInventoryItem Row(int mdtId)
        {
            return rows.Single(r => r.MdtId == mdtId).Clone();
        }

        /// <summary>A fresh copy of the listed row of a client's year.</summary>
        public IInventoryItem Row(int mdtId, int year)
        {
            return rows.Single(r => r.MdtId == mdtId && r.Year == year).Clone();
        }
    }
}
