/*
 * Required-field event data built on CancelEventArgs. A handler fills the list of required field
 * names and can set Cancel to stop the action.
 */
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public class MussfeldEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Starts as an empty list. The setter accepts null, so a handler that assigns null makes
        /// later reads of Mussfelder return null.
        /// </summary>
        IList<string> mussfelder = new List<string>();

        /// <summary>
        /// Liefert oder setzt die Liste des Mussfelder.
        /// </summary>
        /// <value>Die Liste der Mussfelder.</value>
        public IList<string> Mussfelder
        {
            get { return mussfelder; }
            set { mussfelder = value; }
        }

    }
}
