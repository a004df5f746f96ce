// Stands in for the kernel's BetragSollHaben: an amount with its debit/credit mark ('S' debit, 'H' credit).
// Add nets two amounts (debit counts positive, credit negative) and gives the result as amount and mark.
using System;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public class BetragSollHaben
    {
        public BetragSollHaben()
            : this(0m, 'S')
        {
        }

        public BetragSollHaben(decimal? betrag, char sollHaben)
        {
            Betrag = betrag ?? 0m;
            SollHabenKz = sollHaben;
        }

        public decimal Betrag { get; set; }

        public char SollHabenKz { get; set; }

        private decimal Signed
        {
            get { return SollHabenKz == 'H' ? -Betrag : Betrag; }
        }

        public static BetragSollHaben Add(BetragSollHaben a, BetragSollHaben b)
        {
            decimal sum = (a == null ? 0m : a.Signed) + (b == null ? 0m : b.Signed);
            return new BetragSollHaben(Math.Abs(sum), sum < 0 ? 'H' : 'S');
        }

        public static bool operator ==(BetragSollHaben a, BetragSollHaben b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if ((object)a == null || (object)b == null)
            {
                return false;
            }
            return a.Signed == b.Signed;
        }

        public static bool operator !=(BetragSollHaben a, BetragSollHaben b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as BetragSollHaben;
        }

        public override int GetHashCode()
        {
            return Signed.GetHashCode();
        }
    }
}
