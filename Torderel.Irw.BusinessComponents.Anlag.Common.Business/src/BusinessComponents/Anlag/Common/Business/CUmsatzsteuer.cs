/*
 * Forwards VAT settings to connect.Umsatzsteuer and runs its dialogs and KorrBs operations inside
 * trace scopes. WgId and UstId are stored locally as long and sent to the COM object as int, while
 * ErrorCode is read back live from the COM object. Set the ids before calling DoModalAendern,
 * UmsatzsteuerLoeschen or WriteKorrBs, since those calls take no arguments and use whatever is on
 * the shared COM instance. Every failure is recorded on the trace scope and rethrown unchanged.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CUmsatzsteuer : CBase, IUmsatzsteuer
    {
        private short errorCode;
        private long wgId;
        /// <summary>
        /// Local copy returned by the UstId getter. It can differ from the COM value when the int
        /// narrowing in the setter cuts a large value.
        /// </summary>
        private long ustId;

        public short ErrorCode
        {
            get
            {
                // Read from the COM object, so this reflects its current value rather than the
                // errorCode field.
                return connect.Umsatzsteuer.ErrorCode;
            }
            set
            {
                try
                {
                    // The field is assigned before the COM write. If the write throws, the bare
                    // catch rethrows and the field keeps the new value.
                    this.errorCode = value;
                    connect.Umsatzsteuer.ErrorCode = this.errorCode;
                }
                catch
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
                    connect.Umsatzsteuer.WgId = (int) this.wgId;
                }
                catch
                {
                    throw;
                }
            }
        }

        public long UstId
        {
            get
            {
                return this.ustId;
            }
            set
            {
                try
                {
                    this.ustId = value;
                    // Narrowed to int in the default unchecked context. For example, 4294967301
                    // would be sent as 5, while the getter still returns 4294967301.
                    connect.Umsatzsteuer.UstId = (int) this.ustId;
                }
                catch
                {
                    throw;
                }
            }
        }

        public void DoModalNeu()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CUmsatzsteuer, "DoModalNeu"))
            {
                try
                {
                    connect.Umsatzsteuer.DoModalNeu();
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
            using (TraceScope trace = new TraceScope(TracingOpcodes.CUmsatzsteuer, "DoModalAendern"))
            {
                try
                {
                    connect.Umsatzsteuer.DoModalAendern();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void UmsatzsteuerLoeschen()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CUmsatzsteuer, "UmsatzsteuerLoeschen"))
            {
                try
                {
                    connect.Umsatzsteuer.UmsatzsteuerLoeschen();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void WriteKorrBs()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CUmsatzsteuer, "WriteKorrBs"))
            {
                try
                {
                    // Takes no arguments, so it works from the ids already set on the cached COM
                    // object.
                    connect.Umsatzsteuer.WriteKorrBs();
                    trace.Done();
                }
                catch (System.Exception err)
                {
                    trace.Error(err);
                    throw;
                }
            }
        }

        public void RemoveAllUstIdsForKorrBs()
        {
            using (TraceScope trace = new TraceScope(TracingOpcodes.CUmsatzsteuer, "RemoveAllUstIdsForKorrBs"))
            {
                try
                {
                    // Traced and rethrown like the other calls. This takes no arguments either, so
                    // it acts only on state held by the COM object.
                    connect.Umsatzsteuer.RemoveAllUstIdsForKorrBs();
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
