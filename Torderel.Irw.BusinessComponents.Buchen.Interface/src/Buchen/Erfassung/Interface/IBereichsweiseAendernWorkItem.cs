using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Dient zur Steuerung der Bereichsweisen Änderung in der Buchen-Maske
    /// </summary>
    public interface IBereichsweiseAendernWorkItem
    {
        /// <summary>
        /// Event-Contaienrs, die weitere Darstellung von Highbuchen für den aktuellen @Formular-Einsatz entscheidet.
        /// </summary>
        /// <param name="srecb">Event-Container mit der Information, ob derzeit im Buchen-Dialog Änderungen möglich sind</param>
        void AddErrorResult(ServiceResultErrorContainerBase srecb);
    }   
}
