/*
 * Holds a humus-form code that must match column 0 of some row in the HUMUSFORMEN table. Blank
 * input is stored as an empty string, and unmatched input throws ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Humusform ----
	public class Humusform
	{
		//-- Membervariablen --
		private string stHumusform;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Humusform'</summary>
		//<value>Humusform (aus der Humusform-Tabelle)</value>
		public string Value
		{
			get { return stHumusform; }
			set
			{
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					// Every row is checked even after a match. Because the input is compared
					// untrimmed, leading or trailing spaces make an otherwise listed code fail.
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stHumusform = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Humusform.");
					}		
				}
				else
				{
					stHumusform = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "Humusform";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("HUMUSFORMEN");


	}
}
