// Stand-in for TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025.Auftrag (the KRDZS context COM server's job, here the
// KR conversion program): a comparison item (AbgleichTorderel) reads the client folder of a Win32 KR export it is
// pointed at (verwtmp.ini: WJ=<year>; USasci.KRW: the client's master data as Name=Value lines) and writes the
// client-year's master record (torderel.u_krw_MadMpd, read back by f_KRW_ReadMadMpd) into the database of the
// context's data path. Ausfuehren answers 0, or -1 when an item's folder holds no USasci.KRW.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using Torderel.Irw.Kernel;

namespace TORDEREL.KRDZS.Interop.DVREWEDZSKONTEXTSRV025
{
    public class Auftrag
    {
        private readonly List<Posten> postenList = new List<Posten>();
        private readonly string datapath;
        private readonly string databaseName;
        private readonly int bnr;
        private readonly int mnr;
        private readonly int wj;

        internal Auftrag(string datapath, string databaseName, int bnr, int mnr, int wj)
        {
            this.datapath = datapath;
            this.databaseName = databaseName;
            this.bnr = bnr;
            this.mnr = mnr;
            this.wj = wj;
        }

        public void AddPosten(ref Posten posten)
        {
            posten = new Posten();
            postenList.Add(posten);
        }

        public int Ausfuehren()
        {
            int ret = 0;
            foreach (Posten posten in postenList)
            {
                if (posten.PostenType != (int)PostenTypes.DZS_Posten_KRW_AbgleichTorderel)
                    continue;
                string folder = posten.GetEntry((int)AbgleichTorderelPostenentries.DZS_Posten_KRW_AD_Pfad);
                string master = folder == null ? null : Path.Combine(folder, "USasci.KRW");
                if (master == null || !File.Exists(master))
                {
                    ret = -1;
                    continue;
                }
                Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string line in File.ReadAllLines(master))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
                Write(values);
            }
            return ret;
        }

        private void Write(Dictionary<string, string> values)
        {
            int wjEnd = Number(values, "WjEnd", (wj / 10000 * 10000) + 1231);
            using (SqlConnection connection = new Torderel.Irw.SystemComponents.Data.SqlDataAccessService().GetSqlConnection(new DatabaseInfo(datapath, databaseName)))
            {
                connection.Open();
                SqlCommand delete = new SqlCommand("DELETE FROM TORDEREL.u_krw_MadMpd WHERE BerNr = @BerNr AND MandNr = @MandNr AND WjBeg = @WjBeg", connection);
                delete.Parameters.AddWithValue("@BerNr", bnr);
                delete.Parameters.AddWithValue("@MandNr", mnr);
                delete.Parameters.AddWithValue("@WjBeg", wj);
                delete.ExecuteNonQuery();
                SqlCommand insert = new SqlCommand("INSERT INTO TORDEREL.u_krw_MadMpd (BerNr, MandNr, WjBeg, WjEnd, NameKurz, Rechtsgrundlage, BasisWKZ, Skr, LgKtoNr, AnzBereiche, JaEroeffnet) "
                    + "VALUES (@BerNr, @MandNr, @WjBeg, @WjEnd, @NameKurz, @Rechtsgrundlage, @BasisWKZ, @Skr, @LgKtoNr, @AnzBereiche, @JaEroeffnet)", connection);
                insert.Parameters.AddWithValue("@BerNr", bnr);
                insert.Parameters.AddWithValue("@MandNr", mnr);
                insert.Parameters.AddWithValue("@WjBeg", wj);
                insert.Parameters.AddWithValue("@WjEnd", wjEnd);
                insert.Parameters.AddWithValue("@NameKurz", Text(values, "NameKurz", string.Empty));
                insert.Parameters.AddWithValue("@Rechtsgrundlage", Text(values, "Rechtsgrundlage", "DE"));
                insert.Parameters.AddWithValue("@BasisWKZ", Text(values, "BasisWKZ", "EUR"));
                insert.Parameters.AddWithValue("@Skr", Number(values, "Skr", 3));
                insert.Parameters.AddWithValue("@LgKtoNr", Number(values, "LgKtoNr", 4));
                insert.Parameters.AddWithValue("@AnzBereiche", Number(values, "AnzBereiche", 0));
                insert.Parameters.AddWithValue("@JaEroeffnet", Number(values, "JaEroeffnet", 0));
                insert.ExecuteNonQuery();
            }
        }

        private static string Text(Dictionary<string, string> values, string name, string fallback)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : fallback;
        }

        private static int Number(Dictionary<string, string> values, string name, int fallback)
        {
            string value;
            int number;
            return values.TryGetValue(name, out value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : fallback;
        }
    }
}
