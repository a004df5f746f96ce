/*
 * Gives a COM client a forward cursor over open-item balances per item number, loaded by Init from
 * the open-item service for a fixed account range. The client calls Init, then MoveFirst and
 * MoveNext, and reads the properties of the entry under the cursor while those calls return true.
 */
using System;
using System.Runtime.InteropServices;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    partial class BubiConnector
    {
        #region Classes
        [ClassInterface(ClassInterfaceType.None)]
        [ComDefaultInterface(typeof(IOposIterator))]
        [ComVisible(true)]
        [Guid("E50F0CAB-3689-4ea6-81FD-040AB8F61F2B")]
        internal class OposIterator : IOposIterator, IDisposable
        {
            IOposService opService;

            Context context;

            /// <summary>
            /// Null until Init runs. MoveFirst and MoveNext treat null as empty, while Count and
            /// the value properties need the list.
            /// </summary>
            IOPOSSaldenOpNummerList oposSaldenList;

            /// <summary>
            /// Starts at 0, so reading right after Init shows the first entry. MoveNext moves past
            /// the end and then returns false.
            /// </summary>
            int iOposSaldo = 0;

            public OposIterator(IOposService opService, Context context)
            {
                this.opService = opService;
                this.context = context;
            }

            public decimal BetragHaben
            {
                get { return oposSaldenList[iOposSaldo].UmsatzHaben.Value; }
            }

            public decimal BetragSoll
            {
                get { return oposSaldenList[iOposSaldo].UmsatzSoll.Value; }
            }

            public int Count
            {
                get { return oposSaldenList.Count; }
            }

            public Boolean Init()
            {
                ParameterOposBuchungen p = new ParameterOposBuchungen();

                // Only open items within this fixed account range are requested. The list replaces
                // any earlier one, but the cursor is not reset.
                p.KontoVon = 100000000;
                p.KontoBis = 999999999;
                p.Postenumfang = OposPostenumfang.OffeneP;

                oposSaldenList = opService.GetOposSaldenOpNummerList(context, p).Value;
                return true;
            }

            public int Kontonummer
            {
                get { return oposSaldenList[iOposSaldo].Kontonummer; }
            }

            public Boolean MoveFirst()
            {
                // Returns false for an empty or unloaded list and leaves the cursor where it was.
                if (oposSaldenList != null && oposSaldenList.Count > 0)
                {
                    iOposSaldo = 0;
                    return true;
                }
                return false;
            }

            public Boolean MoveNext()
            {
                if (oposSaldenList != null)
                {
                    iOposSaldo++;
                    if (iOposSaldo < oposSaldenList.Count)
                    {
                        return true;
                    }
                }
                return false;
            }

            public DateTime Rechnungsdatum
            {
                get { return oposSaldenList[iOposSaldo].Belegdatum.Value; }
            }

            public string Rechnungsnummer
            {
                get { return oposSaldenList[iOposSaldo].RechBlockNummer; }
            }

            #region IDisposable Members

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool managed)
            {
                if (managed)
                {
                    opService = null;
                    context = null;
                    if (oposSaldenList != null)
                    {
                        oposSaldenList.Clear();
                    }
                    oposSaldenList = null;
                }
            }
            #endregion IDisposable Members
        }
        #endregion Classes
    }
}
