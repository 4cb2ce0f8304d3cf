/*
 * Holds one relief-position code, accepted only if it equals an entry in the first column of the
 * AUFSCHLUSSLAGEN table. Any other value throws and the stored code stays unchanged.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Relieflage.
	/// </summary>
	public class Relieflage
	{
		private string stBohrposition;
		public string Value
		{
			get {return stBohrposition; }
			set
			{
				bool blnGefunden=false;
				// All rows are scanned, and the match is exact and case-sensitive.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stBohrposition = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Bohrposition.");
				}
			}
		}

		public string Name = "Relieflage";
		public WertebereichPlus Wertebereich = new WertebereichPlus("AUFSCHLUSSLAGEN");

		public Relieflage()
		{
		}
	}
}
