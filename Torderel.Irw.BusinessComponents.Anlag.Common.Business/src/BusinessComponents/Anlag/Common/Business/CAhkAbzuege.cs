/*
 * Passes the business layer's cost deduction settings to connect.AhkAbzuege and opens that
 * helper's modal dialogs. Each setter stores a local copy and writes the value through to the COM
 * object, and each method wraps one COM call in a trace scope. Values written through the
 * properties stay on the single cached COM object, so they are in place for any dialog or delete
 * call that follows. The first property write or method call also triggers the lazy creation of
 * that object, including the wait for the database open.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CAhkAbzuege : CBase, IAhkAbzuege
    {

        /// <summary>
        /// Local copies: the Beschriftung and WgId getters return these rather than the COM values,
        /// and errorCode is written but not read back in this class.
        /// </summary>
        private string beschriftung;
        private short errorCode;
        private long wgId;

        /// <summary>
        /// The field is assigned before the COM write. If that write fails, for example during the
        /// lazy creation of the helper, the getter still returns the new label although the COM
        /// object never received it.
        /// </summary>
        public string Beschriftung {
            get {
                return this.beschriftung;
            }
            set {
                try {
                    this.beschriftung = value;
                    connect.AhkAbzuege.Beschriftung = this.beschriftung;
                }
                catch (System.Exception) {
                    throw;
                }
            }
        }

        public short ErrorCode {
            get {
                // Read live from the COM object instead of the errorCode field, so it shows the
                // value the COM object holds, not only the last one written here.
                return connect.AhkAbzuege.ErrorCode;
            }
            set {
                try {
                    this.errorCode = value;
                    connect.AhkAbzuege.ErrorCode = this.errorCode;
                }
                catch (System.Exception) {
                    throw;
                }
            }
        }

        public long WgId {
            get {
                return wgId;
            }
            set {
                try {
                    this.wgId = value;
                    // The COM property takes an int. In the default unchecked context, a value
                    // above int.MaxValue keeps only its low 32 bits, so 4294967297 is sent as 1,
                    // while the getter still returns the full long.
                    connect.AhkAbzuege.WgId = (int) this.wgId;
                }
                catch {
                    throw;
                }
            }
        }

        public void DoModalNeu6b()
        {
            // Records the call under the CAhkAbzuege opcode with the method name. Done is reached
            // only when the dialog call returns normally.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalNeu6b"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalNeu6b();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    // Records the exception on the scope, then rethrows it unchanged. The using
                    // block disposes the scope on both paths.
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalNeuZuschuss()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalNeuZuschuss"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalNeuZuschuss();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalNeuIndiv()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalNeuIndiv"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalNeuIndiv();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalNeu7g()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalNeu7g"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalNeu7g();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalNeu7a()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalNeu7a"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalNeu7a();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalAendern() {
            // The change dialog is wrapped exactly like the new-entry dialogs, so it sees the same
            // label and group id as they do.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "DoModalAendern"))
            {
                try
                {
                    connect.AhkAbzuege.DoModalAendern();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void AhkAbzugLoeschen()
        { 
            
            // The delete call uses the same trace and rethrow pattern. It takes no arguments, so
            // it runs against whatever state is already set on the cached COM object.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CAhkAbzuege, "AhkAbzugLoeschen"))
            {
                try
                {
                    connect.AhkAbzuege.AhkAbzugLoeschen();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

    }
}
