// Stands in for the booking session of the product (IBuchenSession, outside the repository): the session of one context,
// with the processing code (Vkz) of each area as the session found it, committed once.
using System;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BuchenSession : IBuchenSession
    {
        private readonly IHoechstesVkzList vkzList;

        public BuchenSession(Context context, IHoechstesVkzList vkzList)
        {
            Context = context;
            this.vkzList = vkzList;
        }

        public Context Context { get; private set; }

        public bool Committed { get; private set; }

        public dynamic Commit()
        {
            Committed = true;
            return null;
        }

        /// <summary>GetVkz(area, opened): the area's processing code (0 when none was opened).</summary>
        public dynamic GetVkz(dynamic a1 = null, dynamic a2 = null)
        {
            foreach (IHoechstesVkz vkz in vkzList)
            {
                if ((short)vkz.Bereichsnummer == (short)a1)
                {
                    return (short)vkz.Verarbeitungskennzeichen;
                }
            }
            return (short)0;
        }
    }
}
