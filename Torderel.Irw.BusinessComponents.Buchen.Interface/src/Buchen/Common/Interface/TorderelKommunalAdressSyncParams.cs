/*
 * Parameters for an address sync: lists of accounts to update and to delete, optional Berater and
 * Mandant numbers, and a mode. The auto-properties start as null and are never created here.
 */
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    public class TorderelKommunalAdressSyncParams
    {
        public List<int> UpdateKonten
        {
            get;
            set;
        }

        public List<int> DeleteKonten
        {
            get;
            set;
        }

        public Nullable<int> Berater
        {
            get;
            set;
        }

        public Nullable<int> Mandant
        {
            get;
            set;
        }

        public TorderelKommunalAdressSyncMode Mode
        {
            get;
            set;
        }
    }
}
