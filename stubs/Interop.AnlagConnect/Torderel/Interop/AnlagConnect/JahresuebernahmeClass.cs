// Stand-in for the AnlagConnect engine's coclass JahresuebernahmeClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
// It keeps the account map of FillMapKontoZuordnung (InitMapKontoZuordnung empties it); DoSkrWechsel moves the
// client's assets of the year (torderel.u_anl_InventarStamm) from each old account of the map to its new one.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Torderel.Interop.AnlagConnect
{
    public class JahresuebernahmeClass
    {
        private readonly Dictionary<int, int> mapKontoZuordnung = new Dictionary<int, int>();

        public short BranchenSKL { get; set; }
        public bool DoJueBenutzer() { return true; }
        public bool DoJueRuecksetzen() { return true; }
        public void DoSkrWechsel(short p0, short p1, short p2, bool p3, object p4)
        {
            ErrorCode = 0;
            using (SqlConnection connection = Engine.Open())
            {
                var select = new SqlCommand("SELECT Bereich, WgId, KontoNr FROM torderel.u_anl_InventarStamm WHERE MdtId = @mdt AND WjId = @wj", connection);
                select.Parameters.AddWithValue("@mdt", Engine.MdtId);
                select.Parameters.AddWithValue("@wj", Engine.WjId);
                var assets = new DataTable();
                using (SqlDataReader reader = select.ExecuteReader())
                {
                    assets.Load(reader);
                }
                foreach (DataRow asset in assets.Rows)
                {
                    int konto;
                    if (asset["KontoNr"] == System.DBNull.Value || !mapKontoZuordnung.TryGetValue(System.Convert.ToInt32(asset["KontoNr"]), out konto))
                    {
                        continue;
                    }
                    var update = new SqlCommand("UPDATE torderel.u_anl_InventarStamm SET KontoNr = @konto WHERE MdtId = @mdt AND WjId = @wj AND Bereich = @ber AND WgId = @wg", connection);
                    update.Parameters.AddWithValue("@konto", konto);
                    update.Parameters.AddWithValue("@mdt", Engine.MdtId);
                    update.Parameters.AddWithValue("@wj", Engine.WjId);
                    update.Parameters.AddWithValue("@ber", asset["Bereich"]);
                    update.Parameters.AddWithValue("@wg", asset["WgId"]);
                    update.ExecuteNonQuery();
                }
            }
        }
        public short ErrorCode { get; set; }
        public void FillMapKontoZuordnung(int p0, int p1) { mapKontoZuordnung[p0] = p1; }
        public bool Frei1 { get; set; }
        public bool Frei2 { get; set; }
        public bool Hand { get; set; }
        public bool Ias { get; set; }
        public void InitMapKontoZuordnung() { mapKontoZuordnung.Clear(); }
        public bool Kalk { get; set; }
        public bool PlausiJueBenuter() { return true; }
        public short PlausiJueBenuterRumpf() { return default(short); }
        public bool RumpfWj { get; set; }
        public bool Steu { get; set; }
        public System.DateTime WjEndAlt { get; set; }
        public System.DateTime WjEndNeu { get; set; }
    }
}
