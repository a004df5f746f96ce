/*
 * Forwards a set of Show…Dialog calls to connect.InventarDialoge and keeps its own copy of the
 * error code. The constructor sets that field to 1. Every method sets it to 2 just before the
 * connector call and overwrites it with the connector's ErrorCode right after, so if the connector
 * call throws, the field is left at 2. Most methods take WgId, Bereich and WjId by value, plus ref
 * strings paired with ref shorts that the connector can overwrite, so the caller's variables hold
 * the connector's values on return. Every call runs in a TraceScope that records its numeric ids,
 * is marked done on success, and records and rethrows any exception.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CInventarDialoge : CBase, Interface.IInventarDialoge
    {

        /// <summary>
        /// A snapshot of the last dialog outcome. It changes only inside this class, never when the
        /// connector's own code changes later.
        /// </summary>
        private short errorCode;

    #region Properties - Eigenschaften
        
        /// <summary>
        /// Returns the stored snapshot, not the connector's live ErrorCode, unlike the pass-through
        /// ErrorCode properties of the other classes.
        /// </summary>
        public short ErrorCode { get { return errorCode; } }

    #endregion

    #region Constructor - Konstruktor
    
        /// <summary>
        /// Sets the starting value 1, which ErrorCode reports until the first Show method runs.
        /// </summary>
        public CInventarDialoge()
        {
            try
            {
                errorCode = 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

    #endregion


    #region Single Methods - Methoden

        /// <summary>
        /// The five string and short pairs, plus AhkBetragWjBeg, are passed by reference, so
        /// whatever the connector writes into them replaces the caller's variables. AhkBetragWjBeg
        /// is the one string with no short companion.
        /// </summary>
        public void ShowLeistungsAfADialog(int WgId, short Bereich, short WjId, ref string LENd, ref short F_LEND, ref string LEBj, ref short F_LEBJ, ref string LEVerbr, ref short F_LEVERBR, ref string LEPreis, ref short F_LEPREIS, ref string LEBez, ref short F_LEBEZ, ref string AhkBetragWjBeg)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowLeistungsAfADialog", WgId, Bereich, WjId))
            {
                try
                {

                    // Set before the call so that an exception from the connector leaves 2 in
                    // place instead of the previous call's code. The assignment after the call
                    // runs only when the connector returns normally.
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowLeistungsAfADialog(WgId, Bereich, WjId, ref LENd, ref F_LEND, ref LEBj, ref F_LEBJ, ref LEVerbr, ref F_LEVERBR, ref LEPreis, ref F_LEPREIS, ref LEBez, ref F_LEBEZ, ref AhkBetragWjBeg);

                    // Copied right after the call, so ErrorCode keeps this dialog's result even if
                    // the connector's value changes later.
                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }



        /// <summary>
        /// Same sequence as ShowLeistungsAfADialog, with four string and short pairs. Only WgId,
        /// Bereich and WjId are traced, never the ref values.
        /// </summary>
        public void ShowSubstanzAfADialog(int WgId, short Bereich, short WjId, ref string GesAbMenge, ref short F_GESABMENGE, ref string JaAbMenge, ref short F_JAABMENGE, ref string ZusGlAfs, ref short F_ZUSGLAFS, ref string AfsBez, ref short F_AFSBEZ)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowSubstanzAfADialog", WgId, Bereich, WjId))
            {
                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowSubstanzAfADialog(WgId, Bereich, WjId, ref GesAbMenge, ref F_GESABMENGE, ref JaAbMenge, ref F_JAABMENGE, ref ZusGlAfs, ref F_ZUSGLAFS, ref AfsBez, ref F_AFSBEZ);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the connector's ShowFreieAfA58Dialog, whose name differs from this method's
        /// in the case of one letter. FreieAfaText is passed by ref on its own, with no short
        /// companion.
        /// </summary>
        public void ShowFreieAfa58Dialog(int WgId, short Bereich, short WjId, ref string Limit7b, ref short F_LIMIT7B, ref string RestBegZeit, ref short F_RESTBEGZEIT, ref string SAfaBerueck, ref short F_SAFABERUECK, ref string FreieAfaText)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowFreieAfa58Dialog", WgId, Bereich, WjId))
            {

                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowFreieAfA58Dialog(WgId, Bereich, WjId, ref Limit7b, ref F_LIMIT7B, ref RestBegZeit, ref F_RESTBEGZEIT, ref SAfaBerueck, ref F_SAFABERUECK, ref FreieAfaText);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Four string and short pairs go to ShowFreieAfA59Dialog, followed again by an unpaired
        /// FreieAfaText. The error code is set to 2 before the call and copied afterwards, as in
        /// the other methods.
        /// </summary>
        public void ShowFreieAfa59Dialog(int WgId, short Bereich, short WjId, ref string RestBegZeit, ref short F_RESTBEGZEIT, ref string SAfaGesProz, ref short F_SAFAGESPROZ, ref string SAfaGes, ref short F_SAFAGES, ref string SAfaBerueck, ref short F_SAFABERUECK, ref string FreieAfaText)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowFreieAfa59Dialog", WgId, Bereich, WjId))
            {
                try
                {
                    this.errorCode = 2;

                    this.connect.InventarDialoge.ShowFreieAfA59Dialog(WgId, Bereich, WjId, ref RestBegZeit, ref F_RESTBEGZEIT, ref SAfaGesProz, ref F_SAFAGESPROZ, ref SAfaGes, ref F_SAFAGES, ref SAfaBerueck, ref F_SAFABERUECK, ref FreieAfaText);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Forwards to the connector's ShowFestwertAfADialog, whose name differs from this
        /// method's. WirkGlAfaBetrag is the unpaired ref string at the end.
        /// </summary>
        public void ShowFestwertDialog(int WgId, short Bereich, short WjId, ref string Festwert, ref short F_FESTWERT, ref string GlAfaBetrag, ref short F_GLAFABETRAG, ref string AfaBegNa, ref short F_AFABEGNA, ref string WirkGlAfaBetrag)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowFestwertDialog", WgId, Bereich, WjId))
            {

                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowFestwertAfADialog(WgId, Bereich, WjId, ref Festwert, ref F_FESTWERT, ref GlAfaBetrag, ref F_GLAFABETRAG, ref AfaBegNa, ref F_AFABEGNA, ref WirkGlAfaBetrag);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so the trace records only the name. The error-code handling around
        /// the call is the same as in the other methods.
        /// </summary>
        public void ShowIndivAhkAbzBsArtDialog()
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowIndivAhkAbzBsArtDialog"))
            {
                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowIndivAhkAbzBsArtDialog();

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// All six arguments are passed by value, so nothing flows back to the caller except
        /// through ErrorCode. AfaArt is added to the trace; FlagZugang and AfaAusweis are not.
        /// </summary>
        public void ShowAhkAbzugDialog(int WgId, short Bereich, short WjId, short AfaArt, string FlagZugang, string AfaAusweis)
        {
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowAhkAbzugDialog", WgId, Bereich, WjId, AfaArt))
            {
                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowAhkAbzugDialog(WgId, Bereich, WjId, AfaArt, FlagZugang, AfaAusweis);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        //- WBW-AfA-DIALOG
        public void ShowWBWAfADialog(int WgId, short Bereich, short WjId, ref string IndTabNr, ref short F_INDTABNR, ref string Basiswert, ref short F_BASISWERT, ref string WbwWjBeg, ref short F_WBWWJBEG)
        {
            // Three string and short pairs are passed by ref, with no unpaired string at the end.
            // The error code is set to 2 before the call and copied from the connector afterwards,
            // as in the other methods.
            using (var _trace = new TraceScope(TracingOpcodes.CInventarDialoge, "ShowWBWAfADialog", WgId, Bereich, WjId))
            {
                try
                {
                    this.errorCode = 2;
                    this.connect.InventarDialoge.ShowWBWAfADialog(WgId, Bereich, WjId, ref IndTabNr, ref F_INDTABNR, ref Basiswert, ref F_BASISWERT, ref WbwWjBeg, ref F_WBWWJBEG);

                    this.errorCode = this.connect.InventarDialoge.ErrorCode;


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }

        }

    #endregion
    }
}
