// Stands in for the COM booking module (KrFibuCom KrfibuClass). There is no COM engine here: a session opens
// when InitBumo is called, the records handed to it are kept in Gebucht in the order they came, every call
// answers 0 (done), the VAT-id check checks the id's form per country, and the mixer checks the chart data it is given and
// logs the levels it mixes.
using System;
using System.Collections.Generic;

namespace Torderel.Interop.KrFibuCom
{
    public class KrfibuClass : IKrfibu
    {
        private bool sessionOpen;

        /// <summary>The records posted in this session (Fibu, Opos and Luf records as handed in).</summary>
        public List<object> Gebucht { get; } = new List<object>();

        public void InitBumo(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, out int rtn)
        {
            sessionOpen = true;
            rtn = 0;
        }

        public void DoneBumo()
        {
            sessionOpen = false;
        }

        public void SetStapelinfo(ref BuchStapel stapel, out int rtn)
        {
            rtn = sessionOpen ? 0 : 1;
        }

        public void ErgaenzeFibusatz(ref object fibusatz, out int rtn)
        {
            rtn = sessionOpen ? 0 : 1;
        }

        public void BucheFibusatz(ref object fibusatz, out int rtn)
        {
            rtn = Buche(fibusatz);
        }

        public void BucheOpossatz(ref object opossatz, out int rtn)
        {
            rtn = Buche(opossatz);
        }

        public void BucheLufsatz(ref object lufsatz, out int rtn)
        {
            rtn = Buche(lufsatz);
        }

        public void PruefeNabuBewArt(short nabubewegart, short ts1gruppe, short ts2gruppe, out int abweichNr, out int userLegNabuBewArtNr, out int rtn)
        {
            abweichNr = 0;
            userLegNabuBewArtNr = 0;
            rtn = sessionOpen ? 0 : 1;
        }

        /// <summary>Form of the VAT id's digits part per EU country code (the country's published id structure).</summary>
        private static readonly Dictionary<string, string> UstidFormen = new Dictionary<string, string>
        {
            { "AT", @"^U\d{8}$" }, { "BE", @"^[01]\d{9}$" }, { "BG", @"^\d{9,10}$" }, { "CY", @"^\d{8}[A-Z]$" },
            { "CZ", @"^\d{8,10}$" }, { "DE", @"^\d{9}$" }, { "DK", @"^\d{8}$" }, { "EE", @"^\d{9}$" },
            { "EL", @"^\d{9}$" }, { "ES", @"^[0-9A-Z]\d{7}[0-9A-Z]$" }, { "FI", @"^\d{8}$" }, { "FR", @"^[0-9A-Z]{2}\d{9}$" },
            { "HR", @"^\d{11}$" }, { "HU", @"^\d{8}$" }, { "IE", @"^\d[0-9A-Z+*]\d{5}[A-Z]{1,2}$" }, { "IT", @"^\d{11}$" },
            { "LT", @"^(\d{9}|\d{12})$" }, { "LU", @"^\d{8}$" }, { "LV", @"^\d{11}$" }, { "MT", @"^\d{8}$" },
            { "NL", @"^\d{9}B\d{2}$" }, { "PL", @"^\d{10}$" }, { "PT", @"^\d{9}$" }, { "RO", @"^\d{2,10}$" },
            { "SE", @"^\d{12}$" }, { "SI", @"^\d{8}$" }, { "SK", @"^\d{10}$" }, { "XI", @"^(\d{9}|\d{12}|GD\d{3}|HA\d{3})$" },
        };

        /// <summary>Finding: the country is no EU member state with VAT ids.</summary>
        public const int UstidLandUnbekannt = 10530;

        /// <summary>Finding: the digits part does not have the form of the country's VAT ids.</summary>
        public const int UstidFormFalsch = 10531;

        /// <summary>Hint: the date to check against lies after today.</summary>
        public const int UstidDatumZukunft = 10532;

        public void PruefeUstid(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref UstidDaten ustidDaten, ref int error)
        {
            // Checks the form of the id per country (no online query): country code, then the digits part.
            string land = ((string)ustidDaten.ustidland ?? string.Empty).Trim().ToUpperInvariant();
            string ziffern = ((string)ustidDaten.ustidziffern ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            string form;
            ustidDaten.fachfehler = !UstidFormen.TryGetValue(land, out form) ? UstidLandUnbekannt
                : !System.Text.RegularExpressions.Regex.IsMatch(ziffern, form) ? UstidFormFalsch : 0;
            int datum = ustidDaten.datum == null ? 0 : (int)ustidDaten.datum;
            ustidDaten.fachhinweis = datum > int.Parse(DateTime.Today.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture) ? UstidDatumZukunft : 0;
            error = 0;
        }

        /// <summary>Mixer error: no chart of accounts given for the client.</summary>
        public const int MixKeinKontenrahmen = 1;

        /// <summary>Mixer error: the account number length is shorter than its chart's.</summary>
        public const int MixKontonummerZuKurz = 2;

        public void MischeTabellenPro(string datenpfad, int reserved, uint berater, uint mandant, uint wjbeginn, ref MixWjStamm mixWjStamm, ref MixResult mixResult)
        {
            // Checks the chart data it is given and writes the levels it mixes (standard, firm, industry solution,
            // individual) into a log file; the tables themselves are the engine's and not rebuilt here.
            var log = new System.Text.StringBuilder();
            log.AppendFormat("Mischen {0}/{1}/{2} WJ {3}: SKR {4}/{5} Kontolaenge {6} (SKR {7})", datenpfad, berater, mandant, mixWjStamm.mpdWjBeginn, mixWjStamm.mpdSkrNr, mixWjStamm.mpdSkrJahr, mixWjStamm.mpdKtoNrLen, mixWjStamm.mpdSkrKnrLen).AppendLine();
            if (mixWjStamm.mpdKz208Std != 0) log.AppendLine("Standard");
            if (mixWjStamm.kanExistiert != 0 && (mixWjStamm.mpdKz204Kan != 0 || mixWjStamm.mpdKz208Kan != 0)) log.AppendFormat("Kanzlei {0} SKR {1}/{2}", berater, mixWjStamm.kanSkrNr, mixWjStamm.kanSkrJahr).AppendLine();
            if (mixWjStamm.branchExist != 0) log.AppendFormat("Branchenloesung {0}", mixWjStamm.branchId).AppendLine();
            if (mixWjStamm.mpdKz204Ind != 0 || mixWjStamm.mpdKz208Ind != 0) log.AppendLine("Individuell");
            if (mixWjStamm.mischeKtofkt != 0) log.AppendLine("Kontenfunktionen");
            if (mixWjStamm.mischeUslfkt != 0) log.AppendLine("Umsatzsteuerschluesselfunktionen");
            mixResult.errorNr = mixWjStamm.mpdSkrNr == 0 ? MixKeinKontenrahmen
                : mixWjStamm.mpdKtoNrLen < mixWjStamm.mpdSkrKnrLen || (mixWjStamm.kanExistiert != 0 && mixWjStamm.kanKtoNrLen < mixWjStamm.kanSkrKnrLen) ? MixKontonummerZuKurz : 0;
            log.AppendFormat("Fehler {0}", mixResult.errorNr).AppendLine();
            mixResult.logFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), string.Format(System.Globalization.CultureInfo.InvariantCulture, "Mischer_{0}_{1}_{2}.log", berater, mandant, wjbeginn));
            System.IO.File.WriteAllText(mixResult.logFile, log.ToString());
        }

        private int Buche(object satz)
        {
            if (!sessionOpen)
            {
                return 1;
            }
            Gebucht.Add(satz);
            return 0;
        }
    }
}
