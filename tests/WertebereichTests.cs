/*
 * Checks the value lists a form reads by key. Code lists come as strings or numbers, and the
 * "Plus" variants give code and text rows. Rows can be filtered by a mark column, and the
 * separator list starts with an empty entry labelled "leer".
 */
using MyClassLib;
using Xunit;

namespace MyClassLib.Tests
{
    public class WertebereichTests
    {
        [Fact]
        public void WertelistenFuerEinFormular()
        {
            Assert.Equal(new[] { "A", "G", "F", "O" }, new Wertebereich("NUTZUNGSARTEN").arrWerte);

            string[,] arrPlus = new WertebereichPlus("NUTZUNGSARTEN").arrWerte;
            Assert.Equal(4, arrPlus.GetLength(0));
            Assert.Equal("G", arrPlus[1, 0]);
            Assert.Equal("Gruenland", arrPlus[1, 1]);

            // Only rows whose filter column holds a mark: neither NULL, "" nor blanks.
            string[,] arrFirmen = new WertebereichPlus("INSTITUTIONEN", "FILTER_BFIRM").arrWerte;
            Assert.Equal(1, arrFirmen.GetLength(0));
            Assert.Equal("BF", arrFirmen[0, 0]);
            // The filter column name is given with surrounding blanks and still selects two rows.
            Assert.Equal(2, new WertebereichPlus("INSTITUTIONEN", " FILTER_AUFGEB ").arrWerte.GetLength(0));

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new WertebereichZahl("SKELETT_STUFEN").arrWerte);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new WertebereichZahlPlus("SKELETT_STUFEN").arrWerte);

            // The first row holds "+" and the second the empty code with its text.
            string[,] arrTrenner = new WertebereichTrenner().arrWerte;
            Assert.Equal("+", arrTrenner[0, 0]);
            Assert.Equal("", arrTrenner[1, 0]);
            Assert.Equal("leer", arrTrenner[1, 1]);
        }
    }
}
