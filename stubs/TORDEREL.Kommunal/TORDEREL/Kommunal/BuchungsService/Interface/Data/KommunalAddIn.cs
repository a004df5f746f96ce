// Stands in for the municipal add-on itself (its booking, session and address-sync services, TORDEREL.Kommunal): it opens
// a session per client year, gives every booking handed to it an order number (Anordnungsnummer) that stays pending
// until it is confirmed or rolled back, deletes orders, and says whether accounts are still used by its orders. It keeps
// its orders in memory (one add-on per work item).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    [Service(typeof(IBuchungsService), AddOnDemand = true)]
    public class KommunalAddIn : IBuchungsService, IKommunalContextService, IAdressatSyncService
    {
        /// <summary>Message: the order number is not known (or no longer pending) to the add-on.</summary>
        public const int AnordnungUnbekannt = 4001;

        /// <summary>Message: the session was not opened.</summary>
        public const int SitzungNichtOffen = 4002;

        private int letzteAnordnungsnummer;

        /// <summary>The orders handed in and not yet confirmed, by order number.</summary>
        public Dictionary<int, IrwBuchung> Offen { get; } = new Dictionary<int, IrwBuchung>();

        /// <summary>The confirmed orders, by order number.</summary>
        public Dictionary<int, IrwBuchung> Bestaetigt { get; } = new Dictionary<int, IrwBuchung>();

        /// <summary>The order numbers of the reconciliation run in progress (StartAbgleichData to EndeAbgleichData).</summary>
        public List<int> Abgleich { get; private set; }

        // Session service: sddId, consult, client, wjBegin, wjEnd, 0, user, datapath, 0, account length, chart, areas[, null].
        public dynamic GetAppContext(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null, dynamic a6 = null, dynamic a7 = null, dynamic a8 = null, dynamic a9 = null, dynamic a10 = null, dynamic a11 = null, dynamic a12 = null)
        {
            return Sitzung((int)a2, (int)a3, (DateTime)a4, (string)a8);
        }

        public dynamic GetAppContext(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null, dynamic a6 = null, dynamic a7 = null, dynamic a8 = null, dynamic a9 = null, dynamic a10 = null, dynamic a11 = null, dynamic a12 = null, dynamic a13 = null)
        {
            return Sitzung((int)a2, (int)a3, (DateTime)a4, (string)a8);
        }

        private static AppContext Sitzung(int berater, int mandant, DateTime wjBeginn, string datenpfad)
        {
            // The add-on keeps clients, not firms: a firm context (client 0) has no municipal data.
            return new AppContext
            {
                Status = berater > 0 && mandant > 0 ? AppContextStatus.Ok : AppContextStatus.ClientConsultNotFound,
                Berater = berater,
                Mandant = mandant,
                WjBeginn = wjBeginn,
                Datenpfad = datenpfad
            };
        }

        public dynamic OpenAppContext(dynamic a1 = null)
        {
            ((AppContext)a1).Offen = true;
            return null;
        }

        public dynamic ReleaseAppContext(dynamic a1 = null)
        {
            ((AppContext)a1).Offen = false;
            return null;
        }

        public dynamic CheckAppContext(dynamic a1 = null)
        {
            AppContext appContext = a1;
            return appContext.Offen ? Ok(null) : Fehler(SitzungNichtOffen, "Die Sitzung ist nicht geöffnet.");
        }

        // Booking service: a booking (appContext, buchungsContext, stapel, buchung) gets the next order number.
        public dynamic ProcessBuchung(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null)
        {
            IrwBuchungsStapel stapel = a3;
            int nummer = ++letzteAnordnungsnummer;
            Offen[nummer] = (IrwBuchung)a4;
            return Ok(string.Format(CultureInfo.InvariantCulture, "Anordnungsnr.:{0};Stapel:{1}", nummer, stapel.StapelIdentifikator));
        }

        // (appContext, anordnungsnummer, rollback, null): confirms or drops a pending order.
        public dynamic ProcessBuchungFinally(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null)
        {
            int nummer = (int)a2;
            IrwBuchung buchung;
            if (!Offen.TryGetValue(nummer, out buchung))
            {
                return Unbekannt(nummer);
            }
            Offen.Remove(nummer);
            if (!(bool)a3)
            {
                Bestaetigt[nummer] = buchung;
            }
            return Ok(null);
        }

        // (appContext, buchungsContext, anordnungsnummer)
        public dynamic DeleteBuchung(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null)
        {
            return Loesche((int)a3);
        }

        // (appContext, anordnungsnummer, buchungsContext)
        public dynamic DeleteBuchungSystem(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null)
        {
            return Loesche((int)a2);
        }

        // (appContext, modus, order numbers)
        public dynamic StartAbgleichData(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null)
        {
            Abgleich = new List<int>((IEnumerable<int>)a3 ?? Enumerable.Empty<int>());
            return Ok(null);
        }

        public dynamic EndeAbgleichData(dynamic a1 = null, dynamic a2 = null)
        {
            Abgleich = null;
            return Ok(null);
        }

        // Address sync: (appContext, updated accounts, deleted accounts)
        public dynamic NotifyAdressatHasChanged(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null)
        {
            return CanDeleteAdressat(a1, a3);
        }

        // (appContext, accounts): an account can go when no order of the add-on books on it.
        public dynamic CanDeleteAdressat(dynamic a1 = null, dynamic a2 = null)
        {
            var konten = (IEnumerable<int>)a2 ?? Enumerable.Empty<int>();
            var result = Ok(null);
            foreach (int konto in konten.Where(k => Offen.Values.Concat(Bestaetigt.Values).Any(b => b.BelegSatz.Kontonummer == k || b.BelegSatz.Gegenkontonummer == k)))
            {
                result.Result = false;
                result.Details.Add(new BuchungsResultDetail { Type = BuchungsResultDetailType.Error, MessageId = 4003, MessageText = "Konto " + konto + " wird in Anordnungen verwendet." });
            }
            return result;
        }

        private BuchungsResult Loesche(int nummer)
        {
            if (!Offen.Remove(nummer) && !Bestaetigt.Remove(nummer))
            {
                return Unbekannt(nummer);
            }
            return Ok(null);
        }

        private static BuchungsResult Ok(string dmb)
        {
            return new BuchungsResult { Result = true, D_MB = dmb };
        }

        private static BuchungsResult Unbekannt(int nummer)
        {
            return Fehler(AnordnungUnbekannt, "Anordnung " + nummer.ToString(CultureInfo.InvariantCulture) + " ist nicht vorhanden.");
        }

        private static BuchungsResult Fehler(int messageId, string text)
        {
            var result = new BuchungsResult { Result = false };
            result.Details.Add(new BuchungsResultDetail { Type = BuchungsResultDetailType.Error, MessageId = messageId, MessageText = text });
            return result;
        }
    }
}
