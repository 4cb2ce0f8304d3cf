/*
 * Holds an erosion-grade code that must appear in column 0 of the EROSIONSGRADE table. Blank input
 * clears it to an empty string, and other unlisted input throws ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Erosionsgrad ----
	public class Erosionsgrad
	{
		//-- Membervariablen --
		private string stErosionsgrad;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Erosionsgrad'</summary>
		//<value>Erosionsgrad (Index in den Wertebereich)</value>
		public string Value
		{
			get { return stErosionsgrad; }
			set
			{
				// Input made only of spaces counts as blank and clears the grade. Non-blank input
				// is compared untrimmed, so "2 " does not match a row holding "2".
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stErosionsgrad = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Erosionsgrad.");
					}		
				}
				else
				{
					stErosionsgrad = "";	
				}
			
			}
		}


		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Erosionsgrad";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("EROSIONSGRADE");
	
	
	}
}
