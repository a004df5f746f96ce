/*
 * Forwards the message-handling setting and the area to the connector's InvestAbzuege object, then
 * opens that object's modal dialog through DoModal. MsgHandSteu keeps no state of its own and
 * reads and writes the connector directly. Bereich keeps a local copy as well as passing the value
 * on. Assignments reach the connector at once, so values set before DoModal is called are already
 * in place when the dialog opens.
 */
using System;
#region Namespaces
using AnlagBusinessComponents = Torderel.Irw.BusinessComponents.Anlag.Common.Business;
using AnlagBusinessComponentsInterface = Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using CommonBusinessComponents = Torderel.Irw.BusinessComponents.Common.Common.Interface;
using StammdatenBusinessComponents = Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using KontenzuordungenBusinessComponents = Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
#endregion

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    /// <summary>
    /// Klasse des Controllers für den Investitionsabzugsbetrag.
    /// </summary>
    internal class CInvestAbzuege : CBase, IInvestAbzuege
    {
        /// <summary>
        /// Holds the last value given to Bereich, and the getter returns it without asking the
        /// connector.
        /// </summary>
        private Int16 bereich;

        /// <summary>
        /// Abfragen/Setzen der MsgHandSteu-Property (aus der ConnectDLL).
        /// </summary>
        public Int16 MsgHandSteu
        {
            get
            {
                // Reads the connector's current value, so any change made on the connector side
                // shows up here.
                return connect.InvestAbzuege.MsgHandSteu;
            }

            set
            {
                try
                {
                    connect.InvestAbzuege.MsgHandSteu = value;
                }
                catch (Exception)
                {
                    // The bare rethrow keeps the original stack trace.
                    throw;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Setzen der Bereich-Property (aus der ConnectDLL).
        /// </summary>
        public Int16 Bereich
        {
            set
            {
                try
                {
                    // The field is assigned before the connector call, so if that call throws,
                    // Bereich still returns the new value.
                    bereich = value;
                    connect.InvestAbzuege.Bereich = bereich;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                }
            }

            get
            {
                // Until the setter runs, this returns the default value 0.
                return this.bereich;
            }
        }

        /// <summary>
        /// Aufruf der DoModal-Methode aus der ConnectDLL.
        /// </summary>
        public void DoModal()
        {
            try
            {
                // Errors from the dialog reach the caller through the bare rethrow below.
                connect.InvestAbzuege.DoModal();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }
    }
}
