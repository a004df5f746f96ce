// AN14: the Anlag helpers of part 007 (static class Tools) that format inventory numbers, convert useful lives
// (yy/mm) and account numbers, and round amounts.
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using Xunit;

namespace Torderel.Tests.Anlag
{
    public class ToolsTests
    {
        [Theory]
        [InlineData(" 123 ", "            123")]
        [InlineData("A12", "A12            ")]
        [InlineData("   ", "")]
        public void AufbereitenInventar_PutsNumbersRightAndOtherNumbersLeftInFifteenPlaces(string input, string expected)
        {
            Assert.Equal(expected, Tools.AufbereitenInventar(input));
        }

        [Fact]
        public void ConvertND_ReadsYearsSlashMonthsAsMonthsAndWritesThemBack()
        {
            int months;
            Assert.True(Tools.ConvertNDToInt("12/06", out months));
            Assert.Equal(150, months);
            Assert.Equal("12/06", Tools.ConvertNDToString(months));
            Assert.Equal("00/05", Tools.ConvertNDToString(5));
        }

        [Theory]
        [InlineData("0506")]
        [InlineData("05/")]
        [InlineData("00/00")]
        [InlineData("x/01")]
        [InlineData("999/12")]
        public void ConvertNDToInt_RefusesTextWithoutSlashOrMonthsAndTotalsOutsideOneTo11999(string input)
        {
            int months;
            Assert.False(Tools.ConvertNDToInt(input, out months));
            Assert.Equal(0, months);
        }

        [Fact]
        public void ConvertKontoNr_ShortensAndLengthensByTheClientsAccountLength()
        {
            var context = new Context { LaengeSachKtoNr = 6 };
            int shortNr, longNr;

            Assert.True(Tools.ConvertKontoNrToShortLength(context, 120034, out shortNr));
            Assert.True(Tools.ConvertKontoNrToLongLength(context, shortNr, out longNr));

            Assert.Equal(1200, shortNr);
            Assert.Equal(120000, longNr);
            Assert.False(Tools.ConvertKontoNrToShortLength(null, 120034, out shortNr));
            Assert.Equal(120034, shortNr);
        }

        [Fact]
        public void Rounding_RoundsHalvesUpToCentsCutsDigitsAndComparesToFourDecimals()
        {
            Assert.Equal(2.35m, Tools.Rnd(2.345m));
            Assert.Equal(-2.34m, Tools.Rnd(-2.345m));
            Assert.Equal(2.34m, Tools.Cut(2.3469m, 2));
            Assert.Equal(0, Tools.CmpDecimal(1.00005m, 1m));
            Assert.Equal(1, Tools.CmpDecimal(1.0002m, 1m));
            Assert.Equal(-1, Tools.CmpDecimal(1m, 1.0002m));
        }

        [Fact]
        public void TypedListCopyTo_IntoALargerArray_KeepsTheSlotsAfterTheItems()
        {
            var list = new AnlTempBewegListeList();
            ((IAnlTempBewegListeList)list).NewAnlTempBewegListe();
            IAnlTempBewegListe kept = ((IAnlTempBewegListeList)new AnlTempBewegListeList()).NewAnlTempBewegListe();
            var target = new IAnlTempBewegListe[] { null, null, kept };

            ((System.Collections.Generic.ICollection<IAnlTempBewegListe>)list).CopyTo(target, 0);

            Assert.Same(list[0], target[0]);
            Assert.Same(kept, target[2]);
        }
    }
}
