/*
 * Plain parameter holder for the recurring booking machine: an optional protocol call id plus a
 * source and a target Context. Nothing is checked or derived here.
 */
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public class WkbBuchungsmaschineParams
    {
        /// <summary>
        /// Null means no protocol call id was given; both Context fields also stay null until set.
        /// </summary>
        private int? aufrufIdProtokoll = null;
        private Context contextFrom;
        private Context contextTo;

        public int? AufrufIdProtokoll
        {
            get
            {
                return aufrufIdProtokoll;
            }
            set
            {
                aufrufIdProtokoll = value;
            }
        }

        public Context ContextFrom
        {
            get
            {
                return contextFrom;
            }
            set
            {
                contextFrom = value;
            }
        }

        public Context ContextTo
        {
            get
            {
                return contextTo;
            }
            set
            {
                contextTo = value;
            }
        }
    }
}
