/*
 * Static helpers shared across the fixed-asset screens, spread over several partial files of the
 * same Tools class. Inventory numbers are trimmed and padded to 15 characters. Account numbers
 * have their spaces removed, are range-checked, and are scaled between short and long form using
 * the Context's LaengeSachKtoNr. Month counts are converted to and from the two-part "yy/mm" text.
 * Parsing comes in two families: one is fixed to the de-DE culture held in CultureDE, and the
 * other follows the calling thread's culture. Rnd and CmpDecimal both depend on Cut, so changing
 * Cut's tolerance changes how all three treat values that sit just below a step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// enthält allgemeine Hilfsroutinen welche einmalig implementiert werden sollen
    /// </summary>
    public static partial class Tools
    {
        /// <summary>
        /// This is a public const, so its text is copied into every assembly that references it at
        /// compile time, and changing it requires rebuilding those assemblies. The value ends with
        /// a dot.
        /// </summary>
        public const string MessagesDefaultNamespaceKey = "Torderel.Irw.Application.Anlag.GlobalShares.";

        #region Skip Dialog

        /// <summary>
        /// Prüfung etc. wird nur durchlaufen, kein UI wird initialisiert
        /// da das Workitem nur anhand des Launch-Strings ausgeführt wird.
        /// Sonst geht Enter beim Tool-Aufruf nicht
        /// </summary>
        public static bool IsUseDefaultSettingsOnWorkItemRun
        {
            get
            {
                // Reads the live keyboard state at the moment of the call, not when the work item
                // was started. The result is true only while both Shift and Control are held down;
                // other modifiers such as Alt do not affect it.
                return ((Keys)(Control.ModifierKeys & Keys.Shift) == Keys.Shift && (Keys)(Control.ModifierKeys & Keys.Control) == Keys.Control);
            }
        }

        #endregion Skip Dialog

        #region Extension methods

        /// <summary>
        /// Convert from a string to a DateTime
        /// </summary>
        /// <param name="input">Input string as datetime to convert</param>
        /// <returns>The parsed DateTime, or null if the string was null or empty</returns>
        public static DateTime? ToDateTime(this string input)
        {
            // Null and empty input both give null. Whitespace, or any other text the current
            // culture cannot read, throws FormatException from DateTime.Parse instead of returning
            // null.
            if(!string.IsNullOrEmpty(input))
            {
                return DateTime.Parse(input, CultureInfo.CurrentCulture);
            }
            return null;
        }

        /// <summary>
        /// Convert a DateTime instance to a string "dd.MM.yyyy"
        /// </summary>
        /// <param name="input">The dateTime value to convert</param>
        /// <returns>The converted result string</returns>
        public static string ToString_ddMMyyyy(this DateTime input)
        {
            // The invariant culture fixes the calendar and digits, so the text is the same
            // whatever the thread culture is; the dots are literal characters in the format.
            return input.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Get an enum attributes like Description, DisplayName, etc
        /// </summary>
        /// <typeparam name="T">The attribute type, like DescriptionAttribute, etc.</typeparam>
        /// <param name="value">The enum value with the decorated attributes</param>
        /// <returns><typeparamref name="T"/> instance attached to the field, or null if no attribute was found</returns>
        public static T GetAttribute<T>(this Enum value) where T : Attribute, new()
        {
            Guard.ArgumentNotNull(value, "value");

            // The field is looked up by the member name that value.ToString() returns, so value
            // must be exactly one named member of its enum. A combined flags value or an undefined
            // number has no matching field, and GetField then returns null.
            FieldInfo field = value.GetType().GetField(value.ToString());
            // Only attributes declared directly on the field are searched, because inherit is
            // false. When several attributes of type T are present, the first one returned by
            // reflection is used.
            T[] attribs = field.GetCustomAttributes(typeof(T), false) as T[];
            return (attribs != null && attribs.Length > 0) ? attribs[0] : default(T);
        }
        #endregion Extension methods

        #region Anlag Specifc Tools

        /// <summary>
        /// prüft ob es sich um einen Zahlenwert handelt
        /// </summary>
        /// <param name="strText">Wert</param>
        /// <returns>ist Zahlenwert</returns>
        public static bool IsNumeric(string strText)
        {
            // Any character that char.IsNumber accepts counts as numeric, which includes Unicode
            // numerals beyond 0-9. An empty string has no characters to reject and returns true;
            // null throws from the foreach.
            foreach (char c in strText)
            {
                if (!char.IsNumber(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Inventarnummer für HOST aufbereiten
        /// </summary>
        /// <param name="inventarNrIn">Inventarnummer</param>
        /// <returns>Inventarnummer</returns>
        public static string AufbereitenInventar(string inventarNrIn)
        {
            Guard.ArgumentNotNull(inventarNrIn, "inventarNrIn");
            string InventarNrMngm = inventarNrIn;

            InventarNrMngm = InventarNrMngm.Trim();	// Der erste Blank ist jetzt frei für Sonderzeichen
            // Blank or whitespace-only input comes back as an empty string, not padded.
            if (string.IsNullOrEmpty(InventarNrMngm))
            {
                return InventarNrMngm;
            }

            // Format der InventarNummer überprüfen Numerisch oder Alphanumerisch
            if (IsNumeric(InventarNrMngm))	// es soll rechtsbündig geschoben werden
            {
                // Pure numbers are right-aligned in 15 characters, so "123" becomes twelve spaces
                // followed by "123". Anything else is left-aligned with trailing spaces, so "A12"
                // becomes "A12" followed by twelve spaces. PadLeft and PadRight never shorten a
                // string, so input longer than 15 characters comes back trimmed but at its full
                // length.
                InventarNrMngm = inventarNrIn.Trim().PadLeft(15);

            }
            else	// Alphanummerisch soll ein linksbündig geschoben werden
            {
                InventarNrMngm = inventarNrIn.Trim().PadRight(15);
            }

            return InventarNrMngm;
        }

        /// <summary>
        /// Überprüft, ob das Zeichen ein gueltiges Zeichen fuer eine Sachkontonummer ist.
        /// Dies sind: 0-9,A-Z(auch mit Umlauten), u.a. alle sichtbaren (bzw. steuernde)
        /// Zeichen aus dem ANSI Code. (char.IsControl und char.isWhiteSpace kommen zwar
        /// von ASCII und wären nicht sichtbar, aber diese kann der User auch eingeben.)
        /// </summary>
        /// <param name="input">KeyChar</param>
        /// <returns>gueltiges Zeichen?</returns>
        public static bool IsCharKostValid(char input)
        {
            // Accepts letters, digits, control characters such as backspace, and whitespace. It
            // then rejects ä, ö, ü (in both cases) and ß, even though char.IsLetterOrDigit passes
            // them. Other accented letters such as é are still accepted. Punctuation such as '-'
            // or '.' fails the letter/digit test and is rejected.
            return (input != 'ü' && input != 'Ü' &&
                input != 'ä' && input != 'Ä' &&
                input != 'ö' && input != 'Ö' &&
                input != 'ß' && (char.IsLetterOrDigit(input) ||
                char.IsControl(input) || char.IsWhiteSpace(input)));
        }

        /// <summary>
        /// Nullen und Blanks für Datenbank aufbereiten
        /// </summary>
        /// <param name="eingabe">unformatierte Eingabe 0000001234</param>
        /// <returns>formatierte Eingabe 1234</returns>
        public static string ParseNumericString(string eingabe)
        {
            Guard.ArgumentNotNull(eingabe, "eingabe");
            string formatt = eingabe;

            //prüft, ob mit Nullen aufgefüllt wurde
            if (eingabe.Length > 0 && eingabe[0] == '0')
            {
                // Leading zeros are stripped only when the first character is '0' and no letter or
                // space occurs anywhere in the input. Otherwise the input is returned unchanged,
                // so "0012A" stays "0012A".
                bool letters = false;
                foreach (var c in eingabe)
                {
                    if (char.IsLetter(c) || c == ' ')
                    {
                        letters = true;
                        break;
                    }
                }

                if (!letters)
                {
                    // entfernt alle führenden Nullen
                    for (int i = 0; i < eingabe.Length; i++)
                    {
                        // Removes everything before the first non-zero character: "0001234"
                        // becomes "1234", and "00-5" becomes "-5" because '-' is neither a letter
                        // nor a zero. If every character is '0', the loop never breaks and the
                        // input is returned as it is, so "0000" stays "0000".
                        if (eingabe[i] != '0')
                        {
                            formatt = eingabe.Remove(0, i);
                            break;
                        }
                    }
                }
            }
            return formatt;
        }

        /// <summary>
        /// wandelt ND-kurz (xx/xx) im ND-Maske am Bildschirm nach INT (fuer DB) um
        /// </summary>
        /// <param name="nd">NutzungsDauer im Format xx/xx</param>
        /// <param name="ndInt">NutzungsDauer-INT (z.B: 36)</param>
        /// <returns>ist Nutzungsdauer gueltig</returns>
        public static bool ConvertNDToInt(string nd, out int ndInt)
        {
            // ndInt is 0 on every failure path. It is also 0 when nd is null or empty, and that
            // case returns true, so callers see an empty entry as valid with the value 0.
            ndInt = 0;
            bool valNd = true;
            try
            {
                if (!string.IsNullOrEmpty(nd))
                {
                    int IndexSlash = nd.IndexOf('/');
                    // Text without a slash is invalid.
                    if (IndexSlash == -1)
                    {
                        return false;
                    }
                    string help = nd.Substring(0, IndexSlash);
                    // Convert.ToInt32 with the invariant culture allows surrounding whitespace and
                    // a sign. An empty years part, non-digits, or an out-of-range number throw,
                    // and the catch below turns that into false.
                    int NdJahreInt = Convert.ToInt32(help, CultureInfo.InvariantCulture);

                    help = nd.Substring(IndexSlash + 1);
                    if (!string.IsNullOrEmpty(help))
                    {
                        int NdMonateInt = Convert.ToInt32(help, CultureInfo.InvariantCulture);

                        // Months are not limited to 0-11, so "01/15" gives 12 + 15 = 27. For
                        // "12/06" the result is 12 * 12 + 6 = 150.
                        int ndResult = (NdJahreInt * 12) + NdMonateInt;

                        // Only totals from 1 to 11999 are accepted. "00/00" gives 0, is rejected,
                        // and leaves ndInt at 0.
                        if ((ndResult > 0) && (ndResult < 12000))
                        {
                            ndInt = ndResult;
                        }
                        else
                        {
                            valNd = false;
                        }
                    }
                    else
                    {
                        // A trailing slash with no months, such as "05/", is invalid.
                        valNd = false;
                    }
                }
            }
            catch
            {
                return false;
            }

            return valNd;
        }

        /// <summary>
        /// wandelt ND-INT (fuer DB) in ND-kurz (xx/xx) am Bildschirm um
        /// </summary>
        /// <param name="nd">NutzungsDauer-INT (z.B: 150 Monate)</param>
        /// <returns>NutzungsDauer im Format xx/xx</returns>
        public static string ConvertNDToString(int nd)
        {
            // For non-negative input, the total is split into whole years and remaining months,
            // and each part is padded to at least two digits. 150 gives 12 years and 6 months,
            // written "12/06"; 5 gives "00/05"; 1200 gives "100/00", since padding never
            // truncates. ConvertNDToInt reads each such string back to the same number when it
            // lies in 1..11999.
            string ndMng = string.Empty;

            // nd_int / 12 = anz. Jahre
            int nd_jahre = nd / 12;

            // ND_Monate = nd_int - 12 * (anz. Jahre)
            int nd_monate = nd - nd_jahre * 12;

            // Years below 10 get one leading zero; years of 100 or more are written in full.
            if (nd_jahre < 10)
                ndMng = "0";

            ndMng += nd_jahre.ToString(CultureInfo.InvariantCulture);

            ndMng += "/";

            if (nd_monate < 10)
                ndMng += "0";

            ndMng += nd_monate.ToString(CultureInfo.InvariantCulture);

            return ndMng;
        }

        /// <summary>
        /// convert met long (Stellenzahl hinten dran) nach kurz am Bildschirm um
        /// </summary>
        /// <param name="context">Anlagenstammdaten</param>
        /// <param name="KontoNrLong">Kontonr Lang z.B: 120000</param>
        /// <param name="KontoNrShort">Kontonr Kurz z.B: 1200</param>
        /// <returns>Konvertieraktion</returns>
        public static bool ConvertKontoNrToShortLength(Context context, int KontoNrLong, out int KontoNrShort)
        {
            bool res = true;
            // With a null context the number passes through unchanged and false is returned.
            KontoNrShort = KontoNrLong;

            if (context != null)
            {
                // Drops the last 8 - LaengeSachKtoNr digits by integer division. With
                // LaengeSachKtoNr 6 the divisor is 10^2 = 100, so 120000 becomes 1200. Digits in
                // the dropped places are lost, so 120034 also becomes 1200.
                KontoNrShort = KontoNrShort / ((int)Math.Pow(10, 8 - context.LaengeSachKtoNr));
            }
            else
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// convert met kurz nach long (Stellenzahl hinten dran)
        /// </summary>
        /// <param name="context">Anlagenstammdaten</param>
        /// <param name="KontoNrShort">Kontonr Kurz z.B: 1200</param>
        /// <param name="KontoNrLong">Kontonr Lang z.B: 120000</param>
        /// <returns>Konvertieraktion</returns>
        public static bool ConvertKontoNrToLongLength(Context context, int KontoNrShort, out int KontoNrLong)
        {
            bool res = true;
            KontoNrLong = KontoNrShort;

            if (context != null)
            {
                // Multiplies by the same power of ten used in the short conversion: with
                // LaengeSachKtoNr 6, 1200 becomes 120000. A short-then-long round trip zeroes the
                // dropped digits, so 120034 comes back as 120000.
                KontoNrLong = KontoNrLong * ((int)Math.Pow(10, 8 - context.LaengeSachKtoNr));
            }
            else
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// wandelt Kontonr 0000 0001 2000 in 00012000 um
        /// </summary>
        /// <param name="kontoNr">kontoNr</param>
        /// <returns>formatierte kontonr</returns>
        public static string ConvertKontoNrToNumeric(string kontoNr)
        {
            // Removes every ' ' character one at a time, searching again from the start after each
            // removal, so "0001 2000" becomes "00012000". Tabs and other whitespace are kept, and
            // null or empty input is returned unchanged.
            if (!string.IsNullOrEmpty(kontoNr))
            {
                int i;
                while (true)
                {
                    i = kontoNr.IndexOf(' ');

                    if (i == -1)
                    {
                        break;
                    }
                    kontoNr = kontoNr.Remove(i, 1);
                }
            }
            return kontoNr;
        }

        /// <summary>
        /// Überprüfung ob eine Eingabe für Lieferantennummer zulässig ist
        /// </summary>
        /// <param name="skl">SachKtoNrLänge</param>
        /// <param name="eingabe">Eingabekonto</param>
        /// <param name="wertebereich1">Wertebereich minimal</param>
        /// <param name="wertebereich2">Wertebereich maximal</param>
        /// <returns>Ist Eingabe zulässig</returns>
        public static bool TryParseLieferantennummer(short skl, int eingabe, out int wertebereich1, out int wertebereich2)
        {
            try
            {
                // The lower bound is 70 percent of 10^(skl+1), and the upper bound is the largest
                // number with skl+1 digits. For skl 4 that gives 70000 and 99999, so only numbers
                // from 70000 through 99999 pass. Both bounds are written to the out parameters
                // whether or not eingabe passes.
                wertebereich1 = (int)(Math.Pow(10, skl + 1) * 0.7);
                wertebereich2 = (int)((Math.Pow(10, skl) * 10) - 1);

                return ((eingabe >= wertebereich1) && (eingabe <= wertebereich2));
            }
            catch
            {
                // Out parameters must be assigned on every path, so the catch sets both to zero.
                wertebereich1 = wertebereich2 = 0;
                return false;
            }
        }

        /// <summary>
        /// prüft ob ein Wert ganzzahlig ist
        /// und parst diesen aus der Anlagenbuchführung (Anlag_Abrechnungsmedium_Bewegungen)
        /// </summary>
        /// <param name="basisBss">Qualifier</param>
        /// <returns>Zahlenwert als integer</returns>
        public static int ParseBasisBssToSkr(string basisBss)
        {
            try
            {
                // Takes the second space-separated token and parses it as an invariant integer, so
                // "AB 3" gives 3. Null input, fewer than two tokens, two spaces in a row (which
                // produce an empty token), or a non-numeric token all end in the catch and return
                // 0. A result of 0 therefore cannot be told apart from a token that really is 0.
                return int.Parse(basisBss.Split(' ')[1], CultureInfo.InvariantCulture);
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// führt die Konto-Validierung durch. Falls das Konto mehr Zeichen hat als
        /// die Anzahl der Stellen für Sachkonten, wird false zurückgegeben.
        /// Falls das Konto kleiner oder gleich 0 ist, wird auch false zurückgegeben.
        /// </summary>
        /// <param name="kontoNrStr">Kontonr mit/ohne Whitespace(n) drin</param>
        /// <param name="sachKontenLaenge">Anzahl 'echter' Sachkonto-Stellen</param>
        /// <param name="kontoNr">Konto als Integer-Wert, falls validiert werden konnte</param>
        /// <returns>ist gültig</returns>
        public static bool ParseStringToKontoNummerAndValidate(string kontoNrStr, short sachKontenLaenge, out int kontoNr)
        {
            //Eingabe aufbereiten und parsen
            kontoNrStr = ConvertKontoNrToNumeric(kontoNrStr);
            // Spaces are removed before the length check, so "12 34" counts as four characters.
            // kontoNrStr must not be null: ConvertKontoNrToNumeric returns null unchanged, and the
            // Length read below then throws.
            kontoNr = 0;

            //Konto nicht zu lang?
            if (((sachKontenLaenge == 0) || (kontoNrStr.Length <= sachKontenLaenge)))
            {
                //Konto numerisch?
                int result;
                // A sachKontenLaenge of 0 switches the length limit off. Leading zeros count
                // toward the length, so "00012000" fails a limit of 6. int.TryParse uses the
                // current culture and accepts a sign and surrounding tabs, but zero and negative
                // numbers are rejected by the next test and kontoNr stays 0.
                if (int.TryParse(kontoNrStr, out result))
                {
                    if (result > 0)
                    {
                        kontoNr = result;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// führt die Konto-Validierung durch. Falls das Konto mehr Zeichen hat als
        /// die Anzahl der Stellen für Sachkonten, wird false zurückgegeben.
        /// Falls das Konto kleiner oder gleich 0 ist, wird auch false zurückgegeben.
        /// </summary>
        /// <param name="kontoNrStr">Kontonr mit/ohne Whitespace(n)</param>
        /// <param name="sachKontenLaenge">Anzahl 'echter' Sachkonto-Stellen</param>
        /// <returns>ist gültig</returns>
        public static bool ParseStringToKontoNummerAndValidate(string kontoNrStr, short sachKontenLaenge)
        {
            int result;
            // Runs the same validation and discards the parsed number.
            return ParseStringToKontoNummerAndValidate(kontoNrStr, sachKontenLaenge, out result);
        }

        /// <summary>
        /// Bereitet eine (Kurz-)Inventarnummer auf
        /// </summary>
        /// <param name="shortInventarnummer">die Kurzform der Inventarnummer</param>
        /// <returns>die formatierte Inventarnummer mit voller Länge</returns>
        public static string ConvertInventarNummerToLongLength(string shortInventarnummer)
        {
            Guard.ArgumentNotNull(shortInventarnummer, "shortInventarnummer");

            string newInvNr = null;
            int maxChars = 15;

            shortInventarnummer = shortInventarnummer.Trim();

            // Follows the same padding rule as AufbereitenInventar, with two differences. The
            // digit test uses char.IsDigit instead of char.IsNumber. Empty or whitespace-only
            // input is not returned early: the empty string counts as numeric and comes back as 15
            // spaces.
            bool numeric = true;
            foreach (var ch in shortInventarnummer)
            {
                if (!char.IsDigit(ch))
                {
                    numeric = false;
                    break;
                }
            }

            if (numeric)
                newInvNr = shortInventarnummer.PadLeft(maxChars, ' ');
            else
                newInvNr = shortInventarnummer.PadRight(maxChars, ' ');

            return newInvNr;
        }


        /// <summary>
        /// Diese Methode gibt den formatierten Titel für Docs & Windows & Master-Details-Smartparts (IMainSmartParts) zurück.
        /// Momentan wird Erfasungsnummer und Klartext angeheftet...
        /// </summary>
        /// <param name="context">Anlagen-Context</param>
        /// <param name="nameOfView">Der clear-text-Name der view, welche angezeigt werden soll</param>
        /// <returns>String mit formatierten Titel für Docs & Windows</returns>
        public static string GetSmartPartTitle(Context context, string nameOfView)
        {
            Guard.ArgumentNotNull(context, "context");

            string smartpartTitle = nameOfView;

            // The ZmsdNumber is prefixed only when a view name exists and the number is below
            // 1000000000, so 42 and "Liste" give "42 / Liste". Otherwise nameOfView is returned as
            // it is, including null or empty.
            if (!string.IsNullOrEmpty(nameOfView) && (context.ZmsdNumber < 1000000000))
            {
                smartpartTitle = context.ZmsdNumber.ToString(CultureInfo.CurrentCulture) +
                    " / " + nameOfView;
            }

            return smartpartTitle;
        }

        public static short GetWjIdFromWjEndDate(IAnlMdtWjList mdtWjList, DateTime wjEnd)
        {
            // A null or empty list throws NullReferenceException explicitly. A list that simply
            // has no matching entry returns -1.
            if ((mdtWjList == null) || (mdtWjList.Count == 0))
            {
                throw new NullReferenceException("Error while calculating wj ID from wj end date: parameter IAnlMdtWjList was null or empty.");
            }
            else
            {
                foreach (var mdtWj in mdtWjList)
                {
                    // Dates are compared with ==, so the time of day must match as well. If
                    // several entries share an end date, the first one wins.
                    if (mdtWj.WjEnd == wjEnd)
                    {
                        return mdtWj.WjId;
                    }
                }
                return -1;
            }
        }
        #endregion

        #region Interop Stuff

        public static int GetWindowHandle(IWorkspace workspace)
        {
            // Returns the main form's handle only when the workspace is an IShellWorkspace whose
            // main window wraps a Windows Forms Form; any other workspace or window type gives 0.
            // Reading Form.Handle creates the window handle if it does not exist yet.
            IShellWorkspace shellSpace = workspace as IShellWorkspace;
            if (shellSpace != null)
            {
                Form form = shellSpace.MainWindow.PlatformObject as Form;
                if (form != null)
                {
                    return unchecked((int)form.Handle.ToInt64());
                }
            }
            return 0;
        }
		#endregion

		#region Bestandsdienste

		/// <summary>
		/// Prüfung ob Mandant zur Durchführung von Bestandsdiensten gesperrt ist
		/// </summary>
		/// <param name="context">Anlagenstammdaten</param>
		/// <param name="workItem">aufrufender Workitem</param>
		/// <param name="showMessage">falls Bestandsdienste gesperrt sind, sollte Message angezegit werden?</param>
		/// <returns>is Mandant gesperrt</returns>
		public static bool IsYearBestandsdiensteLocked(Torderel.Irw.Kernel.Context context, WorkItemBase workItem, bool showMessage)
		{
			Guard.ArgumentNotNull(context, "context");
			// Returns true whenever the Mandant carries the lock, whether or not a message could
			// be shown. The message appears only when showMessage is set and a workItem is given,
			// so passing a null workItem is allowed.
			if (context.IsMandantWithBearbeitungssperre)
			{
				if (showMessage && workItem != null)
				{
					workItem.MessageManager.Show(workItem, "02185");
				}
				return true;
			}
			return false;
		}
		#endregion

		#region Generic And Diverse...
		/// <summary>
		/// Ermittelt das letztes Tag des übergebenen Datums
		/// </summary>
		/// <param name="date">Gültiges Datum</param>
		/// <returns>letzes Tag des übergebenen Datums</returns>
		public static DateTime GetLastDayOfMonth(DateTime date)
        {
            // Keeps the year and month, takes the day from DateTime.DaysInMonth, and drops the
            // time of day. Any moment in February of a leap year therefore gives the 29th at
            // midnight, with DateTimeKind.Unspecified.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>
        /// Null becomes default(T), for example 0 for int or false for bool.
        /// </summary>
        public static T GetValueOrDefault<T>(T? item) where T : struct
        {
            return (item.HasValue) ? (item.Value) : (default(T));
        }
        #endregion

        #region Conversions

        /// <summary>
        /// converts a string to a decimal value expected by interop
        /// please note that interop expects always the german culture info
        /// </summary>
        public static decimal? ValueDecimalFromInterop(string value)
        {
            decimal result;
            // NumberStyles.Currency with de-DE accepts '.' as the group separator and ',' as the
            // decimal separator. It also accepts the euro sign, a sign or parentheses for
            // negatives, and surrounding whitespace. So "1.234,56" gives 1234.56 and "(5)" gives
            // -5. Null, empty, or unreadable text gives null instead of throwing.
            if (!Decimal.TryParse(value, NumberStyles.Currency, CultureDE, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a int32 value expected by interop
        /// please note that interop expects always the german culture info
        /// </summary>
        public static int? ValueIntFromInterop(string value)
        {
            int result;
            // The same style allows a decimal part, but for an integer target the fractional
            // digits must all be zero: "12,00" gives 12, while "12,50" gives null.
            if (!Int32.TryParse(value, NumberStyles.Currency, CultureDE, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a short value expected by interop
        /// please note that interop expects always the german culture info
        /// </summary>
        public static short? ValueShortFromInterop(string value)
        {
            short result;
            // Values outside -32768..32767 fail the parse and give null, as do non-zero fractions.
            if (!Int16.TryParse(value, NumberStyles.Currency, CultureDE, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a DateTime value expected by interop
        /// please note that interop expects always the german culture info
        /// </summary>
        public static DateTime? ValueDateTimeFromInterop(string value)
        {
            DateTime result;
            // The text is parsed with the de-DE patterns, which put the day before the month.
            // DateTimeStyles.None leaves the result with an unspecified kind.
            if (!DateTime.TryParse(value, CultureDE, DateTimeStyles.None, out result))
            {
                return null;
            }
            return result;
        }


        /// <summary>
        /// converts an interop value to a string
        /// please note that interop expects always the german culture info
        /// </summary>
        public static string ValueToInterop(IConvertible value)
        {
            // A null value, which includes a boxed nullable with no value, gives an empty string.
            if (value == null)
            {
                return string.Empty;
            }

            if (value is DateTime)
            {
                // Dates are always written as a two-digit day and month and a four-digit year
                // separated by dots, without a time. This is the form ValueDateTimeFromInterop
                // reads back.
                return ((DateTime)value).ToString("dd.MM.yyyy", CultureDE);
            }
            // Other values use their own IConvertible.ToString with de-DE, so the decimal 1234.5
            // becomes "1234,5" without group separators.
            return value?.ToString(CultureDE);
        }

        /// <summary>
        /// GetCultureInfo returns a cached, read-only culture, so this single instance can be
        /// shared by every caller and thread without being changed underneath them.
        /// </summary>
        static CultureInfo CultureDE = CultureInfo.GetCultureInfo("de-DE");


        /// <summary>
        /// converts a string to a decimal value to use in the UI thread
        /// please note that this method uses the UI thread culture
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal? ValueDecimalFromUI(string value)
        {
            decimal result;
            // Follows the same rules as ValueDecimalFromInterop but uses the calling thread's
            // culture. "1.234,56" therefore parses under de-DE but not under en-US, which takes
            // '.' as the decimal point. The same text can give different results on threads with
            // different cultures.
            if (!Decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a int32 value to use in the UI thread
        /// please note that this method uses the UI thread culture
        /// </summary>
        public static int? ValueIntFromUI(string value)
        {
            int result;
            // As in the interop variant, a fractional part must be zero for the value to fit the
            // integer.
            if (!Int32.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a short value to use in the UI thread
        /// please note that this method uses the UI thread culture
        /// </summary>
        public static short? ValueShortFromUI(string value)
        {
            short result;
            if (!Int16.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to a DateTime value to use in the UI thread
        /// please note that this method uses the UI thread culture
        /// </summary>
        public static DateTime? ValueDateTimeFromUI(string value)
        {
            DateTime result;
            // The day and month order follows the current culture, so the same text can give a
            // different date, or null, under another culture.
            if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// converts a string to use in the UI thread
        /// please note that this method uses the UI thread culture
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ValueToUI(IConvertible value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                // Dates use the current culture's short date pattern, which can differ from the
                // fixed dd.MM.yyyy of ValueToInterop. Text produced here should be read back with
                // the UI parsers, not the interop ones.
                return string.Format(CultureInfo.CurrentCulture, "{0:d}", value);
            }
            return value?.ToString(CultureInfo.CurrentCulture);
        }
        #endregion

        #region SAfaArt Conversion
        /// <summary>
        /// Works as the inverse of GetSAfaArtToShort: codes 0 to 12 map to fixed labels, while -1
        /// and every other number give an empty string.
        /// </summary>
        public static string GetSAfaArtToString(short safaArt)
        {
            string rerStr = string.Empty;

            if (safaArt != -1)
            {
                switch (safaArt)
                {
                    case 0:
                        rerStr = "Keine Sonderabschreibung";
                        break;
                    case 1:
                        rerStr = "§7g EStG kleine/mittlere Betriebe (01)";
                        break;
                    case 2:
                        rerStr = "§3 (1) ZRFG bewegliche WG (02)";
                        break;
                    case 3:
                        rerStr = "§3 (2) ZRFG BA < 01.04.85 (03)";
                        break;
                    case 4:
                        rerStr = "§3 (3) ZRFG BA > 31.03.85 (04)";
                        break;
                    case 5:
                        rerStr = "§4 Fördergebietsgesetz (05)";
                        break;
                    case 6:
                        rerStr = "§76 EStDV Land-/Forstwirtschaft (06)";
                        break;
                    case 7:
                        rerStr = "§82d (1) EStDV F&E bewegl. WG (07)";
                        break;
                    case 8:
                        rerStr = "§82d (2) EStDV unbew.(> 33 1/3 %) (08)";
                        break;
                    case 9:
                        rerStr = "§82d (3) EStDV unbew.(> 66 2/3 %) (09)";
                        break;
                    case 10:
                        rerStr = "§7f EStG bewegliche WG (10)";
                        break;
                    case 11:
                        rerStr = "§7f EStG unbewegliche WG (11)";
                        break;
                    case 12:
                        rerStr = "Freie Sonderabschreibung (12)";
                        break;
                }
            }

            return rerStr;
        }

        /// <summary>
        /// Each label must match the text of GetSAfaArtToString exactly, including spacing and
        /// case; null, empty, and any other text give -1. The two switches must be changed together
        /// so that GetSAfaArtToShort(GetSAfaArtToString(n)) returns n for 0 to 12.
        /// </summary>
        public static short GetSAfaArtToShort(string sAfaArt)
        {
            short retInt = -1;

            if (!string.IsNullOrEmpty(sAfaArt))
            {
                switch (sAfaArt)
                {
                    case "Keine Sonderabschreibung":
                        retInt = 0;
                        break;
                    case "§7g EStG kleine/mittlere Betriebe (01)":
                        retInt = 1;
                        break;
                    case "§3 (1) ZRFG bewegliche WG (02)":
                        retInt = 2;
                        break;
                    case "§3 (2) ZRFG BA < 01.04.85 (03)":
                        retInt = 3;
                        break;
                    case "§3 (3) ZRFG BA > 31.03.85 (04)":
                        retInt = 4;
                        break;
                    case "§4 Fördergebietsgesetz (05)":
                        retInt = 5;
                        break;
                    case "§76 EStDV Land-/Forstwirtschaft (06)":
                        retInt = 6;
                        break;
                    case "§82d (1) EStDV F&E bewegl. WG (07)":
                        retInt = 7;
                        break;
                    case "§82d (2) EStDV unbew.(> 33 1/3 %) (08)":
                        retInt = 8;
                        break;
                    case "§82d (3) EStDV unbew.(> 66 2/3 %) (09)":
                        retInt = 9;
                        break;
                    case "§7f EStG bewegliche WG (10)":
                        retInt = 10;
                        break;
                    case "§7f EStG unbewegliche WG (11)":
                        retInt = 11;
                        break;
                    case "Freie Sonderabschreibung (12)":
                        retInt = 12;
                        break;
                }
            }

            return retInt;
        }

        #endregion

        #region Runden

        /// <summary>
        /// Abschneiden einer Zahl um n Nachkommastellen
        /// </summary>
        /// <param name="wert">Wert der gekürzt werden soll</param>
        /// <param name="nachkommaStellen">Anzahl Nachkommastellen nach Rundung</param>
        /// <returns>gekürzter Wert</returns>
        public static decimal Cut(decimal wert, short nachkommaStellen)
        {
            // Scales by 10^nachkommaStellen, drops the fraction with Floor, and scales back.
            // Cut(1.2345, 2) works on 123.45, keeps 123, and returns 1.23. Floor moves toward
            // negative infinity, so Cut(-1.2345, 2) gives -1.24.
            wert *= (decimal)Math.Pow(10, nachkommaStellen);

            decimal intAnteil = decimal.Floor(wert);

            // When the scaled fraction is 0.9999 or more, the value is returned without
            // truncation. Cut(1.2399999, 2) scales to 123.99999, whose fraction 0.99999 passes
            // this test, so 1.2399999 comes back unchanged.
            if ((wert - intAnteil >= new decimal(9999, 0, 0, false, 4))
                && (wert - intAnteil <= new decimal(10001, 0, 0, false, 4)))
            {
                wert /= (decimal)Math.Pow(10, nachkommaStellen);
            }
            else
            {
                wert = intAnteil / (decimal)Math.Pow(10, nachkommaStellen);
            }

            return wert;
        }


        /// <summary>
        /// Rundung auf DBValues
        /// </summary>
        /// <param name="wert">Wert der gekürzt werden soll</param>
        /// <returns>gerundeter Wert</returns>
        public static decimal Rnd(decimal wert)
        {
            // erst mal ganz unten was rein
            wert = (wert + new decimal(5, 0, 0, false, 3)) * new decimal(1000, 0, 0, false, 1);

            // Adds 0.005 and multiplies by 100 so that flooring rounds half up to two decimals.
            // 1.234 becomes 123.9 and then 1.23, while 1.235 becomes 124.0 and then 1.24. Halves
            // round toward positive infinity, so -1.235 gives -1.23.
            decimal intAnteil = decimal.Floor(wert);

            // CmpDecimal treats the fraction as equal to 1 when it is 0.9999 or more, and in that
            // case the scaled value is divided back without flooring. 1.2349999 scales to
            // 123.99999 and comes back as 1.2399999, not 1.23.
            if (CmpDecimal(wert - intAnteil, new decimal(10, 0, 0, false, 1)) == 0)
            {
                wert /= new decimal(1000, 0, 0, false, 1);
            }
            else
            {
                wert = intAnteil / new decimal(1000, 0, 0, false, 1);
            }

            return wert;
        }

        /// <summary>
        /// Vergleich zweier Dezimalzuweisungen auf 4 Nachkommastellen genau
        /// </summary>
        /// <param name="wertA">Wert1</param>
        /// <param name="wertB">Wert2</param>
        /// <returns>
        ///   1: Wert1 is groesser Wert2
        ///  -1: Wert1 is kleiner Wert2
        ///  sonst gleich
        /// </returns>
        public static short CmpDecimal(decimal wertA, decimal wertB)
        {
            // The difference is cut to five decimals and compared against ±0.0001, so differences
            // of up to 0.0001 either way count as equal: CmpDecimal(1.00005, 1) is 0 and
            // CmpDecimal(1.0002, 1) is 1. Cut floors toward negative infinity, so a difference of
            // -0.000105 becomes -0.00011 and compares as -1.
            decimal result = Cut((wertA - wertB), 5);

            if (result > new decimal(1, 0, 0, false, 4))
            {
                return 1;
            }
            else
            {
                if (result < new decimal(1, 0, 0, true, 4))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion //Runden
    }
}
