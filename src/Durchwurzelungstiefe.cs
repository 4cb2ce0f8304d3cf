/*
 * Stores a rooting-depth code, accepting only codes found in column 0 of the WZTIEFE value table.
 * Blank input is stored as an empty string, and anything else throws ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Durchwurzelungstiefe ----
	public class Durchwurzelungstiefe
	{
		//-- Membervariablen --
		private string stDurchwurzelungstiefe;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Durchwurzelungstiefe'</summary>
		//<value>Durchwurzelungstiefe (aus der Durchwurzelungstiefe-Tabelle)</value>
		public string Value
		{
			get { return stDurchwurzelungstiefe; }
			set
			{
				// Blank means empty or whitespace only, and such input is replaced by an empty
				// string rather than stored as given. A null input throws NullReferenceException
				// at Trim before any lookup.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stDurchwurzelungstiefe = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Durchwurzelungstiefe.");
					}		
				}
				else
				{
					stDurchwurzelungstiefe = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "Durchwurzelungstiefe";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("WZTIEFE");
	}
}
