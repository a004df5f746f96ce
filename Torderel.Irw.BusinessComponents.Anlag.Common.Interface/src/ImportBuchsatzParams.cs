/*
 * Carries three independent switches for the booking-record import. The constructor sets all of
 * them, and the properties let callers change them later.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {
        public class ImportBuchsatzParams
        {
            private bool nurNeueStapel;
            private bool nurSelStapel;
            private bool autoErmittZugeordnete;

            public bool NurNeueStapel
            {
                get { return nurNeueStapel; }
                set { nurNeueStapel = value; }
            }

            public bool NurSelStapel
            {
                get { return nurSelStapel; }
                set { nurSelStapel = value; }
            }

            public bool AutoErmittZugeordnete
            {
                get { return autoErmittZugeordnete; }
                set { autoErmittZugeordnete = value; }
            }

            /// <summary>
            /// Parameters arrive as bNurNeue, bNurSel, bAutoErmitt, and each goes to its matching
            /// field; the order of the assignments has no effect.
            /// </summary>
            public ImportBuchsatzParams(bool bNurNeue, bool bNurSel, bool bAutoErmitt)
            {
                autoErmittZugeordnete = bAutoErmitt;
                nurNeueStapel = bNurNeue;
                nurSelStapel = bNurSel;
            }
        }
    }
}
