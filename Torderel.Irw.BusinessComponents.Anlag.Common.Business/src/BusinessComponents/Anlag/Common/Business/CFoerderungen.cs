/*
 * Passes the subsidy label, error code and group id to connect.Foerderungen and opens that
 * helper's new, change and delete operations. Setters keep a local copy that the Beschriftung and
 * WgId getters return, while ErrorCode is always read back from the COM object. Each operation is
 * traced under the CFoerderungen opcode, and any failure is recorded on the scope and rethrown
 * unchanged.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CFoerderungen : CBase, IFoerderungen
    {

        private string beschriftung;
        private short errorCode;
        private long wgId;

        public string Beschriftung
        {
            get
            {
                return this.beschriftung;
            }
            set
            {
                try
                {
                    // Assigned before the COM write, so a failed write still leaves the new label
                    // in the getter.
                    this.beschriftung = value;
                    connect.Foerderungen.Beschriftung = this.beschriftung;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        public short ErrorCode
        {
            get
            {
                // Comes from the COM object, not from the errorCode field, so values the COM side
                // holds are visible here.
                return connect.Foerderungen.ErrorCode;
            }
            set
            {
                try
                {
                    this.errorCode = value;
                    connect.Foerderungen.ErrorCode = this.errorCode;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        public long WgId
        {
            get
            {
                return this.wgId;
            }
            set
            {
                try
                {
                    this.wgId = value;
                    // The long is narrowed to int. In the default unchecked context, values
                    // outside the int range keep only their low 32 bits.
                    connect.Foerderungen.WgId = (int) this.wgId;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        public void DoModalNeu()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CFoerderungen, "DoModalNeu"))
            {
                try
                {
                    // This first use of connect.Foerderungen can also be where the helper is
                    // created, so a database wait or a creation failure surfaces inside this
                    // traced scope.
                    connect.Foerderungen.DoModalNeu();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void DoModalAendern()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CFoerderungen, "DoModalAendern"))
            {
                try
                {
                    connect.Foerderungen.DoModalAendern();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void FoerderungLoeschen()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CFoerderungen, "FoerderungLoeschen"))
            {
                try
                {
                    // The delete call takes no arguments, so it acts on the state already set on
                    // the cached COM object.
                    connect.Foerderungen.FoerderungLoeschen();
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
