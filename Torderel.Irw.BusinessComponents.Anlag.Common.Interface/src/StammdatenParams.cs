/*
 * Mutable parameter object for the master-data selection. A caller fills in the action to take,
 * the kind of field meant, and the text entered so far. The same instance then carries the account
 * number, the cancel flag, and the check request between caller and selection. Every constructor
 * starts with Check true and IsCancel false, so a fresh instance asks for the check and reports no
 * cancellation until something changes it. The class is nested in Tools, so callers name it
 * Tools.StammdatenParams.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public static partial class Tools
    {
        /// <summary>
        /// Parameter für Aufruf der Stammdatenwahl
        /// </summary>
        public class StammdatenParams
        {
            /// <summary>
            /// Fields keep their defaults unless set. The parameterless constructor leaves action
            /// at ShowDialog and stammfeld at Kost1, both 0, and leaves the strings and parameter
            /// null.
            /// </summary>
            private eAction action;
            private eStammFeld stammfeld;
            private string eingWert;
            private string kontoNr;
            /// <summary>
            /// Can hold any object; its type is not checked anywhere in this class.
            /// </summary>
            private object parameter;
            /// <summary>
            /// Ausgabeparameter, wenn Aktion = Cancel (auf keinen)
            /// </summary>
            private bool isCancel;
            /// <summary>
            /// Ausgabeparameter, wenn Aktion = Check gewünscht
            /// </summary>
            private bool check;


            /// <summary>
            /// Aktion die duchgeführt werden soll
            /// </summary>
            public eAction Action
            {
                get { return action; }
                set { action = value; }
            }

            /// <summary>
            /// Stammdatenwahl für welches Feld aufgerufen werden soll
            /// </summary>
            public eStammFeld Stammfeld
            {
                get { return stammfeld; }
                set { stammfeld = value; }
            }

            /// <summary>
            /// vorherige Eingabe
            /// </summary>
            public string EingWert
            {
                get { return eingWert; }
                set { eingWert = value; }
            }

            /// <summary>
            /// im stammdatenwahl wird KontoNr zurückgegeben
            /// </summary>
            public string KontoNr
            {
                get { return kontoNr; }
                set { kontoNr = value; }
            }

            /// <summary>
            /// Freies Feld für Parameter unterschiedlicher Bedingung
            /// </summary>
            public object Parameter
            {
                get { return parameter; }
                set { parameter = value; }
            }

            /// <summary>
            /// Falls User bspw. Return der Stammdatenwahl mit Abbrechen betätigt
            /// </summary>
            public bool IsCancel
            {
                get { return isCancel; }
                set { isCancel = value; }
            }

            /// <summary>
            /// falls eine vorherige Überprüfung durch die Stammdatenwahl gewünscht.
            /// Soll die Überprüfung NICHT ausgeführt werden, bitte auf FALSE setzen
            /// </summary>
            public bool Check
            {
                get { return check; }
                set { check = value; }
            }


            /// <summary>
            /// Default-Konstruktor
            /// </summary>
            public StammdatenParams()
            {

                // Sets only Check and IsCancel; every other member keeps its default.
                check = true;
                isCancel = false;
            }


            /// <summary>
            /// StammdatenParams-Konstruktor
            /// </summary>
            /// <param name="action">Aktion, die ausgeführt werden soll</param>
            /// <param name="stammfeld">Ziel-StammfeldTyp</param>
            /// <param name="eingWert">Eingabe, die übergeben werden soll</param>
            public StammdatenParams(eAction action, eStammFeld stammfeld, string eingWert)
            {
                this.stammfeld = stammfeld;
                this.eingWert = eingWert;
                this.action = action;
                check = true;
                isCancel = false;
            }

            /// <summary>
            /// StammdatenParams-Konstruktor
            /// </summary>
            /// <param name="action">Aktion, die ausgeführt werden soll</param>
            /// <param name="stammfeld">Ziel-StammfeldTyp</param>
            /// <param name="eingWert">Eingabe, die übergeben werden soll</param>
            /// <param name="kontoNr">Konto, die übergeben werden soll</param>
            public StammdatenParams(eAction action, eStammFeld stammfeld, string eingWert, string kontoNr)
            {
                this.stammfeld = stammfeld;
                this.eingWert = eingWert;
                this.action = action;
                // Same as the three-argument constructor, plus an account number supplied from the
                // start.
                this.kontoNr = kontoNr;
                check = true;
                isCancel = false;
            }

            #region Enums

            /// <summary>
            /// Welche Aktion soll die Stammdatenwahl durchführen?
            /// </summary>
            public enum eAction : byte
            {
                /// <summary>
                /// Die StammdatenWahl soll ohne Ergebnisausgabe aufgerufen werden, 
                /// sie liegt im Vordergrund
                /// </summary>
                ShowDialog = 0,
                /// <summary>
                /// die Stammdatenwahl liegt im Hintergrund.
                /// Das Ergebnis wird über Beschriftung übergeben
                /// </summary>
                GetBeschriftung = 1
            }

            /// <summary>
            /// Stammfeld typen, für welche die Stammdatenwahl aufgerufen werden kann
            /// </summary>
            public enum eStammFeld : byte
            {
                /// <summary>
                /// Members carry explicit byte numbers, so reordering them does not change their
                /// values. Kost1 is 0 and is therefore also the default of a new StammdatenParams.
                /// </summary>
                Kost1 = 0,
                Kost2 = 1,
                Filiale = 2,

                //Lieferanten Stammdaten
                //Konto ist auch noch Lieferant
                Lieferant = 3,
                Konto = 4,
                PreisIndexTabelle = 5,
                Versicherung = 6
            }

            #endregion

        }
    }
}
