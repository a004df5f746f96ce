/*
 * Declares VAT entries with new, change and delete operations. UstId and WgId are long here, while
 * WgId is int elsewhere.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IUmsatzsteuer: IDisposable
    {
        short ErrorCode { get; set; }

        long UstId { get; set; }

        long WgId { get; set; }

        void DoModalNeu();

        void DoModalAendern();

        void UmsatzsteuerLoeschen();

        void WriteKorrBs();

        void RemoveAllUstIdsForKorrBs();
    }
}
