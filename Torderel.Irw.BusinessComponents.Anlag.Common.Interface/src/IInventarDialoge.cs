/*
 * Declares modal dialogs for the detailed data of one record. Most dialogs identify the record by
 * WgId, Bereich and WjId and exchange values through ref string parameters. Each value usually has
 * a ref short flag beside it, so the dialog can read the caller's current values and write edits
 * and flag changes straight back into the caller's variables. Some values travel without a flag,
 * and two dialogs pass nothing back.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IInventarDialoge : IDisposable
    {
        short ErrorCode { get; }

        /// <summary>
        /// AhkBetragWjBeg is the only ref value here without a flag beside it.
        /// </summary>
        void ShowLeistungsAfADialog(int WgId, short Bereich, short WjId, ref string LENd, ref short F_LEND, ref string LEBj, ref short F_LEBJ, ref string LEVerbr, ref short F_LEVERBR
                                         , ref string LEPreis, ref short F_LEPREIS, ref string LEBez, ref short F_LEBEZ, ref string AhkBetragWjBeg);
        void ShowSubstanzAfADialog(int WgId, short Bereich, short WjId, ref string GesAbMenge, ref short F_GESABMENGE, ref string JaAbMenge, ref short F_JAABMENGE
                                        , ref string ZusGlAfs, ref short F_ZUSGLAFS, ref string AfsBez, ref short F_AFSBEZ);
        /// <summary>
        /// FreieAfaText, like in ShowFreieAfa59Dialog, travels by ref with no flag.
        /// </summary>
        void ShowFreieAfa58Dialog(int WgId, short Bereich, short WjId, ref string Limit7b, ref short F_LIMIT7B, ref string RestBegZeit, ref short F_RESTBEGZEIT
                                       , ref string SAfaBerueck, ref short F_SAFABERUECK, ref string FreieAfaText);
        void ShowFreieAfa59Dialog(int WgId, short Bereich, short WjId, ref string RestBegZeit, ref short F_RESTBEGZEIT, ref string SAfaGesProz, ref short F_SAFAGESPROZ
                                       , ref string SAfaGes, ref short F_SAFAGES, ref string SAfaBerueck, ref short F_SAFABERUECK, ref string FreieAfaText);
        /// <summary>
        /// WirkGlAfaBetrag is passed by ref without a matching flag.
        /// </summary>
        void ShowFestwertDialog(int WgId, short Bereich, short WjId, ref string Festwert, ref short F_FESTWERT, ref string GlAfaBetrag, ref short F_GLAFABETRAG
                                     , ref string AfaBegNa, ref short F_AFABEGNA, ref string WirkGlAfaBetrag);
        /// <summary>
        /// Takes no parameters at all, so it works only from state the implementation already
        /// holds.
        /// </summary>
        void ShowIndivAhkAbzBsArtDialog();
        /// <summary>
        /// Every parameter is by value, so nothing flows back to the caller through this call.
        /// </summary>
        void ShowAhkAbzugDialog(int WgId, short Bereich, short WjId, short AfaArt, string FlagZugang, string AfaAusweis);
        void ShowWBWAfADialog(int WgId, short Bereich, short WjId, ref string IndTabNr, ref short F_INDTABNR, ref string Basiswert, ref short F_BASISWERT, ref string WbwWjBeg, ref short F_WBWWJBEG);
    }
}
