// Stand-in for the AnlagConnect engine's coclass InventarDiensteClass (COM, not rebuilt).
// Only the members the Anlag business layer calls; properties hold what they are given, actions report success.
// InventarSperren locks an asset of the client for the process until InventarFreigeben; IsInventarGesperrt
// answers 1 and the locking user while it is locked, else 0.
using System;

namespace Torderel.Interop.AnlagConnect
{
    public class InventarDiensteClass
    {
        public void AfaBatch(int p0, short p1, short p2, short p3) { }
        public void AfaRechnen(short p0, int p1, short p2, short p3) { }
        public void AfaSimulation(int p0) { }
        public short BewegungAnlegen(object p0, object p1, object p2, ref object p3, ref object p4, ref object p5, ref object p6, ref object p7, object p8, object p9, object p10, ref object p11, ref object p12, string p13, ref string p14) { return default(short); }
        public short DeleteBewegung(int p0, int p1, short p2) { return default(short); }
        public bool DoRefreshInventarBrowsing { get; set; }
        public void EditCopy(int p0, int p1) { }
        public int EditPaste(int p0) { return default(int); }
        public short ErrorCode { get; set; }
        public void Fehlerprotokoll(int p0, int p1, bool p2, short p3) { }
        public void InventarFreigeben(int p0) { lock (Engine.Locks) { Engine.Locks.Remove(Engine.LockKey(p0)); } }
        public void InventarKopieren(int p0) { }
        public void InventarLoeschen(int p0) { }
        public void InventarSperren(int p0) { lock (Engine.Locks) { Engine.Locks[Engine.LockKey(p0)] = Environment.UserName; } }
        public void InventarUmsetzen() { }
        public int IsInventarGesperrt(int p0, out string p1) { lock (Engine.Locks) { return Engine.Locks.TryGetValue(Engine.LockKey(p0), out p1) ? 1 : 0; } }
        public void ShowBewAnlDialog(int p0) { }
        public void ShowBewAnzDialog(int p0) { }
        public void ShowBewDelDialog(int p0) { }
        public void ShowKostAnlDialog(int p0) { }
        public void ShowKostDelDialog(int p0) { }
        public void UnterjIssErstellen(short p0, int p1, bool p2, bool p3, bool p4, bool p5, System.DateTime p6, short p7, bool p8, bool p9, string p10) { }
        public void UnterjIssErstellenDelTmpSaetze() { }
    }
}
