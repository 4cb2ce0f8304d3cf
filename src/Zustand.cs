/*
 * Holds a condition code that is accepted only if it exactly matches column 0 of a row in the
 * ZUSTAENDE table. There is no blank handling, so empty input must be listed to pass, and a
 * rejected value throws ApplicationException and keeps the old one.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Zustand ----
	public class Zustand
	{
		//-- Membervariablen --
		private string stZustand;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Zustand'</summary>
		//<value>Zustand</value>
		public string Value
		{
			get { return stZustand; }
			set
			{
			
				bool blnFound = false;
					
				// All rows are compared, case-sensitively and without trimming. A null input never
				// matches and ends in the exception.
				for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
				{
					if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
				}
				if (blnFound)
				{
					stZustand = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Zustand.");
				}		
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Zustand";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("ZUSTAENDE");
	}
}
