// Fixture of the Anlag tests on the SQL Server stand-in: the database of the data path T:\Anlag\Bestand (for the
// services the tests call in their own process), and rows of the test clients 9161 and 9162 in the database IRW,
// which the example start (out/Torderel.Host.exe, started as a process of its own) uses for every data path.
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using Torderel.Irw.Kernel;
using Torderel.Tests.Sql;
using Xunit;

namespace Torderel.Tests.Anlag
{
    public class AnlagDatabase : SqlServerDatabase
    {
        /// <summary>The context of an engine session of a test client (fiscal year WjId 23) as the example start reads it.</summary>
        public const string ClientA = @"T:\Anlag\Host,1001,200,20230101,9161,DatabaseName=ANLAG.MDF,WjId=23";

        public const string ClientB = @"T:\Anlag\Host,1001,201,20230101,9162,DatabaseName=ANLAG.MDF,WjId=23";

        public AnlagDatabase() : base(@"T:\Anlag\Bestand")
        {
            Torderel.Host.Program.LoadParts(Path.GetDirectoryName(typeof(AnlagDatabase).Assembly.Location));
            ExecuteIrw(
                "DELETE FROM TORDEREL.u_anl_InventarStamm WHERE MdtId IN (9161, 9162, 9163)",
                "DELETE FROM TORDEREL.u_anl_Texte WHERE Kennung = 'AfaArtSteu'",
                "DELETE FROM TORDEREL.u_irw_Buchungsstapel WHERE MdtId IN (9161, 9162)",
                "DELETE FROM TORDEREL.u_irw_KontenUeberleitung WHERE MdtId IN (9161, 9162)",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, InventarNr, InventarBez, KontoNr) VALUES (9161, 30, 23, 4711, '100', 'Drehbank', 420)",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, InventarNr, InventarBez, KontoNr) VALUES (9161, 30, 23, 4712, '101', 'Stapler', 440)",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, InventarNr, InventarBez, KontoNr) VALUES (9162, 30, 23, 4711, '7', 'PKW', 840)",
                "INSERT INTO TORDEREL.u_anl_InventarStamm (MdtId, Bereich, WjId, WgId, InventarNr, InventarBez, KontoNr) VALUES (9162, 30, 23, 4712, '8', 'LKW', 845)",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 1, 1, 'linear', 'lin')",
                "INSERT INTO TORDEREL.u_anl_Texte (Kennung, Nummer, Wert, TextLang, TextKurz) VALUES ('AfaArtSteu', 2, 2, 'degressiv', 'deg')",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer) VALUES (9161, 20230101, 1, 'A')",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer) VALUES (9161, 20230101, 2, 'B')",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer, DelVersion) VALUES (9161, 20230101, 3, 'C', 5)",
                "INSERT INTO TORDEREL.u_irw_Buchungsstapel (MdtId, WJ, StapelIdentifikator, Stapelnummer) VALUES (9162, 20230101, 4, 'D')",
                // Client A's accounts map to the new chart; client B's account 845 maps to none.
                "INSERT INTO TORDEREL.u_irw_KontenUeberleitung (MdtId, AlternativKonto, TorderelKonto) VALUES (9161, '420', '210')",
                "INSERT INTO TORDEREL.u_irw_KontenUeberleitung (MdtId, AlternativKonto, TorderelKonto) VALUES (9161, '440', '420')",
                "INSERT INTO TORDEREL.u_irw_KontenUeberleitung (MdtId, AlternativKonto, TorderelKonto) VALUES (9162, '840', '320')");
        }

        public Context Context(int mdtId)
        {
            return new Context(new DatabaseInfo(DataPath, null), mdtId, 1001, 200, 20230101) { WjId = 23 };
        }

        /// <summary>The first column of the first row the query selects.</summary>
        public object Scalar(string sql)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>Runs T-SQL statements on the database IRW.</summary>
        public void ExecuteIrw(params string[] statements)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                foreach (string sql in statements)
                {
                    new SqlCommand(sql, connection).ExecuteNonQuery();
                }
            }
        }

        public object ScalarIrw(string sql)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Irw"].ConnectionString))
            {
                connection.Open();
                return new SqlCommand(sql, connection).ExecuteScalar();
            }
        }
    }

    [CollectionDefinition("Anlag database")]
    public class AnlagDatabaseCollection : ICollectionFixture<AnlagDatabase>
    {
    }
}
