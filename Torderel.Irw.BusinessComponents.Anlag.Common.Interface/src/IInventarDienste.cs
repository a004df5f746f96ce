/*
 * Declares record services that are each addressed by an int WgId: calculation, deletion, copying,
 * moving records, movements and cost-centre entries, batch calculation, clipboard copy and paste,
 * error logs, simulation and locking. Some calls return a short or int result code instead of
 * setting ErrorCode.
 */
using System;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IInventarDienste : IDisposable
    {
        short ErrorCode { get; }
        /// <summary>
        /// A get-only flag that a caller can read after a service call to decide whether to reload
        /// its record list.
        /// </summary>
        bool DoRefreshInventarBrowsing { get; }

        void AfaRechnen(short Modus, int WgId, short sBereich, short wjId);

        /// <summary>
        /// Returns a short, as DeleteBewegung does, rather than only setting ErrorCode.
        /// </summary>
        short InventarLoeschen(int WgId);

        void InventarKopieren(int WgId);
        void InventarUmsetzen();
        void BewegungUmsetzenAnlegen(int WgId);
        void BewegungUmsetzenLoeschen(int WgId);
        void BewegungUmsetzenAnzeigen(int WgId);
        void KostenstelleUmsetzenAnlegen(int WgId);
        void KostenstelleUmsetzenLoeschen(int WgId);

        void AfaBatch(int MdtId, short WjId, short Bereich, bool AlleRechnen);

        // Unterjährige Iss
        void UnterjIssErstellen(short Modus, int WgId, bool FlagKonto, bool FlagKost, bool FlagKtr, bool FlagFiliale, DateTime AbrufZeitraum, short FlagPbv, bool FlagRundung, bool FlagAA, string Begrenzung);
        void UnterjIssErstellenDelTmpSaetze();

        /// <summary>
        /// EditCopy takes the selected WgId and whether the copy came from a drag; EditPaste takes
        /// a target wgId and returns an int.
        /// </summary>
        void EditCopy(int SelWgId, bool isDragAndDrop);
        int EditPaste(int wgId);

        void Fehlerprotokoll(int WgId, int WgIdSelect, bool PruefeShow, short Bereich);

        void AfaSimulation(int WgId);

        bool IsInventarGesperrt(int WgId);
        /// <summary>
        /// This overload also reports through an out string the user named as holding the lock.
        /// </summary>
        bool IsInventarGesperrt(int WgId, out string user);

        short DeleteBewegung(int WgId, int BewegId, short Bereich);

        void InventarSperren(int WgId);
        void InventarFreigeben(int WgId);

        /// <summary>
        /// The error text comes back through ref, so the caller's variable holds it after the call.
        /// </summary>
        int BewegungAnlegen(IBaseObject bewegung, string flagVollabgang, ref string fehlertext);
    }
}
