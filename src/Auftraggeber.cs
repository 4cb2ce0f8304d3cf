/*
 * Holds a client code that must equal an entry in the first column of the institution table built
 * with the "FILTER_AUFGEB" argument. Anything else throws and leaves the stored code unchanged.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Auftraggeber.
	/// </summary>
	public class Auftraggeber
	{
		private string stAuftraggeber;
		public string Value
		{
			get {return stAuftraggeber; }
			set
			{
				bool blnGefunden=false;
				for (int i=0;i<=Wertebereich.arrWerte.GetUpperBound(0);i++)
				{
					if(Wertebereich.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				if (blnGefunden) 
				{
					stAuftraggeber = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Auftraggeber.");
				}
			}
		}
		public string Name = "Auftraggeber";
		/// <summary>
		/// Bohrfirma builds the same INSTITUTIONEN table with a different second argument.
		/// </summary>
		public WertebereichPlus Wertebereich = new WertebereichPlus("INSTITUTIONEN","FILTER_AUFGEB");
		public Auftraggeber()
		{

		}
	}
}
