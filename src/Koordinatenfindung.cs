/*
 * Holds one code for how the coordinates were determined, accepted only if it matches the first
 * column of the Koordinatenbestimmungen table. Anything else throws and leaves the old code.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Koordinatenfindung.
	/// </summary>
	public class Koordinatenfindung
	{
		private string stKfind;
		public string Value 
		{
			get {return stKfind; }
			set 
			{
				bool blnGefunden=false;
				// The comparison is exact and case-sensitive, and a blank value does not pass.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stKfind = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Koordinatenfindung.");
				}
			}
		}
		public string Name = "Koordinatenfindung";
		public WertebereichPlus Wertebereich = new WertebereichPlus("Koordinatenbestimmungen");

		public Koordinatenfindung()
		{
		}
	}
}
