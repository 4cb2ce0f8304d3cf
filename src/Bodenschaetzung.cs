/*
 * Holds one soil-assessment record: a Kennzeichen checked against the BOSCHAE_KZ table, two
 * Bodenart codes, a Stufen code and two Klima_Entst codes checked against filtered tables, and two
 * integers. A filtered code is accepted only if some row has it in column 0 and the stored
 * Kennzeichen in column 2, so KZ must be set first. Changing KZ later does not re-check codes that
 * are already stored. Blank strings clear a code to an empty string, and unlisted codes throw
 * ApplicationException.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Bodenschaetzung ----
	public class Bodenschaetzung
	{

		//-- Membervariablen --
		private string stKZ					= null;
		/// <summary>
		/// The code fields start as null and Wert1/Wert2 start at 0. The setters never store null,
		/// and they never store 0 for the integers, so these initial values remain only while a
		/// field has never been set.
		/// </summary>
		private string stBodenArten			= null;
		private string stBodenArten2		= null;
		private int	intWert1				= 0;
		private int	intWert2				= 0;
		private string stStufen				= null;
		private string stKlima_Entst		= null;
		private string stKlima_Entst2		= null;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'BoschaetzungKZ'</summary>
		//<value>Kennzeichen - der Bodenschätzung</value>
		public string KZ
		{
			get { return stKZ; }
			set
			{
				
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					// Scans every row without stopping at the first hit. The comparison is exact
					// and case-sensitive against the untrimmed input, so a value with surrounding
					// spaces matches only a row that has them too.
					for (int i = 0; i <= Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						if (Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stKZ = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Bodenschätzung Kennzeichen.");
					}		
				}
				else
				{
					stKZ = "";
				}
				
			}
		}

		//<summary>Zugriff über den Feldnamen: 'BodenArten'</summary>
		//<value>Bodenschätzung - Bodenart - aus gefiltertem Wertebereich</value>
		public string BodenArten
		{
			get { return stBodenArten; }
			set
			{
				
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					// This catches only a Kennzeichen that was never set. Once KZ has been set to
					// blank, stKZ is an empty string and the lookup below runs against that.
					if (stKZ == null)
					{
						throw new ApplicationException("Die Bodenart(Bodenschätzung) kann erst erfasst werden, wenn das Kennzeichen für die Bodenschätzung erfasst wurde.");
					}
					for (int i = 0; i <= WertebereichBodenArten.arrWerte.GetUpperBound(0); i++)
					{
						// Column 0 holds the code and column 2 the Kennzeichen it belongs to, so a
						// code valid for one Kennzeichen is rejected under another. For example,
						// with KZ set to K, a Bodenart passes only if some row has that code in
						// column 0 and K in column 2.
						if (WertebereichBodenArten.arrWerte[i,0].ToString().Equals(value) && WertebereichBodenArten.arrWerte[i,2].Equals(stKZ))
							blnFound = true;
					}
					if (blnFound)
					{
						stBodenArten = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für BodenArten - Bodenschätzung.");
					}		
				}
				else
				{
					stBodenArten = "";
				}
				
			}
		}

		//<summary>Zugriff über den Feldnamen: 'BodenArten'</summary>
		//<value>Bodenschätzung - Bodenart (2- aus gefiltertem Wertebereich</value>
		public string BodenArten2
		{
			get { return stBodenArten2; }
			set
			{
				
				// Follows the same rules and uses the same filtered table as BodenArten. Both
				// fields may therefore hold any codes allowed for the current Kennzeichen,
				// including the same code twice.
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					if (stKZ == null)
					{
						throw new ApplicationException("Die Bodenart(Bodenschätzung) kann erst erfasst werden, wenn das Kennzeichen für die Bodenschätzung erfasst wurde.");
					}
					for (int i = 0; i <= WertebereichBodenArten.arrWerte.GetUpperBound(0); i++)
					{
						if (WertebereichBodenArten.arrWerte[i,0].ToString().Equals(value) && WertebereichBodenArten.arrWerte[i,2].Equals(stKZ))
							blnFound = true;
					}
					if (blnFound)
					{
						stBodenArten2 = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für BodenArten2 - Bodenschätzung.");
					}		
				}
				else
				{
					stBodenArten2 = "";
				}
				
			}
		}

		//<summary>Zugriff über den Feldnamen: 'Stufen'</summary>
		//<value>Bodenschätzung - Stufen - aus gefiltertem Wertebereich</value>
		public string Stufen
		{
			get { return stStufen; }
			set
			{
				
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					// Unlike the other filtered setters, this one has no null check on stKZ. While
					// KZ is unset, column 2 is compared with null, which a non-null cell never
					// equals, so a non-blank Stufen is rejected with the generic invalid-value
					// message.
					for (int i = 0; i <= this.WertebereichStufen.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichStufen.arrWerte[i,0].ToString().Equals(value) && this.WertebereichStufen.arrWerte[i,2].Equals(stKZ))
							blnFound = true;
					}
					if (blnFound)
					{
						stStufen = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Stufen - Bodenschätzung.");
					}		
				}
				else
				{
					stStufen = "";
				}
				
			}
		}

		//<summary>Zugriff über den Feldnamen: 'Klima_Entstehung'</summary>
		//<value>Bodenschätzung - Klima_Entstehung - aus gefiltertem Wertebereich</value>
		public string Klima_Entst
		{
			get { return stKlima_Entst; }
			set
			{
				
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					if (stKZ == null)
					{
						throw new ApplicationException("Klima_Entstehung (Bodenschätzung) kann erst erfasst werden, wenn das Kennzeichen für die Bodenschätzung erfasst wurde.");
					}
					for (int i = 0; i <= WertebereichKlima_Entst.arrWerte.GetUpperBound(0); i++)
					{
						if (WertebereichKlima_Entst.arrWerte[i,0].ToString().Equals(value) && WertebereichKlima_Entst.arrWerte[i,2].Equals(stKZ))
							blnFound = true;
					}
					if (blnFound)
					{
						stKlima_Entst = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Klima_Entstehung - Bodenschätzung.");
					}		
				}
				else
				{
					stKlima_Entst = "";
				}
				
			}
		}
		//<summary>Zugriff über den Feldnamen: 'Klima_Entstehung'</summary>
		//<value>Bodenschätzung - Klima_Entstehung - aus gefiltertem Wertebereich</value>
		public string Klima_Entst2
		{
			get { return stKlima_Entst2; }
			set
			{
				
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					if (stKZ == null)
					{
						throw new ApplicationException("Klima_Entstehung (Bodenschätzung) kann erst erfasst werden, wenn das Kennzeichen für die Bodenschätzung erfasst wurde.");
					}
					// Klima_Entst2 reuses WertebereichKlima_Entst, so both climate fields accept
					// the same codes for the current Kennzeichen.
					for (int i = 0; i <= WertebereichKlima_Entst.arrWerte.GetUpperBound(0); i++)
					{
						if (WertebereichKlima_Entst.arrWerte[i,0].ToString().Equals(value) && WertebereichKlima_Entst.arrWerte[i,2].Equals(stKZ))
							blnFound = true;
					}
					if (blnFound)
					{
						stKlima_Entst2 = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert für Klima_Entstehung 2 - Bodenschätzung.");
					}		
				}
				else
				{
					stKlima_Entst2 = "";
				}
				
			}
		}
		//<summary>Zugriff über den Feldnamen: 'Wert1'</summary>
		//<value>Bodenschätzung - Wert1</value>
		public int Wert1
		{
			get { return intWert1; }
			set
			{
				// Accepts 1 to 149. Zero and negative values throw too, so the initial 0 survives
				// only if the setter is never called.
				if (value > 0 && value < 150)
					intWert1 = value;
				else
					throw new ApplicationException("Ungültiger Wert für Bodenschätzung Wert1. Wert müsste zwischen 1 und 150 liegen.");
			}
		}

		//<summary>Zugriff über den Feldnamen: 'Wert2'</summary>
		//<value>Bodenschätzung - Wert2</value>
		public int Wert2
		{
			get { return intWert2; }
			set
			{
				// Same bound as Wert1: 150 itself is rejected because the test is strictly less
				// than.
				if (value > 0 && value < 150)
					intWert2 = value;
				else
					throw new ApplicationException("Ungültiger Wert für Bodenschätzung Wert2. Wert müsste zwischen 1 und 150 liegen.");
			}
		}

		#endregion

		//-- Allgemeine Daten über den ident-Datensatz
		public string Name = "Bodenschaetzung";
		
		//-- Sonstiges
		public WertebereichPlus Wertebereich = new WertebereichPlus("BOSCHAE_KZ");
		/// <summary>
		/// The setters read column 2 of each filtered table's arrWerte, so these tables need at
		/// least three columns, with the owning Kennzeichen in column 2.
		/// </summary>
		public WertebereichPlusFilter WertebereichBodenArten = new WertebereichPlusFilter("BOSCHAE_BODENARTEN");
		public WertebereichPlusFilter WertebereichStufen = new WertebereichPlusFilter("BOSCHAE_STUFEN");
		public WertebereichPlusFilter WertebereichKlima_Entst = new WertebereichPlusFilter("BOSCHAE_KLIMA_ENTST");
	}
}
