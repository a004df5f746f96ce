/*
 * Opens the engine's flat-rate depreciation dialog through connect.PauschAfaVert and exposes its
 * ErrorCode as read-only. Because that COM object is cached, reading ErrorCode after ShowDialog
 * queries the same instance the dialog ran on.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CPauschAfaVert : CBase, IPauschAfaVert
    {

        public short ErrorCode
        {
            get
            {
                return connect.PauschAfaVert.ErrorCode;
            }
        }

        public void ShowDialog(short WjId, short Bereich, bool Inventarauswahl)
        {
            // The trace records WjId and Bereich, and Inventarauswahl as 1 or 0, so the logged
            // call shows its arguments.
            using (TraceScope trace = new TraceScope(TracingOpcodes.CPauschAfaVert, "ShowDialog", WjId, Bereich, Inventarauswahl ? 1 : 0))
            {
                try
                {
                    connect.PauschAfaVert.ShowDialog(WjId, Bereich, Inventarauswahl);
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
