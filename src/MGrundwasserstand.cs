/*
 * Holds a mean groundwater-level code validated against column 0 of the MGW_ST table. Blank input
 * leaves an empty string, and any code not listed there throws ApplicationException while the
 * previous value stays.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: M_Grundwasserstand ----
	public class MGrundwasserstand
	{
		//-- Membervariablen --
		private string stMGrundwasserstand;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'M_Grundwasserstand'</summary>
		//<value>M_Grundwasserstand (aus der M_Grundwasserstand-Tabelle)</value>
		public string Value
		{
			get { return stMGrundwasserstand; }
			set
			{
				// The blank test trims, but the lookup and the stored value use the raw input.
				// Whitespace-only input therefore clears the field, and padded codes are rejected.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stMGrundwasserstand = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für mittlerer Grundwasserstand.");
					}		
				}
				else
				{
					stMGrundwasserstand = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "MGrundwasserstand";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("MGW_ST");
	}
}
