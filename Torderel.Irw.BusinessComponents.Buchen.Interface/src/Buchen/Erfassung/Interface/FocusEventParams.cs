/*
 * Tells the focus handler which field gets the focus and where inside that field the cursor goes.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Beschreibt den weitergebenen Parametern bei einem Fokusevent.
    /// </summary>
    public class FocusEventParams
    {
        #region Felder

        /// <summary>
        /// The field is chosen by name. It is null until set, and a name that matches no field is
        /// not checked here.
        /// </summary>
        private string field;
        private FocusPosition focusPosition;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Das Feld, auf welches fokussiert werden soll.
        /// </summary>
        public string Field
        {
            get { return field; }
            set { field = value; }
        }

        /// <summary>
        /// Die Position innerhalb des Feldes, auf welches fokussiert werden soll.
        /// </summary>
        public FocusPosition FocusPosition
        {
            get { return focusPosition; }
            set { focusPosition = value; }
        }

        #endregion
    }
}
