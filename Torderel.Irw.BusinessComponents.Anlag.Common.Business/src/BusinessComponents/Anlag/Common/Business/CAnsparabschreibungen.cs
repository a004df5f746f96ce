/*
 * Sets Bereich on connect.AnsparAbschreibungen and opens its modal dialog. Set Bereich first,
 * because DoModal takes no arguments and runs on that same cached COM instance.
 */
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Business
{
    internal class CAnsparabschreibungen : CBase, IAnsparabschreibungen
    {
        private short bereich;

        public short Bereich
        {
            get
            {
                return this.bereich;
            }
            set
            {
                try
                {
                    this.bereich = value;
                    connect.AnsparAbschreibungen.Bereich = this.bereich;
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Unlike the other dialog wrappers, this one has no trace scope, so a failure reaches the
        /// caller without a trace record.
        /// </summary>
        public void DoModal()
        {
            try
            {
                connect.AnsparAbschreibungen.DoModal();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
