/*
 * Holds one recording-intensity code. It accepts only codes found in the first column of the table
 * held by Wertebereich, or a blank string; any other value throws and the old code is kept.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Aufnahmeintensitaet.
	/// </summary>
	public class Aufnahmeintensitaet
	{
		private string stAufnahme;
		public string Value
		{
			get {return stAufnahme; }
			set
			{
				bool blnGefunden=false;
				// Every row is scanned, without stopping at a hit. The comparison is exact and
				// case-sensitive, and a whitespace-only value passes as blank and is stored
				// unchanged.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{ 
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden || value.Trim().Equals("")) 
				{
					stAufnahme = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Aufnahmeintensität.");
				}
			}
		}
		public string Name = "Aufnahmeintensitaet";
		public WertebereichPlus Wertebereich = new WertebereichPlus("AUFNAHMEINTENSITAETEN");
		public Aufnahmeintensitaet()
		{
		}
	}
}
