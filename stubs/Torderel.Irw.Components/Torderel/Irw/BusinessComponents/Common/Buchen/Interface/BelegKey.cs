// Stands in for the booking components' BelegKey: a voucher's key, its batch id and voucher id.
using System;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BelegKey
    {
        public BelegKey()
        {
        }

        public BelegKey(int stapelidentifikator, int belegidentifikator)
        {
            Stapelidentifikator = stapelidentifikator;
            Belegidentifikator = belegidentifikator;
        }

        public int Stapelidentifikator { get; set; }

        public int Belegidentifikator { get; set; }
    }
}
