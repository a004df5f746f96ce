/*
 * Lets listeners learn, through one plain event, when all initial asynchronous operations have
 * completed.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public interface IInformAboutAsyncOperations
    {
        event EventHandler AllInitialAsyncOperationsCompleted;
    }
}
