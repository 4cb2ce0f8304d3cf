/*
 * Holds one KSYS_PRIM code, which must equal an entry in the first column of the KSYS_PRIM table.
 * Any other value throws and the stored code stays unchanged.
 */
using System;

namespace MyClassLib 
{
	/// <summary>
	/// Zusammenfassung für FD_KSYS_PRIM.
	/// </summary>
	public class KSYS_PRIM
	{
		private string stKfind;
		public string Value 
		{
			get {return stKfind; }
			set 
			{
				bool blnGefunden=false;
				// Every row is compared exactly and case-sensitively, and blank input is refused.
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
					throw new System.ApplicationException("Ungültiger Wert für KSYS_PRIM.");
				}
			}
		}
		public string Name = "KSYS_PRIM";
		public WertebereichPlus Wertebereich = new WertebereichPlus("KSYS_PRIM");

		public KSYS_PRIM()
		{
		}
	}
}
