/*
 * Event data for carried-over fields: the names of the fields to carry over and the key of the
 * document they belong to.
 */
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Beschreibt die Schleppfelder
    /// </summary>
    public class SchleppenEventArgs : EventArgs
    {
        #region Felder
        /// <summary>
        /// Starts as an empty list. The setter may replace it with another list or with null.
        /// </summary>
        IList<string> schleppfelder = new List<string>();
        /// <summary>
        /// A fresh BelegKey per instance with no setter. Handlers cannot swap the key object, so
        /// they change its members in place and the raiser sees those changes.
        /// </summary>
        BelegKey   belegKey = new BelegKey();
        #endregion

        #region Konstruktoren
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Liefert den BelegKey.
        /// </summary>
        /// <value>Den BelegKey.</value>
        public BelegKey BelegKey
        {
            get { return belegKey;  }
        }

        /// <summary>
        /// Liefert oder setzt die Liste der Schleppfelder.
        /// </summary>
        /// <value>Die Liste der Schleppfelder.</value>
        public IList<string> Schleppfelder
        {
            get { return schleppfelder; }
            set { schleppfelder = value; }
        }
        #endregion
    }
}
