/*
 * Holds a soil-depth class code taken from column 0 of the GRUND table. A blank input clears the
 * field to an empty string, and an unlisted input throws ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Gründigkeit ----
	public class Gruendigkeit
	{

		//-- Membervariablen --
		private string stGruendigkeit;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Gruendigkeit'</summary>
		//<value>Gruendigkeit (aus der Gruendigkeit-Tabelle)</value>
		public string Value
		{
			get { return stGruendigkeit; }
			set
			{
				// Null fails here with NullReferenceException rather than the ApplicationException
				// below. Whitespace-only input is stored as an empty string, not as the spaces
				// given.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stGruendigkeit = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Gründigkeit.");
					}		
				}
				else
				{
					stGruendigkeit = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "Gruendigkeit";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("GRUND");
	}
}
