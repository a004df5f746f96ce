/*
 * Declares a modal dialog with two short settings that a caller can set before DoModal.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public interface IInvestAbzuege : IDisposable
    {
        short MsgHandSteu { get; set; }
        short Bereich { get; set; }

        void DoModal();
    }
}
