/*
 * Loads reference data from the reference database over OleDb and uses it to check and hold the
 * field values of one Aufschluss record. Each Wertebereich class opens its own connection with the
 * connection string from DBTools, fills a DataSet and copies the result rows into a public array,
 * one array row per database row. Field classes such as Archivstandort keep such an array and
 * accept only values whose key is in its first column. Aufschluss builds all field objects, and
 * the field initializers run their own queries before its constructor body starts. The constructor
 * body then reads the MIN_MAX_INT limits, which Hochwert and the other numeric fields need, and
 * the help, label and conversion tables into hashtables.
 */
using System;

using System.Data;

using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;

using MyClassLib; // für DBTools

namespace MyClassLib
{
    /// <summary>
    /// Holds the lower and upper limit for one named numeric field, taken from a limits table that
    /// the caller has already loaded.
    /// </summary>
    public class Grenzen
    {
        /// <summary>
        /// Both limits stay 0 when no row matches, and then Hochwert's exclusive range check
        /// rejects every value.
        /// </summary>
        public decimal MinWert;
        public decimal MaxWert;

        /// <summary>
        /// Expects the first table of ds to carry the field name in column 1 and the limits in
        /// columns 2 and 3.
        /// </summary>
        public Grenzen(string stWert, DataSet ds)
        {
            // The loop does not stop at a match, so if several rows carry the same name, the last
            // one sets the limits.
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                // The comparison is exact and case-sensitive, so "hochwert" does not match a row
                // named "Hochwert".
                if (currRow[1].ToString().Equals(stWert))
                {
                    // A DBNull or non-numeric limit makes Convert.ToDecimal throw, so the object
                    // is never built.
                    MinWert = Convert.ToDecimal(currRow[2]);
                    MaxWert = Convert.ToDecimal(currRow[3]);
                }
            }
        }
    }

	// 20.07.2014 - neue Klasse für Zahlen ohne Sprungmerk im .NET-Projekt einlesen
    public class WertebereichZahl
    {
        /// <summary>
        /// Holds column 0 of every row, in the order the provider returns the rows, because this
        /// query has no ORDER BY.
        /// </summary>
        public Int32[] arrWerte;

        /// <summary>
        /// Every constructor of this kind follows the same steps: build the select, open the
        /// connection, fill the DataSet, close the connection in finally, then copy the rows into
        /// the array.
        /// </summary>
        public WertebereichZahl(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            System.Data.DataSet ds = new DataSet();
            // The table name is placed straight into the SQL text, so it must name an existing
            // table or view.
            string stSelect = "Select * from " + stTabellenName;

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                // Fill creates Tables[0] from the result, which the copying loop below indexes.
                myDataAdapter.Fill(ds);
            }
            finally
            {
                // The connection is closed before the rows are copied, because the DataSet already
                // holds them all in memory.
                myConnection.Close();
            }

            int intC = 0;
            // The array length equals the row count, so intC never runs past its end; an empty
            // table gives a zero-length array.
            arrWerte = new Int32[ds.Tables[0].Rows.Count];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                // Every value must parse as a 32-bit integer, otherwise Convert throws and the
                // constructor fails. A null column becomes "" and also fails to parse.
                arrWerte[intC] = Convert.ToInt32(currRow[0].ToString());
                intC++;
            }
        }
    }

    // 12.08.2014 - neue Klasse für Zahlen (hier Varianten), denn wir brauchen ordered by!
    public class WertebereichZahlPlus
    {
        /// <summary>
        /// Same content as WertebereichZahl, but ordered by the table's sort column, so callers can
        /// rely on the array order.
        /// </summary>
        public Int32[] arrWerte;

        public WertebereichZahlPlus(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            System.Data.DataSet ds = new DataSet();
            string stSelect = "Select * from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new Int32[ds.Tables[0].Rows.Count];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                // Parsing goes through the string form, so a DBNull becomes "" and makes
                // Convert.ToInt32 throw.
                arrWerte[intC] = Convert.ToInt32(currRow[0].ToString());
                intC++;
            }
        }
    }

    /// <summary>
    /// One-dimensional list of the first column of a table, ordered by its sort column.
    /// </summary>
    public class Wertebereich
    {
        public string[] arrWerte;

        public Wertebereich(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select * from " + stTabellenName + " order by sort"; //ordered by > neuer Spalte (alt SCHLUESSEL//,BEZEICHNUNG)

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
				// Because of the select *, column 0 is whatever column comes first in the table's
				// own definition.
				arrWerte[intC] = currRow[0].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Key and text pairs: arrWerte[i, 0] holds column 0 and arrWerte[i, 1] holds column 1 of row
    /// i, in sort order.
    /// </summary>
    public class WertebereichPlus // neues Verhalten mit zweidemnsionalem Array
    {
        public string[,] arrWerte;

        public WertebereichPlus(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select * from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            // The second dimension is fixed at 2, so any further columns of the table are dropped.
            arrWerte = new string[ds.Tables[0].Rows.Count, 2];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                intC++;
            }
        }

		// 12.08.2014 - neuer Kontruktor mit Filter (wo len(trim(FILTER))>0 order by sort)
        public WertebereichPlus(string stTabellenName, string stFilter)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            // Keeps only rows whose column named by stFilter holds non-blank text. With
            // "FILTER_ARSTAND" the condition becomes len(trim(FILTER_ARSTAND))>0. Unlike the first
            // constructor, it names SCHLUESSEL and BEZEICHNUNG explicitly, so the array columns do
            // not depend on the table's column order.
            string stSelect = "Select SCHLUESSEL,BEZEICHNUNG from " + stTabellenName + " where len(trim(" + stFilter.Trim() + "))>0 order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 2];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Triples of key, text and the FILTER column, which the caller uses to narrow the list
    /// further.
    /// </summary>
    public class WertebereichPlusFilter // mit spezieller Spalte "FILTER" am Ende
    {
        public string[,] arrWerte;

        public WertebereichPlusFilter(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            // Naming the columns fixes the array layout as index 0 key, 1 text and 2 FILTER. Each
            // table passed in must have all three columns and a sort column.
            string stSelect = "Select SCHLUESSEL, BEZEICHNUNG, FILTER from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            // A DBNull in any of the three columns turns into "" through ToString.
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
				arrWerte[intC, 2] = currRow[2].ToString();
                intC++;
            }
        }
    }

    // Für MUN - hier noch Farben
    public class WertebereichPlusFilterMun // mit spezieller Spalte "FARBE" am Ende
    {
        /// <summary>
        /// Same layout as WertebereichPlusFilter, except that index 2 holds the FARBE column.
        /// </summary>
        public string[,] arrWerte;

        public WertebereichPlusFilterMun(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL, BEZEICHNUNG, FARBE from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                arrWerte[intC, 2] = currRow[2].ToString();
                intC++;
            }
        }
    }

    // Für ältere HOHL-Doku
    public class WertebereichPlusFilterHOHL // mit spezieller Spalte "GRUPPE" am Ende
    {
        /// <summary>
        /// Same layout as WertebereichPlusFilter, except that index 2 holds the GRUPPE column.
        /// </summary>
        public string[,] arrWerte;

        public WertebereichPlusFilterHOHL(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL, BEZEICHNUNG, GRUPPE from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                arrWerte[intC, 2] = currRow[2].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Triples of key, text and REFTAB, read from the table named by the caller in sort order.
    /// </summary>
    public class WertebereichPlusFilterVermArt // mit spezieller Spalte "REFTAB" am Ende (für Vermessungsarten)
    {
        public string[,] arrWerte;

        public WertebereichPlusFilterVermArt(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL, BEZEICHNUNG, REFTAB from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                arrWerte[intC, 2] = currRow[2].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Rows of four strings: key, text, GRUPPE and HAUPTGRUPPE, at indexes 0 to 3.
    /// </summary>
    public class WertebereichPlusGruppen // mit Array und neuem Aufbau SCHLUESSEL BEZEICHNUNG GRUPPE HAUPTGRUPPE - gebraucht für ERFASSER_LAGE
    {
        public string[,] arrWerte;

        public WertebereichPlusGruppen(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL,BEZEICHNUNG,GRUPPE,HAUPTGRUPPE  from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            // The width of 4 matches the four columns named in the select.
            arrWerte = new string[ds.Tables[0].Rows.Count, 4];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                arrWerte[intC, 2] = currRow[2].ToString();
                arrWerte[intC, 3] = currRow[3].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Triples of key, text and SONDERKZ, in the order of the SORT column.
    /// </summary>
    public class WertebereichPlusSonderKZ // mit Array und neuem Aufbau SCHLUESSEL BEZEICHNUNG SONDERKZ - gebraucht für ZBOH
    {
        public string[,] arrWerte;

        public WertebereichPlusSonderKZ(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL,BEZEICHNUNG,SONDERKZ from " + stTabellenName + " order by SORT";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                arrWerte[intC, 2] = currRow[2].ToString();
                intC++;
            }
        }
    }

    // 12.08.2014 - neuer WBBereich, bei dem der nummerische Datenbestand mit übernommen wird
    public class WertebereichPet
    {

        /// <summary>
        /// Pairs of SCHLUESSEL and ZUHER, the latter kept as text even when the column is numeric.
        /// </summary>
        public string[,] arrWerte;

        public WertebereichPet(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            System.Data.DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL,ZUHER from " + stTabellenName + " order by sort";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            // A numeric ZUHER value is stored through ToString, so its text form depends on the
            // current culture, for example a decimal comma.
            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 2];

            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                intC++;
            }

        }

    }

    // 18.07.2014 - Trenner-Wertebereich
    public class WertebereichTrenner
    {

        public string[,] arrWerte;

        /// <summary>
        /// The only list built without a database. It holds two fixed key and text rows, with "+"
        /// at index 0 and the empty key at index 1.
        /// </summary>
        public WertebereichTrenner()
        { 
            arrWerte = new string[2, 2];
            arrWerte[0, 0] = "+";
            arrWerte[0, 1] = "plus";
            arrWerte[1, 0] = "";
            arrWerte[1, 1] = "leer";
        }
    }

    // 11.08.2014 - neu Werbereich Stufen
    public class WertebereichStufen
    {
        public string[,] arrWerte;

        /// <summary>
        /// Reads SCHLUESSEL and PROZENT ordered by PROZENT rather than by a sort column, so the
        /// array runs from the lowest percentage to the highest.
        /// </summary>
        public WertebereichStufen(string stTabellenName)
        {
            DBTools myDBTools = new DBTools();
            System.Data.DataSet ds = new DataSet();
            string stSelect = "Select SCHLUESSEL,PROZENT from " + stTabellenName + " order by PROZENT";

            OleDbConnection myConnection = new OleDbConnection(myDBTools.stConnStringRefDB);
            myConnection.Open();

            OleDbCommand myCommand = new OleDbCommand(stSelect, myConnection);
            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommand);
            try
            {
                myDataAdapter.Fill(ds);
            }
            finally
            {
                myConnection.Close();
            }

            int intC = 0;
            arrWerte = new string[ds.Tables[0].Rows.Count, 3];
            foreach (DataRow currRow in ds.Tables[0].Rows)
            {
                arrWerte[intC, 0] = currRow[0].ToString();
                arrWerte[intC, 1] = currRow[1].ToString();
                intC++;
            }
        }
    }

    /// <summary>
    /// Holds one record as a set of field objects and loads the shared lookup data needed to check
    /// and label those fields.
    /// </summary>
    public class Aufschluss
    {
        // 15.07.2014 -neue Liste für Grenzen für diese frühere "Struktur"
        public DataSet dsMinMaxInt = new DataSet();

        /// <summary>
        /// These four fields have no initializer because they need the filled dsMinMaxInt. They
        /// stay null until the constructor body has run.
        /// </summary>
        public Hochwert Hochwert;
        public Rechtswert Rechtswert;
        public Hoehe Hoehe;
        public Endteufe Endteufe;
        /// <summary>
        /// All initialized fields are built before the constructor body runs. Those holding a
        /// Wertebereich, such as Archivstandort and Archivfachbereich, query the database at that
        /// moment, outside the try below, so their exceptions reach the caller unwrapped.
        /// </summary>
        public Fachbereich Fachbereich = new Fachbereich();

        public Archivstandort Archivstandort = new Archivstandort(); // Klasse neu nach der Gesamtliste
        public ArchivFachbereich Archivfachbereich = new ArchivFachbereich(); //dto
        public ArchivNummer ArchivNummer = new ArchivNummer(); //dto
        public Koordinatenfindung Koordinatenfindung = new Koordinatenfindung();
        public KSYS_PRIM KSYS_PRIM = new KSYS_PRIM();
        public Hoehenfindung Hoehenfindung = new Hoehenfindung();
        public Aufschlusszweck Aufschlusszweck = new Aufschlusszweck();
        public Vertraulichkeit Vertraulichkeit = new Vertraulichkeit();
        public Auftraggeber Auftraggeber = new Auftraggeber();
        public Bohrfirma Bohrfirma = new Bohrfirma();
        public Aufnahmeintensitaet Aufnahmeintensitaet = new Aufnahmeintensitaet();
        public Autor Autor = new Autor();
        public DatumAufnahme DatumAufnahme = new DatumAufnahme();
        public DatumErfassung DatumErfassung = new DatumErfassung();
        public Projekt Projekt = new Projekt();
        public Tagebauname Tagebauname = new Tagebauname();
        public Aufschlusskurzbezeichnung Aufschlusskurzbezeichnung = new Aufschlusskurzbezeichnung();
        public Messnetzkennziffer Messnetzkennziffer = new Messnetzkennziffer();
        public TK25 TK25 = new TK25();
        public List<Reliefform> Reliefformen = new List<Reliefform>();
        public Reliefform Reliefform = new Reliefform();
        public Relieflage Relieflage = new Relieflage();
        public GelaendeWoelbung GelaendeWoelbung = new GelaendeWoelbung();
        public Hangneigung Hangneigung = new Hangneigung();
        public Exposition Exposition = new Exposition();
        /// <summary>
        /// The arrays have fixed sizes: 3 uses, 3 former uses, 5 vegetation entries, 3 states, 2
        /// erosions, 4 soil types, 2 wetness entries and 2 humus forms. Their elements stay null
        /// until the constructor body fills them.
        /// </summary>
        public Nutzung[] Nutzungen = new Nutzung[3];
        public Vornutzung[] Vornutzungen = new Vornutzung[3];
        public Vegetation[] Vegetationen = new Vegetation[5];
        public Bearbeitungsrichtung Bearbeitungsrichtung = new Bearbeitungsrichtung();
        public Zustand[] Zustaende = new Zustand[3];
        public Erosion[] Erosionen = new Erosion[2];
        public Erosionsgrad Erosionsgrad = new Erosionsgrad();
        public BemerkungAufschluss BemerkungAufschluss = new BemerkungAufschluss();
        public Bodentyp[] Bodentypen = new Bodentyp[4];
        public Vernaessung[] Vernaessungen = new Vernaessung[2];
        public MGrundwasserstand MGrundwasserstand = new MGrundwasserstand();
        public Gruendigkeit Gruendigkeit = new Gruendigkeit();
        public Humusform[] Humusformen = new Humusform[2];
        public Durchwurzelungstiefe Durchwurzelungstiefe = new Durchwurzelungstiefe();
        public Bodenschaetzung Bodenschaetzung = new Bodenschaetzung();
        public List<Schicht> Schichten = new List<Schicht>();

        /// <summary>
        /// Keys and values are stored as the raw objects read from each table. A lookup therefore
        /// has to use a key of the same type and value as the stored one.
        /// </summary>
        public Hashtable htHilfe = new Hashtable();
        public Hashtable htFeldbezeichnung = new Hashtable();
        public Hashtable htVortrag = new Hashtable();
        public Hashtable htAltdatenWandeln = new Hashtable();

        /// <summary>
        /// Uses one connection for all tables. If any step fails, the remaining tables are not read
        /// and the arrays stay partly filled, because the exception is rethrown.
        /// </summary>
        public Aufschluss()
        {
            System.Data.OleDb.OleDbConnection myConnFFW = null;
            try
            {
                // 15.07.2014
                DataSet ds = new DataSet();
                DBTools myDBTools = new DBTools();
                string stSelect = "Select * from MIN_MAX_INT ";

                myConnFFW = new OleDbConnection(myDBTools.stConnStringRefDB);
                myConnFFW.Open();
                // Fill min-max-Table von MS-Access
                OleDbCommand myCommandLu = new OleDbCommand(stSelect, myConnFFW);
                OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(myCommandLu);
                // Filled before the four numeric fields are created, because each of them reads
                // its limits from this DataSet.
                myDataAdapter.Fill(dsMinMaxInt);

                // Hochwert looks up the row named "Hochwert" here. If MIN_MAX_INT has no such row,
                // both limits stay 0.
                this.Hochwert = new Hochwert(dsMinMaxInt);
                this.Rechtswert = new Rechtswert(dsMinMaxInt);
                this.Hoehe = new Hoehe(dsMinMaxInt);
                this.Endteufe = new Endteufe(dsMinMaxInt);

                // 22.07.2014 - Lesen von Hilfetexten
                string stSelectSQL = "Select * from HILFETEXTE";
                OleDbCommand command = new OleDbCommand(stSelectSQL, myConnFFW);
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Hashtable.Add throws on a duplicate key, so a repeated value in column 0
                    // aborts the whole constructor. A DBNull key is accepted, because DBNull.Value
                    // is an object and not null.
                    htHilfe.Add(reader[0], reader[1]);
                }
                reader.Close();

                // 22.07.2014 - Feldbezeichnungen
                stSelectSQL = "Select * from FELDBEZEICHNUNGEN";
                command = new OleDbCommand(stSelectSQL, myConnFFW);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    htFeldbezeichnung.Add(reader[0], reader[1]);
                }
                reader.Close();
                // The entry is added after the table has been read, so a FELDBEZEICHNUNGEN row
                // with key "Bodentyp" makes this Add throw.
                htFeldbezeichnung.Add("Bodentyp", "00 Bodentyp"); // fiktiver Eintrag aufgrund individueller Darstellung im Formular GUI4_Label_Line_Header_ComboNeu

                // 22.07.2014 - Vortragsnamen
                stSelectSQL = "Select * from VORTRAEGE";
                command = new OleDbCommand(stSelectSQL, myConnFFW);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    htVortrag.Add(reader[0], reader[1]);
                }
                reader.Close();

                // 07.08.2014 - AltdatenWandelung
                stSelectSQL = "Select * from ALTDATENVALIDIERUNG";
                command = new OleDbCommand(stSelectSQL, myConnFFW);
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The key joins the trimmed column 1 directly to column 2, and the value is
                    // column 3. For example, " AB " and "C" give "ABC". Because there is no
                    // separator, "A" and "BC" also give "ABC", and that duplicate makes Add throw.
                    htAltdatenWandeln.Add(reader[1].ToString().Trim()+reader[2],reader[3]);
                }
                reader.Close();

                // new Array!!!
                Nutzungen[0] = new Nutzung();
                Nutzungen[1] = new Nutzung();
                Nutzungen[2] = new Nutzung();

                Vornutzungen[0] = new Vornutzung();
                Vornutzungen[1] = new Vornutzung();
                Vornutzungen[2] = new Vornutzung();

                Vegetationen[0] = new Vegetation();
                Vegetationen[1] = new Vegetation();
                Vegetationen[2] = new Vegetation();
                Vegetationen[3] = new Vegetation();
                Vegetationen[4] = new Vegetation();

                Zustaende[0] = new Zustand();
                Zustaende[1] = new Zustand();
                Zustaende[2] = new Zustand();

                Erosionen[0] = new Erosion();
                Erosionen[1] = new Erosion();

                Bodentypen[0] = new Bodentyp();
                Bodentypen[1] = new Bodentyp();
                Bodentypen[2] = new Bodentyp();
                Bodentypen[3] = new Bodentyp();

                Humusformen[0] = new Humusform();
                Humusformen[1] = new Humusform();

                Vernaessungen[0] = new Vernaessung();
                Vernaessungen[1] = new Vernaessung();

            }
            catch (Exception error)
            {
                // Only the message is kept. The original exception type and stack trace do not
                // reach the caller, since no inner exception is passed on.
                throw new System.ApplicationException(error.Message);
            }
            finally
            {
                // The null check covers a failure before the connection was assigned. A reader
                // left open by an exception is released along with the connection.
                if (myConnFFW != null) myConnFFW.Close();
            }
        }

        // 06.08.2014
        public void schreibeDataSet(ref System.Data.DataSet ds, Aufschluss myAufschluss, int intID)
        {
            // Writes intID into the first column of the first row of table "Aufschluesse". The
            // DataSet must already have that table and at least one row, or the indexers throw and
            // the error comes back as an ApplicationException.
            try
            {
                //"AUFNAHMENUMMER"     intID      Int32  - 5 digit max.
                ds.Tables["Aufschluesse"].Rows[0][0] = intID;
            }
            catch (Exception error)
            {
                throw new System.ApplicationException(error.Message);
            }
        }

        // 07.08.2014
        public bool leseDataSet(DataSet ds, ref Aufschluss myAufschluss)
        {
            // Reports failure through the return value instead of an exception. A missing table,
            // row or AUFDAT column, or a value the DatumAufnahme setter rejects, all give false.
            try
            {
                // AUFDAT Aufnahmedatum
                DataRow myRowtab1 = ds.Tables["Aufschluesse"].Rows[0];
                // A DBNull date becomes "" through ToString before it is assigned.
                myAufschluss.DatumAufnahme.Value = myRowtab1["AUFDAT"].ToString();

                return true;
            }
            catch
            {
                // Any fields assigned before the failure keep their new values, since nothing is
                // rolled back.
                return false;
            }

        }

    }



    // *****************************************************************************************************************
    // ab einschließlich 24.08 alles Klassen mit upgedateter Zuweisung (mit hartem SET -> durch neuen leichten Get-Wert)
    // *****************************************************************************************************************

    public class ID
    {
        private string stID;
        public string Value
        {
            get { return stID; }
            set { stID = value; }
        }
    }

    public class Archivstandort
    {
        private string stArchivStandort;
        /// <summary>
        /// Alias for Value, so writes through this name pass the same list check.
        /// </summary>
        public string INST_ARSTAND_1
        {
            get { return Value; }
            set { Value = value; }
        }

        public string Value
        {
            get { return stArchivStandort; }
            set
            {
                // Value must not be null, because reading Length on null throws. An empty string
                // clears the field without a check.
                if (value.Length > 0)
                {
                    // HIER Prüfungen
                    bool blnZutreffend = false;

                    // GetUpperBound(0) is the row count minus one, so an empty list gives -1. The
                    // loop then never runs and every non-empty value is rejected.
                    for (int intC = 0; intC <= Wertebereich.arrWerte.GetUpperBound(0); intC++)
                    {
                        // Only column 0, the key, is compared, exactly and case-sensitively. The
                        // text in column 1 is never accepted as input.
                        if (Wertebereich.arrWerte[intC, 0].ToString().Equals(value)) blnZutreffend = true;
                    }

					// A rejected value leaves the previous stored value unchanged.
					if (blnZutreffend) stArchivStandort = value; else throw new System.ApplicationException("Ungültiger Wert für Archiv-Standort.");
                }
                else stArchivStandort = "";
            }
        }

        public string Name = "Archivstandort";

        /// <summary>
        /// Built once per instance when the object is created. It loads only INSTITUTIONEN rows
        /// with a non-blank FILTER_ARSTAND, so keys outside that filter are rejected.
        /// </summary>
        public WertebereichPlus Wertebereich = new WertebereichPlus("INSTITUTIONEN", "FILTER_ARSTAND");
    }

    /// <summary>
    /// Checks against the first column of ARCHIVFACHBEREICHE in the same way Archivstandort does,
    /// and clears on an empty string.
    /// </summary>
    public class ArchivFachbereich
    {
        private string stArchivFachbereich;
        public string Value
        {
            get { return stArchivFachbereich; }

            set
            {
                if (value.Length > 0)
                {
                    // Prüfungen
                    bool blnZutreffend = false;

                    // A loop count of -1 on an empty table rejects every non-empty value.
                    for (int intC = 0; intC <= Wertebereich.arrWerte.GetUpperBound(0); intC++)
                    {
                        if (Wertebereich.arrWerte[intC, 0].ToString().Equals(value)) blnZutreffend = true;
                    }

					if (blnZutreffend) stArchivFachbereich = value; else throw new System.ApplicationException("Ungültiger Wert für Archiv-Fachbereich.");
                }
                else stArchivFachbereich = "";
            }
        }

        public string Name = "Archivfachbereich";

        /// <summary>
        /// Uses the unfiltered constructor, so every row of the table, in sort order, counts as a
        /// valid key.
        /// </summary>
        public WertebereichPlus Wertebereich = new WertebereichPlus("ARCHIVFACHBEREICHE");
    }

    // 12.08.2014 - neue Klasse (keine Liste) - ArchivNummer
    public class ArchivNummer
    {
        private string stArchivNummer;
        public string Value
        {
            get { return stArchivNummer; }
            // The stored value always has exactly MaxLaenge characters. With 15, "ABC" is padded
            // with 12 spaces, and a 20-character input keeps only its first 15. A null value makes
            // PadRight throw.
            set { stArchivNummer = value.PadRight(MaxLaenge).Substring(0,MaxLaenge); }
        }

        public string Name = "Archivnummer";
        /// <summary>
        /// Read on every set, so changing it affects only later assignments. A negative value makes
        /// PadRight throw.
        /// </summary>
        public Int16 MaxLaenge = 15;
    }

    // 15.07.2014 - neue "Struktur"
    public class Hochwert
    {

        /// <summary>
        /// Set once in the constructor from the limits DataSet and shared by every later check.
        /// </summary>
        public Grenzen Grenzen;

        public string Name = "Hochwert";

        private decimal decHochwert;

        /// <summary>
        /// Requires a DataSet whose first table holds the limit rows; Aufschluss passes
        /// dsMinMaxInt.
        /// </summary>
        public Hochwert(DataSet ds)
        {
            // Name is used as the lookup key, so the row name in MIN_MAX_INT must match it
            // exactly.
            this.Grenzen = new Grenzen(Name, ds);
        }
        public decimal Value
        {
            get { return decHochwert; }
            set
            {
                // Both bounds are exclusive. With MinWert 10 and MaxWert 20, 15 is stored, while
                // 10 and 20 are both rejected and the old value stays.
                if (value > Grenzen.MinWert && value < Grenzen.MaxWert) decHochwert = value;
                else throw new System.ApplicationException("Ungültiger " + Name + ". " + Name + " müsste zwischen " + Grenzen.MinWert + " und " + Grenzen.MaxWert + " liegen.");
            }
        }
    }
}
