/*
 * Holds a previous land use made of a use code from the NUTZUNGSARTEN table, a year and an
 * optional "~" status marker. Value parses a comma-separated string into the three parts through
 * their own setters and returns them joined without separators.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Vornutzung ----
	public class Vornutzung
	{
		//-- Membervariablen --
		private string stNutzung;
		private int intJahr;
		private string stStatus;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldname: 'Vornutzung'</summary>
		//<value>4 Stellen Jahr, z.B.: 1920 (Basis ist Nutzung mit:Jahr und ggfs. Status)</value>
		public string Value
		{
			// For example, use code "A", year 1920 and status "~" give "A1920~". Before anything
			// is set, the null code and status add nothing and the year shows as "0".
			get { return stNutzung + intJahr.ToString() + stStatus;	}
			set
			{
				if (value != null)
				{
					// Null input and input without a comma change nothing. The parts are set in
					// the order use, year, status, so a bad year throws after the use code has
					// already been replaced.
					if (value.Contains(","))
					{
						Nutzung = value.Split(',')[0];
						// The part after the first comma is padded or cut to four characters
						// before conversion: "1920~" yields 1920. Non-numeric text throws from
						// Convert.ToInt16.
						Jahr	= Convert.ToInt16(value.Split(',')[1].PadRight(4).Substring(0,4)); 
						// The marker is searched for anywhere in the whole input, not only in the
						// year part.
						Status = value.Contains("~") ? "~" : "";
					}
				}	
			}
		}
		
		//<summary>Nutzung</summary>
		//<value>Nutzung wird auf den Wertebereich Nutzung geprüft.</value>
		public string Nutzung
		{
			get { return stNutzung; }
			set
			{
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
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
						throw new ApplicationException("Ungültiger Wert für Nutzung (Vornutzung.");
					}		
				}
				else
				{
					stNutzung = "";
				}
			}
		}

		//<summary>Jahr</summary>
		//<value>Jahr - vierstellig</value>
		public int Jahr
		{
			get { return intJahr; }
			set
			{
				// Accepts 1601 up to the current year read from the system clock, so the upper
				// bound moves with time.
				if (value > 1600 && value <= System.DateTime.Now.Year)
				{
					intJahr = value;
				}
				else
				{
					throw new ApplicationException("Ungültige Jahresangabe in Vornutzung.");
				}
			}
		}

		//<summary>Status</summary>
		//<value>Status - einstellig - Mögl. Werte ~ oder ' '</value>
		public string Status
		{
			get { return stStatus; }
			set
			{
				if (value.Trim().Length > 0)
				{
					if (value.Equals("~"))
					{
						stStatus = value;
					}
					else
					{
						throw new ApplicationException("Falscher Status, es kann nur ~ oder \"  \" erfasst werden.");
					}
				}
				else
				{
					stStatus = "";
				}
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Vornutzung";
		public string NameJahr	= "VornutzungJahr";
		public string NameStatus	= "VornutzungStatus";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("NUTZUNGSARTEN");


}
}
