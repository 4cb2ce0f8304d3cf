/*
 * Tests the layer class Schicht with xUnit on one shared fixture instance, in the manner of the
 * record tests, and reuses their PruefeCode through a static import. The tests check depth and
 * thickness limits, the symbol strings chosen by depth band, and the parts of horizon codes. Many
 * fields here accept a value only after a governing field is set, such as a type before its size
 * or volume, and the allowed codes follow that field's current value. Several codes also derive a
 * group and a main group, which the asserts compare.
 */
using System;
using MyClassLib;
using Xunit;
using static MyClassLib.Tests.AufschlussTests;

namespace MyClassLib.Tests
{
    /// <summary>
    /// One layer for the whole class: each test sets the values it reads, and a field whose unset
    /// state a test checks is used by that test alone.
    /// </summary>
    public class SchichtTests : IClassFixture<Schicht>
    {
        /// <summary>
        /// The same fixture object for every test, so each test sets what it reads.
        /// </summary>
        private Schicht mySchicht;

        public SchichtTests(Schicht mySchicht)
        {
            this.mySchicht = mySchicht;
        }

        [Fact]
        public void NeueSchichtPrueftTiefeUndMaechtigkeit()
        {
            // Tiefe includes 0 and excludes 100, and -0.1 is refused. After both refusals it keeps
            // 99.9.
            mySchicht.Tiefe.Value = 0;
            mySchicht.Tiefe.Value = 99.9M;
            ApplicationException error = Assert.Throws<ApplicationException>(() => mySchicht.Tiefe.Value = 100);
            Assert.Equal("Ungültiger Tiefe. Tiefe müsste zwischen 0 und 100 liegen.", error.Message);
            Assert.Throws<ApplicationException>(() => mySchicht.Tiefe.Value = -0.1M);
            Assert.Equal(99.9M, mySchicht.Tiefe.Value);

            mySchicht.Maechtigkeit.Value = 0.5M;
            // Maechtigkeit refuses 0, so its lower limit is exclusive.
            Assert.Throws<ApplicationException>(() => mySchicht.Maechtigkeit.Value = 0);
            Assert.Equal(0.5M, mySchicht.Maechtigkeit.Value);
        }

        /// <summary>
        /// Each row gives a depth and the three expected symbols. In C#, "\\" is a single
        /// backslash, and at 2.5 all three symbols are empty.
        /// </summary>
        [Theory]
        [InlineData(0.2, "/", "\\", "\\")]
        [InlineData(0.5, "/", "/", "/")]
        [InlineData(1.2, "//", "//", "///")]
        [InlineData(2.5, "", "", "")]
        public void TiefeGibtZeichenNachTiefenstufe(double dblTiefe, string stKlasse, string stTyp, string stSubTyp)
        {
            Tiefe tiefe = mySchicht.Tiefe;
            // Attribute arguments cannot be decimal in C#, so the depth arrives as double and is
            // converted here.
            tiefe.Value = (decimal)dblTiefe;
            Assert.Equal(stKlasse, tiefe.ZeichenSWKlasse);
            Assert.Equal(stTyp, tiefe.ZeichenSWTyp);
            Assert.Equal(stSubTyp, tiefe.ZeichenSWSubTyp);
        }

        [Fact]
        public void HorizontbezeichnungUndHorizontform()
        {
            Horizontbezeichnung hb = mySchicht.Horizontbezeichnungen[0];
            hb.Geol_Schicht = "II";
            hb.HorizF = "f";
            hb.Horizvor21 = "j";
            hb.Horizhaupt = "B";
            hb.Horiznach1 = "v";
            hb.Horiztrenner = "-";
            // Geol_Schicht turns a single blank into "".
            hb.Geol_Schicht = " ";
            Assert.Equal("", hb.Geol_Schicht);
            // The message names "Horizont_vor23", not the property name.
            ApplicationException error = Assert.Throws<ApplicationException>(() => hb.Horizvor23 = "x");
            Assert.Equal("Ungültiger Wert für Horizont_vor23.", error.Message);
            // "v", valid as Horiznach1, is refused as Horizhaupt, and "B" is refused as
            // Horiznach2. Horizhaupt keeps "B".
            Assert.Throws<ApplicationException>(() => hb.Horizhaupt = "v");
            Assert.Throws<ApplicationException>(() => hb.Horiznach2 = "B");
            Assert.Equal("B", hb.Horizhaupt);

            Horizontform hf = mySchicht.Horizontform;
            // The value is split at commas into Form, Schaerfe and Lage. "t" alone replaces Form
            // and keeps the rest.
            hf.Value = "w,d,g";
            Assert.Equal("w", hf.Form);
            Assert.Equal("d", hf.Schaerfe);
            Assert.Equal("g", hf.Lage);
            hf.Value = "t";
            Assert.Equal("t,d,g", hf.Value);
            // An unknown form, an unknown Schaerfe and a fourth part are each refused, and the
            // value stays "w,d,g".
            Assert.Throws<ApplicationException>(() => hf.Value = "q,d");
            Assert.Throws<ApplicationException>(() => hf.Value = "w,x");
            Assert.Throws<ApplicationException>(() => hf.Value = "w,d,g,h");
            Assert.Equal("w,d,g", hf.Value);
        }

        [Fact]
        public void BodenartUndSkelettGebenGruppeUndStufe()
        {
            Bodenart ba = mySchicht.Bodenart;
            // "Slu" yields Gruppe "sl" and HauptGruppe "L". The lower-case "sl" is not accepted as
            // a code, so case matters.
            ba.Value = "Slu";
            Assert.Equal("sl", ba.Gruppe);
            Assert.Equal("L", ba.HauptGruppe);
            Assert.Throws<ApplicationException>(() => ba.Value = "sl");
            // "" is accepted and clears the derived HauptGruppe.
            ba.Value = "";
            Assert.Equal("", ba.HauptGruppe);

            // Fine and coarse entries use separate lists: "mG" passes for Feinskelette but is
            // refused for Grobskelette.
            PruefeCode(() => mySchicht.Feinskelette[0].Gehalt, v => mySchicht.Feinskelette[0].Gehalt = v, "mG");
            PruefeCode(() => mySchicht.Feinskelette[0].Stufe, v => mySchicht.Feinskelette[0].Stufe = v, "2");
            PruefeCode(() => mySchicht.Grobskelette[0].Gehalt, v => mySchicht.Grobskelette[0].Gehalt = v, "X");
            PruefeCode(() => mySchicht.Grobskelette[0].Stufe, v => mySchicht.Grobskelette[0].Stufe = v, "5");
            Assert.Throws<ApplicationException>(() => mySchicht.Grobskelette[0].Gehalt = "mG");

            Skelett sk = mySchicht.Skelett;
            // Before SkelettGehalt is set, SkelettStufe is 0.
            Assert.Equal(0, sk.SkelettStufe);
            sk.SkelettArt = "fGr";
            Assert.Equal("gr", sk.Gruppe);
            Assert.Equal("Gr", sk.HauptGruppe);
            Assert.Throws<ApplicationException>(() => sk.SkelettArt = "Ss");
            // SkelettGehalt maps to a level: 0.5 gives 1, 10 gives 2, 15 gives 3 and 100 gives 6.
            // Above 100 is refused and 100 stays.
            sk.SkelettGehalt = 0.5M;
            Assert.Equal(1, sk.SkelettStufe);
            sk.SkelettGehalt = 10;
            Assert.Equal(2, sk.SkelettStufe);
            sk.SkelettGehalt = 15;
            Assert.Equal(3, sk.SkelettStufe);
            sk.SkelettGehalt = 100;
            Assert.Equal(6, sk.SkelettStufe);
            Assert.Throws<ApplicationException>(() => sk.SkelettGehalt = 100.5M);
            Assert.Equal(100M, sk.SkelettGehalt);
        }

        [Fact]
        public void ZuherLagenUndGenese()
        {
            Zuher zuher = mySchicht.Zuhers[1];
            // "Bs" sets SonderKZ "Yb".
            zuher.Value = "Bs";
            Assert.Equal("Yb", zuher.SonderKZ);
            // " Gr " is accepted with its spaces, resets SonderKZ to "" and gives Petrographie
            // "Gra", which is itself refused as a value.
            zuher.Value = " Gr ";
            Assert.Equal("", zuher.SonderKZ);
            Assert.Equal("Gra", zuher.Petrographie);
            Assert.Throws<ApplicationException>(() => zuher.Value = "Gra");
            Assert.Equal(" Gr ", zuher.Value);

            Lagen lagen = mySchicht.Lagen;
            // LagenZusatz is refused until LagenHaupt is set, and its allowed codes follow
            // LagenHaupt: "g" with "Sb", "d" with "Tb".
            Assert.Throws<ApplicationException>(() => lagen.LagenZusatz = "f");
            lagen.LagenHaupt = "Sb";
            lagen.LagenZusatz = "g";
            Assert.Throws<ApplicationException>(() => lagen.LagenZusatz = "d");
            lagen.LagenHaupt = "Tb";
            lagen.LagenZusatz = "d";
            Assert.Throws<ApplicationException>(() => lagen.LagenHaupt = "d");
            PruefeCode(() => lagen.Value, v => lagen.Value = v, "Sb");

            Genese genese = mySchicht.Genesen[1];
            // "fl" yields Gruppe "n" and HauptGruppe "f".
            genese.Value = "fl";
            Assert.Equal("n", genese.Gruppe);
            Assert.Equal("f", genese.HauptGruppe);
            // The refused code is appended after the colon without a space.
            Assert.Equal("Ungültiger Wert für Genese:xx", Assert.Throws<ApplicationException>(() => genese.Value = "xx").Message);
            genese.Value = "";
            Assert.Equal("", genese.Gruppe);
        }

        [Fact]
        public void FarbeUndGehalteAusIhrenListen()
        {
            FarbeM farbe = mySchicht.FarbenM[0];
            // The colour code is looked up to its name, and a code missing from the list is
            // refused.
            farbe.Value = "7.5YR 5/6";
            Assert.Equal("kraeftig braun", farbe.Farbe);
            Assert.Throws<ApplicationException>(() => farbe.Value = "5Y 1/1");
            Assert.Equal("7.5YR 5/6", farbe.Value);

            PruefeCode(() => mySchicht.Humus.Value, v => mySchicht.Humus.Value = v, "h2");
            PruefeCode(() => mySchicht.Kohle.Value, v => mySchicht.Kohle.Value = v, "k3");
            PruefeCode(() => mySchicht.Carbonat.Value, v => mySchicht.Carbonat.Value = v, "c7");
            PruefeCode(() => mySchicht.Zersetzungsgrad.Value, v => mySchicht.Zersetzungsgrad.Value = v, "z3");
            PruefeCode(() => mySchicht.Stratigraphie.Value, v => mySchicht.Stratigraphie.Value = v, "qw");
            PruefeCode(() => mySchicht.Feuchte.Value, v => mySchicht.Feuchte.Value = v, "feu3");
            PruefeCode(() => mySchicht.Petrographie.Value, v => mySchicht.Petrographie.Value = v, "^s");
            // Carbonat accepts "" after holding a code.
            mySchicht.Carbonat.Value = "";
            Assert.Equal("", mySchicht.Carbonat.Value);
        }

        [Fact]
        public void BeimengungenUndGefuegeNachGruppe()
        {
            Beimengungen bm = mySchicht.Beimengungen;
            bm.BeimengungsArten = "Hk";
            bm.BeimengungsAnteil = "2";
            Assert.Throws<ApplicationException>(() => bm.BeimengungsArten = "Xx");
            // An empty Beimengungsanteil is refused, and the message has a space before its
            // period.
            Assert.Equal("Ungültiger Wert für Beimengungsanteil .", Assert.Throws<ApplicationException>(() => bm.BeimengungsAnteil = "").Message);
            Assert.Equal("2", bm.BeimengungsAnteil);

            Bodengefuege bg = mySchicht.Bodengefuege[0];
            // BodengefuegeGroesse is refused until an Arten code is set.
            Assert.Throws<ApplicationException>(() => bg.BodengefuegeGroesse = "f");
            bg.BodengefuegeArten = "pol";
            Assert.Equal("Agg", bg.BodengefuegeGruppe);
            bg.BodengefuegeGroesse = "f";
            bg.BodengefuegeLagerungsArt = "lo";
            // Switching to "ein" changes the group from "Agg" to "Grund". After that, "di" and "m"
            // are refused while the values set before stay.
            bg.BodengefuegeArten = "ein";
            Assert.Equal("Grund", bg.BodengefuegeGruppe);
            Assert.Throws<ApplicationException>(() => bg.BodengefuegeLagerungsArt = "di");
            Assert.Throws<ApplicationException>(() => bg.BodengefuegeGroesse = "m");
            // The group name "Agg" is not an Arten code.
            Assert.Throws<ApplicationException>(() => bg.BodengefuegeArten = "Agg");
            Assert.Equal("lo", bg.BodengefuegeLagerungsArt);
        }

        [Fact]
        public void GaengeUndBodenlebenBrauchenIhreArt()
        {
            Gaenge gaenge = mySchicht.Gaenge[0];
            // Size, volume and supplement are all refused until GaengeArt is set.
            Assert.Throws<ApplicationException>(() => gaenge.GaengeGroesse = "f");
            Assert.Throws<ApplicationException>(() => gaenge.GaengeVolumen = "r1");
            Assert.Throws<ApplicationException>(() => gaenge.GaengeZusatz = "o");
            gaenge.GaengeArt = "Wr";
            Assert.Equal("Roe", gaenge.Gruppe);
            gaenge.GaengeGroesse = "f";
            gaenge.GaengeVolumen = "r2";
            gaenge.GaengeZusatz = "o";
            Assert.Throws<ApplicationException>(() => gaenge.GaengeGroesse = "s");
            // Under "Ri", volume "r2" is refused and "ri1" passes, so the volume list follows the
            // Art.
            gaenge.GaengeArt = "Ri";
            Assert.Throws<ApplicationException>(() => gaenge.GaengeVolumen = "r2");
            gaenge.GaengeVolumen = "ri1";
            Assert.Throws<ApplicationException>(() => gaenge.GaengeArt = "Ris");

            Bodenleben bl = mySchicht.Bodenleben[0];
            // The abundance class needs an Art first, and its list follows the Art: "a1" with
            // "Rw", "e1" with "En".
            Assert.Throws<ApplicationException>(() => bl.BodenlebenAbundanzklassen = "a1");
            bl.BodenlebenArt = "Rw";
            bl.BodenlebenAbundanzklassen = "a1";
            Assert.Throws<ApplicationException>(() => bl.BodenlebenAbundanzklassen = "e1");
            bl.BodenlebenArt = "En";
            bl.BodenlebenAbundanzklassen = "e1";
            Assert.Throws<ApplicationException>(() => bl.BodenlebenArt = "a1");
        }

        [Fact]
        public void HydroMerkmaleTrennenNurMitPlusOderLeer()
        {
            HydroMerkmale hy = mySchicht.HydroMerkmale[0];
            hy.HydroMerkmaleArt = "Fe";
            hy.HydroMerkmaleForm1 = "fl";
            // HydroMerkmaleTrenner accepts "+" and refuses "/".
            hy.HydroMerkmaleTrenner = "+";
            hy.HydroMerkmaleForm2 = "ko";
            hy.HydroMerkmaleGrad = "2";
            hy.HydroMerkmaleFlaeche = "1";
            hy.HydroMerkmaleGroesse = "m";
            Assert.Throws<ApplicationException>(() => hy.HydroMerkmaleTrenner = "/");
            // "Tc" is refused for HydroMerkmale but accepted for AnHydroMerkmale, and "Fe" the
            // other way round.
            Assert.Throws<ApplicationException>(() => hy.HydroMerkmaleArt = "Tc");
            Assert.Throws<ApplicationException>(() => hy.HydroMerkmaleForm2 = "");
            Assert.Equal("+", hy.HydroMerkmaleTrenner);

            AnHydroMerkmale an = mySchicht.AnHydroMerkmale[0];
            an.AnHydroMerkmaleArt = "Tc";
            an.AnHydroMerkmaleForm1 = "ue";
            // The AnHydroMerkmale separator accepts "" and refuses "-". Grad "4" is refused there.
            an.AnHydroMerkmaleTrenner = "";
            an.AnHydroMerkmaleGrad = "3";
            an.AnHydroMerkmaleFlaeche = "2";
            an.AnHydroMerkmaleGroesse = "f";
            Assert.Throws<ApplicationException>(() => an.AnHydroMerkmaleTrenner = "-");
            Assert.Throws<ApplicationException>(() => an.AnHydroMerkmaleArt = "Fe");
            Assert.Throws<ApplicationException>(() => an.AnHydroMerkmaleGrad = "4");
            Assert.Equal("", an.AnHydroMerkmaleTrenner);
        }

        [Fact]
        public void DurchwurzelungLagerungsdichteUndVerfestigung()
        {
            Durchwurzelung dw = mySchicht.Durchwurzelung[0];
            dw.DurchwurzelungArt = "Fw";
            dw.DurchwurzelungIntensitaet = "W2";
            // DurchwurzelungZusatz accepts "" while DurchwurzelungArt refuses it.
            dw.DurchwurzelungZusatz = "";
            Assert.Throws<ApplicationException>(() => dw.DurchwurzelungArt = "");
            Assert.Throws<ApplicationException>(() => dw.DurchwurzelungIntensitaet = "W9");
            Assert.Throws<ApplicationException>(() => dw.DurchwurzelungZusatz = "zz");
            Assert.Equal("Fw", dw.DurchwurzelungArt);

            PruefeCode(() => mySchicht.Lagerungsdichte.Stufe, v => mySchicht.Lagerungsdichte.Stufe = v, "Ld3");
            PruefeCode(() => mySchicht.Verfestigung.Value, v => mySchicht.Verfestigung.Value = v, "Vf1");
            // Lagerungsdichte.Stufe accepts "" and clears.
            mySchicht.Lagerungsdichte.Stufe = "";
            Assert.Equal("", mySchicht.Lagerungsdichte.Stufe);
        }

        [Fact]
        public void VermengungLaedtUntertypenDesSchluessels()
        {
            Vermengungen verm = mySchicht.Vermengungen[0];
            // AppPath is set before the key because the key's sub-types are loaded when the key is
            // set.
            verm.AppPath = ".";
            verm.VermengungArtSchluessel = "T";
            verm.VermengungTeilKomponente = "Sch";
            // Under "T", "Sch" passes and "Ss" is refused.
            Assert.Throws<ApplicationException>(() => verm.VermengungTeilKomponente = "Ss");

            // A key without REFTAB keeps the sub-types it had.
            verm.VermengungArtSchluessel = "N";
            verm.VermengungTeilKomponente = "Asc";
            // "Q" is refused, and the key stays "N".
            Assert.Throws<ApplicationException>(() => verm.VermengungArtSchluessel = "Q");
            Assert.Equal("N", verm.VermengungArtSchluessel);

            // Anteil, Art and Groesse are checked against their own lists, whatever the key.
            PruefeCode(() => verm.VermengungAnteil, v => verm.VermengungAnteil = v, "2");
            PruefeCode(() => verm.VermengungArt, v => verm.VermengungArt = v, "ge");
            PruefeCode(() => verm.VermengungGroesse, v => verm.VermengungGroesse = v, "m");
        }
    }
}
