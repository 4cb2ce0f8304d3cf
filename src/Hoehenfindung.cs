/*
 * Holds one code for how the elevation was determined. The code is accepted only if it matches the
 * first column of the HOEHENBESTIMMUNGEN table; otherwise the setter throws and keeps the old
 * value.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Hoehenfindung.
	/// </summary>
	public class Hoehenfindung
	{
		private string stHfind;
		public string Value 
		{
			get {return stHfind; }
			set
			{
				bool blnGefunden=false;
				// The match is exact and case-sensitive, and a blank value is refused.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stHfind = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Höhenfindung.");
				}
			}
		}
		public string Name = "Hoehenfindung";
		public WertebereichPlus Wertebereich = new WertebereichPlus("HOEHENBESTIMMUNGEN");
		public Hoehenfindung()
		{
		}
	}
}
