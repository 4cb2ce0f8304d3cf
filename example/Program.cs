// Does what a form of the calling program does: fills a borehole record and one layer from codes,
// shows the message of a refused code and builds the layer's substrate type codes (SSTRART).
// Run from the repository root, which holds db/: dotnet run --project example
using System;
using MyClassLib;

namespace Beispiel
{
    class Program
    {
        /// <summary>
        /// Every value goes through its own field object, whose setter checks the code or number
        /// and throws ApplicationException when it is refused. Only the Bodenart call below is
        /// guarded, so every other value here must be one the lists accept, or Main ends with that
        /// exception.
        /// </summary>
        static void Main()
        {
            Aufschluss myAufschluss = new Aufschluss();
            Schicht mySchicht = new Schicht();
            // The layer joins the record's Schichten list first and is then filled through
            // mySchicht, which is the same object.
            myAufschluss.Schichten.Add(mySchicht);

            myAufschluss.Hochwert.Value = 5812345;
            myAufschluss.Rechtswert.Value = 4512345;
            // The designation is split by position: "B" is the type, "A" the prefix letter, "0042"
            // the number, four spaces the supplement and 2014 the year.
            myAufschluss.Aufschlusskurzbezeichnung.Value = "BA0042    2014";
            myAufschluss.Fachbereich.Value = "BO";
            myAufschluss.Nutzungen[0].Value = "A";
            Console.WriteLine("Hochwert: " + myAufschluss.Hochwert.Value);
            Console.WriteLine("Rechtswert: " + myAufschluss.Rechtswert.Value);
            Console.WriteLine("Aufschlusskurzbezeichnung: " + myAufschluss.Aufschlusskurzbezeichnung.Value);
            Console.WriteLine("Fachbereich: " + myAufschluss.Fachbereich.Value + ", Nutzung: " + myAufschluss.Nutzungen[0].Value);

            mySchicht.Tiefe.Value = 0.3M;
            mySchicht.Genesen[0].Value = "fl";
            mySchicht.Bodenart.Value = "Slu";
            mySchicht.Skelett.SkelettArt = "fG";
            // SkelettStufe is derived from SkelettGehalt, so the level printed below needs no
            // assignment of its own.
            mySchicht.Skelett.SkelettGehalt = 20;
            mySchicht.Zuhers[0].Value = "Gr";
            mySchicht.Carbonat.Value = "c3";
            Console.WriteLine("Tiefe: " + mySchicht.Tiefe.Value + ", Bodenart: " + mySchicht.Bodenart.Value
                + " (" + mySchicht.Bodenart.Gruppe + ", " + mySchicht.Bodenart.HauptGruppe + ")");
            Console.WriteLine("Skelett: " + mySchicht.Skelett.SkelettArt + ", Gehalt " + mySchicht.Skelett.SkelettGehalt
                + " %, Stufe " + mySchicht.Skelett.SkelettStufe);
            Console.WriteLine("Zuher: " + mySchicht.Zuhers[0].Value + ", Carbonat: " + mySchicht.Carbonat.Value);

            try
            {
                // "Xy9" is not in the list, so the setter throws and Bodenart keeps "Slu". The
                // SSTRART codes built below still see "Slu".
                mySchicht.Bodenart.Value = "Xy9";
            }
            catch (ApplicationException error)
            {
                Console.WriteLine("Abgelehnt: " + error.Message);
            }

            // AppPath is set before the key because setting the key loads the sub-types that
            // VermengungTeilKomponente is checked against. "." resolves against the working
            // directory.
            mySchicht.Vermengungen[0].AppPath = ".";
            mySchicht.Vermengungen[0].VermengungArtSchluessel = "T";
            mySchicht.Vermengungen[0].VermengungTeilKomponente = "Bsk";
            Console.WriteLine("Vermengung: " + mySchicht.Vermengungen[0].VermengungArtSchluessel + ", "
                + mySchicht.Vermengungen[0].VermengungTeilKomponente);

            Console.WriteLine("SSTRART Hauptgruppe: " + mySchicht.erstelleSSTRARTHauptGruppe());
            Console.WriteLine("SSTRART Gruppe: " + mySchicht.erstelleSSTRARTGruppe());
            Console.WriteLine("SSTRART Untergruppe: " + mySchicht.erstelleSSTRARTUnterGruppe());
        }
    }
}
