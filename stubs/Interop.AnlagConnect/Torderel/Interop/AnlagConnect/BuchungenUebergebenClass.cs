// Stand-in for the AnlagConnect engine's coclass BuchungenUebergebenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class BuchungenUebergebenClass
    {
        public bool AbgBuchgew { get; set; }
        public bool AbgBuchverl { get; set; }
        public short AbrNr { get; set; }
        public bool AhkAbzug { get; set; }
        public bool Askw { get; set; }
        public void Aufbereiten() { }
        public bool AuflAhkAbzug { get; set; }
        public bool AuflSAfa { get; set; }
        public string Belegnummer { get; set; }
        public short Bereich { get; set; }
        public bool BerichtVSt { get; set; }
        public System.DateTime BuchungsDatum { get; set; }
        public void CancelVerbuchen() { }
        public short ErrorCode { get; set; }
        public string ExportPfad { get; set; }
        public bool FBiGFrei { get; set; }
        public bool FBiGPflichtig { get; set; }
        public bool FortlNum { get; set; }
        public bool KalkZins { get; set; }
        public bool NAfa { get; set; }
        public bool NOeffZuw { get; set; }
        public bool OeffZuw { get; set; }
        public bool Ruecklage { get; set; }
        public bool SAfa { get; set; }
        public bool TAfa { get; set; }
        public void Verbuchen() { }
        public short WjId { get; set; }
        public short Ziel { get; set; }
        public bool Zuschreibung { get; set; }
    }
}
