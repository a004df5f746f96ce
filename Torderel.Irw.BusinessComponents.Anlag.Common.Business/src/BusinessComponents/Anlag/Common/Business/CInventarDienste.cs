/*
 * Forwards fixed-asset operations from the application to a COM component reached through the
 * inherited connect member, and passes the component's results, flags and exceptions back to the
 * caller unchanged. CInventarDienste wraps single asset operations: depreciation runs and
 * simulation, copy and paste, deletion, locking, movements, dialogs and reports. Nearly every
 * method opens a TraceScope, calls the component once, marks the scope Done on success or Error on
 * failure, and rethrows. CBuchungenUebergeben keeps no state of its own: every property reads or
 * writes the component directly, and Aufbereiten, Verbuchen and CancelVerbuchen then act on
 * whatever the component holds at that moment.
 */
using System;
using Torderel.Interop.AnlagConnect;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{

    /// <summary>
    /// Klasse zum Behandeln der InventarDienste aus dem COM
    /// </summary>
    internal class CInventarDienste : CBase, IInventarDienste
    {
        /// <summary>
        /// Read from the component on every access and never cached, so it shows whatever the last
        /// call on the shared InventarDienste object left behind; InventarLoeschen returns it
        /// directly, while the other methods leave the caller to read it.
        /// </summary>
        public short ErrorCode
        {
            get { return connect.InventarDienste.ErrorCode; }
        }

        /// <summary>
        /// Passes the component's current flag straight through; nothing in this class sets or
        /// resets it.
        /// </summary>
        public bool DoRefreshInventarBrowsing
        {
            get { return connect.InventarDienste.DoRefreshInventarBrowsing; }
        }

        /// <summary>
        /// Laesst die Absetzung für AfA / Teilwertabschreibung laufen
        /// </summary>
        public void AfaRechnen(short Modus, int WgId, short sBereich, short wjId)
        {
            // Unlike the other methods here, this call opens no trace scope; the catch only
            // rethrows, so exceptions from the component reach the caller unchanged.
            try
            {
                connect.InventarDienste.AfaRechnen(Modus, WgId, sBereich, wjId);
            }
            catch (Exception)
            { throw; }
        }


        /// <summary>
        /// Laesst die InventarDienste den Wirtschaftsguts WgId loeschen
        /// </summary>
        public short InventarLoeschen(int WgId)
        {
            // Tracing pattern used throughout the class: the scope is opened with the class
            // opcode, the method name and the key ids, Done is called only after the component
            // call succeeds, Error records any exception, and the using block disposes the scope
            // on every path.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "InventarLoeschen", WgId))
            {
                try
                {
                    connect.InventarDienste.InventarLoeschen(WgId);
                    // The error code is read immediately after the deletion, so the returned value
                    // belongs to this call and not to a later call on the same component object.
                    short iErrCode = connect.InventarDienste.ErrorCode;
                    // Done comes after the error code is read, so a failure while reading
                    // ErrorCode is still traced as an error.
                    ts.Done();
                    return iErrCode;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    // A bare throw keeps the original exception and stack trace, so callers see
                    // the component's failure itself.
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste den Wirtschaftsguts WgId kopieren
        /// </summary>
        public void InventarKopieren(int WgId)
        {
            // Same trace pattern as InventarLoeschen, but no error code is read; a caller that
            // needs one must read the ErrorCode property afterwards.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "InventarKopieren", WgId))
            {
                try
                {
                    connect.InventarDienste.InventarKopieren(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste den Unterjaehrige Systemumstellung durchfuehren
        /// </summary>
        public void InventarUmsetzen()
        {
            // The call takes no arguments, so the trace records only the method name and the
            // component decides what to convert.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "InventarUmsetzen"))
            {
                try
                {
                    connect.InventarDienste.InventarUmsetzen();
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste das Anlegen des Umsetzens einer Bewegung durchfuehren
        /// </summary>
        public void BewegungUmsetzenAnlegen(int WgId)
        {
            // The work is done by the component's ShowBewAnlDialog call for WgId; this method
            // returns when that call returns and hands back no result.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "BewegungUmsetzenAnlegen", WgId))
            {
                try
                {
                    connect.InventarDienste.ShowBewAnlDialog(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste das Loeschen des Umsetzens einer Bewegung durchfuehren
        /// </summary>
        public void BewegungUmsetzenLoeschen(int WgId)
        {
            // Maps to the component's ShowBewDelDialog; like its neighbours, it passes only the
            // asset id and returns nothing.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "BewegungUmsetzenLoeschen", WgId))
            {
                try
                {
                    connect.InventarDienste.ShowBewDelDialog(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste die Anzeige des Umsetzens einer Bewegung durchfuehren
        /// </summary>
        public void BewegungUmsetzenAnzeigen(int WgId)
        {
            // Maps to the component's ShowBewAnzDialog for WgId.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "BewegungUmsetzenAnzeigen", WgId))
            {
                try
                {
                    connect.InventarDienste.ShowBewAnzDialog(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste das Anlegen des Umsetzens einer Kostenstelle durchfuehren
        /// </summary>
        public void KostenstelleUmsetzenAnlegen(int WgId)
        {
            // Maps to the component's ShowKostAnlDialog for WgId.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "KostenstelleUmsetzenAnlegen", WgId))
            {
                try
                {
                    connect.InventarDienste.ShowKostAnlDialog(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste das Loeschen des Umsetzens einer Kostenstelle durchfuehren
        /// </summary>
        public void KostenstelleUmsetzenLoeschen(int WgId)
        {
            // Maps to the component's ShowKostDelDialog for WgId.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "KostenstelleUmsetzenLoeschen", WgId))
            {
                try
                {
                    connect.InventarDienste.ShowKostDelDialog(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste die AfaBatch ausfuehren
        /// </summary>
        public void AfaBatch(int MdtId, short WjId, short Bereich, bool bAlleRechnen)
        {
            // bAlleRechnen goes into the trace as 1 or 0, so it is logged as a number like the
            // other arguments.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "AfaBatch", MdtId, WjId, Bereich, bAlleRechnen ? 1 : 0))
            {
                try
                {
                    // The component takes this flag as a short: true becomes 1 and false becomes
                    // 0, so AfaBatch(5, 2, 1, true) calls the component with (5, 2, 1, 1).
                    short iAlleRechnen = 0;

                    if (bAlleRechnen)
                        iAlleRechnen = 1;

                    connect.InventarDienste.AfaBatch(MdtId, WjId, Bereich, iAlleRechnen);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste den Report UnterjIssErstellen ausfuehren
        /// </summary>
        public void UnterjIssErstellen(short Modus, int WgId, bool FlagKonto, bool FlagKost,
                        bool FlagKtr, bool FlagFiliale, DateTime AbrufZeitraum, short FlagPbv,
                        bool FlagRundung, bool FlagAA, string Begrenzung)
        {
            // Only Modus and WgId are recorded in the trace; the flags, the period and Begrenzung
            // do not appear there.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "UnterjIssErstellen", Modus, WgId))
            {
                try
                {
                    // All eleven arguments are passed unchanged and in the same order, so the
                    // parameter order of this method must keep matching the component's signature.
                    connect.InventarDienste.UnterjIssErstellen(Modus, WgId, FlagKonto, FlagKost,
                                            FlagKtr, FlagFiliale, AbrufZeitraum, FlagPbv,
                                            FlagRundung, FlagAA, Begrenzung);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste die Loeschung der temporaeren Saetze der UnterjIss durchfuehren
        /// </summary>
        public void UnterjIssErstellenDelTmpSaetze()
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "UnterjIssErstellenDelTmpSaetze"))
            {
                try
                {
                    // The call takes no id, so which temporary records are removed is decided
                    // entirely inside the component.
                    connect.InventarDienste.UnterjIssErstellenDelTmpSaetze();
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Entnimmt die aktuellen Daten aus einem temporaeren Wertespeicher und fuegt sie in die 
        /// Anlagekartei ein
        /// </summary>
        /// <param name="wgId">Die ID des uebergeordneten Elements</param>
        /// <returns>Die ID des eingefuegten Elements</returns>
        public int EditPaste(int wgId)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "EditPaste", wgId))
            {
                try
                {
                    // The component's id is returned without any check, so callers must handle
                    // whatever value the component uses when nothing is pasted.
                    int iRetVal = connect.InventarDienste.EditPaste(wgId);
                    ts.Done();
                    return iRetVal;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Kopiert das Wirtschaftsgut in einen temporaeren Wertespeicher
        /// </summary>
        /// <param name="SelWgId">Die ID des Wirtschaftsgutes, das kopiert werden soll</param>
        public void EditCopy(int SelWgId, bool isDragAndDrop)
        {
            // isDragAndDrop is turned into 1 or 0 both for the trace and for the component call;
            // here the component takes an int, whereas AfaBatch passes its flag as a short.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "EditCopy", SelWgId, isDragAndDrop ? 1 : 0))
            {
                try
                {
                    connect.InventarDienste.EditCopy(SelWgId, isDragAndDrop ? 1 : 0);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste den Abweichende/ fehlerhafte Abschreibung anzeigen
        /// </summary>
        public void Fehlerprotokoll(int WgId, int WgIdSelect, bool PruefeShow, short Bereich)
        {
            // The trace records only the method name, not WgId, WgIdSelect, PruefeShow or Bereich,
            // so a traced failure here cannot be matched to an asset from the trace alone.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "Fehlerprotokoll"))
            {
                try
                {
                    // PruefeShow is passed as a bool directly, while other flags in this class are
                    // turned into numbers first.
                    connect.InventarDienste.Fehlerprotokoll(WgId, WgIdSelect, PruefeShow, Bereich);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste die AfaSimulation ausfuehren
        /// </summary>
        public void AfaSimulation(int WgId)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "AfaSimulation", WgId))
            {
                try
                {
                    // Same trace pattern as InventarKopieren; the simulation result stays inside
                    // the component.
                    connect.InventarDienste.AfaSimulation(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Prueft die EinmaligesSperren des Inventars und gibt bei Gesperrtheit TRUE zurueck
        /// </summary>
        /// <param name="WgId">Die Wirtschaftsgut-ID</param>
        public bool IsInventarGesperrt(int WgId)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "IsInventarGesperrt", WgId))
            {
                try
                {
                    string user;
                    // The component reports the lock as a number, and only exactly 1 counts as
                    // locked; 0 or any other value gives false. The locking user is read into a
                    // local and discarded.
                    bool sperr = connect.InventarDienste.IsInventarGesperrt(WgId, out user) == 1;
                    // The lock result is stored in the trace scope before Done, so the trace shows
                    // whether the asset was locked.
                    ts.SetIntVal1(sperr ? 1 : 0);
                    ts.Done();
                    return sperr;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Prueft die EinmaligesSperren des Inventars und gibt bei Gesperrtheit TRUE zurueck
        /// </summary>
        /// <param name="WgId">Die Wirtschaftsgut-ID</param>
        /// <param name="user">Gibt, falls das Inventar gesperrt ist, den gesperrenden User zurueck</param>
        public bool IsInventarGesperrt(int WgId, out string user)
        {
            // The distinct trace name separates this overload from the one without the user output
            // in the trace.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "IsInventarGesperrt2", WgId))
            {
                try
                {
                    // user is handed straight to the component as its out argument, and the same
                    // rule as in the other overload applies: only a value of 1 means locked.
                    bool sperr = connect.InventarDienste.IsInventarGesperrt(WgId, out user) == 1;
                    ts.SetIntVal1(sperr ? 1 : 0);
                    ts.Done();
                    return sperr;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Sperrt das Inventar fuer Modifikationen
        /// </summary>
        /// <param name="WgId">Die Wirtschaftsgut-ID</param>
        public void InventarSperren(int WgId)
        {
            // Nothing in this class releases the lock automatically; a caller that locks an asset
            // must call InventarFreigeben itself, on error paths as well.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "InventarSperren", WgId))
            {
                try
                {
                    connect.InventarDienste.InventarSperren(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Gibt das Inventar fuer Modifikationen frei
        /// </summary>
        /// <param name="WgId">Die Wirtschaftsgut-ID</param>
        public void InventarFreigeben(int WgId)
        {
            // Counterpart of InventarSperren for the same WgId.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "InventarFreigeben", WgId))
            {
                try
                {
                    connect.InventarDienste.InventarFreigeben(WgId);
                    ts.Done();
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste eine Bewegung loeschen
        /// </summary>
        public short DeleteBewegung(int WgId, int BewegId, short Bereich)
        {
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "DeleteBewegung", WgId, BewegId, Bereich))
            {
                try
                {
                    // The component's short result is returned unchanged; its meaning is defined
                    // by the component.
                    short iRetValue = connect.InventarDienste.DeleteBewegung(WgId, BewegId, Bereich);
                    ts.Done();
                    return iRetValue;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }


        /// <summary>
        /// Laesst die InventarDienste eine Bewegung anlegen
        /// </summary>
        public int BewegungAnlegen(IBaseObject mdoIAnlBewegung, string flagVollabgang, ref string fehlertext)
        {
            // The trace records only the method name, since the movement arrives as an object
            // rather than as ids.
            using (TraceScope ts = new TraceScope(TracingOpcodes.CInventarDienste, "BewegungAnlegen"))
            {
                try
                {
                    // The cast uses as, so a null or non-IAnlBewegung argument returns -1 without
                    // calling the component; on that path Done is never called, and the using
                    // block still disposes the scope.
                    IAnlBewegung mdoIBewegung = mdoIAnlBewegung as IAnlBewegung;
                    if (mdoIBewegung == null)
                        return -1;

                    // Each nullable amount is handed on as an object: null stays null, and a value
                    // is boxed as a double, so an AhkBetrag of 1200.50 arrives at the component as
                    // the double 1200.5.
                    object iAhkBetrag = null;
                    if (mdoIBewegung.AhkBetrag.HasValue)
                        iAhkBetrag = Convert.ToDouble(mdoIBewegung.AhkBetrag);

                    object iStWert = null;
                    if (mdoIBewegung.StWert.HasValue)
                        iStWert = Convert.ToDouble(mdoIBewegung.StWert);

                    object iNAfa = null;
                    if (mdoIBewegung.NAfa.HasValue)
                        iNAfa = Convert.ToDouble(mdoIBewegung.NAfa);

                    object iSAfa = null;
                    if (mdoIBewegung.SAfa.HasValue)
                        iSAfa = Convert.ToDouble(mdoIBewegung.SAfa);

                    object iErloes = null;
                    if (mdoIBewegung.Erloes.HasValue)
                        iErloes = Convert.ToDouble(mdoIBewegung.Erloes);

                    object iAltWaehrung = null;
                    if (mdoIBewegung.AltWaehrung.HasValue)
                        iAltWaehrung = Convert.ToDouble(mdoIBewegung.AltWaehrung);

                    // Kurs is converted to decimal, not double like the amounts above, so the
                    // component receives it in that type.
                    object iKurs = null;
                    if (mdoIBewegung.Kurs.HasValue)
                        iKurs = Convert.ToDecimal(mdoIBewegung.Kurs);

                    // The arguments are positional and must keep the component's order; the
                    // amounts, AltWaehrung, Kurs and fehlertext are passed by ref, so the
                    // component can write into them and fehlertext can carry its message back to
                    // the caller.
                    short iRetValue = connect.InventarDienste.BewegungAnlegen(mdoIBewegung.Bereich, mdoIBewegung.WgId,
                        mdoIBewegung.BewegDatum, ref iAhkBetrag, ref iStWert, ref iNAfa, ref iSAfa, ref iErloes, mdoIBewegung.BewegArtNr,
                            mdoIBewegung.BuchTxt, mdoIBewegung.AltWkz, ref iAltWaehrung, ref iKurs, flagVollabgang, ref fehlertext);
                    ts.Done();
                    // The short result widens to int, so component codes and the -1 from the type
                    // check share one return value.
                    return iRetValue;
                }
                catch (Exception e)
                {
                    ts.Error(e);
                    throw;
                }
            }
        }
    }



    /// <summary>
    /// Klasse zum Behandeln der BuchungenUebergeben aus dem COM
    /// </summary>
    internal class CBuchungenUebergeben : CBase, IBuchungenUebergeben
    {
        /// <summary>
        /// Every property in this class passes straight through to the component with no local
        /// field, so values set here live in the component object and are what Aufbereiten and
        /// Verbuchen see when they run.
        /// </summary>
        public short WjId
        {
            get { return connect.BuchungenUebergeben.WjId; }
            set { connect.BuchungenUebergeben.WjId = value; }
        }

        /// <summary>
        /// Read-only; it reflects the last operation on the BuchungenUebergeben component,
        /// including Aufbereiten, Verbuchen or CancelVerbuchen.
        /// </summary>
        public short ErrorCode
        {
            get { return connect.BuchungenUebergeben.ErrorCode; }
        }

        public short Bereich
        {
            get { return connect.BuchungenUebergeben.Bereich; }
            set { connect.BuchungenUebergeben.Bereich = value; }
        }

        public DateTime Buchungsdatum
        {
            get { return connect.BuchungenUebergeben.BuchungsDatum; }
            set { connect.BuchungenUebergeben.BuchungsDatum = value; }
        }

        /// <summary>
        /// The string is handed to the component as it is, with no trimming or validation here.
        /// </summary>
        public string Belegnummer
        {
            get { return connect.BuchungenUebergeben.Belegnummer; }
            set { connect.BuchungenUebergeben.Belegnummer = value; }
        }

        public bool FortlNum
        {
            get { return connect.BuchungenUebergeben.FortlNum; }
            set { connect.BuchungenUebergeben.FortlNum = value; }
        }

        public bool Askw
        {
            get { return connect.BuchungenUebergeben.Askw; }
            set { connect.BuchungenUebergeben.Askw = value; }
        }

        public short Ziel
        {
            get { return connect.BuchungenUebergeben.Ziel; }
            set { connect.BuchungenUebergeben.Ziel = value; }
        }

        /// <summary>
        /// These boolean selections (NAfa through KalkZins) are forwarded one by one; each setter
        /// changes only the component's matching flag and leaves the others as they were.
        /// </summary>
        public bool NAfa
        {
            get { return connect.BuchungenUebergeben.NAfa; }
            set { connect.BuchungenUebergeben.NAfa = value; }
        }

        public bool SAfa
        {
            get { return connect.BuchungenUebergeben.SAfa; }
            set { connect.BuchungenUebergeben.SAfa = value; }
        }

        public bool TAfa
        {
            get { return connect.BuchungenUebergeben.TAfa; }
            set { connect.BuchungenUebergeben.TAfa = value; }
        }

        public bool AhkAbzug
        {
            get { return connect.BuchungenUebergeben.AhkAbzug; }
            set { connect.BuchungenUebergeben.AhkAbzug = value; }
        }

        public bool AuflAhkAbzug
        {
            get { return connect.BuchungenUebergeben.AuflAhkAbzug; }
            set { connect.BuchungenUebergeben.AuflAhkAbzug = value; }
        }

        public bool AuflSAfa
        {
            get { return connect.BuchungenUebergeben.AuflSAfa; }
            set { connect.BuchungenUebergeben.AuflSAfa = value; }
        }

        public bool OeffZuw
        {
            get { return connect.BuchungenUebergeben.OeffZuw; }
            set { connect.BuchungenUebergeben.OeffZuw = value; }
        }

        public bool NOeffZuw
        {
            get { return connect.BuchungenUebergeben.NOeffZuw; }
            set { connect.BuchungenUebergeben.NOeffZuw = value; }
        }

        public bool AbgBuchgew
        {
            get { return connect.BuchungenUebergeben.AbgBuchgew; }
            set { connect.BuchungenUebergeben.AbgBuchgew = value; }
        }

        public bool AbgBuchverl
        {
            get { return connect.BuchungenUebergeben.AbgBuchverl; }
            set { connect.BuchungenUebergeben.AbgBuchverl = value; }
        }

        public bool Zuschreibung
        {
            get { return connect.BuchungenUebergeben.Zuschreibung; }
            set { connect.BuchungenUebergeben.Zuschreibung = value; }
        }

        public bool Ruecklage
        {
            get { return connect.BuchungenUebergeben.Ruecklage; }
            set { connect.BuchungenUebergeben.Ruecklage = value; }
        }

        public bool FBiGPflichtig
        {
            get { return connect.BuchungenUebergeben.FBiGPflichtig; }
            set { connect.BuchungenUebergeben.FBiGPflichtig = value; }
        }

        public bool FBiGFrei
        {
            get { return connect.BuchungenUebergeben.FBiGFrei; }
            set { connect.BuchungenUebergeben.FBiGFrei = value; }
        }

        public bool BerichtVSt
        {
            get { return connect.BuchungenUebergeben.BerichtVSt; }
            set { connect.BuchungenUebergeben.BerichtVSt = value; }
        }

        public bool KalkZins
        {
            get { return connect.BuchungenUebergeben.KalkZins; }
            set { connect.BuchungenUebergeben.KalkZins = value; }
        }

        /// <summary>
        /// The path is stored in the component unchecked; whether it exists is not tested here.
        /// </summary>
        public string ExportPfad
        {
            get { return connect.BuchungenUebergeben.ExportPfad; }
            set { connect.BuchungenUebergeben.ExportPfad = value; }
        }

        /// <summary>
        /// Forwarded like the other settings, with no range check here.
        /// </summary>
        public short AbrNr
        {
            get { return connect.BuchungenUebergeben.AbrNr; }
            set { connect.BuchungenUebergeben.AbrNr = value; }
        }

        /// <summary>
        /// Laesst die Übergabe der Buchungen aufbereiten
        /// </summary>
        public void Aufbereiten()
        {
            // This call opens no trace scope; the catch only rethrows, so the component's
            // exception reaches the caller unchanged.
            try
            {
                connect.BuchungenUebergeben.Aufbereiten();
            }
            catch (Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// Verbucht die vorbereiten Buchungen
        /// </summary>
        public void Verbuchen()
        {
            // Acts on the component's current state, so the properties and any preparation must
            // already be in place when this is called.
            try
            {
                connect.BuchungenUebergeben.Verbuchen();
            }
            catch (Exception)
            {
               throw;
            }
        }

        /// <summary>
        /// Forwards cancellation to the component's CancelVerbuchen; like Aufbereiten and
        /// Verbuchen, it opens no trace scope and passes exceptions on unchanged.
        /// </summary>
        public void CancelVerbuchen()
        {
            try
            {
                connect.BuchungenUebergeben.CancelVerbuchen();
            }
            catch (Exception)
            {
               throw;
            }
        }

    }
}
