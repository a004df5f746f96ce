// The T-SQL rules of the SQL Server stand-in, through SqlHelper (System.Data.SqlClient under Mono) as the
// checks use it: names in brackets and in any case, the column types the code unboxes (IsNull keeps its
// first argument's type, COUNT is int, tinyint is byte), hex literals, + on strings with CAST … nvarchar on
// the table-valued function, parameterised commands, procedures, and SQL errors.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Torderel.Irw.InventoryCheck.Business;
using Xunit;

namespace Torderel.Tests.Sql
{
    /// <summary>
    /// Seeds one client, MdtId 21, in every table the tests read. The two u_krw_2203 rows differ
    /// only in account range and DelVersion, so a filter on DelVersion = 0x7FFFFFFF (2147483647,
    /// the int maximum) keeps just the first. The TransLog row's TransNo 10 matches both rows'
    /// InsVersion, so the join in Columns_HaveTheTypesTheCodeUnboxes finds it.
    /// </summary>
    public class TranslationDatabase : SqlServerDatabase
    {
        public TranslationDatabase() : base(@"T:\Sql\Translation")
        {
            Execute(
                "INSERT INTO TORDEREL.u_dzs_MdtIdTab (MdtId, BerNr, MdtNr, RecyclerNr) VALUES (21, 1000, 5, 0)",
                "INSERT INTO TORDEREL.v_irw_VerwaltI (MdtId, BerNr, MandNr, WJ, Name, RecyclerNr) VALUES (21, 1000, 5, 20230101, 'Mandant 5', 0)",
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, DelVersion, HFTyp, HFNr, FE, StRechTyp, F2Proz, F2ProzNks) " +
                    "VALUES (21, 20230101, 'I', 12000000, 12999999, 10, 2147483647, 3, 1, 0, 2, 1950, 2)",
                "INSERT INTO TORDEREL.u_krw_2203 (MdtId, WJ, SkiKtoFkt, KtoVon, KtoBis, InsVersion, DelVersion, HFTyp, HFNr, FE, StRechTyp, F2Proz, F2ProzNks) " +
                    "VALUES (21, 20230101, 'I', 13000000, 13999999, 10, 20, 3, 1, 0, 2, 1950, 2)",
                "INSERT INTO TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES (21, 10, 20230101, '2023-01-05 09:30:00')",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer, Stapelbezeichnung, Stapelkategorie, Bearbeitungsstatus, Festschreibenummer, Festschreibedatum, FestschreibeVkz) " +
                    "VALUES (21, 20230101, 501, '12', 'Januar', 10, 1, NULL, '2023-02-10 12:00:00', 3)");
        }
    }

    /// <summary>
    /// All tests share one fixture database, so a test that adds rows removes them again. Otherwise
    /// counts and Single() calls elsewhere would see them.
    /// </summary>
    public class TranslationTests : IClassFixture<TranslationDatabase>
    {
        private readonly TranslationDatabase db;

        public TranslationTests(TranslationDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Runs a text statement on the data path's database through SqlHelper, which records a
        /// failure in LastError instead of throwing. The assert turns that failure into a test
        /// failure before Tables[0] is reached.
        /// </summary>
        private DataTable Result(string sql)
        {
            SqlHelper helper = new SqlHelper();
            DataSet result = helper.GetResult(sql, CommandType.Text, db.DataPath);
            Assert.Null(helper.LastError);
            return result.Tables[0];
        }

        /// <summary>
        /// Same as Result for statements whose result set is not needed, such as INSERT, DELETE,
        /// CREATE and GRANT.
        /// </summary>
        private void Run(string sql)
        {
            SqlHelper helper = new SqlHelper();
            helper.GetResult(sql, CommandType.Text, db.DataPath);
            Assert.Null(helper.LastError);
        }

        [Fact]
        public void InsertAndDelete_WithoutIntoOrFrom_TheSessionIdIsASmallint_AndGetdateIsNow()
        {
            // INSERT without INTO and DELETE without FROM, as the code writes them. The row
            // (TransNo 11) is deleted again, leaving the seeded log as it was.
            Run("INSERT TORDEREL.u_dzs_TransLog (MdtId, TransNo, WJ, EntryTime) VALUES (21, 11, 20230101, '2023-01-06 09:30:00')");
            Assert.Equal(1, Result("SELECT TransNo FROM TORDEREL.u_dzs_TransLog WHERE MdtId = 21 AND TransNo = 11").Rows.Count);
            Run("DELETE TORDEREL.u_dzs_TransLog WHERE MdtId = 21 AND TransNo = 11");
            Assert.Equal(0, Result("SELECT TransNo FROM TORDEREL.u_dzs_TransLog WHERE MdtId = 21 AND TransNo = 11").Rows.Count);
            // @@spid is read back as short, the smallint the code expects.
            Assert.IsType<short>(Result("SELECT @@spid").Rows[0][0]);
            Assert.IsType<DateTime>(Result("SELECT GETDATE()").Rows[0][0]);
        }

        [Fact]
        public void Names_InBracketsAndAnyCase_NameTheSameObjects_AndColumnsKeepTheirSpelling()
        {
            // The same table is named mdtTab and MDTTAB, and the schema and view in brackets and
            // in other cases. The select list's spelling, or its AS alias (mdtnr AS MdtNr),
            // decides the result's column names.
            DataTable t = Result(@"SELECT mdtTab.[BerNr], MDTTAB.mdtnr AS MdtNr, verw.Name
                FROM [TORDEREL].[u_dzs_MdtIdTab] mdtTab JOIN torderel.V_IRW_VERWALTI verw ON verw.[MdtId] = mdtTab.MdtId");
            // With SELECT * the column names keep the view's own spelling, checked in full below.
            DataTable all = Result("SELECT * FROM Torderel.[v_irw_VerwaltI]");

            Assert.Equal(new object[] { 1000, 5, "Mandant 5" }, t.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new[] { "BerNr", "MdtNr", "Name" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "MdtId", "BerNr", "MandNr", "WJ", "Name", "RecyclerNr", "GesperrtBisWj", "Inaktiv", "Transferkennzeichen", "JABearbForm",
                "DatenhaltungImRZ", "FibuWJ", "AnlagWJ", "KostWJ", "VersionInfo", "DataVersion", "AnlagLetzteAenderung", "IstEOMandant", "LetzteArchivierung", "Unternehmensbezeichnung" },
                all.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void Columns_HaveTheTypesTheCodeUnboxes()
        {
            // Only the seeded row with DelVersion 0x7FFFFFFF passes, so the group is one row and
            // COUNT is 1. No u_irw_HoechstesVkz row is seeded for client 21, so the left join
            // gives null, and IsNull(…, -1) keeps the type of its first argument.
            DataRow row = Result(@"Select ktoFunc.HFTyp, ktoFunc.StRechTyp as ZusFkt, ktoFunc.F2Proz, ktoFunc.F2ProzNks, ktoFunc.SkiKtoFkt,
                    IsNull(hvkz.Verarbeitungskennzeichen, -1) as vkz, COUNT( ktoFunc.KtoVon), MAX(ins.EntryTime) as EntryTime
                FROM TORDEREL.u_krw_2203 as ktoFunc
                JOIN TORDEREL.u_dzs_TransLog ins ON ins.MdtId = ktoFunc.MdtId AND ins.TransNo = ktoFunc.InsVersion
                LEFT JOIN torderel.u_irw_HoechstesVkz hvkz ON hvkz.MdtId = ktoFunc.MdtId
                WHERE ktoFunc.[DelVersion] = 0x7FFFFFFF
                GROUP BY ktoFunc.HFTyp, ktoFunc.StRechTyp, ktoFunc.F2Proz, ktoFunc.F2ProzNks, ktoFunc.SkiKtoFkt, hvkz.Verarbeitungskennzeichen").Rows.Cast<DataRow>().Single();

            // tinyint columns come back as byte and F2Proz as long. The checks box the exact type,
            // so an int here would fail.
            Assert.Equal((byte)3, row["HFTyp"]);
            Assert.Equal((byte)2, row["ZusFkt"]);
            Assert.Equal(1950L, row["F2Proz"]);
            Assert.Equal((byte)2, row["F2ProzNks"]);
            Assert.Equal("I", row["SkiKtoFkt"]);
            Assert.Equal((short)-1, row["vkz"]);
            // The COUNT column has no alias, so it is read by position: the seventh column, index
            // 6.
            Assert.Equal(1, row[6]);
            Assert.Equal(new DateTime(2023, 1, 5, 9, 30, 0), row["EntryTime"]);
        }

        [Fact]
        public void StringPlus_AndCastNvarchar_OnTheTableValuedFunction()
        {
            // The table-valued function takes client 21, the year and a version. String + joins
            // '12', ', ' and 'Januar' into "12, Januar", and CAST turns 501 into "501". The
            // trailing --AND … is a line comment and must not filter.
            DataRow row = Result(@"Select (Stapelnummer + ', ' + Stapelbezeichnung) as Bezeichnung, '' as WertAlt, CAST(StapelIdentifikator as nvarchar(12)) as WertNeu ,
                    IsNull(Festschreibenummer,-1) as Festschreibenummer,'' as VkzDat, Festschreibedatum, FestschreibeVkz
                from TORDEREL.[ft_irw_BuchungsstapelView](21,20230101, 0x7FFFFFFe) as stapel
                  where stapel.Stapelkategorie = 10 --AND FestschreibeVkz IS NOT NULL").Rows.Cast<DataRow>().Single();

            Assert.Equal("12, Januar", row["Bezeichnung"]);
            Assert.Equal("501", row["WertNeu"]);
            // Festschreibenummer is seeded NULL, so IsNull gives -1 in the column's smallint type.
            Assert.Equal((short)-1, row["Festschreibenummer"]);
            Assert.Equal((short)3, row["FestschreibeVkz"]);
        }

        [Fact]
        public void ParameterisedCommand_RunsWithItsValues()
        {
            // Three parameters of different SqlDbTypes. WJ is compared with a bigint value
            // (20230101L), and only client 21 matches all three.
            SqlCommand command = new SqlCommand("SELECT MdtId, Name FROM TORDEREL.v_irw_VerwaltI WHERE BerNr = @berNr AND Name = @name AND WJ <= @wj");
            command.Parameters.Add("@berNr", SqlDbType.Int).Value = 1000;
            command.Parameters.Add("@name", SqlDbType.NVarChar, 60).Value = "Mandant 5";
            command.Parameters.Add("@wj", SqlDbType.BigInt).Value = 20230101L;

            SqlHelper helper = new SqlHelper();
            DataSet result = helper.GetResult(command, db.DataPath);

            Assert.Null(helper.LastError);
            Assert.Equal(21, result.Tables[0].Rows.Cast<DataRow>().Single()["MdtId"]);
        }

        [Fact]
        public void Procedure_IsCreatedGrantedRunAndDroppedWhenObjectIdFindsIt()
        {
            // Creates, grants and runs a procedure by name as CommandType.StoredProcedure. Then it
            // drops the procedure with the IF object_id guard the code uses and calls it again.
            Run(@"CREATE PROCEDURE [TORDEREL].[spNames]
                AS
                BEGIN
                  Select verw.Name as Name from TORDEREL.v_irw_VerwaltI as verw order by Name
                END");
            Run("GRANT EXECUTE ON [TORDEREL].[spNames] TO [INTERN]");
            SqlHelper helper = new SqlHelper();

            DataSet names = helper.GetResult("TORDEREL.spNames", CommandType.StoredProcedure, db.DataPath);
            Run("IF object_id('TORDEREL.spNames') IS NOT NULL DROP PROCEDURE [TORDEREL].[spNames];");
            // The second call finds no procedure. SqlHelper returns null and keeps the
            // SqlException in LastError, whose number is checked below.
            DataSet dropped = helper.GetResult("TORDEREL.spNames", CommandType.StoredProcedure, db.DataPath);

            Assert.Equal("Mandant 5", names.Tables[0].Rows[0]["Name"]);
            Assert.Null(dropped);
            Assert.Equal(2812, Assert.IsType<SqlException>(helper.LastError).Number);
        }

        [Fact]
        public void SqlError_ReachesTheCallerAsSqlException()
        {
            SqlHelper helper = new SqlHelper();

            // The query names a table that does not exist. The result is null and the error is a
            // SqlException with number 208, whose message has the table name in lower case.
            DataSet result = helper.GetResult("SELECT MdtId FROM TORDEREL.u_irw_Unbekannt", CommandType.Text, db.DataPath);

            Assert.Null(result);
            SqlException error = Assert.IsType<SqlException>(helper.LastError);
            Assert.Equal(208, error.Number);
            Assert.Contains("u_irw_unbekannt", error.Message);
        }
    }
}
