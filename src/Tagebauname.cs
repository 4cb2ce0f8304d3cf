/*
 * Holds one open-pit name code, which must match the first column of the TAGEBAUE table. A blank
 * or whitespace-only value clears it to "", and any other unmatched value throws.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Tagebauname.
	/// </summary>
	public class Tagebauname
	{
		private string stTagebauname;
		public string Value
		{
			get {return stTagebauname; }
			set
			{
				if(value.Trim().Length > 0)
				{
					bool blnGefunden=false;
					// The scan is exact and case-sensitive, so surrounding spaces make a value
					// fail.
					for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
					{
						if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
					}
					if (blnGefunden || value.Trim().Equals("")) 
					{
						stTagebauname = value;
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für Tagebauname.");
					}
				}
				else stTagebauname = "";
			}
		}
		public string Name = "Tagebauname";
		public WertebereichPlus Wertebereich = new WertebereichPlus("TAGEBAUE");
		public Tagebauname()
		{
		}
	}
}
