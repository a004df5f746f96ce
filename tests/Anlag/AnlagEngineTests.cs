// AN2-AN8: engine sessions opened by the example start (ConnectFactoryManager of part 011, each business object's
// calls on the AnlagConnect engine stand-in) on the test clients' rows in the database IRW. Each job runs in a
// process of its own, as AN1 does (EngineSessionTests); a method without result lets "--" go on with the same
// object.
using System.Linq;
using Xunit;

namespace Torderel.Tests.Anlag
{
    [Collection("Anlag database")]
    public class AnlagEngineTests
    {
        private readonly AnlagDatabase db;

        public AnlagEngineTests(AnlagDatabase db)
        {
            this.db = db;
        }

        private static string Session(string context, string helper, params string[] calls)
        {
            return EngineSessionTests.RunHost(new[] { "service", "IConnectFactoryManager", "CreateBusinessObject", context, "--", helper, "--" }.Concat(calls).ToArray());
        }

        [Fact]
        public void Inventar_SavesAnAssetsFieldsIntoItsRowAndReadsThemBack()
        {
            Session(AnlagDatabase.ClientA, "get_Inventar", "SelectInventar", "4712", "--", "set_InventarBez", "Gabelstapler", "--", "set_Menge", "3,5",
                "--", "set_AhkBetrag", "38500,00", "--", "Save");

            Assert.Contains("get_InventarBez: Gabelstapler", Session(AnlagDatabase.ClientA, "get_Inventar", "SelectInventar", "4712", "--", "get_InventarBez"));
            Assert.Contains("get_AhkBetrag: 38500,00", Session(AnlagDatabase.ClientA, "get_Inventar", "SelectInventar", "4712", "--", "get_AhkBetrag"));
            Assert.Contains("get_InventarBez: Drehbank", Session(AnlagDatabase.ClientA, "get_Inventar", "SelectInventar", "4711", "--", "get_InventarBez"));
            Assert.Contains("get_InventarBez: LKW", Session(AnlagDatabase.ClientB, "get_Inventar", "SelectInventar", "4712", "--", "get_InventarBez"));
            Assert.Equal(3.5m, db.ScalarIrw("SELECT Menge FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9161 AND WgId = 4712"));
        }

        // AN2: a new asset (client 9163) reads its empty AfA type and change flags as 0 (Auto); a date or number its
        // column can't take or the database refuses (an amount, a name too long) saves nothing, its row included (the
        // engine's error: ErrorCode 1, false); a good save after it on the same object gives true.
        [Fact]
        public void Inventar_NewAssetsEmptyFieldsReadZeroAndAValueItsColumnCannotTakeSavesNothing()
        {
            const string client = @"T:\Anlag\Host,1001,202,20230101,9163,DatabaseName=ANLAG.MDF,WjId=23";
            foreach (string[] bad in new[] { new[] { "set_AfaBeginnDatum", "31.02.2024" }, new[] { "set_AbgWj", "70000" },
                new[] { "set_AhkBetrag", "1000000000000000000000" } })
            {
                string refused = Session(client, "get_Inventar", "Init", "--", "InitBereich", "30", "--", bad[0], bad[1], "--", "Save", "--", "%2", "get_ErrorCode");
                Assert.Contains("Save: False", refused);
                Assert.Contains("get_ErrorCode: 1", refused);
            }
            Assert.Null(db.ScalarIrw("SELECT WgId FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9163"));

            string saved = Session(client, "get_Inventar", "Init", "--", "InitBereich", "30", "--", "set_InventarBez", new string('X', 300), "--", "Save",
                "--", "%2", "get_ErrorCode", "--", "%2", "set_InventarBez", "Presse", "--", "%2", "Save");
            Assert.Contains("Save: False", saved);
            Assert.Contains("get_ErrorCode: 1", saved);
            Assert.Contains("Save: True", saved);
            string read = Session(client, "get_Inventar", "SelectInventar", "1", "--", "get_AfaArt", "--", "%2", "get_AfaProzFlag", "--", "%2", "get_NdFlag",
                "--", "%2", "get_InventarBez");
            Assert.Contains("get_InventarBez: Presse", read);
            Assert.Contains("get_AfaArt: 0", read);
            Assert.Contains("get_AfaProzFlag: Auto", read);
            Assert.Contains("get_NdFlag: Auto", read);
        }

        [Theory]
        // AN2: an asset the client has not is not selected; the area's depreciation types come from the text catalogue.
        [InlineData("get_Inventar", new[] { "SelectInventar", "4713", "--", "get_ErrorCode" }, "get_ErrorCode: 1")]
        // AN2: a useful life that is no number is not saved (the engine's error: ErrorCode 1, false).
        [InlineData("get_Inventar", new[] { "SelectInventar", "4711", "--", "set_Nd", "07/03", "--", "Save" }, "Save: False")]
        [InlineData("get_Inventar", new[] { "SelectInventar", "4711", "--", "get_ItemsComboAfaArt" }, "Value: degressiv")]
        // AN3: the locked asset is locked, the other one not.
        [InlineData("get_InventarDienste", new[] { "InventarSperren", "4711", "--", "IsInventarGesperrt", "4711" }, "IsInventarGesperrt: True")]
        [InlineData("get_InventarDienste", new[] { "InventarSperren", "4711", "--", "IsInventarGesperrt", "4712" }, "IsInventarGesperrt: False")]
        // AN5: report parameters are kept by number.
        [InlineData("get_Auswertungen", new[] { "PutParam", "3", "Kst 10", "--", "PutParam", "4", "Kst 20", "--", "GetParam", "3" }, "GetParam: Kst 10")]
        // AN6: the bookings read are the client's current batches, only the selected ones when so asked.
        [InlineData("get_ImportBuchSatz", new[] { "InitImport", "false", "false", "false", "false", "--", "ReadBuchungen", "--", "GetBuchungenCount" }, "GetBuchungenCount: 2")]
        [InlineData("get_ImportBuchSatz", new[] { "InitImport", "false", "false", "true", "false", "--", "AddSelStapelId", "2", "--", "ReadBuchungen", "--", "GetBuchungenCount" }, "GetBuchungenCount: 1")]
        // AN7: a client locked exclusively is not locked a second time (the NKF conversion checks for it).
        [InlineData("get_Bestandsdienste", new[] { "MdtExclSperren", "9161", "--", "MdtExclSperren", "9161", "--", "get_ErrorCode" }, "get_ErrorCode: 1")]
        public void EngineJobs_ReachTheEngineWithWhatTheyWereGiven(string helper, string[] calls, string expected)
        {
            Assert.Contains(expected, Session(AnlagDatabase.ClientA, helper, calls));
        }

        [Fact]
        public void DoSkrWechsel_MovesTheAssetsToTheMappedAccountsUnlessOneAccountMapsToNone()
        {
            Session(AnlagDatabase.ClientA, "get_Jahresuebernahme", "DoSkrWechsel", "3", "4", "0", AnlagDatabase.ClientA, "false");
            Session(AnlagDatabase.ClientB, "get_Jahresuebernahme", "DoSkrWechsel", "3", "4", "0", AnlagDatabase.ClientB, "false");

            Assert.Equal(210, db.ScalarIrw("SELECT KontoNr FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9161 AND WgId = 4711"));
            Assert.Equal(840, db.ScalarIrw("SELECT KontoNr FROM TORDEREL.u_anl_InventarStamm WHERE MdtId = 9162 AND WgId = 4711"));
        }
    }
}
