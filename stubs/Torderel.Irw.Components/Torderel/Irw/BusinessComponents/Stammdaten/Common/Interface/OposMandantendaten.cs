// Stands in for the class OposMandantendaten of the product outside the repository: the client's open-item
// (OPOS) settings as a data object whose values live in a row of the table OposMandantendaten.
using System;
using System.Collections.Generic;
using System.Data;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class OposMandantendaten : MdtDatenObject<IOposMandantendaten>, IOposMandantendaten
    {
        public OposMandantendaten()
        {
            // The properties are untyped (dynamic), so the table gets its typed columns here.
            Attach(CreateTable().NewRow(), null);
            // A new object's number fields read 0, as the product's (not nullable there); a list's row keeps what it holds.
            foreach (string name in new[] { "OpKontengruppe1", "OpKontengruppe2", "OpKontengruppe3", "OpKontengruppe4", "OpKontengruppe5", "OpKontengruppe6", "OpKontengruppe7", "OpKontengruppe8", "OpKontengruppe9",
                "FaelligTageDeb", "FaelligkeitGutschriftDeb", "FaelligkeitGutschriftKred", "ForderungsartUnterstuetzenDeb", "Zahlart1Tage", "Zahlart2Tage", "Zahlart3TageBrutto", "Zahlart4Tage", "Zahlart5Tage", "ZahlbedNrDeb", "ZahlkondNrKred" })
            {
                SetValue(name, (short)0);
            }
        }

        IOposMandantendaten IOposMandantendaten.Copy()
        {
            var copy = new OposMandantendaten();
            copy.CopyFrom(this);
            return copy;
        }

        /// <summary>
        /// Stores a value in the field's column. The fields are untyped, so a view bound to them hands
        /// over the typed text: empty text is no value, other text is read in the column's type.
        /// </summary>
        private void Set(string name, object value)
        {
            var text = value as string;
            if (text != null)
            {
                Type type = DataContainer.Table.Columns[name].DataType;
                value = text.Trim().Length == 0 ? null : type == typeof(string) ? text : Convert.ChangeType(text, type, System.Globalization.CultureInfo.CurrentCulture);
            }
            SetValue(name, value);
        }

        /// <summary>The table of the open-item settings, one typed column per field.</summary>
        public static DataTable CreateTable()
        {
            var table = new DataTable("OposMandantendaten");
            table.Columns.Add("OposNutzen", typeof(short));
            table.Columns.Add("OpKontengruppe1", typeof(short));
            table.Columns.Add("OpKontengruppe2", typeof(short));
            table.Columns.Add("OpKontengruppe3", typeof(short));
            table.Columns.Add("OpKontengruppe4", typeof(short));
            table.Columns.Add("OpKontengruppe5", typeof(short));
            table.Columns.Add("OpKontengruppe6", typeof(short));
            table.Columns.Add("OpKontengruppe7", typeof(short));
            table.Columns.Add("OpKontengruppe8", typeof(short));
            table.Columns.Add("OpKontengruppe9", typeof(short));
            table.Columns.Add("AusgleichRnrFaelligkeit", typeof(short));
            table.Columns.Add("FaelligTageDeb", typeof(short));
            table.Columns.Add("FaelligkeitGutschriftDeb", typeof(short));
            table.Columns.Add("FaelligkeitGutschriftKred", typeof(short));
            table.Columns.Add("ForderungsartUnterstuetzenDeb", typeof(short));
            table.Columns.Add("SkontoProzDeb", typeof(decimal));
            table.Columns.Add("Zahlart1Skonto", typeof(decimal));
            table.Columns.Add("Zahlart1Tage", typeof(short));
            table.Columns.Add("Zahlart2Skonto", typeof(decimal));
            table.Columns.Add("Zahlart2Tage", typeof(short));
            table.Columns.Add("Zahlart3TageBrutto", typeof(short));
            table.Columns.Add("Zahlart4Skonto", typeof(decimal));
            table.Columns.Add("Zahlart4Tage", typeof(short));
            table.Columns.Add("Zahlart5Skonto", typeof(decimal));
            table.Columns.Add("Zahlart5Tage", typeof(short));
            table.Columns.Add("ZahlbedNrDeb", typeof(short));
            table.Columns.Add("ZahlkondNrKred", typeof(short));
            table.Columns.Add("ZinsStaffel1GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel1Proz", typeof(decimal));
            table.Columns.Add("ZinsStaffel2GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel2Proz", typeof(decimal));
            table.Columns.Add("ZinsStaffel3GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel3Proz", typeof(decimal));
            table.Columns.Add("ZinsStaffel4GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel4Proz", typeof(decimal));
            table.Columns.Add("ZinsStaffel5GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel5Proz", typeof(decimal));
            table.Columns.Add("ZinsStaffel6GueltigAb", typeof(DateTime));
            table.Columns.Add("ZinsStaffel6Proz", typeof(decimal));
            // Read by the Sdd OPOS settings page (general).
            table.Columns.Add("BlgNrGrossKlein", typeof(short));
            table.Columns.Add("KleindiffBetrag", typeof(decimal));
            table.Columns.Add("KleindiffProz", typeof(decimal));
            table.Columns.Add("NullsaldoDeb", typeof(bool));
            table.Columns.Add("NullsaldoKred", typeof(bool));
            table.Columns.Add("RaffungGeneralumkehr", typeof(bool));
            table.Columns.Add("RaffungHabenDeb", typeof(bool));
            table.Columns.Add("RaffungSollKred", typeof(bool));
            table.Columns.Add("RaffungSteuerrechnung", typeof(bool));
            return table;
        }

        public short? OposNutzen
        {
            get { return this["OposNutzen"] as short?; }
            set { Set("OposNutzen", value); }
        }

        public dynamic OpKontengruppe1
        {
            get { return this["OpKontengruppe1"]; }
            set { Set("OpKontengruppe1", value); }
        }

        public dynamic OpKontengruppe2
        {
            get { return this["OpKontengruppe2"]; }
            set { Set("OpKontengruppe2", value); }
        }

        public dynamic OpKontengruppe3
        {
            get { return this["OpKontengruppe3"]; }
            set { Set("OpKontengruppe3", value); }
        }

        public dynamic OpKontengruppe4
        {
            get { return this["OpKontengruppe4"]; }
            set { Set("OpKontengruppe4", value); }
        }

        public dynamic OpKontengruppe5
        {
            get { return this["OpKontengruppe5"]; }
            set { Set("OpKontengruppe5", value); }
        }

        public dynamic OpKontengruppe6
        {
            get { return this["OpKontengruppe6"]; }
            set { Set("OpKontengruppe6", value); }
        }

        public dynamic OpKontengruppe7
        {
            get { return this["OpKontengruppe7"]; }
            set { Set("OpKontengruppe7", value); }
        }

        public dynamic OpKontengruppe8
        {
            get { return this["OpKontengruppe8"]; }
            set { Set("OpKontengruppe8", value); }
        }

        public dynamic OpKontengruppe9
        {
            get { return this["OpKontengruppe9"]; }
            set { Set("OpKontengruppe9", value); }
        }

        public short? AusgleichRnrFaelligkeit
        {
            get { return this["AusgleichRnrFaelligkeit"] as short?; }
            set { Set("AusgleichRnrFaelligkeit", value); }
        }

        public dynamic FaelligTageDeb
        {
            get { return this["FaelligTageDeb"]; }
            set { Set("FaelligTageDeb", value); }
        }

        public dynamic FaelligkeitGutschriftDeb
        {
            get { return this["FaelligkeitGutschriftDeb"]; }
            set { Set("FaelligkeitGutschriftDeb", value); }
        }

        public dynamic FaelligkeitGutschriftKred
        {
            get { return this["FaelligkeitGutschriftKred"]; }
            set { Set("FaelligkeitGutschriftKred", value); }
        }

        public dynamic ForderungsartUnterstuetzenDeb
        {
            get { return this["ForderungsartUnterstuetzenDeb"]; }
            set { Set("ForderungsartUnterstuetzenDeb", value); }
        }

        public decimal? SkontoProzDeb
        {
            get { return this["SkontoProzDeb"] as decimal?; }
            set { Set("SkontoProzDeb", value); }
        }

        public decimal? Zahlart1Skonto
        {
            get { return this["Zahlart1Skonto"] as decimal?; }
            set { Set("Zahlart1Skonto", value); }
        }

        public dynamic Zahlart1Tage
        {
            get { return this["Zahlart1Tage"]; }
            set { Set("Zahlart1Tage", value); }
        }

        public decimal? Zahlart2Skonto
        {
            get { return this["Zahlart2Skonto"] as decimal?; }
            set { Set("Zahlart2Skonto", value); }
        }

        public dynamic Zahlart2Tage
        {
            get { return this["Zahlart2Tage"]; }
            set { Set("Zahlart2Tage", value); }
        }

        public dynamic Zahlart3TageBrutto
        {
            get { return this["Zahlart3TageBrutto"]; }
            set { Set("Zahlart3TageBrutto", value); }
        }

        public decimal? Zahlart4Skonto
        {
            get { return this["Zahlart4Skonto"] as decimal?; }
            set { Set("Zahlart4Skonto", value); }
        }

        public dynamic Zahlart4Tage
        {
            get { return this["Zahlart4Tage"]; }
            set { Set("Zahlart4Tage", value); }
        }

        public decimal? Zahlart5Skonto
        {
            get { return this["Zahlart5Skonto"] as decimal?; }
            set { Set("Zahlart5Skonto", value); }
        }

        public dynamic Zahlart5Tage
        {
            get { return this["Zahlart5Tage"]; }
            set { Set("Zahlart5Tage", value); }
        }

        public dynamic ZahlbedNrDeb
        {
            get { return this["ZahlbedNrDeb"]; }
            set { Set("ZahlbedNrDeb", value); }
        }

        public dynamic ZahlkondNrKred
        {
            get { return this["ZahlkondNrKred"]; }
            set { Set("ZahlkondNrKred", value); }
        }

        public dynamic ZinsStaffel1GueltigAb
        {
            get { return this["ZinsStaffel1GueltigAb"]; }
            set { Set("ZinsStaffel1GueltigAb", value); }
        }

        public dynamic ZinsStaffel1Proz
        {
            get { return this["ZinsStaffel1Proz"]; }
            set { Set("ZinsStaffel1Proz", value); }
        }

        public dynamic ZinsStaffel2GueltigAb
        {
            get { return this["ZinsStaffel2GueltigAb"]; }
            set { Set("ZinsStaffel2GueltigAb", value); }
        }

        public dynamic ZinsStaffel2Proz
        {
            get { return this["ZinsStaffel2Proz"]; }
            set { Set("ZinsStaffel2Proz", value); }
        }

        public dynamic ZinsStaffel3GueltigAb
        {
            get { return this["ZinsStaffel3GueltigAb"]; }
            set { Set("ZinsStaffel3GueltigAb", value); }
        }

        public dynamic ZinsStaffel3Proz
        {
            get { return this["ZinsStaffel3Proz"]; }
            set { Set("ZinsStaffel3Proz", value); }
        }

        public dynamic ZinsStaffel4GueltigAb
        {
            get { return this["ZinsStaffel4GueltigAb"]; }
            set { Set("ZinsStaffel4GueltigAb", value); }
        }

        public dynamic ZinsStaffel4Proz
        {
            get { return this["ZinsStaffel4Proz"]; }
            set { Set("ZinsStaffel4Proz", value); }
        }

        public dynamic ZinsStaffel5GueltigAb
        {
            get { return this["ZinsStaffel5GueltigAb"]; }
            set { Set("ZinsStaffel5GueltigAb", value); }
        }

        public dynamic ZinsStaffel5Proz
        {
            get { return this["ZinsStaffel5Proz"]; }
            set { Set("ZinsStaffel5Proz", value); }
        }

        public dynamic ZinsStaffel6GueltigAb
        {
            get { return this["ZinsStaffel6GueltigAb"]; }
            set { Set("ZinsStaffel6GueltigAb", value); }
        }

        public dynamic ZinsStaffel6Proz
        {
            get { return this["ZinsStaffel6Proz"]; }
            set { Set("ZinsStaffel6Proz", value); }
        }
            public dynamic BlgNrGrossKlein
        {
            get { return this["BlgNrGrossKlein"]; }
            set { Set("BlgNrGrossKlein", value); }
        }

        public dynamic KleindiffBetrag
        {
            get { return this["KleindiffBetrag"]; }
            set { Set("KleindiffBetrag", value); }
        }

        public dynamic KleindiffProz
        {
            get { return this["KleindiffProz"]; }
            set { Set("KleindiffProz", value); }
        }

        public dynamic NullsaldoDeb
        {
            get { return this["NullsaldoDeb"]; }
            set { Set("NullsaldoDeb", value); }
        }

        public dynamic NullsaldoKred
        {
            get { return this["NullsaldoKred"]; }
            set { Set("NullsaldoKred", value); }
        }

        public dynamic RaffungGeneralumkehr
        {
            get { return this["RaffungGeneralumkehr"]; }
            set { Set("RaffungGeneralumkehr", value); }
        }

        public dynamic RaffungHabenDeb
        {
            get { return this["RaffungHabenDeb"]; }
            set { Set("RaffungHabenDeb", value); }
        }

        public dynamic RaffungSollKred
        {
            get { return this["RaffungSollKred"]; }
            set { Set("RaffungSollKred", value); }
        }

        public dynamic RaffungSteuerrechnung
        {
            get { return this["RaffungSteuerrechnung"]; }
            set { Set("RaffungSteuerrechnung", value); }
        }
    }
}
