/*
 * Holds one terrain-curvature code and accepts it only if it matches an entry in the first column
 * of the WOELBUNGSARTEN table. Any other value throws and leaves the stored code unchanged.
 */
using System;

namespace MyClassLib 
{
	/// <summary>
	/// Zusammenfassung für GelaendeWoelbung.
	/// </summary>
	public class GelaendeWoelbung
	{
		private string stGelaendeWoelbung;
		public string Value 
		{
			get {return stGelaendeWoelbung; }
			set 
			{
				bool blnGefunden=false;
				// All rows are scanned, and the comparison is exact, case-sensitive and untrimmed.
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stGelaendeWoelbung = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Geländewölbung.");
				}
			}
		}
		public string Name = "Woelbung";
		public WertebereichPlus Wertebereich = new WertebereichPlus("WOELBUNGSARTEN");

		public GelaendeWoelbung()
		{
		}
	}
}
