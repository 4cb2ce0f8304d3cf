/*
 * Holds an exposition code limited to the entries in column 0 of the EXPOSITION_STUFEN table.
 * Blank input yields an empty string, and an unknown code throws ApplicationException without
 * changing the stored value.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Exposition ----
	public class Exposition
	{
		//-- Membervariablen --
		private string stExposition;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Exposition'</summary>
		//<value>Exposition (Index in den Wertebereich)</value>
		public string Value
		{
			get {  return stExposition; }
			set
			{
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					// Scans column 0 of every row and keeps going after a hit. The comparison is
					// ordinal and case-sensitive, so the input must match a listed code character
					// for character.
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stExposition = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Exposition.");
					}		
				}
				else
				{
					stExposition = "";	
				}
			
			}
		}


		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Exposition";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("EXPOSITION_STUFEN");
	
	
	}
}
