/*
 * Builds level-1 open-item input records, either fresh with neutral defaults or by reducing a
 * batch's level-4 records to one level-1 record. The reduction scans the list for the given batch
 * and document ids. It picks one level-4 record, copies it into a new list entry and resets its
 * keys to level 1. Values that were not marked as entered are dropped. Without a level-4 record,
 * it copies the level-1 record unchanged. If neither exists, or the list is null, the result is
 * null.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    public sealed class OposEingabeBusinessObject
    {
        /// <summary>
        /// The private constructor blocks instantiation, so the class serves only as a holder for
        /// its static factory methods.
        /// </summary>
        private OposEingabeBusinessObject() { }

        /// <summary>
        /// Erzeugt einen echten neuen BuchungEingabe-Satz
        /// </summary>
        /// <returns>die Instanz des nueuen OposEingabeObjects</returns>
        public static Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposEingabe GetNewOposEingabeE1(int stapelid, int belegid)
        {
            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposEingabe returnValue = null;
            // The record is created directly and is not obtained from a list, so the caller must
            // add it to a list itself if needed.
            returnValue = new OposEingabeSmart();

            returnValue.Stapelidentifikator = stapelid;
            returnValue.Belegidentifikator = belegid;
            // Marks the record as level 1, with every counter below set to 0.
            returnValue.Erfassungsebene = 1;
            returnValue.Splittsatzzaehler = 0;
            returnValue.Folgebuchungszaehler = 0;
            returnValue.Kontorolle = 0;
            returnValue.Kontobewegungstyp = 0;
            returnValue.Erweiterungszaehler = 0;
            // Every *Eing marker starts at 0. In GetOposEingabeE1FromE4, a 0 marker causes the
            // matching value to be cleared.
            returnValue.FaelligkeitEing = 0;
            returnValue.DivAdressNr = "";
            returnValue.DivAdressNrEing = 0;
            returnValue.Forderungsart = "";
            returnValue.ForderungsartEing = 0;
            returnValue.GpBankNrRW = 0;
            returnValue.GpBankNrRWEing = 0;
            returnValue.MdtBankNrRW = 0;
            returnValue.MdtBankNrRWEing = 0;
            returnValue.OpNummer = "";
            returnValue.OpNummerEing = 0;
            returnValue.Postensperre = 0;
            returnValue.SachverhaltEing = 0;
            returnValue.Skonto1Eing = 0;
            returnValue.Skonto2Eing = 0;
            returnValue.SkontobasisBetragEing = 0;
            returnValue.ZahlBedNr = 0;
            returnValue.ZahlBedNrEing = 0;
            returnValue.ZahlweiseEing = 0;
            returnValue.Zinssperre = 0;
            returnValue.ZugFaelligkeitEing = 0;

            return returnValue;
        }

        /// <summary>
        /// Konvertiert einen OposEingabe-Satz der Ebene 4 in die Ebene 1
        /// </summary>
        /// <param name="stapelid">die ID des Stapels</param>
        /// <param name="belegid">ide ID des Belegs</param>
        /// <param name="oposeingabelist">die Liste der AltEingabesaetze</param>
        /// <returns>OposEingabe-Satz der Ebene 1</returns>
        public static Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposEingabe GetOposEingabeE1FromE4(int stapelid, int belegid, IOposEingabeList oposeingabelist)
        {
            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IOposEingabe returnValue = null;
            if (oposeingabelist != null)
            {
                IOposEingabe savoposeingabe = null;
                IOposEingabe firstoposeingabe = null;

                // Only records whose batch and document ids both match are considered. All others
                // are ignored.
                foreach (IOposEingabe oposeingabe4 in oposeingabelist)
                {
                    if (oposeingabe4.Stapelidentifikator == stapelid &&
                        oposeingabe4.Belegidentifikator == belegid)
                    {
                        if (oposeingabe4.Erfassungsebene == 4)
                        {
                            // The first level-4 match is kept. A later one replaces it if its
                            // follow-up counter is smaller, or equal with a smaller account role.
                            // For example, with a saved record (3,1), a record (3,0) replaces it,
                            // while a record (4,0) does not.
                            if (savoposeingabe == null ||
                                oposeingabe4.Folgebuchungszaehler < savoposeingabe.Folgebuchungszaehler ||
                                (oposeingabe4.Folgebuchungszaehler == savoposeingabe.Folgebuchungszaehler &&
                                 oposeingabe4.Kontorolle < savoposeingabe.Kontorolle))
                            {
                                // der vollstaendigste Eingabesatz
                                savoposeingabe = oposeingabe4;
                            }
                        }
                        // If several level-1 records match, the last one in list order is kept.
                        if (oposeingabe4.Erfassungsebene == 1)
                            firstoposeingabe = oposeingabe4;
                    }
                }
                // A level-4 record takes precedence, and the level-1 record is used only when none
                // was found.
                if (savoposeingabe != null)
                {
                    // The new record comes from the list, and the chosen record's values are
                    // copied into it. The source record stays unchanged.
                    returnValue = oposeingabelist.NewOposEingabe();
                    OposEingabeSmart.Copy(returnValue, savoposeingabe);
                    // Resets the key counters so that the copy becomes the level-1 record of the
                    // document.
                    returnValue.Erfassungsebene = 1;
                    returnValue.Splittsatzzaehler = 0;
                    returnValue.Folgebuchungszaehler = 0;
                    returnValue.Kontorolle = 0;
                    returnValue.Kontobewegungstyp = 0;
                    returnValue.Erweiterungszaehler = 0;

                    // bei Stammdateneingabe im Modell 5 nix aus Ebene4 uebernehmen
                    if (returnValue.FaelligkeitEing == 0)
                        returnValue.Faelligkeit = null;
                    if (returnValue.ZahlBedNrEing == 0)
                        returnValue.ZahlBedNr = 0;
                    if (returnValue.MdtBankNrRWEing == 0)
                        returnValue.MdtBankNrRW = 0;
                    if (returnValue.OpNummerEing == 0)
                        returnValue.OpNummer = "";
                }
                else if (firstoposeingabe != null)
                {
                    // Copied as is, without resetting any fields, because the source is already at
                    // level 1.
                    returnValue = oposeingabelist.NewOposEingabe();
                    OposEingabeSmart.Copy(returnValue, firstoposeingabe);
                }
            }
            return returnValue;
        }
    }
}
