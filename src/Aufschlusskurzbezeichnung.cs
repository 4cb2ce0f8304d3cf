/*
 * Builds and splits a fixed-width outcrop short designation from five parts: a one-character type
 * checked against a lookup table, a one-character prefix letter, a four-character number, a
 * four-character addition and a year. Setting Value cuts the string by position and passes each
 * piece through its own property setter, so every part gets its own check or padding. Reading
 * Value joins the parts back in the same order.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Klasse Aufschlusskurzbezeichnung bestehend aus Aufschlussart,Vorbuchstabe,Nummer,Zusatzbezeichnung und Aufschlussjahr.
	/// </summary>
	public class Aufschlusskurzbezeichnung
	{
		private string stAufArt;
		private string stVorbuchstabe;
		private string stAufNr;
		private string stZusatzbez;
		private int intAJahr;

		public WertebereichPlus WertebereichAufschlussart = new WertebereichPlus("AUFSCHLUSSARTEN");

		public string NameAufschlussart = "Aufschlussart";
		public string NameVorbuchstabe = "Vorbuchstabe";
		public string NameAufNr = "Aufschlussnummer";
		public string NameZusatzbez = "Zusatzbezeichnung";
		public string NameAufschlussjahr= "Aufschlussjahr";
		public string Name = "Aufschlusskurzbezeichnung";
	
		public string Aufschlussart
		{
			get {return stAufArt; }
			set 
			{
				bool blnGefunden=false;
				for (int i=0;i<=WertebereichAufschlussart.arrWerte.GetUpperBound(0);i++)
				{
					if(WertebereichAufschlussart.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stAufArt = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Aufschlussart (AKBEZ).");
				}
			}
		}

		public string Vorbuchstabe
		{
			get { return stVorbuchstabe; }
			// PadLeft(1) turns an empty string into one space, and longer input keeps only its
			// first character, e.g. "AB" gives "A".
			set { stVorbuchstabe=value.PadLeft(1).Substring(0,1); }
		}

		public string Aufschlussnummer
		{
			get { return stAufNr; }
			// The value is padded on the left to four characters and then cut to four, e.g. "12"
			// becomes "  12" and "123456" becomes "1234".
			set { stAufNr = value.PadLeft(4).Substring(0,4); }
		}

		public string Zusatzbezeichnung
		{
			get { return stZusatzbez; }
			set { stZusatzbez = value.PadLeft(4).Substring(0,4); }
		}

		public int Aufschlussjahr
		{
			get { return intAJahr; }
			set 
			{
				// 1600 itself is refused, and the upper limit moves with the current year.
				if(value>1600 && value<=DateTime.Now.Year)  // Überprüfung auf Gültigkeit
				    intAJahr = value; 
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Aufschlussjahr (AKBEZ).");
				}
			}
		}

		public string Value
		{
			get
			{ 
				// The year is appended as an int, so an unset year shows as "0".
				return this.Aufschlussart+this.Vorbuchstabe+this.stAufNr+this.Zusatzbezeichnung+this.Aufschlussjahr;
			}
			
			set 
			{
				// Thirteen characters cover positions 0 to 9 plus a three-digit year. Padding to
				// 14 lets Substring(10,4) work when the year has only three digits.
				if (value.Length<13) throw new System.ApplicationException("Ungültiger Wert für Aufschlusskurzbezeichnung");
				this.Aufschlussart=value.Substring(0,1);
				this.Vorbuchstabe=value.Substring(1,1);
				this.Aufschlussnummer=value.Substring(2,4);
				this.Zusatzbezeichnung=value.Substring(6,4);
				string jahr=value.PadRight(14,' ').Substring(10,4);
				// A three-digit year gets a century digit from its first character, e.g. "013"
				// becomes 2013 and "987" becomes 1987.
				if(jahr.Trim().Length==3)
					{
					//wenn Jahresangabe kürzer als 4 Stellen ist
						if(jahr.Substring(0,1).Equals("0")) jahr="2"+jahr;   //Wenn das Jahr im neuen Jahrhundert, also bei den Stellen 1.....aber Vertipper also statt 0013 z.B. 1013 steht 
						else jahr="1"+jahr;  //Wenn das Jahr im alten Jahrhundert ,also bei den  Stellen 9.....
					}

				// Convert.ToInt16 throws on non-numeric text; a parsed year then still has to pass
				// the range check in Aufschlussjahr.
				this.Aufschlussjahr=Convert.ToInt16(jahr);
				
			}
		}
	}
}
