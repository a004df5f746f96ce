// Stands in for the class BankVerbindung of the product outside the repository; only what the Buchen/Fibu parts use.
// Made over a row of the bank-connection table, it reads and writes that row's columns of the same names.
using System;
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class BankVerbindung : IBankVerbindung
    {
        private readonly DataRow row;

        public BankVerbindung()
        {
        }

        // The arguments are not kept: nothing here reads them back.
        public BankVerbindung(object a1)
        {
        }

        public BankVerbindung(DataRow row)
        {
            this.row = row;
        }

        public dynamic BLZ
        {
            get { return Get("BLZ"); }
            set { Set("BLZ", value); }
        }

        public dynamic BankBezeichnung
        {
            get { return Get("BankBezeichnung"); }
            set { Set("BankBezeichnung", value); }
        }

        public dynamic Bankkontonr
        {
            get { return Get("Bankkontonr"); }
            set { Set("Bankkontonr", value); }
        }

        public dynamic LaenderKZ
        {
            get { return Get("LaenderKZ"); }
            set { Set("LaenderKZ", value); }
        }

        private object Get(string column)
        {
            return row == null || !row.Table.Columns.Contains(column) || row.IsNull(column) ? null : row[column];
        }

        private void Set(string column, object value)
        {
            if (row == null)
            {
                throw new InvalidOperationException("BankVerbindung." + column + ": no row");
            }
            row[column] = value ?? DBNull.Value;
        }
    }
}
