// Stands in for the members of the batch-selection service (IBuchungsstapelService) that only the Buchen/Fibu
// parts call: batch status checks, moving vouchers, recurring-booking batch, new batch ids and voucher groups,
// writing batch headers. The status check (a finalized batch) reads the batch header; moving vouchers places them in the target batch; the voucher groups are read from torderel.u_irw_Beleggruppe.
// The recurring-booking batch (a batch of the client year's torderel.u_irw_Buchungsstapel of category WkbStapelkategorie,
// made with the next free batch id when asked to), writing batch headers (category, name, a new number; a new batch also its row of torderel.u_irw_Stapel) and new voucher groups (torderel.u_irw_Beleggruppe, the next counter of
// the batch's groups and vouchers) work on the booking database; the other members say it is not available.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public static class BuchungsstapelServiceBuchenExtensions
    {
        private static Exception NoDatabase(string what)
        {
            return new NotSupportedException("IBuchungsstapelService." + what + ": the booking database is not available here");
        }

        public static ServiceResultValueErrorContainerRefreshInfoBase<int> Write(this IBuchungsstapelService service, Context context, object parameters, object list)
        {
            throw NoDatabase("Write");
        }

        /// <summary>Writes the batches' headers (category, name) into torderel.u_irw_Buchungsstapel; NeueNummerVergeben gives each
        /// batch the next free batch number of the client year.</summary>
        public static ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> Write(this IBuchungsstapelService service, Context context, BuchungsstapelWriteParams parameters, IBuchungsstapelViewList list)
        {
            DatabaseInfo database = StatementDataAccess.DatabaseOf(context);
            foreach (IBuchungsstapelView stapel in list)
            {
                if (parameters.KzWhatToDo == BuchungsstapelWriteParams.WhatToDo.Save)
                {
                    // A new batch (booking proposals) gets its header row first, and its batch row (u_irw_Stapel: period, booking type, ...).
                    SqlCommand insert = Command("INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelkategorie, Bearbeitungsstatus, Unterkategorie, Buchungsstapelpruefstatus, LetzterBelegkreis)"
                        + " SELECT @MdtId, @WJ, @StapelId, @Kategorie, @Status, @Unterkategorie, @Buchungsstapelpruefstatus, @LetzterBelegkreis WHERE NOT EXISTS (SELECT 1 FROM TORDEREL.u_irw_Buchungsstapel"
                        + " WHERE MdtId = @MdtId AND WJ = @WJ AND StapelIdentifikator = @StapelId AND DelVersion = 2147483647);"
                        + " INSERT INTO TORDEREL.u_irw_Stapel (MdtId, WJ, Stapelidentifikator, Bereichsnummer, Buchungstyp, Diktatkuerzel, Herkunftskennzeichen, PeriodeVon, PeriodeBis, Stapelbezeichnung, Stapelinhaltsart, WjMonat, WjMonatsende)"
                        + " SELECT @MdtId, @WJ, @StapelId, @Bereichsnummer, @Buchungstyp, @Diktatkuerzel, @Herkunftskennzeichen, @PeriodeVon, @PeriodeBis, @Stapelbezeichnung, @Stapelinhaltsart, @WJMonat, @WJMonatsende"
                        + " WHERE NOT EXISTS (SELECT 1 FROM TORDEREL.u_irw_Stapel WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND DelVersion = 2147483647)", context);
                    insert.Parameters.AddWithValue("@StapelId", (int)stapel.Stapelidentifikator);
                    insert.Parameters.AddWithValue("@Kategorie", (int)stapel.Stapelkategorie);
                    insert.Parameters.AddWithValue("@Status", stapel.Bearbeitungsstatus == null ? (object)DBNull.Value : (int)stapel.Bearbeitungsstatus);
                    foreach (string column in new[] { "Unterkategorie", "Buchungsstapelpruefstatus", "LetzterBelegkreis", "Bereichsnummer", "Buchungstyp", "Diktatkuerzel", "Herkunftskennzeichen", "PeriodeVon", "PeriodeBis", "Stapelbezeichnung", "Stapelinhaltsart", "WJMonat", "WJMonatsende" })
                    {
                        insert.Parameters.AddWithValue("@" + column, ((DataObject)stapel)[column] ?? DBNull.Value);
                    }
                    StatementDataAccess.ExecuteNonQuery(database, insert);
                }
                SqlCommand update = Command("UPDATE TORDEREL.u_irw_Buchungsstapel SET Stapelkategorie = @Kategorie, Stapelbezeichnung = @Bezeichnung"
                    + (parameters.KzWhatToDo == BuchungsstapelWriteParams.WhatToDo.NeueNummerVergeben
                        ? ", Stapelnummer = (SELECT CAST(coalesce(max(CAST(Stapelnummer AS int)), 0) + 1 AS varchar(10)) FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647)"
                        : string.Empty)
                    + " WHERE MdtId = @MdtId AND WJ = @WJ AND StapelIdentifikator = @StapelId AND DelVersion = 2147483647", context);
                update.Parameters.AddWithValue("@Kategorie", (int)stapel.Stapelkategorie);
                update.Parameters.AddWithValue("@Bezeichnung", (object)stapel.Stapelbezeichnung ?? DBNull.Value);
                update.Parameters.AddWithValue("@StapelId", (int)stapel.Stapelidentifikator);
                StatementDataAccess.ExecuteNonQuery(database, update);
            }
            return new ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList>(new ValidationManager(), list);
        }

        /// <summary>Writes the fixed-asset (AHK) batches' headers as the batches of the selection: their category, with
        /// NeueNummerVergeben the next free batch number of the client year.</summary>
        public static ServiceResultValueErrorContainerRefreshInfoBase<IAhkStapelViewList> Write(this IBuchungsstapelService service, Context context, BuchungsstapelWriteParams parameters, IAhkStapelViewList list)
        {
            var stapel = new BuchungsstapelViewList();
            foreach (IAhkStapelView ahk in (IList<IAhkStapelView>)list)
            {
                stapel.Add(new BuchungsstapelView { Stapelidentifikator = ahk.Stapelidentifikator, Stapelkategorie = ahk.Stapelkategorie });
            }
            Write(service, context, parameters, (IBuchungsstapelViewList)stapel);
            return new ServiceResultValueErrorContainerRefreshInfoBase<IAhkStapelViewList>(new ValidationManager(), list);
        }

        /// <summary>The status check of a batch (KzCheckStatus): a batch whose header has a finalization number (festgeschrieben)
        /// gives 00548.</summary>
        public static ServiceResultErrorContainerBase CheckStatus(this IBuchungsstapelService service, Context context, BuchungsstapelCheckParams parameter)
        {
            var result = new ServiceResultErrorContainerBase(new ValidationManager());
            SqlCommand read = Command("SELECT max(Festschreibenummer) FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = @MdtId AND WJ = @WJ"
                + " AND StapelIdentifikator = @StapelId AND DelVersion = 2147483647", context);
            read.Parameters.AddWithValue("@StapelId", (int)parameter.StapelIdentifikator);
            object festschreibenummer = StatementDataAccess.ExecuteScalar(StatementDataAccess.DatabaseOf(context), read);
            if (parameter.KzCheckStatus == true && festschreibenummer != null && !(festschreibenummer is DBNull) && Convert.ToInt32(festschreibenummer) > 0)
            {
                result.ErrorContainer.Add(result.ErrorContainer.CreateNewValidationResult("00548"));
            }
            return result;
        }

        /// <summary>Moves the vouchers of the id list (BuchungsstapelMoveBelegeParams) into the target batch: each voucher's rows
        /// take the target batch, and the voucher its place there: the target group and the journal counters from the target
        /// counter on, in list order.</summary>
        public static ServiceResultErrorContainerRefreshInfoBase MoveBelege(this IBuchungsstapelService service, Context context, BuchungsstapelMoveBelegeParams parameter)
        {
            DatabaseInfo database = StatementDataAccess.DatabaseOf(context);
            int zaehler = (int)parameter.ZielPrimanotaZaehler;
            foreach (int belegId in (IEnumerable<int>)parameter.BelegIdentList)
            {
                SqlCommand beleg = Command("UPDATE TORDEREL.u_irw_Beleg SET Primanotazaehler = @Pnz, Beleggruppenzaehler = @Bgz WHERE MdtId = @MdtId AND WJ = @WJ"
                    + " AND Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = 2147483647", context);
                beleg.Parameters.AddWithValue("@Pnz", zaehler++);
                beleg.Parameters.AddWithValue("@Bgz", (short)parameter.ZielBeleggruppe);
                beleg.Parameters.AddWithValue("@StapelId", (int)parameter.StapelIdentifikator);
                beleg.Parameters.AddWithValue("@BelegId", belegId);
                StatementDataAccess.ExecuteNonQuery(database, beleg);
                foreach (string table in new[] { "u_irw_Beleg", "u_irw_Belegsatz", "u_irw_StandardErweiterung", "u_irw_ZusatzattributOhneTyp", "u_irw_KontoBewegung", "u_irw_OposEingabe", "u_irw_BelegVerweis" })
                {
                    SqlCommand move = Command("UPDATE TORDEREL." + table + " SET Stapelidentifikator = @ZielStapelId WHERE MdtId = @MdtId AND WJ = @WJ"
                        + " AND Stapelidentifikator = @StapelId AND Belegidentifikator = @BelegId AND DelVersion = 2147483647", context);
                    move.Parameters.AddWithValue("@ZielStapelId", (int)parameter.ZielStapelIdentifikator);
                    move.Parameters.AddWithValue("@StapelId", (int)parameter.StapelIdentifikator);
                    move.Parameters.AddWithValue("@BelegId", belegId);
                    StatementDataAccess.ExecuteNonQuery(database, move);
                }
            }
            return new ServiceResultErrorContainerRefreshInfoBase(new ValidationManager());
        }

        /// <summary>The batch category of the client year's recurring-booking batch.</summary>
        public const int WkbStapelkategorie = 90;

        private static SqlCommand Command(string sql, Context context)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@MdtId", context.MdtId);
            command.Parameters.AddWithValue("@WJ", context.WjBegin);
            return command;
        }

        /// <summary>The client year's recurring-booking batch (none: with create a new one, the next free batch id).</summary>
        public static dynamic GetWKBStapel(this IBuchungsstapelService service, Context context, bool create)
        {
            DatabaseInfo database = StatementDataAccess.DatabaseOf(context);
            SqlCommand read = Command("SELECT min(StapelIdentifikator) FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = @MdtId AND WJ = @WJ"
                + " AND Stapelkategorie = @Kategorie AND DelVersion = 2147483647", context);
            read.Parameters.AddWithValue("@Kategorie", WkbStapelkategorie);
            object stapelId = StatementDataAccess.ExecuteScalar(database, read);
            var list = new BuchungsstapelViewList();
            if ((stapelId == null || stapelId is DBNull) && create)
            {
                SqlCommand insert = Command("INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelbezeichnung, Stapelkategorie)"
                    + " SELECT @MdtId, @WJ, coalesce(max(StapelIdentifikator), 0) + 1, 'Wiederkehrende Buchungen', @Kategorie FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = @MdtId AND WJ = @WJ", context);
                insert.Parameters.AddWithValue("@Kategorie", WkbStapelkategorie);
                StatementDataAccess.ExecuteNonQuery(database, insert);
                read.Connection = null;
                stapelId = StatementDataAccess.ExecuteScalar(database, read);
            }
            if (stapelId != null && !(stapelId is DBNull))
            {
                var stapel = new BuchungsstapelView();
                stapel.Stapelidentifikator = Convert.ToInt32(stapelId);
                stapel.Stapelkategorie = WkbStapelkategorie;
                list.Add(stapel);
            }
            return new ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList>(new ValidationManager(), list);
        }

        /// <summary>The next free batch id of the client year (after its batches' and batch headers' highest).</summary>
        public static ServiceResultValueErrorContainerBase<int> GetNewStapelIdentifikator(this IBuchungsstapelService service, Context context)
        {
            SqlCommand read = Command("SELECT coalesce(max(z), 0) + 1 FROM (SELECT StapelIdentifikator AS z FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId = @MdtId AND WJ = @WJ"
                + " UNION ALL SELECT Stapelidentifikator FROM TORDEREL.u_irw_Stapel WHERE MdtId = @MdtId AND WJ = @WJ) s", context);
            return new ServiceResultValueErrorContainerBase<int>(new ValidationManager(), Convert.ToInt32(StatementDataAccess.ExecuteScalar(StatementDataAccess.DatabaseOf(context), read)));
        }

        extension(IBuchungsstapelService service)
        {
            /// <summary>The dictation key of the logged-in user: the user administration stand-in's (KrInfkmp) short name, the user name.</summary>
            public string NukoDiktatkuerzel
            {
                get { return Environment.UserName; }
            }
        }

        /// <summary>The voucher groups of the batch (torderel.u_irw_Beleggruppe) in counter order.</summary>
        public static IBeleggruppeList GetBeleggruppenList(this IBuchungsstapelService service, Context context, BuchungsstapelBeleggruppenParams parameter)
        {
            SqlCommand read = Command("SELECT Beleggruppenzaehler, coalesce(Abstimmwert, 0), coalesce(SollHabenKennz, ' ') FROM TORDEREL.u_irw_Beleggruppe"
                + " WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND DelVersion = 2147483647 ORDER BY Beleggruppenzaehler", context);
            read.Parameters.AddWithValue("@StapelId", (int)parameter.StapelIdentifikator);
            var list = new BeleggruppeList();
            using (System.Data.IDataReader reader = StatementDataAccess.ExecuteReader(StatementDataAccess.DatabaseOf(context), read))
            {
                while (reader.Read())
                {
                    list.Add(new Beleggruppe { Stapelidentifikator = (int)parameter.StapelIdentifikator, Beleggruppenzaehler = Convert.ToInt16(reader[0]),
                        Abstimmwert = Convert.ToDecimal(reader[1]), SollHabenKennz = Convert.ToString(reader[2])[0] });
                }
            }
            return list;
        }

        /// <summary>A new voucher group of the batch: the counter after the batch's highest group or voucher group.</summary>
        public static dynamic AddNewBeleggruppe(this IBuchungsstapelService service, Context context, object parameter)
        {
            SqlCommand insert = Command("INSERT INTO TORDEREL.u_irw_Beleggruppe (MdtId, WJ, Stapelidentifikator, Beleggruppenzaehler, Abstimmwert)"
                + " SELECT @MdtId, @WJ, @StapelId, coalesce(max(z), 0) + 1, 0 FROM (SELECT Beleggruppenzaehler AS z FROM TORDEREL.u_irw_Beleggruppe"
                + " WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND DelVersion = 2147483647 UNION ALL SELECT Beleggruppenzaehler FROM TORDEREL.u_irw_Beleg"
                + " WHERE MdtId = @MdtId AND WJ = @WJ AND Stapelidentifikator = @StapelId AND DelVersion = 2147483647) g", context);
            insert.Parameters.AddWithValue("@StapelId", (int)((BuchungsstapelBeleggruppenParams)parameter).StapelIdentifikator);
            StatementDataAccess.ExecuteNonQuery(StatementDataAccess.DatabaseOf(context), insert);
            return new ServiceResultErrorContainerRefreshInfoBase(new ValidationManager());
        }
    }
}
