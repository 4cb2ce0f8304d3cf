/*
 * Holds one processing-direction code, which can only be set to a code listed in column 0 of the
 * value table created with the key BEARBEITUNGSRICHTUNG_STUFEN. A blank input clears it to an
 * empty string, and any other unlisted input throws ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Bearbeitungsrichtung ----
	public class Bearbeitungsrichtung
	{
		//-- Membervariablen --
		private string stBearbeitungsrichtung;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Bearbeitungsrichtung'</summary>
		//<value>Bearbeitungsrichtung (Index in den Wertebereich)</value>
		public string Value
		{
			get {  return stBearbeitungsrichtung; }
			set
			{
				// Only the blank test trims; the lookup and the stored value use the input as
				// given, so " A" is looked up with its space. A null input throws
				// NullReferenceException at Trim.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stBearbeitungsrichtung = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Bearbeitungsrichtung.");
					}		
				}
				else
				{
					stBearbeitungsrichtung = "";	
				}
			
			}
		}


		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Bearbeitungsrichtung";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("BEARBEITUNGSRICHTUNG_STUFEN");
	
	
	}
}
