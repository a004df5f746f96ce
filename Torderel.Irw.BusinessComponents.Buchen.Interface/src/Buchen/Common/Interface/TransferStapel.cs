// The Transfer booking model that the Buchen/Fibu services hand around: one batch (its Stapel and Buchungsstapel
// records) with its vouchers. Copy copies the voucher tree; the data objects are shared.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    [Serializable]
    public class TransferStapel
    {
        public IStapel stapel;
        public IBuchungsstapel buchungsstapel;
        public List<TransferBeleg> belege = new List<TransferBeleg>();

        public IZabilErweiterung ZabilErweiterung { get; set; }

        public TransferStapel Copy()
        {
            TransferStapel copy = (TransferStapel)MemberwiseClone();
            copy.belege = belege == null ? null : belege.ConvertAll(b => b == null ? null : b.Copy());
            return copy;
        }
    }
}
