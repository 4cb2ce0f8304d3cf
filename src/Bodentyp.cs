/*
 * Holds the parts of a soil-type designation: a separator, two prefixes, a main symbol and a
 * suffix, each accepted only if it appears in column 0 of its own value table. There is no blank
 * shortcut, so every input, empty or null included, must match a listed code exactly. Otherwise
 * the setter throws ApplicationException and the old value stays. Vor1 and Vor2 draw on the same
 * table.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Bodentyp ----
	public class Bodentyp
	{
		//-- Membervariablen --
		private string	stTrenner;
		/// <summary>
		/// All parts start as null and stay null until their setter succeeds. A null input matches
		/// no row, so the setters never store null themselves.
		/// </summary>
		private string	stVor1;
		private string	stVor2;
		private string	stHaupt;
		private string	stNach;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Bodentyp'</summary>
		//<value>Bodentyp</value>
		public string Trenner
		{
			get { return stTrenner; }
			set
			{
				bool blnFound = false;
					
				// Loops over all rows without breaking. The match is exact and case-sensitive, so
				// surrounding spaces or a different case make the value invalid.
				for (int i = 0; i <= WertebereichTrenner.arrWerte.GetUpperBound(0); i++)
				{
					if (WertebereichTrenner.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stTrenner = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Bodentyp-Trenner.");
				}		
			}
		}

		public string Vor1
		{
			get { return stVor1; }
			set
			{
				bool blnFound = false;
					
				for (int i = 0; i <= WertebereichVor.arrWerte.GetUpperBound(0); i++)
				{
					if (WertebereichVor.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stVor1 = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Bodentyp-Vor.");
				}		
			}
		}
		
		public string Vor2
		{
			get { return stVor2; }
			set
			{
				bool blnFound = false;
					
				for (int i = 0; i <= WertebereichVor.arrWerte.GetUpperBound(0); i++)
				{
					if (WertebereichVor.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stVor2 = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Bodentyp-Vor.");
				}		
			}
		}

		public string Haupt
		{
			get { return stHaupt; }
			set
			{
				bool blnFound = false;
					
				for (int i = 0; i <= WertebereichHaupt.arrWerte.GetUpperBound(0); i++)
				{
					if (WertebereichHaupt.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stHaupt = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Bodentyp-Hauptsymbol.");
				}		
			}
		}
		
		public string Nach
		{
			get { return stNach; }
			set
			{
				bool blnFound = false;
					
				for (int i = 0; i <= WertebereichNach.arrWerte.GetUpperBound(0); i++)
				{
					if (WertebereichNach.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stNach = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Bodentyp-Nach.");
				}		
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "Bodentyp";
		
		//-- Sonstiges für die Wertelisten
		public WertebereichPlus WertebereichTrenner	= new WertebereichPlus("BOTYP_TRENNER");
		public WertebereichPlus WertebereichVor		= new WertebereichPlus("BOTYP_VOR");
		/// <summary>
		/// The main symbol is checked against the BODENTYPEN table, while the other parts use
		/// tables whose keys start with BOTYP_.
		/// </summary>
		public WertebereichPlus WertebereichHaupt	= new WertebereichPlus("BODENTYPEN");
		public WertebereichPlus WertebereichNach	= new WertebereichPlus("BOTYP_NACH");
	}
}
