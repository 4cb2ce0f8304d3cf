/*
 * Holds one subject-area code. It is accepted only if it equals an entry in the first column of
 * the Fachbereiche table in Wertebereich; otherwise the setter throws and keeps the old code.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Fachbereich.
	/// </summary>
	public class Fachbereich
	{
		private string stFachbereich;
		public string Value 
		{
			get {return stFachbereich; }
			set 
			{
				bool blnGefunden=false;
				// The match is exact and case-sensitive, and blank input is refused.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stFachbereich = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Fachbereich.");
				}
			}
		}
		public string Name = "Fachbereich";
		public WertebereichPlus Wertebereich = new WertebereichPlus("Fachbereiche");

		public Fachbereich()
		{
		}
	}
}
