/*
 * Holds a land-use code that must exactly match column 0 of a row in the NUTZUNGSARTEN table.
 * There is no blank shortcut, so empty or null input throws ApplicationException unless it is
 * listed, and a failed set keeps the old value.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Nutzung ----
	public class Nutzung
	{
		//-- Membervariablen --
		private string stNutzung;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Nutzung'</summary>
		//<value>Nutzung (aus der Nutzung-Tabelle)</value>
		public string Value
		{
			get { return stNutzung; }
			set
			{
				
				bool blnFound = false;
				
				// A null input matches no row, since a string never equals null, so it ends in the
				// exception below.
				for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
				{
					if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stNutzung = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Nutzung.");
				}		
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den NUTZUNG-Datensatz
		public string Name = "Nutzung";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("NUTZUNGSARTEN");

	}
}	
