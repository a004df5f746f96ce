/*
 * Provides COM cursors over business partners. DebKredIterator walks debtors, creditors or both,
 * and hands out a BankenIterator over the current partner's usable bank connections. EmailIterator
 * walks e-mail communication entries and finds the owning partner of each by address ID. Each
 * partner iterator is loaded by Init and positioned before the first entry, then advanced with
 * MoveFirst and MoveNext, which return false when nothing is left; the properties read the entry
 * under the cursor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Common.Common;
using Torderel.Irw.BusinessComponents.Common.Konten;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    partial class BubiConnector
    {
        #region Classes

        /// <summary>
        /// A cursor over bank connections already filtered by DebKredIterator.Banken. Init does
        /// nothing because the list arrives through the constructor, and the cursor starts on the
        /// first entry.
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        [ComDefaultInterface(typeof(IBankenIterator))]
        [Guid("9192C062-BE23-4aa7-A7C3-795AFAA12836")]
        internal class BankenIterator : IBankenIterator, IDisposable
        {
            static readonly char[] nums = ("0123456789").ToCharArray();

            IBankVerbindungList bankList;

            int iBank;

            public BankenIterator(IBankVerbindungList bankList)
            {
                this.bankList = bankList;
            }

            public int BLZ
            {
                // A numeric code of at most 8 characters, with no country or with DE or AT, comes
                // back as its number. Anything else is reported as the negated number of its first
                // 8 characters, or 0 when that fails. For example, FR with 123456789 gives
                // -12345678, while a code shorter than 8 characters, or with letters in them,
                // gives 0.
                get
                {
                    IBankVerbindung myBank = bankList[iBank];
                    if (string.IsNullOrEmpty(myBank.LaenderKZ) || myBank.LaenderKZ == "DE" || myBank.LaenderKZ == "AT")
                    {
                        if (!string.IsNullOrEmpty(myBank.BLZ) && myBank.BLZ.Length <= 8 && IsNumeric(myBank.BLZ))
                            return Convert.ToInt32(myBank.BLZ, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    try
                    {
                        return (-1)*Convert.ToInt32(myBank.BLZ.Substring(0, 8), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }

            static bool IsNumeric(string p)
            {
                // TrimStart removes all leading digits, so any character left over means the
                // string is not purely digits. An empty string counts as not numeric.
                return !(string.IsNullOrEmpty(p) || p.TrimStart(nums).Length > 0);
            }

            public string Bankkontonummer
            {
                get { return bankList[iBank].Bankkontonr; }
            }
            public int Count
            {
                get
                {
                    return bankList.Count;
                }
            }

            public Boolean Init()
            {
                return true;
            }

            public Boolean MoveFirst()
            {
                if (bankList != null && bankList.Count > 0)
                {
                    iBank = 0;
                    return true;
                }
                return false;
            }

            public Boolean MoveNext()
            {
                // The index keeps rising past the end; once it reaches Count, MoveNext returns
                // false and the properties must not be read.
                if (bankList != null)
                {
                    iBank++;
                    if (iBank < bankList.Count)
                    {
                        return true;
                    }
                }
                return false;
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
                    if (bankList != null)
                    {
                        bankList.Clear();
                    }
                    bankList = null;
                }
            }
            #endregion IDisposable Members
        }

        /// <summary>
        /// Takes one step per e-mail communication entry rather than per partner. Name comes from
        /// the entry itself, while Kontonummer and Diverse come from the partner found for it.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
        [ComDefaultInterface(typeof(IDebKredIterator))]
        [Guid("87B26F07-34B1-4a5c-9A45-DA82CDD6EA0E")]
        [ComVisible(true)]
        internal class EmailIterator : IDebKredIterator, IDisposable
        {
            private class GPAddressIdComparer : IComparer<GeschaeftspartnerSmart>
            {
                /// <summary>
                /// Orders partners by address ID for both Sort and BinarySearch; a null on either
                /// side counts as equal.
                /// </summary>
                public int Compare(GeschaeftspartnerSmart x, GeschaeftspartnerSmart y)
                {
                    if (x == null || y == null)
                        return 0;

                    return x.AdressatId.CompareTo(y.AdressatId);
                }
            }

            IGeschaeftspartnerVerwaltungService gpService;

            IKontoInformationService kontoInformationService;

            Context context;

            IGeschaeftspartnerList gpList;

            int iKomm;

            IKommunikationList kommList;

            GPAddressIdComparer gpAddressIdComparer = new GPAddressIdComparer();
            /// <summary>
            /// The loaded partners in address-ID order, so each entry's owner is found by binary
            /// search instead of a scan.
            /// </summary>
            List<GeschaeftspartnerSmart> gpSearchList;
            GeschaeftspartnerSmart searchGp = new GeschaeftspartnerSmart();
            /// <summary>
            /// Holds the partner for the current entry. MoveFirst, MoveNext and Init clear it so
            /// the next read looks it up again.
            /// </summary>
            GeschaeftspartnerSmart currentGp = null;

            public EmailIterator(IGeschaeftspartnerVerwaltungService gpService, IKontoInformationService kiService, Context context)
            {
                this.gpService = gpService;
                this.kontoInformationService = kiService;
                this.context = context;
            }

            public Boolean Init(GPTyp typ)
            {
                // The partner filter defaults to all partners and is narrowed for debtors or
                // creditors. Partners are loaded as a small list and copied into a list sorted by
                // address ID.
                IGeschaeftspartnerParams mdtParams = gpService.GetServiceParams();
                IGeschaeftspartnerFilter filter = kontoInformationService.CreateFilter<IGeschaeftspartnerFilter>();
                filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.Alle;
                if (typ == GPTyp.Debitoren)
                {
                    filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.NurDebitoren;
                }
                else if (typ == GPTyp.Kreditoren)
                {
                    filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.NurKreditoren;
                }
                mdtParams.KontenParams.Filter.And(filter);
                mdtParams.ListType = ListType.Small;
                gpList = gpService.GetData<IGeschaeftspartnerList>(context, mdtParams).Value;
                gpSearchList = new System.Collections.Generic.List<GeschaeftspartnerSmart>((IEnumerable<GeschaeftspartnerSmart>)gpList);
                gpSearchList.Sort(gpAddressIdComparer);

                // The same parameter object, still carrying the partner filter, is reused with an
                // extra filter on the e-mail medium to load the communication entries. The cursor
                // is set before the first entry, so MoveFirst must come before any read.
                mdtParams.FilterParams.Add("Medium", (short)Medium.EMail);
                kommList = gpService.GetData<IKommunikationList>(context, mdtParams).Value;

                iKomm = -1;
                currentGp = null;

                return true;
            }

            public IBankenIterator Banken()
            {
                throw new NotImplementedException();
            }

            public int Count
            {
                get { return kommList.Count; }
            }

            private GeschaeftspartnerSmart CurrentGp
            {
                get
                {
                    if (currentGp == null)
                    {
                        // searchGp is a reusable probe that carries only the address ID.
                        // BinarySearch returns a negative index when no partner has that ID, and
                        // the result then stays null; because null is not cached, every read
                        // repeats the search.
                        searchGp.AdressatId = kommList[iKomm].AdressatId;

                        int idx = gpSearchList.BinarySearch(searchGp, gpAddressIdComparer);
                        if (idx >= 0)
                        {
                            currentGp = gpSearchList[idx];
                        }
                        else
                        {
                            currentGp = null;
                        }
                    }
                    return currentGp;
                }
            }


            public bool Diverse
            {
                get
                {
                    // When no partner matches, this gives false, and Kontonummer gives -1.
                    GeschaeftspartnerSmart gp = CurrentGp;
                    return gp != null && gp.DiverseKonto != 0;
                }
            }

            public int Kontonummer
            {
                get
                {
                    GeschaeftspartnerSmart gp = CurrentGp;
                    if (gp != null)
                    {
                        return gp.Kontonummer;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }

            public string Kundennummer
            {
                get { throw new NotImplementedException(); }
            }

            public Boolean MoveFirst()
            {
                // Clearing the cached partner makes the next read match the new entry; an empty or
                // unloaded list gives false.
                currentGp = null;
                if (kommList != null && kommList.Count > 0)
                {
                    iKomm = 0;
                    return true;
                }
                return false;
            }

            public Boolean MoveNext()
            {
                currentGp = null;
                if (kommList != null)
                {
                    iKomm++;
                    if (iKomm < kommList.Count)
                    {
                        return true;
                    }
                }
                return false;
            }

            public string Name
            {
                get {
                    // Read from the communication entry itself, so it works even when no partner
                    // matches.
                    return kommList[iKomm].Nummer;
                }
            }

            #region IDisposable Members

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool managed)
            {
                // Empties all three lists and drops the services, after which Init has nothing to
                // call.
                if (managed)
                {
                    gpService = null;
                    kontoInformationService = null;
                    context = null;
                    if (gpList != null)
                    {
                        gpList.Clear();
                    }
                    gpList = null;
                    if (kommList != null)
                    {
                        kommList.Clear();
                    }
                    kommList = null;
                    if (gpSearchList != null)
                    {
                        gpSearchList.Clear();
                    }
                    gpSearchList = null;

                }
            }
            #endregion IDisposable Members
        }


        /// <summary>
        /// A cursor over the partners of the selected type. The partners are loaded as a data set,
        /// so their related bank rows come along, and each step can hand out a BankenIterator for
        /// the current partner.
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        [ComDefaultInterface(typeof(IDebKredIterator))]
        [Guid("B56170DA-C8AE-4cbb-A584-D346C4810C79")]
        internal class DebKredIterator : IDebKredIterator, IDisposable
        {
            IGeschaeftspartnerVerwaltungService gpService;

            IKontoInformationService kontoInformationService;

            Context context;

            IGeschaeftspartnerList gpList;

            int iGp;

            IBankenIterator banken;

            public DebKredIterator(IGeschaeftspartnerVerwaltungService gpService, IKontoInformationService kiService, Context context)
            {
                this.gpService = gpService;
                this.kontoInformationService = kiService;
                this.context = context;
            }

            public IBankenIterator Banken()
            {
                // Built once per partner from the child rows of the bank relation in the loaded
                // data. Only connections whose account number and bank code are neither empty nor
                // "0" are kept. MoveFirst and MoveNext discard it, so the next call builds the
                // list for the new partner.
                if (banken == null)
                {
                    DataRow[] bankRows = ((gpList[iGp] as DataObject).DataContainer.GetChildRows("Relation_BankVerbindung"));
                    IBankVerbindungList bankList = new BankVerbindungList();
                    foreach (DataRow bankRow in bankRows)
                    {
                        IBankVerbindung myBank = new BankVerbindung(bankRow);
                        if (
                            !string.IsNullOrEmpty(myBank.Bankkontonr) &&
                            !string.IsNullOrEmpty(myBank.BLZ) &&
                            myBank.Bankkontonr != "0" &&
                            myBank.BLZ != "0"
                            )
                        {
                            bankList.Add(myBank);
                        }
                    }
                    banken = new BankenIterator(bankList);
                }
                return banken;
            }

            public int Count
            {
                get { return gpList.Count; }
            }

            public Boolean Diverse
            {
                get { return gpList[iGp].DiverseKonto != 0; }
            }

            public Boolean Init(GPTyp typ)
            {
                // Uses the same filter choice as EmailIterator.Init, but reads the partners
                // through Get as a data set with the standard data group and takes the partner
                // list from it. This keeps the relation to the bank rows that Banken uses. The
                // cursor starts before the first partner, so the properties can only be read after
                // MoveFirst.
                IGeschaeftspartnerParams mdtParams = gpService.GetServiceParams();
                IGeschaeftspartnerFilter filter = kontoInformationService.CreateFilter<IGeschaeftspartnerFilter>();
                filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.Alle;
                if (typ == GPTyp.Debitoren)
                {
                    filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.NurDebitoren;
                }
                else if (typ == GPTyp.Kreditoren)
                {
                    filter.GeschaeftspartnerFilterStatus = GeschaeftspartnerFilterStatus.NurKreditoren;
                }
                mdtParams.KontenParams.Filter.And(filter);
                mdtParams.DataGroup = Stammdaten.Common.Interface.GPDataGroup.Standard;
                ServiceResultValueBase<DataObjectSet> rs = gpService.Get(context, mdtParams);
                gpList = rs.Value.DataObjectLists[typeof(Stammdaten.Common.Interface.Geschaeftspartner).Name] as IGeschaeftspartnerList;
                iGp = -1;
                return true;
            }

            public int Kontonummer
            {
                get { 
                    return gpList[iGp].Kontonummer; 
                }
            }

            public Boolean MoveFirst()
            {
                // The bank iterator is dropped even when the list is empty; false means there is
                // no partner to read.
                banken = null;
                if (gpList != null && gpList.Count > 0)
                {
                    iGp = 0;
                    return true;
                }
                return false;
            }

            public Boolean MoveNext()
            {
                banken = null;
                if (gpList != null)
                {
                    iGp++;
                    if (iGp < gpList.Count)
                    {
                        return true;
                    }
                }
                return false;
            }

            public string Name
            {
                get { return gpList[iGp].KontoBezeichnungKurz; }
            }

            public string Kundennummer
            {
                get { return gpList[iGp].Kundennummer; }
            }

            #region IDisposable Members

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool managed)
            {
                // Disposes the current bank iterator and empties the partner list; the iterator
                // cannot be reused afterwards.
                if (managed)
                {
                    gpService = null;
                    kontoInformationService = null;
                    context = null;
                    if (gpList != null)
                    {
                        gpList.Clear();
                    }
                    gpList = null;
                    IDisposable tmp = banken as IDisposable;
                    if (tmp != null)
                    {
                        tmp.Dispose();
                    }
                    banken = null;
                }
            }
            #endregion IDisposable Members
        }
        #endregion Classes
    }
}
