/*
 * Holds a drilling-company code that must equal an entry in the first column of the institution
 * table built with the "FILTER_BFIRM" argument. Any other value throws and leaves the old code in
 * place.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Bohrfirma.
	/// </summary>
	public class Bohrfirma
	{
		private string stBohrfirma;
		public string Value
		{
			get {return stBohrfirma; }
			set
			{
				bool blnGefunden=false;
				// The comparison is exact and case-sensitive, and a blank value is refused.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stBohrfirma = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Bohrfirma.");
				}
			}
		}
		public string Name = "Bohrfirma";
		public WertebereichPlus Wertebereich = new WertebereichPlus("INSTITUTIONEN","FILTER_BFIRM");
		public Bohrfirma()
		{

		}
	}
}
