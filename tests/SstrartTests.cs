/*
 * Checks how one Schicht builds its three substrate type codes: main group, group and subgroup.
 * Each code is built from the layer's genesis, Bodenart, skeleton, carbonate, coal and Zuher
 * values. xUnit hands every test the same fixture Schicht, so each test first calls Bereite to
 * overwrite all inputs and then reads the codes back.
 */
using MyClassLib;
using Xunit;

namespace MyClassLib.Tests
{
    /// <summary>
    /// The substrate type codes of one layer, set up anew by each test as a form would.
    /// </summary>
    public class SstrartTests : IClassFixture<Schicht>
    {
        /// <summary>
        /// Shared by all tests of this class through IClassFixture, so values one test sets remain
        /// until Bereite overwrites them.
        /// </summary>
        private Schicht mySchicht;

        public SstrartTests(Schicht mySchicht)
        {
            this.mySchicht = mySchicht;
        }

        // Genese "fl": group "n", main group "f"; Bodenart "Slu": group "sl", main group "L";
        // Skelett "fG": group "gk", main group "G", 20 % giving level 3.
        private Schicht Bereite(string stGenese = "fl", string stBodenart = "Slu", decimal decSkelett = 20,
            string stCarbonat = "c3", string stKohle = "", string stZuher1 = "Gr", string stZuher3 = "")
        {
            // Only the first genesis and the first three Zuhers are written, and Bereite sets
            // every one of these fields each time so no earlier test's input leaks in.
            mySchicht.Genesen[0].Value = stGenese;
            mySchicht.Bodenart.Value = stBodenart;
            mySchicht.Skelett.SkelettArt = "fG";
            mySchicht.Skelett.SkelettGehalt = decSkelett;
            mySchicht.Carbonat.Value = stCarbonat;
            mySchicht.Kohle.Value = stKohle;
            mySchicht.Zuhers[0].Value = stZuher1;
            // The second Zuher is always cleared, so a third Zuher shows how an empty slot is left
            // out of the list.
            mySchicht.Zuhers[1].Value = "";
            mySchicht.Zuhers[2].Value = stZuher3;
            return mySchicht;
        }

        [Fact]
        public void SchichtBautIhreDreiSstrartCodes()
        {
            Schicht s = Bereite();
            // At 20 % the skeleton appears bracketed before the other signs; the subgroup writes
            // the skeleton kind and the Bodenart group instead of main groups.
            Assert.Equal("f-(G)eLGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-(gk)eL(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-(fG)csl(Gr)", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void SonderkennzeichenDesZuherErsetztDenRumpf()
        {
            // With Zuher "Bs" each code is only the genesis prefix and "Yb", with no skeleton,
            // carbonate or Bodenart sign.
            Schicht s = Bereite(stZuher1: "Bs");
            Assert.Equal("f-Yb", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("fl-Yb", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void TorfStehtAllein()
        {
            Schicht s = Bereite(stGenese: "hn", stBodenart: "Hn");
            Assert.Equal("o-H", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("om-Hn", s.erstelleSSTRARTGruppe());
            Assert.Equal("hn-Hn", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void CarbonatgesteinUndKohleLassenSkelettUndBodenartWeg()
        {
            // Carbonate "c7" drops skeleton and Bodenart but keeps the carbonate sign; coal "k6"
            // below drops the carbonate sign as well.
            Schicht s = Bereite(stCarbonat: "c7");
            Assert.Equal("f-eGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-e(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-e(Gr)", s.erstelleSSTRARTUnterGruppe());

            s = Bereite(stKohle: "k6");
            Assert.Equal("f-Gr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-(Gr)", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void CarbonatUndKohleSetzenIhreZeichen()
        {
            // At 0.5 % no skeleton sign is written, and "c2"/"k2" appear bracketed only in the
            // subgroup.
            Schicht s = Bereite(decSkelett: 0.5M, stCarbonat: "c2", stKohle: "k2");
            Assert.Equal("f-LGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-L(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-(x)(c)sl(Gr)", s.erstelleSSTRARTUnterGruppe());

            s = Bereite(decSkelett: 0.5M, stCarbonat: "c4", stKohle: "k3");
            Assert.Equal("n-xeL(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-xcsl(Gr)", s.erstelleSSTRARTUnterGruppe());

            // With "c5" and "k5" the carbonate and coal signs move behind the Bodenart in the
            // group and subgroup.
            s = Bereite(decSkelett: 0.5M, stCarbonat: "c5", stKohle: "k5");
            Assert.Equal("f-eLGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-eLx(Gr)", s.erstelleSSTRARTGruppe());
            Assert.Equal("fl-slcx(Gr)", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void SkelettStufeBestimmtDenPlatz()
        {
            // At 40 % the skeleton sign stands unbracketed before the Bodenart, at 60 % behind it,
            // and at 90 % it replaces it.
            Schicht s = Bereite(decSkelett: 40, stCarbonat: "c0");
            Assert.Equal("f-GLGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("fl-fGsl(Gr)", s.erstelleSSTRARTUnterGruppe());

            s = Bereite(decSkelett: 60, stCarbonat: "c0");
            Assert.Equal("f-LGGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("n-Lgk(Gr)", s.erstelleSSTRARTGruppe());

            s = Bereite(decSkelett: 90, stCarbonat: "c0");
            Assert.Equal("f-GGr", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("fl-fG(Gr)", s.erstelleSSTRARTUnterGruppe());
        }

        [Fact]
        public void ZuherListeUndGeneseVorsatz()
        {
            Schicht s = Bereite(decSkelett: 0.5M, stCarbonat: "c0", stZuher3: "Sd");
            // Zuhers are joined with ";" inside one bracket, and the empty second slot adds no
            // separator.
            Assert.Equal("n-L(Gr;Sd)", s.erstelleSSTRARTGruppe());
            s = Bereite(decSkelett: 0.5M, stCarbonat: "c0", stZuher1: "");
            // With no Zuher at all no brackets are written.
            Assert.Equal("fl-sl", s.erstelleSSTRARTUnterGruppe());

            // Main group "o" puts the first Zuher in brackets, no genesis writes no prefix.
            s = Bereite(stGenese: "hn", decSkelett: 0.5M, stCarbonat: "c0");
            Assert.Equal("o-L(Gr)", s.erstelleSSTRARTHauptGruppe());
            s = Bereite(stGenese: "", decSkelett: 0.5M, stCarbonat: "c0");
            // Without a genesis the code has neither prefix nor hyphen.
            Assert.Equal("L", s.erstelleSSTRARTHauptGruppe());
            Assert.Equal("sl(Gr)", s.erstelleSSTRARTUnterGruppe());
        }
    }
}
