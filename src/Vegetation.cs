/*
 * Holds a vegetation code checked against column 0 of the VEGETATIONSARTEN table. Blank input is
 * stored as an empty string, and unknown codes throw ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Vegetation ----
	public class Vegetation
	{
		//-- Membervariablen --
		private string stVegetation;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Vegetation'</summary>
		//<value>Vegetation</value>
		public string Value
		{
			get { return stVegetation; }
			set
			{
				// Trim makes whitespace-only input count as blank. Non-blank input must equal a
				// listed code exactly, including case and any spaces.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stVegetation = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Vegetation.");
					}		
				}
				else
				{
					stVegetation = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Vegetation";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("VEGETATIONSARTEN");


	}
}
