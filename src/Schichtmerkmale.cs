/*
 * Holds per-layer soil description attributes as string codes, each checked on assignment against
 * column 0 of a two-dimensional arrWerte table held by a WertebereichPlus-family object, and
 * throws ApplicationException when a code is not found. Some setters take the empty string as a
 * clearing value without a lookup; others require every value to appear in the table. In
 * Bodenleben and Gaenge a dependent property is checked only against rows whose third column
 * matches the current kind, or the group taken from it, so the kind must be set first. Unvalidated
 * holders and a connection-string helper, DBTools, sit alongside them.
 */
using System;
using System.Data; // für ADO.NET-Komponenten
using System.Data.OleDb; // für OLEDB-spezifische Komponenten

namespace MyClassLib
{
    /// <summary>
    /// Erfasst die Lagerungsdichte pro Schicht
    /// </summary>
    public class Lagerungsdichte
    {
        public string Name = "Lagerungsdichte";
        private string stStufe;
        /// <summary>
        /// Table of allowed stage codes; the setter reads only column 0 of arrWerte and converts
        /// each entry with ToString before comparing.
        /// </summary>
        public WertebereichPlus WertebereichStufe = new WertebereichPlus("LAGERUNGSDICHTE_STUFEN");

        public string Stufe
        {
            get { return stStufe; }
            set 
            {
                // An empty string skips the lookup and clears the stage; a null value throws
                // NullReferenceException at Length before any lookup.
                if (value.Length > 0)
                {
                    Boolean bLaeuft = false;
                    // Scans every row up to GetUpperBound(0) inclusive without stopping at a hit,
                    // so the whole table is always read; the string comparison is ordinal and
                    // case-sensitive.
                    for (int I = 0; I <= (WertebereichStufe.arrWerte.GetUpperBound(0)); I++)
                    {
                        if (WertebereichStufe.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                    }
                    // Only a code found in column 0 is stored, and on a miss the previous value
                    // stays. Example: with column 0 holding "1" and "2", assigning "2" stores it
                    // while "3" throws.
                    if (bLaeuft == true)
                    {
                        stStufe = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für LD-SV.");
                }
                else stStufe = "";
                
            }
        }
    }

    /// <summary>
    /// Erfasst die Durchwurzelung/Wurzelarten pro Schicht
    /// </summary>
    public class Durchwurzelung
    {
        public string Name = "Durchwurzelung";
        /// <summary>
        /// One value table per property below; each setter checks only column 0 of its own table.
        /// </summary>
        public WertebereichPlus Wertebereich = new WertebereichPlus("WURZELARTEN");
        public WertebereichPlus WertebereichIntensitaet = new WertebereichPlus("WURZELINTENSITAET_STUFEN");
        public WertebereichPlus WertebereichZusatz = new WertebereichPlus("WURZELZUSATZ");

        private string stDurchwurzelung;
        private string stDurchwurzelungIntensitaet;
        private string stDurchwurzelungZusatz;

        ///<summary>
        ///Die Art der Wurzel
        ///</summary>
        public string DurchwurzelungArt
        {
            get { return stDurchwurzelung; }
            set
            {
                // There is no empty-value shortcut here, so every assigned value must match column
                // 0 of Wertebereich or the setter throws.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (Wertebereich.arrWerte.GetUpperBound(0)); I++)
                {
                    if (Wertebereich.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                if (bLaeuft == true)
                {
                    stDurchwurzelung = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für " + Name + " .");
            }
        }

        public string DurchwurzelungIntensitaet
        {
            get { return stDurchwurzelungIntensitaet; }
            set
            {
                // Checked only against WertebereichIntensitaet and independent of
                // DurchwurzelungArt, so the two can be assigned in either order.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichIntensitaet.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichIntensitaet.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                if (bLaeuft == true)
                {
                    stDurchwurzelungIntensitaet = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für Durchwurzelungsintensitaet .");
            }
        }

        public string DurchwurzelungZusatz
        {
            get { return stDurchwurzelungZusatz; }
            set
            {
                // A null value makes Equals return false for every row, so it ends in
                // ApplicationException rather than being stored.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichZusatz.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichZusatz.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                if (bLaeuft == true)
                {
                    stDurchwurzelungZusatz = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für Durchwurzelungszusatz .");
            }
        }
    }

    /// <summary>
    /// Erfasst anthropogene Gefügemerkmale pro Schicht
    /// </summary>
    public class AnHydroMerkmale
    {
        public string Name = "AnHydroMerkmale";
        public WertebereichPlus WertebereichAnHydroMerkmaleArt = new WertebereichPlus("ANHYDRO_ARTEN");
        /// <summary>
        /// Form1 and Form2 are both validated against this one table.
        /// </summary>
        public WertebereichPlus WertebereichAnHydroMerkmaleForm = new WertebereichPlus("ERSCHEINUNGSFORMEN");
        public WertebereichTrenner WertebereichAnHydroMerkmaleTrenner = new WertebereichTrenner();
        public WertebereichPlus WertebereichAnHydroMerkmaleGrad = new WertebereichPlus("AUSPRAEGUNGSGRADE");
        public WertebereichPlus WertebereichAnHydroMerkmaleFlaeche = new WertebereichPlus("HY_ANHY_ANTEIL_STUFEN");
        public WertebereichPlus WertebereichAnHydroMerkmaleGroesse = new WertebereichPlus("HY_ANHY_GROESSE_STUFEN");
        /// <summary>
        /// Backing fields start as null, so each getter returns null until its setter has succeeded
        /// once.
        /// </summary>
        private string stAnHydroMerkmaleArt;
        private string stAnHydroMerkmaleForm1;
        private string stAnHydroMerkmaleTrenner;
        private string stAnHydroMerkmaleForm2;
        private string stAnHydroMerkmaleGrad;
        private string stAnHydroMerkmaleFlaeche;
        private string stAnHydroMerkmaleGroesse;

        /// <summary>
        /// Die AnHydromerkmal-Art
        /// </summary>
        public string AnHydroMerkmaleArt
        {
            get { return stAnHydroMerkmaleArt; }
            set 
            {
                // An empty string clears the kind without a lookup, the same rule as
                // Lagerungsdichte.Stufe; null fails at Length.
                if (value.Length > 0)
                {
                    Boolean bLaeuft = false;
                    for (int I = 0; I <= (WertebereichAnHydroMerkmaleArt.arrWerte.GetUpperBound(0)); I++)
                    {
                        if (WertebereichAnHydroMerkmaleArt.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                    }

                    if (bLaeuft == true)
                    {
                        stAnHydroMerkmaleArt = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleArt .");
                }
                else stAnHydroMerkmaleArt="";
            }
        }

        public string AnHydroMerkmaleForm1
        {
            get { return stAnHydroMerkmaleForm1; }
            set 
            {
                // Form1 has no empty-value shortcut; any value must match column 0 of the form
                // table.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichAnHydroMerkmaleForm.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichAnHydroMerkmaleForm.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stAnHydroMerkmaleForm1 = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleForm1 .");
            }
        }

        public string AnHydroMerkmaleTrenner
        {
            get { return stAnHydroMerkmaleTrenner; }
            set
            {
                // Accepts exactly "+" or the empty string; the comparison is ordinal, so a plus
                // with surrounding spaces is rejected.
                if (value.Equals("+") || value.Equals(""))
                {
                    stAnHydroMerkmaleTrenner = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleForm_Trenner .");
            }
        }

        public string AnHydroMerkmaleForm2
        {
            get { return stAnHydroMerkmaleForm2; }
            set
            {
                // Uses the same form table as Form1 and does not look at Form1 or the separator,
                // so Form2 can be set on its own.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichAnHydroMerkmaleForm.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichAnHydroMerkmaleForm.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                if (bLaeuft == true)
                {
                    stAnHydroMerkmaleForm2 = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleForm2 .");
            }
        }

        /// <summary>
        /// Der Grad der Ausprägung
        /// </summary>
        public string AnHydroMerkmaleGrad
        {
            get { return stAnHydroMerkmaleGrad; }
            set
            {
                // Grad, Flaeche and Groesse each use their own table and have no ordering
                // dependency on the kind.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichAnHydroMerkmaleGrad.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichAnHydroMerkmaleGrad.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                
                if (bLaeuft == true)
                {
                    stAnHydroMerkmaleGrad = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleGrad .");
            }
        }

        /// <summary>
        /// Der Flächenanteil der Ausprägung
        /// </summary>
        public string AnHydroMerkmaleFlaeche
        {
            get { return stAnHydroMerkmaleFlaeche; }
            set 
            {
                // The field is assigned only after a match, so a rejected value leaves the
                // previously stored share in place.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichAnHydroMerkmaleFlaeche.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichAnHydroMerkmaleFlaeche.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }
                
                if (bLaeuft == true)
                {
                    stAnHydroMerkmaleFlaeche = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleFlaeche .");
            }
        }

        public string AnHydroMerkmaleGroesse
        {
            get { return stAnHydroMerkmaleGroesse; }
            set
            {
                // The loop does not break on a match; it only sets the flag, so the outcome is the
                // same whichever matching row is found.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichAnHydroMerkmaleGroesse.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichAnHydroMerkmaleGroesse.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stAnHydroMerkmaleGroesse = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für AnHydroMerkmaleGroesse .");
            }
        }
    }

    /// <summary>
    /// Erfasst Hydromerkmal pro Schicht
    /// </summary>
    public class HydroMerkmale
    {
        public string Name = "HydroMerkmale";
        /// <summary>
        /// Same structure and checks as AnHydroMerkmale, with a different kind table; the form,
        /// grade, share and size tables are built with the same keys as there.
        /// </summary>
        public WertebereichPlus WertebereichHydroMerkmaleArt = new WertebereichPlus("HYDRO_ARTEN");
        public WertebereichPlus WertebereichHydroMerkmaleForm = new WertebereichPlus("ERSCHEINUNGSFORMEN");
        public WertebereichTrenner WertebereichHydroMerkmaleTrenner = new WertebereichTrenner();
        public WertebereichPlus WertebereichHydroMerkmaleGrad = new WertebereichPlus("AUSPRAEGUNGSGRADE");
        public WertebereichPlus WertebereichHydroMerkmaleFlaeche = new WertebereichPlus("HY_ANHY_ANTEIL_STUFEN");
        public WertebereichPlus WertebereichHydroMerkmaleGroesse = new WertebereichPlus("HY_ANHY_GROESSE_STUFEN");
        private string stHydroMerkmaleArt;
        private string stHydroMerkmaleForm1;
        private string stHydroMerkmaleTrenner;
        private string stHydroMerkmaleForm2;
        private string stHydroMerkmaleGrad;
        private string stHydroMerkmaleFlaeche;
        private string stHydroMerkmaleGroesse;

        /// <summary>
        /// Die Hydromerkmal-Art
        /// </summary>
        public string HydroMerkmaleArt
        {
            get { return stHydroMerkmaleArt; }
            set 
            {
                // An empty string clears the kind without a lookup; any other value must be in
                // column 0 of the kind table.
                if (value.Length > 0)
                {
                    Boolean bLaeuft = false;
                    for (int I = 0; I <= (WertebereichHydroMerkmaleArt.arrWerte.GetUpperBound(0)); I++)
                    {
                        if (WertebereichHydroMerkmaleArt.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                    }
                    if (bLaeuft == true)
                    {
                        stHydroMerkmaleArt = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleArt .");
                }
                else stHydroMerkmaleArt = "";
            }
        }

        public string HydroMerkmaleForm1
        {
            get { return stHydroMerkmaleForm1; }
            set
            {
                // No empty-value shortcut: Form1 must match a row of the form table.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichHydroMerkmaleForm.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichHydroMerkmaleForm.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stHydroMerkmaleForm1 = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleForm1 .");
            }
        }

        public string HydroMerkmaleForm2
        {
            get { return stHydroMerkmaleForm2; }
            set
            {
                // Validated against the same form table as Form1 and independent of it.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichHydroMerkmaleForm.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichHydroMerkmaleForm.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stHydroMerkmaleForm2 = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleForm2.");
            }
        }

        public string HydroMerkmaleTrenner
        {
            get { return stHydroMerkmaleTrenner; }
            set
            {
                // Accepts exactly "+" or the empty string, ordinal comparison.
                if (value.Equals("+") || value.Equals(""))
                {
                    stHydroMerkmaleTrenner = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleForm_Trenner .");
            }
        }

        /// <summary>
        /// Der Grad der Ausprägung
        /// </summary>
        public string HydroMerkmaleGrad
        {
            get { return stHydroMerkmaleGrad; }
            set
            {
                // Grade lookup in its own table; a miss throws and keeps the earlier grade.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichHydroMerkmaleGrad.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichHydroMerkmaleGrad.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stHydroMerkmaleGrad = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleGrad .");
            }
        }

        /// <summary>
        /// Der Flächenanteil der Ausprägung
        /// </summary>
        public string HydroMerkmaleFlaeche
        {
            get { return stHydroMerkmaleFlaeche; }
            set
            {
                // Share lookup; the stored value changes only after a full-table match.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichHydroMerkmaleFlaeche.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichHydroMerkmaleFlaeche.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stHydroMerkmaleFlaeche = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleFlaeche .");
            }
        }

        public string HydroMerkmaleGroesse
        {
            get { return stHydroMerkmaleGroesse; }
            set
            {
                // Size lookup; unrelated to the kind, so it can be set before or after it.
                Boolean bLaeuft = false;
                for (int I = 0; I <= (WertebereichHydroMerkmaleGroesse.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichHydroMerkmaleGroesse.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                }

                if (bLaeuft == true)
                {
                    stHydroMerkmaleGroesse = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für HydroMerkmaleGroesse .");
            }
        }
    }

    /// <summary>
    /// Erfasst Bodenleben pro Schicht
    /// </summary>
    public class Bodenleben
    {
        public string Name = "Bodenleben";
        public WertebereichPlus Wertebereich = new WertebereichPlus("ORGANISMENARTEN");
        /// <summary>
        /// Abundance table whose third column (index 2) is compared with the stored organism kind,
        /// restricting which classes are valid for that kind.
        /// </summary>
        public WertebereichPlusFilter WertebereichAbundanzklassen = new WertebereichPlusFilter("ORGANISMENANZAHL_STUFEN");
        private string stBodenlebenArt;
        private string stBodenlebenAbundanzklassen;

        /// <summary>
        /// Art des Bodenlebens
        /// </summary>
        public string BodenlebenArt
        {
            get { return stBodenlebenArt; }
            set 
            {
                // Emptiness is judged after Trim, so a whitespace-only value clears the kind to
                // ""; other values are looked up untrimmed.
                if (value.Trim().Length > 0)
                {
                    Boolean bLaeuft = false;
                    for (int I = 0; I <= (this.Wertebereich.arrWerte.GetUpperBound(0)); I++)
                    {
                        if (this.Wertebereich.arrWerte[I, 0].ToString().Equals(value)) bLaeuft = true;
                    }
                    if (bLaeuft == true)
                    {
                        stBodenlebenArt = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für Organismenart.");
                }
                else stBodenlebenArt = "";
            }
        }

        public string BodenlebenAbundanzklassen
        {
            get { return stBodenlebenAbundanzklassen; }
            set
            {
                Boolean bLaeuft = false;
                // Only an unset, null kind is rejected; after BodenlebenArt was set to an empty or
                // blank value the field is "", not null, and the lookup goes ahead filtering on
                // "".
                if (stBodenlebenArt == null)
                {
                    throw new System.ApplicationException("Die Abundanzklasse kann erst erfasst werden, wenn die Art erfasst wurde.");
                }
                for (int I = 0; I <= (WertebereichAbundanzklassen.arrWerte.GetUpperBound(0)); I++)
                {
                    // A row passes only when its code equals value and its column 2 equals the
                    // current kind. Example: a row with code "3" and kind "A" accepts "3" only
                    // while BodenlebenArt is "A". Changing the kind later does not re-check the
                    // stored class.
                    if (WertebereichAbundanzklassen.arrWerte[I, 0].ToString().Equals(value) && WertebereichAbundanzklassen.arrWerte[I, 2].Equals(stBodenlebenArt)) bLaeuft = true;
                }
                
                if (bLaeuft == true)
                {
                    stBodenlebenAbundanzklassen = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für Bodenleben - Abundanzklassen.");
            }
        }
    }


    /// <summary>
    /// Erfasst Gänge-/Poren- und Hohlraummerkmale pro Schicht
    /// </summary>
    public class Gaenge
    {
        public string Name = "RoehrenRisseGaengePoren";
        /// <summary>
        /// Kind table; besides the code in column 0 it provides a group in column 2 that filters
        /// the size, volume and addition tables.
        /// </summary>
        public WertebereichPlusFilterHOHL Wertebereich = new WertebereichPlusFilterHOHL("HOHLRAUMARTEN");
        public WertebereichPlusFilter WertebereichVolumen = new WertebereichPlusFilter("HOHLRAUMANTEIL_STUFEN");
        public WertebereichPlusFilter WertebereichZusatz = new WertebereichPlusFilter("HOHLRAUM_ZUSATZ");
        public WertebereichPlusFilter WertebereichGroesse = new WertebereichPlusFilter("HOHLRAUMGROESSE_STUFEN");
        /// <summary>
        /// Fields start as "" rather than null, so the setters can call Equals on stGaengeArt
        /// without a null test.
        /// </summary>
        private string stGaengeArt = "";
        private string stGaengeGroesse = "";
        private string stGaengeVolumen = "";
        private string stGaengeZusatz = "";
        /// <summary>
        /// Group of the current kind, copied from the matching kind row; read by the Groesse,
        /// Volumen and Zusatz setters and exposed through Gruppe.
        /// </summary>
        private string stGruppe = "";

        public string GaengeArt
        {
            get { return stGaengeArt; }
            set
            {
                // An empty value clears the kind without touching stGruppe, which keeps the group
                // of the last accepted kind.
                if (value.Length > 0)
                {
                    Boolean bLaeuft = false;
                    for (int I = 0; I <= (this.Wertebereich.arrWerte.GetUpperBound(0)); I++)
                    {
                        // Scanning continues after a hit, so if several rows share the code the
                        // group from the last of them is kept.
                        if (this.Wertebereich.arrWerte[I, 0].ToString().Equals(value))
                        {
                            bLaeuft = true;
                            // stGruppe is written only on a match, so a rejected kind leaves the
                            // previous group as it was.
                            stGruppe = this.Wertebereich.arrWerte[I, 2].ToString();
                        }
                    }
                    if (bLaeuft == true)
                    {
                        stGaengeArt = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für Gaenge Art .");
                }
                else stGaengeArt = "";
            }
        }

        public string GaengeGroesse
        {
            get { return stGaengeGroesse; }
            set
            {
                if (value.Length > 0)
                {
                    Boolean bLaeuft = false;
                    // Requires a kind first, because size rows are filtered by stGruppe, which is
                    // filled only when GaengeArt accepts a value.
                    if (stGaengeArt.Equals(""))
                    {
                        throw new System.ApplicationException("Die Größe kann erst erfasst werden, wenn die Art erfasst wurde.");
                    }
                    for (int I = 0; I <= (WertebereichGroesse.arrWerte.GetUpperBound(0)); I++)
                    {
                        // Example: if the accepted kind's row has group "G", a size row passes
                        // only when its code equals value and its column 2 equals "G"; the same
                        // size code listed under another group is rejected.
                        if (WertebereichGroesse.arrWerte[I, 0].ToString().Equals(value) && WertebereichGroesse.arrWerte[I, 2].Equals(stGruppe)) bLaeuft = true;
                    }
                    if (bLaeuft == true)
                    {
                        stGaengeGroesse = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für Gänge - Groesse.");
                }
                else stGaengeGroesse = "";
            }
        }

        public string GaengeVolumen
        {
            get { return stGaengeVolumen; }
            set
            {
                // Unlike Groesse and Zusatz, Volumen has no empty-value shortcut, so any
                // assignment needs a set kind and a matching row in the current group.
                Boolean bLaeuft = false;
                if (stGaengeArt.Equals(""))
                {
                    throw new System.ApplicationException("Die Größe kann erst erfasst werden, wenn die Art erfasst wurde.");
                }
                for (int I = 0; I <= (WertebereichVolumen.arrWerte.GetUpperBound(0)); I++)
                {
                    if (WertebereichVolumen.arrWerte[I, 0].ToString().Equals(value) && WertebereichVolumen.arrWerte[I, 2].Equals(stGruppe)) bLaeuft = true;
                }
                
                if (bLaeuft == true)
                {
                    stGaengeVolumen = value;
                }
                else throw new System.ApplicationException("Ungültiger Wert für Gänge - Volumen.");
            }
        }

        public string GaengeZusatz
        {
            get { return stGaengeZusatz; }
            set
            {
                Boolean bLaeuft = false;
                // Emptiness is judged after Trim, so a blank value clears the addition without
                // needing a kind; a nonblank value is matched untrimmed.
                if (value.Trim().Length > 0)
                {
                    if (stGaengeArt.Equals(""))
                    {
                        throw new System.ApplicationException("Die Größe kann erst erfasst werden, wenn die Art erfasst wurde.");
                    }
                    for (int I = 0; I <= (WertebereichZusatz.arrWerte.GetUpperBound(0)); I++)
                    {
                        if (WertebereichZusatz.arrWerte[I, 0].ToString().Equals(value) && WertebereichZusatz.arrWerte[I, 2].Equals(stGruppe)) bLaeuft = true;
                    }
                    if (bLaeuft == true)
                    {
                        stGaengeZusatz = value;
                    }
                    else throw new System.ApplicationException("Ungültiger Wert für Gänge - Zusatz.");
                }
                else stGaengeZusatz = "";
            }
        }

        /// <summary>
        /// Read-only; changes only when GaengeArt accepts a value.
        /// </summary>
        public string Gruppe
        {
            get { return stGruppe;  }
        }
    }

    /// <summary>
    /// Erfasst die Schichtart pro Schicht
    /// </summary>
    public class SSTRATART
    {
        public string Name = "SSTRATART";
        private string stHilf = "";

        /// <summary>
        /// Holder without validation; any string, null included, is stored as given, and the getter
        /// returns "" until the first assignment.
        /// </summary>
        public string Value
        {
            get { return stHilf; }
            set { stHilf = value; }
        }


    }

    
    public class BemerkungSchicht
    {
        public string Name = "BemerkungSchicht";
        /// <summary>
        /// Starts null; after any assignment it holds at most 78 characters.
        /// </summary>
        private string stBemerkungSchicht;

        public string Value
        {
            get { return stBemerkungSchicht; }
            set
            {
                // Padding to 78 and then cutting to 78 caps the length without failing on short
                // input, and Trim then removes outer whitespace. Example: a 100-character remark
                // keeps its first 78 characters, and "  ok" becomes "ok"; null throws
                // NullReferenceException.
                stBemerkungSchicht = value.PadRight(78).Substring(0,78).Trim();
            }
        }
    }

    public class DBTools
    {
        /// <summary>
        /// Folder prefix that ConnStringRefDB places directly before "db/refdb.mdb" with no
        /// separator added.
        /// </summary>
        private string stAppPath = "";
        /// <summary>
        /// Fixed connection strings with a relative data source; they do not include AppPath.
        /// </summary>
        public string stConnStringRefDB = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=db/refdb.mdb;Jet OLEDB:Database password=<DB_PASSWORD>;";
        public string stConnStringUBoden = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=db/UBoden.mdb;";

        public string AppPath
        {
            get { return stAppPath; }
            set { stAppPath = value; }
        }
        public string ConnStringRefDB
        {
            // Rebuilt on every read. Example: AppPath "app/" gives Data Source=app/db/refdb.mdb,
            // while "app" would give appdb/refdb.mdb, so AppPath needs a trailing separator; with
            // the default "" the result equals stConnStringRefDB.
            get { return "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + stAppPath + "db/refdb.mdb;Jet OLEDB:Database password=<DB_PASSWORD>;"; }
        }
    }
}
