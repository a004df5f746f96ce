// Stands in for the class AhkWertebeleg of the product outside the repository; only what the Buchen/Fibu parts use.
// Like the product's AHK value voucher it is a data object (the AHK booking machine reads its values by name): its values
// live in one row with the columns of torderel.u_irw_AhkWertebeleg; made on its own it holds a row of a table of its own
// until a list adds it. CopyFrom (of the data object) takes over the values of another AHK value voucher.
using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class AhkWertebeleg : DataObject, IAhkWertebeleg
    {
        public AhkWertebeleg()
        {
            Attach(CreateTable().NewRow(), null);
            TypeName = "AhkWertebeleg";
        }

        /// <summary>The table of AHK value vouchers: the key of the voucher, its account and its five amounts.</summary>
        public static DataTable CreateTable()
        {
            var table = new DataTable("AhkWertebeleg");
            foreach (string column in new[] { "Stapelidentifikator", "Belegidentifikator", "Kontonummer" })
            {
                table.Columns.Add(column, typeof(int));
            }
            foreach (string column in new[] { "AHKAnfangsbestand", "AHKErhZugaenge", "AHKAbgaenge", "AHKUmbuZugaenge", "AHKUmbuAbgaenge" })
            {
                table.Columns.Add(column, typeof(decimal));
            }
            return table;
        }

        public dynamic Belegidentifikator { get { return this["Belegidentifikator"]; } set { this["Belegidentifikator"] = (object)value; } }
        public dynamic Kontonummer { get { return this["Kontonummer"]; } set { this["Kontonummer"] = (object)value; } }
        public dynamic Stapelidentifikator { get { return this["Stapelidentifikator"]; } set { this["Stapelidentifikator"] = (object)value; } }
        public dynamic AHKAbgaenge { get { return this["AHKAbgaenge"]; } set { this["AHKAbgaenge"] = (object)value; } }
        public dynamic AHKAnfangsbestand { get { return this["AHKAnfangsbestand"]; } set { this["AHKAnfangsbestand"] = (object)value; } }
        public dynamic AHKErhZugaenge { get { return this["AHKErhZugaenge"]; } set { this["AHKErhZugaenge"] = (object)value; } }
        public dynamic AHKUmbuAbgaenge { get { return this["AHKUmbuAbgaenge"]; } set { this["AHKUmbuAbgaenge"] = (object)value; } }
        public dynamic AHKUmbuZugaenge { get { return this["AHKUmbuZugaenge"]; } set { this["AHKUmbuZugaenge"] = (object)value; } }
    }
}
