/*
 * Holds a waterlogging code checked against the VERNAESSUNG table, plus a start month and an end
 * month. The months are checked one at a time; nothing ties Beginn to Ende or to the code.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Vernässung ----
	public class Vernaessung
	{
		//-- Membervariablen --
		private string stVernaessung;
		private int intBeginn		= 0;
		private int intEnde			= 0;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'VERNAESSUNG'</summary>
		//<value>Vernässung</value>
		public string Value
		{
			get { return stVernaessung; }
			set
			{
				// This tests the untrimmed length, so a string of spaces is looked up in the table
				// and throws unless it is listed. Only a truly empty string clears the code.
				if (value.Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stVernaessung = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Vernässung.");
					}		
				}
				else stVernaessung = "";
			}
		}


		//<summary>Monat-Beginn</summary>
		//<value>Ggf. Monats-Ziffer</value>
		public int Beginn
		{
			get { return intBeginn; }
			set
			{
				// Accepts 0 through 12. Zero is also the initial value, so it is allowed alongside
				// the month numbers 1 to 12.
				if (value >= 0 && value < 13)
				{
					intBeginn = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Vernässung-Beginn.");
				}
			}
		}

		//<summary>Monat-Ende</summary>
		//<value>Ggf. Monats-Ziffer</value>
		public int Ende
		{
			get { return intEnde; }
			set
			{
				// Same range as Beginn, checked on its own, so an end month earlier than the start
				// month is accepted.
				if (value >= 0 && value < 13)
				{
					intEnde = value;
				}
				else
				{
					throw new ApplicationException("Ungültiger Wert für Vernässung-Ende.");
				}
			}
		}

     
		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Vernässung";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("VERNAESSUNG");

	}
}
