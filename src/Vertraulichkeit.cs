/*
 * Holds a confidentiality grade as a short. It is accepted only if its text form equals a trimmed
 * entry in the first column of the VERTRAULICHKEITSGRADE table.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Vertraulichkeit.
	/// </summary>
	public class Vertraulichkeit
	{
		private short srtVertraulichkeit;
		public short Value 
		{
			get {return srtVertraulichkeit; }
			set
			{
				bool blnGefunden=false;
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					// Both sides are compared as trimmed text, so a table entry " 2" matches 2,
					// but "02" does not.
					if(Wertebereich.arrWerte[i,0].ToString().Trim().Equals(value.ToString().Trim())) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					srtVertraulichkeit = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Vertraulichkeit.");
				}
			}
		}
		public string Name = "Vertraulichkeit";
		public WertebereichPlus Wertebereich = new WertebereichPlus("VERTRAULICHKEITSGRADE");

		public Vertraulichkeit()
		{
		}
	}
}
