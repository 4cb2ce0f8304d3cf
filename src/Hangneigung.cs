/*
 * Holds one slope-class code, which must match the first column of the NEIGUNGS_STUFEN table. An
 * empty string clears the value, and anything else that does not match throws.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Hangneigung.
	/// </summary>
	public class Hangneigung
	{
		private string stHangneigung;
		public string Value 
		{
			get {return stHangneigung; }
			set 
			{
				// Only a truly empty string skips the check; a string of spaces is looked up in
				// the table and usually throws.
				if(value.Length>0)
				{
					bool blnGefunden=false;
					for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
					{
						if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
					}
					if (blnGefunden) 
					{
						stHangneigung = value;
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für Neigungsstufen.");
					}
				}
				else stHangneigung="";
			}
		}
		public string Name = "Neigung";
		public WertebereichPlus Wertebereich = new WertebereichPlus("NEIGUNGS_STUFEN");

		public Hangneigung()
		{
		}
	}
}
