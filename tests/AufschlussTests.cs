/*
 * Tests the borehole record Aufschluss with xUnit, all on one instance that the class fixture
 * shares. The tests set coded fields, numeric limits, composite strings that get split into parts,
 * and dates. Each one asserts the accepted result, and also that a refused value throws
 * ApplicationException and leaves the stored value unchanged. PruefeCode is the shared check for
 * list-bound codes, and SchichtTests imports it statically. xUnit does not fix the order of tests
 * within a class, so a test can rely only on values it sets itself. The last test writes the
 * record to a DataSet table and reads it back.
 */
using System;
using System.Data;
using MyClassLib;
using Xunit;

namespace MyClassLib.Tests
{
    /// <summary>
    /// One borehole record for the whole class: each test sets the values it reads, and a field
    /// whose unset state a test checks is used by that test alone.
    /// </summary>
    public class AufschlussTests : IClassFixture<Aufschluss>
    {
        /// <summary>
        /// The same fixture object for every test in this class, so a value one test sets is
        /// visible to the tests that run after it.
        /// </summary>
        private Aufschluss myAufschluss;

        /// <summary>
        /// xUnit builds one Aufschluss for the class and passes it to each test instance.
        /// </summary>
        public AufschlussTests(Aufschluss myAufschluss)
        {
            this.myAufschluss = myAufschluss;
        }

        // A listed code is kept, an unlisted one throws and leaves the old value.
        internal static void PruefeCode(Func<string> lesen, Action<string> setzen, string stGut)
        {
            // lesen and setzen wrap one property, so a single helper serves any string code field.
            // The final read proves that a refused set kept the earlier value rather than clearing
            // it.
            setzen(stGut);
            Assert.Equal(stGut, lesen());
            // "??" is the refused code used for every field passed in.
            Assert.Throws<ApplicationException>(() => setzen("??"));
            Assert.Equal(stGut, lesen());
        }

        [Fact]
        public void NeuerAufschlussLaedtGrenzenTexteUndAltdatenSchluessel()
        {
            // Limits, help texts, labels, Vortrag keys and conversion keys are all present right
            // after construction, with no load call in between.
            Assert.Equal(5000000M, myAufschluss.Hochwert.Grenzen.MinWert);
            Assert.Equal(100M, myAufschluss.Endteufe.Grenzen.MaxWert);
            Assert.Equal("Bodenart des Feinbodens nach Fingerprobe", myAufschluss.htHilfe["Bodenart"]);
            // Labels carry a two-digit prefix before the field name, as in "01 Hochwert" and "00
            // Bodentyp".
            Assert.Equal("01 Hochwert", myAufschluss.htFeldbezeichnung["Hochwert"]);
            Assert.Equal("00 Bodentyp", myAufschluss.htFeldbezeichnung["Bodentyp"]);
            Assert.Equal("BOA", myAufschluss.htVortrag["Bodenart"]);
            // htAltdatenWandeln maps keys such as BOTYP12 to current codes, here "BB".
            Assert.Equal("BB", myAufschluss.htAltdatenWandeln["BOTYP12"]);
            Assert.Equal("LL", myAufschluss.htAltdatenWandeln["BOTYP13"]);
            // Both arrays come filled with objects, so later indexing such as Vegetationen[4]
            // needs no allocation.
            Assert.All(myAufschluss.Vegetationen, Assert.NotNull);
            Assert.All(myAufschluss.Bodentypen, Assert.NotNull);
        }

        [Fact]
        public void CodierteFelderNehmenNurCodesIhrerListe()
        {
            Aufschluss a = myAufschluss;
            PruefeCode(() => a.Fachbereich.Value, v => a.Fachbereich.Value = v, "BO");
            PruefeCode(() => a.Archivfachbereich.Value, v => a.Archivfachbereich.Value = v, "GA");
            PruefeCode(() => a.Koordinatenfindung.Value, v => a.Koordinatenfindung.Value = v, "G");
            PruefeCode(() => a.KSYS_PRIM.Value, v => a.KSYS_PRIM.Value = v, "GK4");
            PruefeCode(() => a.Hoehenfindung.Value, v => a.Hoehenfindung.Value = v, "N");
            PruefeCode(() => a.Aufschlusszweck.Value, v => a.Aufschlusszweck.Value = v, "BDF");
            PruefeCode(() => a.Aufnahmeintensitaet.Value, v => a.Aufnahmeintensitaet.Value = v, "K");
            PruefeCode(() => a.Tagebauname.Value, v => a.Tagebauname.Value = v, "WS");
            PruefeCode(() => a.TK25.Value, v => a.TK25.Value = v, "3544");
            PruefeCode(() => a.Relieflage.Value, v => a.Relieflage.Value = v, "MH");
            PruefeCode(() => a.GelaendeWoelbung.Value, v => a.GelaendeWoelbung.Value = v, "X");
            PruefeCode(() => a.Hangneigung.Value, v => a.Hangneigung.Value = v, "N2");
            PruefeCode(() => a.Exposition.Value, v => a.Exposition.Value = v, "S");
            // Array elements check the same list independently; element 2 here does not touch
            // element 0, which Program sets.
            PruefeCode(() => a.Nutzungen[2].Value, v => a.Nutzungen[2].Value = v, "G");
            PruefeCode(() => a.Vegetationen[4].Value, v => a.Vegetationen[4].Value = v, "Bu");
            PruefeCode(() => a.Bearbeitungsrichtung.Value, v => a.Bearbeitungsrichtung.Value = v, "S");
            PruefeCode(() => a.Zustaende[1].Value, v => a.Zustaende[1].Value = v, "ge");
            // An empty string is refused for Zustand, and the message names the field.
            Assert.Equal("Ungültiger Wert für Zustand.", Assert.Throws<ApplicationException>(() => a.Zustaende[1].Value = "").Message);
            PruefeCode(() => a.Erosionsgrad.Value, v => a.Erosionsgrad.Value = v, "E2");
            PruefeCode(() => a.Vernaessungen[1].Value, v => a.Vernaessungen[1].Value = v, "GW");
            PruefeCode(() => a.MGrundwasserstand.Value, v => a.MGrundwasserstand.Value = v, "GWS2");
            PruefeCode(() => a.Gruendigkeit.Value, v => a.Gruendigkeit.Value = v, "Gr5");
            PruefeCode(() => a.Humusformen[1].Value, v => a.Humusformen[1].Value = v, "MOM");
            PruefeCode(() => a.Durchwurzelungstiefe.Value, v => a.Durchwurzelungstiefe.Value = v, "Wt2");

            // A numeric coded field follows the same rule: 5 is refused and 2 stays.
            a.Vertraulichkeit.Value = 2;
            Assert.Throws<ApplicationException>(() => a.Vertraulichkeit.Value = 5);
            Assert.Equal(2, a.Vertraulichkeit.Value);
            // Beginn accepts 12 but not 13, and Ende accepts 0 but not -1, so both sides of each
            // range are exercised. The refused Beginn leaves 12.
            a.Vernaessungen[1].Beginn = 12;
            a.Vernaessungen[1].Ende = 0;
            Assert.Throws<ApplicationException>(() => a.Vernaessungen[1].Beginn = 13);
            Assert.Throws<ApplicationException>(() => a.Vernaessungen[1].Ende = -1);
            Assert.Equal(12, a.Vernaessungen[1].Beginn);
        }

        [Fact]
        public void LeereEingabeLeertNurFelderMitLeerZweig()
        {
            myAufschluss.Exposition.Value = "N";
            // Exposition turns a single blank into "". Aufnahmeintensitaet keeps " " as given.
            // Koordinatenfindung refuses "". Empty input is therefore handled per field.
            myAufschluss.Exposition.Value = " ";
            Assert.Equal("", myAufschluss.Exposition.Value);
            myAufschluss.Aufnahmeintensitaet.Value = " ";
            Assert.Equal(" ", myAufschluss.Aufnahmeintensitaet.Value);
            Assert.Throws<ApplicationException>(() => myAufschluss.Koordinatenfindung.Value = "");
        }

        [Fact]
        public void InstitutionenSehenNurIhrenFilter()
        {
            // Archivstandort accepts "LA" but refuses "UNI". Setting INST_ARSTAND_1 directly is
            // checked against the same filter, and INST_ARSTAND_1 reads back what was set through
            // Value.
            myAufschluss.Archivstandort.Value = "LA";
            Assert.Throws<ApplicationException>(() => myAufschluss.Archivstandort.Value = "UNI");
            Assert.Throws<ApplicationException>(() => myAufschluss.Archivstandort.INST_ARSTAND_1 = "BF");
            Assert.Equal("LA", myAufschluss.Archivstandort.INST_ARSTAND_1);

            // Each institution field filters the shared codes its own way. Auftraggeber takes UNI
            // and LA but not BF, and Bohrfirma takes only BF.
            myAufschluss.Auftraggeber.Value = "UNI";
            myAufschluss.Auftraggeber.Value = "LA";
            Assert.Throws<ApplicationException>(() => myAufschluss.Auftraggeber.Value = "BF");

            myAufschluss.Bohrfirma.Value = "BF";
            Assert.Throws<ApplicationException>(() => myAufschluss.Bohrfirma.Value = "LA");
            Assert.Throws<ApplicationException>(() => myAufschluss.Bohrfirma.Value = "UNI");
            Assert.Equal("BF", myAufschluss.Bohrfirma.Value);
        }

        [Fact]
        public void HochwertInnerhalbDerGrenzenGiltAufDerGrenzeNicht()
        {
            myAufschluss.Hochwert.Value = 5812345;
            Assert.Equal(5812345M, myAufschluss.Hochwert.Value);
            // Both limits are exclusive: 6100000 and 5000000 are each refused. The message follows
            // the pattern "Ungültiger {field}. {field} müsste zwischen {min} und {max} liegen.".
            ApplicationException error = Assert.Throws<ApplicationException>(() => myAufschluss.Hochwert.Value = 6100000);
            Assert.Equal("Ungültiger Hochwert. Hochwert müsste zwischen 5000000 und 6100000 liegen.", error.Message);
            Assert.Throws<ApplicationException>(() => myAufschluss.Hochwert.Value = 5000000);
            Assert.Equal(5812345M, myAufschluss.Hochwert.Value);
        }

        [Fact]
        public void RechtswertHoeheUndEndteufePruefenIhreGrenzen()
        {
            myAufschluss.Rechtswert.Value = 4512345;
            // 2500000 lies outside the Rechtswert limits; the refusal is all that is asserted
            // here.
            Assert.Throws<ApplicationException>(() => myAufschluss.Rechtswert.Value = 2500000);
            myAufschluss.Hoehe.Value = -3.5M;
            // Hoehe accepts -3.5 and refuses its upper limit of 3000. After the refusal it keeps
            // -3.5.
            ApplicationException error = Assert.Throws<ApplicationException>(() => myAufschluss.Hoehe.Value = 3000);
            Assert.Equal("Ungültiger Hoehe. Hoehe müsste zwischen -10 und 3000 liegen.", error.Message);
            Assert.Equal(-3.5M, myAufschluss.Hoehe.Value);

            // The end depth takes the limits of "Tiefe"; its lower limit is inclusive.
            myAufschluss.Endteufe.Value = 0;
            myAufschluss.Endteufe.Value = 99.9M;
            error = Assert.Throws<ApplicationException>(() => myAufschluss.Endteufe.Value = 100);
            Assert.Equal("Ungültiger Endteufe. Endteufe müsste zwischen 0 und 100 liegen.", error.Message);
            Assert.Equal(99.9M, myAufschluss.Endteufe.Value);
        }

        [Fact]
        public void AufschlusskurzbezeichnungWirdZerlegt()
        {
            Aufschlusskurzbezeichnung akb = myAufschluss.Aufschlusskurzbezeichnung;
            // "GA0042abcd2014" is split by position: index 0 is Aufschlussart, 1 is Vorbuchstabe,
            // 2–5 the number, 6–9 the supplement and 10–13 the year. Value reassembles the same
            // text.
            akb.Value = "GA0042abcd2014";
            Assert.Equal("G", akb.Aufschlussart);
            Assert.Equal("A", akb.Vorbuchstabe);
            Assert.Equal("0042", akb.Aufschlussnummer);
            Assert.Equal("abcd", akb.Zusatzbezeichnung);
            Assert.Equal(2014, akb.Aufschlussjahr);
            Assert.Equal("GA0042abcd2014", akb.Value);

            // A three-digit year gets its century: "0.." the 2000s, others the 1900s.
            akb.Value = "BX0001    998";
            Assert.Equal(1998, akb.Aufschlussjahr);
            akb.Value = "BX0001    013";
            Assert.Equal(2013, akb.Aufschlussjahr);

            // Refused in turn: a two-digit year, "Q" as the first letter, the year 1600, and next
            // year set through Aufschlussjahr. None of these changes the 2013 set before.
            Assert.Throws<ApplicationException>(() => akb.Value = "BX0001    01");
            Assert.Throws<ApplicationException>(() => akb.Value = "QX0001    2014");
            Assert.Throws<ApplicationException>(() => akb.Value = "BX0001    1600");
            Assert.Throws<ApplicationException>(() => akb.Aufschlussjahr = DateTime.Now.Year + 1);
            Assert.Equal(2013, akb.Aufschlussjahr);
        }

        [Fact]
        public void MessnetzkennzifferWirdZerlegt()
        {
            Messnetzkennziffer mkz = myAufschluss.Messnetzkennziffer;
            // "B3446012" splits into one character of programme type, four of TK25 and three of
            // station number.
            mkz.Value = "B3446012";
            Assert.Equal("B", mkz.MessprogrammArt);
            Assert.Equal("3446", mkz.TK25);
            Assert.Equal("012", mkz.MessstellenNr);
            // "G34" is shorter than the eight characters and is dropped without an exception, so
            // the previous value stays.
            mkz.Value = "G34";
            Assert.Equal("B3446012", mkz.Value);
            // TK25 "9999" and programme type "X" are each refused.
            Assert.Throws<ApplicationException>(() => mkz.Value = "B9999012");
            Assert.Throws<ApplicationException>(() => mkz.Value = "X3446012");
        }

        [Fact]
        public void ReliefformWirdMitUndOhneAnthropogenZerlegt()
        {
            Reliefform rf = myAufschluss.Reliefform;
            // Zusatz is refused while no Typ is set, because a supplement is checked against the
            // type.
            Assert.Throws<ApplicationException>(() => rf.Zusatz = "m");

            // "HAmx" gives a two-letter Typ, then Zusatz, then Querprofil.
            rf.Value = "HAmx";
            Assert.Equal("HA", rf.Typ);
            Assert.Equal("m", rf.Zusatz);
            Assert.Equal("x", rf.Querprofil);
            Assert.Equal("HAmx", rf.Value);

            // A leading "Y" is taken as Anthropogen and the rest is the type. Parts that a value
            // leaves out keep their earlier values, so "YE" reads back as "YEmx".
            rf.Value = "YKU";
            Assert.Equal("Y", rf.Anthropogen);
            Assert.Equal("KU", rf.Typ);
            rf.Value = "YE";
            Assert.Equal("YEmx", rf.Value);

            // A supplement must belong to the first letter of the type.
            Assert.Throws<ApplicationException>(() => rf.Value = "TAm");
            // A leading "Z" and a trailing extra character are refused.
            Assert.Throws<ApplicationException>(() => rf.Value = "ZHAmx");
            Assert.Throws<ApplicationException>(() => rf.Value = "YHAmxg");
            // With type TA, Querprofil "v" is accepted, but "x", which HA accepted earlier, is
            // refused.
            rf.Value = "TAsv";
            Assert.Equal("v", rf.Querprofil);
            Assert.Throws<ApplicationException>(() => rf.Querprofil = "x");
        }

        [Fact]
        public void ErosionVornutzungUndAutorWerdenZerlegt()
        {
            Erosion erosion = myAufschluss.Erosionen[0];
            // The value is split at the comma into Art and Form. "WI" alone replaces Art and keeps
            // Form, giving "WI,RF".
            erosion.Value = "HS,RF";
            Assert.Equal("HS", erosion.Art);
            Assert.Equal("RF", erosion.Form);
            erosion.Value = "WI";
            Assert.Equal("WI,RF", erosion.Value);
            Assert.Throws<ApplicationException>(() => erosion.Value = "HS,XX");

            Vornutzung vornutzung = myAufschluss.Vornutzungen[0];
            // The input comma is dropped in the stored value, so "A,1920~" is kept as "A1920~"
            // with Jahr 1920. "F1950", without a comma, is ignored without an exception.
            vornutzung.Value = "A,1920~";
            Assert.Equal("A", vornutzung.Nutzung);
            Assert.Equal(1920, vornutzung.Jahr);
            Assert.Equal("A1920~", vornutzung.Value);
            vornutzung.Value = "F1950";
            Assert.Equal("A1920~", vornutzung.Value);
            // The year 1500 and the use "X" are each refused.
            Assert.Throws<ApplicationException>(() => vornutzung.Value = "A,1500");
            Assert.Throws<ApplicationException>(() => vornutzung.Value = "X,1950");

            Autor autor = myAufschluss.Autor;
            // A comma separates Nachname from Vorname.
            autor.Value = "Meier,Anna";
            Assert.Equal("Meier", autor.Nachname);
            Assert.Equal("Anna", autor.Vorname);
            // Without a comma the whole text stays in Value, but Nachname is cut to 25 characters:
            // the 29-character input loses its last four.
            autor.Value = "Schulze-Mustermann-Hohenstein";
            Assert.Equal("Schulze-Mustermann-Hohenstein", autor.Value);
            Assert.Equal("Schulze-Mustermann-Hohens", autor.Nachname);
        }

        [Fact]
        public void ArchivNummerUndBemerkungWerdenAufIhreLaengeGebracht()
        {
            // ArchivNummer is always 15 characters: "ABC" is padded with twelve spaces, and 20
            // digits are cut to the first 15.
            myAufschluss.ArchivNummer.Value = "ABC";
            Assert.Equal("ABC            ", myAufschluss.ArchivNummer.Value);
            myAufschluss.ArchivNummer.Value = "12345678901234567890";
            Assert.Equal("123456789012345", myAufschluss.ArchivNummer.Value);

            // The 81-character text comes back as its 77 x's: "yz" is cut off and the spaces
            // before it do not remain.
            myAufschluss.BemerkungAufschluss.Value = new string('x', 77) + "  yz";
            Assert.Equal(new string('x', 77), myAufschluss.BemerkungAufschluss.Value);
        }

        [Fact]
        public void DatenPruefenFormatUndBereich()
        {
            DatumAufnahme aufnahme = myAufschluss.DatumAufnahme;
            // Day and month "00" are accepted and kept as text. AufDatumDate turns the unknown
            // parts into 1, giving 1 January 1985.
            aufnahme.Value = "00.00.1985";
            Assert.Equal("00.00.1985", aufnahme.Value);
            Assert.Equal(new DateTime(1985, 1, 1), aufnahme.AufDatumDate);
            // DatumAufnahme refuses a two-digit year, a missing year, 1500, a date two days ahead,
            // and a DateTime before 1600. The stored text stays "00.00.1985".
            Assert.Throws<ApplicationException>(() => aufnahme.Value = "15.03.85");
            Assert.Throws<ApplicationException>(() => aufnahme.Value = "15.03");
            Assert.Throws<ApplicationException>(() => aufnahme.Value = "01.01.1500");
            Assert.Throws<ApplicationException>(() => aufnahme.Value = DateTime.Now.AddDays(2).ToString("dd.MM.yyyy"));
            Assert.Throws<ApplicationException>(() => aufnahme.AufDatumDate = new DateTime(1599, 12, 31));
            Assert.Equal("00.00.1985", aufnahme.Value);

            DatumErfassung erfassung = myAufschluss.DatumErfassung;
            // DatumErfassung takes two-digit years: "45" becomes 1945 and "12" becomes 2012, so
            // the century changes somewhere between those two. Month "00" becomes January.
            erfassung.Value = "15.00.45";
            Assert.Equal(new DateTime(1945, 1, 15), erfassung.ErfDatumDate);
            erfassung.Value = "15.03.12";
            Assert.Equal(new DateTime(2012, 3, 15), erfassung.ErfDatumDate);
            // The same lower and upper bounds as DatumAufnahme apply, and "15.03.12" survives both
            // refusals.
            Assert.Throws<ApplicationException>(() => erfassung.Value = "01.01.1500");
            Assert.Throws<ApplicationException>(() => erfassung.Value = DateTime.Now.AddDays(2).ToString("dd.MM.yyyy"));
            Assert.Equal("15.03.12", erfassung.Value);
        }

        [Fact]
        public void BodenschaetzungFiltertNachKennzeichen()
        {
            Bodenschaetzung bs = myAufschluss.Bodenschaetzung;
            // Before KZ is set, BodenArten and Klima_Entst are refused; "X" is not a KZ code.
            Assert.Throws<ApplicationException>(() => bs.BodenArten = "S");
            Assert.Throws<ApplicationException>(() => bs.Klima_Entst = "D");
            Assert.Throws<ApplicationException>(() => bs.KZ = "X");

            bs.KZ = "A";
            bs.BodenArten = "sL";
            bs.Stufen = "4";
            bs.Klima_Entst = "Lö";
            // After KZ changes to "Gr", codes that "A" accepted are refused, while "Mo" and "a"
            // pass. Values set under "A" are kept.
            bs.KZ = "Gr";
            Assert.Throws<ApplicationException>(() => bs.BodenArten2 = "sL");
            Assert.Throws<ApplicationException>(() => bs.Stufen = "4");
            Assert.Throws<ApplicationException>(() => bs.Klima_Entst2 = "D");
            bs.BodenArten2 = "Mo";
            bs.Klima_Entst2 = "a";
            Assert.Equal("sL", bs.BodenArten);
            Assert.Equal("4", bs.Stufen);

            // Wert1 takes 149 but not 150, and Wert2 refuses 0.
            bs.Wert1 = 149;
            Assert.Throws<ApplicationException>(() => bs.Wert1 = 150);
            Assert.Throws<ApplicationException>(() => bs.Wert2 = 0);
            Assert.Equal(149, bs.Wert1);
        }

        [Fact]
        public void BodentypPrueftJedenTeil()
        {
            // Each part is checked against its own list: "p" is valid as Vor1 but refused as Haupt
            // and as Nach, and Trenner refuses "".
            Bodentyp bt = myAufschluss.Bodentypen[0];
            bt.Vor1 = "p";
            bt.Vor2 = "s";
            bt.Haupt = "BB";
            bt.Trenner = "-";
            bt.Nach = "a";
            Assert.Throws<ApplicationException>(() => bt.Haupt = "p");
            Assert.Throws<ApplicationException>(() => bt.Nach = "p");
            Assert.Throws<ApplicationException>(() => bt.Trenner = "");
            Assert.Equal("BB", bt.Haupt);
        }

        [Fact]
        public void DataSetWirdGeschriebenUndGelesen()
        {
            // Builds the smallest table the round trip uses: "Aufschluesse" with AUFNAHMENUMMER
            // and AUFDAT, and one row.
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("Aufschluesse");
            table.Columns.Add("AUFNAHMENUMMER", typeof(int));
            table.Columns.Add("AUFDAT", typeof(string));
            table.Rows.Add(0, "15.06.2010");

            Aufschluss a = myAufschluss;
            // schreibeDataSet writes the given number into the first column of row 0.
            a.schreibeDataSet(ref ds, a, 12345);
            Assert.Equal(12345, ds.Tables["Aufschluesse"].Rows[0][0]);
            // leseDataSet returns true and loads AUFDAT into DatumAufnahme.
            Assert.True(a.leseDataSet(ds, ref a));
            Assert.Equal("15.06.2010", a.DatumAufnahme.Value);

            // An impossible date makes leseDataSet return false rather than throw.
            table.Rows[0]["AUFDAT"] = "31.02.2010";
            Assert.False(a.leseDataSet(ds, ref a));
            // A DataSet without the table makes schreibeDataSet throw ApplicationException.
            DataSet dsLeer = new DataSet();
            Assert.Throws<ApplicationException>(() => a.schreibeDataSet(ref dsLeer, a, 1));
        }
    }
}
