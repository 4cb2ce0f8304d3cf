/*
 * Holds one TK25 map-sheet code, which must equal an entry in the first column of the TK25 table.
 * Otherwise the setter throws and keeps the previous code.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für TK25.
	/// </summary>
	public class TK25
	{
		private string stTK25;
		public string Value
		{
			get {return stTK25; }
			set
			{
				bool blnGefunden=false;
				// Blank input is refused, and the comparison is not trimmed.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stTK25 = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für TK25 .");
				}
			}
		}
		public string Name = "TK25";
		public WertebereichPlus Wertebereich = new WertebereichPlus("TK25");

		public TK25()
		{

		}
	}
}
