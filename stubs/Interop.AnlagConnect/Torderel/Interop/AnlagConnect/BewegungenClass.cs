// Stand-in for the AnlagConnect engine's coclass BewegungenClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
namespace Torderel.Interop.AnlagConnect
{
    public class BewegungenClass
    {
        public short BewegArtNr { get; set; }
        public System.DateTime BewegDatum { get; set; }
        public void BewLoeschen() { }
        public bool DoAfARechnenAlleBereiche { get; set; }
        public void DoModalBewAendern() { }
        public void DoModalBewAnlegen() { }
        public void EditCopy() { }
        public short EditPaste() { return default(short); }
        public short ErrorCode { get; set; }
        public bool HasUmWgIdDeleted { get; set; }
        public short IntNrBeweg { get; set; }
        public string KzIntExt { get; set; }
        public int WgId { get; set; }
    }
}
