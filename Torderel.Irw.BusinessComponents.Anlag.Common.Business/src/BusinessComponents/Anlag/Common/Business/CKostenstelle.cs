/*
 * Wraps the Kostenstelle object reached through the inherited connect member behind
 * Interface.IKostenstelle. Every property reads or writes straight through to it, and every method
 * forwards exactly one call. No state is kept here, so values set through the properties or the
 * Set methods exist only in connect.Kostenstelle, and the later Plausi and IsMindestEingaben calls
 * answer from that object. Each method follows one pattern: open a TraceScope with the method name
 * and any numeric arguments, call the connector, mark the scope done, and on any exception record
 * it on the scope and rethrow it unchanged. Nothing here checks the order in which callers use
 * these members.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
     /// <summary>
     /// Holds no fields of its own. Every member dereferences connect.Kostenstelle on each use, so
     /// it always reflects that object's current state.
     /// </summary>
     internal class CKostenstelle : CBase, Interface.IKostenstelle
     {
        public CKostenstelle()
        {
        }

        #region INTERFACE IMPLEMENTATION
        #region PROPERTIES
        /// <summary>
        /// Read fresh from the connector on every access, so it reports the connector's current
        /// code rather than a copy taken after a particular call.
        /// </summary>
        public short ErrorCode { get { return this.connect.Kostenstelle.ErrorCode; } }
        /// <summary>
        /// GueltigVon and GueltigBis are passed through as unparsed strings. This class applies no
        /// format or range check to them.
        /// </summary>
        public string GueltigVon
        {
            get { return connect.Kostenstelle.GueltigVon; }
            set { connect.Kostenstelle.GueltigVon = value; }
        }
        public string GueltigBis
        {
            get { return connect.Kostenstelle.GueltigBis; }
            set { connect.Kostenstelle.GueltigBis = value; }
        }
        public string KostNR
        {
            get { return connect.Kostenstelle.KostNr; }
            set { connect.Kostenstelle.KostNr = value; }
        }
        /// <summary>
        /// Anteil and Prozent are likewise kept as raw strings and are neither converted nor
        /// range-checked here.
        /// </summary>
        public string Anteil
        {
            get { return connect.Kostenstelle.Anteil; }
            set { connect.Kostenstelle.Anteil = value; }
        }
        public string Prozent
        {
            get { return connect.Kostenstelle.Prozent; }
            set { connect.Kostenstelle.Prozent = value; }
        }
        /// <summary>
        /// Forwarded with no bounds check, so any int, including a negative one, reaches the
        /// connector unchanged.
        /// </summary>
        public int RowIndexZeitraum
        {
            get { return connect.Kostenstelle.RowIndexZeitraum; }
            set { connect.Kostenstelle.RowIndexZeitraum = value; }
        }
        /// <summary>
        /// IsDuplizierenVisible and IsDuplizierenEnabled are get-only here, so callers can read
        /// them but cannot set them through this class. IsDuplizierenChecked below is the one
        /// duplication flag callers may set.
        /// </summary>
        public bool IsDuplizierenVisible
        {
            get { return connect.Kostenstelle.IsDuplizierenVisible; }
        }
        public bool IsDuplizierenEnabled
        {
            get { return connect.Kostenstelle.IsDuplizierenEnabled; }
        }
        public bool IsDuplizierenChecked
        {
            get { return connect.Kostenstelle.IsDuplizierenChecked; }
            set { connect.Kostenstelle.IsDuplizierenChecked = value; }
        }
        #endregion
        #endregion

        #region METHODS
        /// <summary>
        /// The connector takes the flag as a number, so Convert.ToInt32 turns true into 1 and false
        /// into 0. The trace records the same two numbers, for example kost 7 with true is logged
        /// as 7, 1.
        /// </summary>
        public void Init(int kost, bool isWorkBereich)
        {
            // The using block disposes the scope on every exit path: after Done on success, or
            // after Error when the exception is rethrown.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "Init", kost, Convert.ToInt32(isWorkBereich)))
            {
                try
                {
                    connect.Kostenstelle.Init(kost, Convert.ToInt32(isWorkBereich));


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    // A bare throw rethrows the original exception with its stack trace intact, so
                    // callers see the connector's failure and not a new exception raised here.
                    throw;
                }
            }
        }

        /// <summary>
        /// Only wgID is forwarded and traced. The method returns nothing, so any effect has to be
        /// read back through the properties afterwards.
        /// </summary>
        public void SelectKostenstelle(int wgID)
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "SelectKostenstelle", wgID))
            {
                try
                {
                    connect.Kostenstelle.SelectKostenstelle(wgID);


                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void ClearCurrentKostenstelle()
        {
            // Takes no arguments, so the trace records only the method name.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "ClearCurrentKostenstelle"))
            {
                try
                {
                    this.connect.Kostenstelle.ClearCurrentKostenstelle();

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
        /// The value is forwarded without conversion and is not handed to the TraceScope. Traces
        /// therefore show that SetBezugswert1 ran, but not with what value.
        /// </summary>
        public void SetBezugswert1(string value)
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "SetBezugswert1"))
            {
                try
                {
                    this.connect.Kostenstelle.SetBezugswert1(value);

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void SetBezugswert2(string value)
        {
            // Same pass-through as SetBezugswert1; the value is again left out of the trace.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "SetBezugswert2"))
            {
                try
                {
                    this.connect.Kostenstelle.SetBezugswert2(value);

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void SetBezugsgroesse1(string value)
        {
            // Same pass-through as SetBezugswert1; the string reaches the connector unchanged.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "SetBezugsgroesse1"))
            {
                try
                {
                    this.connect.Kostenstelle.SetBezugsgroesse1(value);

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void SetBezugsgroesse2(string value)
        {
            // Same pass-through as SetBezugswert1; no check of the string is made here.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "SetBezugsgroesse2"))
            {
                try
                {
                    this.connect.Kostenstelle.SetBezugsgroesse2(value);

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }

        public bool IsSavedDupl(short bereich)
        {
            // bereich is both traced and forwarded. The connector's bool is returned only after
            // the scope is marked done, so a failing call returns nothing and rethrows instead.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "IsSavedDupl", bereich))
            {
                try
                {
                    bool done = this.connect.Kostenstelle.IsSavedDupl(bereich);

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public void ResetDuplInfo()
        {
            // Takes and returns nothing; the trace records only the name.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "ResetDuplInfo"))
            {
                try
                {
                    this.connect.Kostenstelle.ResetDuplInfo();

                    _trace.Done();
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }


        //- PLAUSI ----------
        public bool PlausiAnteil()
        {
            // The connector's answer is stored in done before Done is called, so the scope closes
            // as successful before the value is returned. Every bool method below uses the same
            // order.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiAnteil"))
            {
                try
                {
                    bool done = this.connect.Kostenstelle.PlausiAnteil();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiDeleteKostenstelle()
        {
            // Takes no arguments, so its answer depends only on state already held by
            // connect.Kostenstelle.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiDeleteKostenstelle"))
            {
                try
                {
                    bool done = this.connect.Kostenstelle.PlausiDeleteKostenstelle();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiVonMonat()
        {
            // Returns the connector's bool unchanged; GueltigVon is not read or passed here.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiVonMonat"))
            {
                try
                {
                    bool done = this.connect.Kostenstelle.PlausiVonMonat();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiBisMonat()
        {
            // Returns the connector's bool unchanged; GueltigBis is not read or passed here.
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiBisMonat"))
            {
                try
                {
                    bool done = this.connect.Kostenstelle.PlausiBisMonat();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiVonBisMonat(out bool isPlausiVonOk)
        {

            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiVonBisMonat"))
            {
                try
                {
                    // isPlausiVonOk is filled by this call, because the same out variable is
                    // passed straight on to the connector. Callers get two separate answers, the
                    // returned bool and the flag, and this code does not combine them.
                    bool done = this.connect.Kostenstelle.PlausiVonBisMonat(out isPlausiVonOk);

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiNewInZeitraum(out bool isPlausiKostNrOk, out bool isPlausiAnteilOk)
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiNewInZeitraum"))
            {
                try
                {
                    // Both out flags come directly from the connector. Neither they nor the
                    // returned bool are written to the trace.
                    bool done = this.connect.Kostenstelle.PlausiNewInZeitraum(out isPlausiKostNrOk, out isPlausiAnteilOk);

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiNew(out bool isPlausiVonOk, out bool isPlausiBisOk, out bool isPlausiKostNrOk, out bool isPlausiAnteilOk)
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiNew"))
            {
                try
                {
                    // The four out flags and the return value all come from one connector call.
                    // The scope received no arguments, so none of these five results appears in
                    // the trace.
                    bool done = this.connect.Kostenstelle.PlausiNew(out isPlausiVonOk, out isPlausiBisOk, out isPlausiKostNrOk, out isPlausiAnteilOk);

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiBezugswert()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiBezugswert"))
            {
                try
                {
                    // Takes no arguments and returns the connector's bool unchanged. The values
                    // given to SetBezugswert1 and SetBezugswert2 are not passed again here.
                    bool done = this.connect.Kostenstelle.PlausiBezugswert();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool PlausiBezugsgroesse()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "PlausiBezugsgroesse"))
            {
                try
                {
                    // Takes no arguments and returns the connector's bool unchanged. The values
                    // given to the SetBezugsgroesse methods are not passed again here.
                    bool done = this.connect.Kostenstelle.PlausiBezugsgroesse();

                    _trace.Done();

                    return done;
                }
                catch (Exception e)
                {
                    _trace.Error(e);
                    throw;
                }
            }
        }
        public bool IsMindestEingaben()
        {
            using (var _trace = new Torderel.Framework.Diagnostics.RealTimeTracing.TraceScope(TracingOpcodes.CKostenstelle, "IsMindestEingaben"))
            {
                try
                {
                    // Reads only connector state and returns its bool unchanged.
                    bool done = this.connect.Kostenstelle.IsMindestEingaben();

                    _trace.Done();

                    return done;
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
