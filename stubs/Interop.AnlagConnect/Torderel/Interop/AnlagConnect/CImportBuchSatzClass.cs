// Stand-in for the AnlagConnect engine's coclass CImportBuchSatzClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
// ReadBuchungen reads the client's current booking batches (torderel.u_irw_Buchungsstapel of the engine's
// database; only the batches given to AddSelectedStapelId when InitImport asked for selected ones) and
// GetBuchungenCount counts them.
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Torderel.Interop.AnlagConnect
{
    public class CImportBuchSatzClass
    {
        private readonly List<int> selectedStapelIds = new List<int>();
        private bool nurSelStapel;
        private long buchungenCount;

        public void AddBereiche(short p0, short p1) { }
        public void AddSelectedStapelId(int p0) { selectedStapelIds.Add(p0); }
        public short ErrorCode { get; set; }
        public long GetBuchungenCount() { return buchungenCount; }
        public void GetFirstZusatzinfo(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref string p6) { }
        public void GetNextZusatzinfo(ref int p0, ref int p1, ref short p2, ref short p3, ref short p4, ref short p5, ref string p6) { }
        public void InitImport(bool p0, bool p1, bool p2) { nurSelStapel = p1; buchungenCount = 0; }
        public bool MpdKz208 { get; set; }
        public void OpenBuchungen() { }
        public void ReadBuchungen()
        {
            buchungenCount = 0;
            using (SqlConnection connection = Engine.Open())
            {
                var select = new SqlCommand("SELECT StapelIdentifikator FROM torderel.u_irw_Buchungsstapel WHERE MdtId = @mdt AND DelVersion = 2147483647", connection);
                select.Parameters.AddWithValue("@mdt", Engine.MdtId);
                using (SqlDataReader reader = select.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!nurSelStapel || selectedStapelIds.Contains(reader.GetInt32(0)))
                        {
                            buchungenCount++;
                        }
                    }
                }
            }
        }
        public void ReadKonten() { }
        public void ShowImportBsAuswahlInd() { }
        public void ShowImportBsFremd() { }
        public void ShowImportBsInitDlg() { }
        public void ShowImportBsZuordDlg() { }
    }
}
