/*
 * Event data carrying two document-field strings; because it derives from CancelEventArgs, a
 * handler can set Cancel to stop the action that raised the event.
 */
using System.ComponentModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Für die Anlage von ereignisgetriebenen Kopplungen zwischen Buchungssatzerfassungsformular und Auswertungen/Zuordnungen.
    /// </summary>
    public class BelegfeldEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Both fields stay null until assigned, and their public setters let a handler replace the
        /// values.
        /// </summary>
        private string belegfeld1;
        
        private string belegfeld2;

        /// <summary>
        /// Belegfeld1.
        /// </summary>
        public string Belegfeld1
        {
            get { return belegfeld1; }
            set { belegfeld1 = value; }
        }

        /// <summary>
        /// Belegfeld2
        /// </summary>
        public string Belegfeld2
        {
            get { return belegfeld2; }
            set { belegfeld2 = value; }
        }
    }
}
