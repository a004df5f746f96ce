/*
 * Delete request that bundles the keys of the documents to delete with protocol and batch
 * information.
 */
using System;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Parameterobjekt für den Löschen-Prozess
    /// </summary>
    [Serializable]
    public class DeleteDataParams : Torderel.Irw.Kernel.ServiceParametersBase
    {
        /// <summary>
        /// All three members are created with the object and exposed through getters only, so they
        /// are never null, and callers change the returned objects rather than replacing them.
        /// </summary>
        private BelegKeyList belegKeyList = new BelegKeyList();
        /// <summary>
        /// Liste mit Belegschlüsseln, deren Belege gelöscht werden sollen
        /// </summary>
        public BelegKeyList BelegKeyList
        {
            get { return belegKeyList; }
        }

        private ProtokollInfo protokollInfo= new ProtokollInfo();
        /// <summary>
        /// Protokollinfo, die beim Aufruf an den BC übermittelt werden muss, wenn
        /// das Protokoll in den Stapel geschrieben werden soll
        /// </summary>
        public ProtokollInfo ProtokollInfo
        {
            get { return protokollInfo; }
        }

        /// <summary>
        /// StapelInfo starts with its defaults, including booking type 1, until the caller sets its
        /// properties.
        /// </summary>
        private StapelInfo stapelInfo = new StapelInfo();
        /// <summary>
        /// Zur Übergabe der Stapelinformationen.
        /// </summary>
        public StapelInfo StapelInfo
        {
            get { return stapelInfo; }
        }
    }
}
