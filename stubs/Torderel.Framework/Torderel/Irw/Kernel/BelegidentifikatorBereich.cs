// Stands in for the kernel's BelegidentifikatorBereich: a range of voucher ids (from, to).
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class BelegidentifikatorBereich
    {
        public BelegidentifikatorBereich()
        {
        }

        public BelegidentifikatorBereich(int belegidentifikatorVon, int belegidentifikatorBis)
        {
            BelegidentifikatorVon = belegidentifikatorVon;
            BelegidentifikatorBis = belegidentifikatorBis;
        }

        public int BelegidentifikatorVon { get; set; }

        public int BelegidentifikatorBis { get; set; }
    }
}
