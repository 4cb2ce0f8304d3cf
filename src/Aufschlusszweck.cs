/*
 * Holds one outcrop-purpose code and accepts it only if it equals an entry in the first column of
 * the table in Wertebereich. Any other value, blank included, throws and leaves the stored code
 * unchanged.
 */
using System;
namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Aufschlusszweck.
	/// </summary>
	public class Aufschlusszweck
	{
		private string stAufschlusszweck;
		public string Value 
		{
			get { return stAufschlusszweck; }
			set
			{
				bool blnGefunden=false;
				// Every row is checked, and a match is exact and case-sensitive.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stAufschlusszweck = value;
				}
				else 
				{
				throw new System.ApplicationException("Ungültiger Wert für Aufschlusszweck.");
				}
			}
		}
		public string Name = "Aufschlusszweck";
		public WertebereichPlus Wertebereich = new WertebereichPlus("AUFSCHLUSSZWECKE");

		public Aufschlusszweck()
		{
		}
	}
}
