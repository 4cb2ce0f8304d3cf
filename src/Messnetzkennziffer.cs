/*
 * Builds a monitoring-network code from a one-character programme type, a four-character TK25
 * sheet and a three-character station number. Setting Value slices an eight-character string by
 * position and passes each piece through its own property, where the type and the sheet are
 * checked against their lookup tables. Reading Value concatenates the parts again.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Klasse Messnetzkennziffer bestehend aus Messprogrammart,TK25,Messstellennummer.
	/// </summary>
	public class Messnetzkennziffer
	{
		private string stMessprogrammArt;
		public WertebereichPlus Wertebereich = new WertebereichPlus("MESSPROG_ART");
		private string stTK25;
		public WertebereichPlus WertebereichTK25 = new WertebereichPlus("TK25");
		private string stMessstellenNr;

		public string Name = "Messnetzkennziffer";
		public string NameMessprogArt = "Messprogrammart";
		public string NameMessTK25 = "MessTK25";
		public string NameMessstNr = "Messstellennummer";

		public string MessprogrammArt
		{
			get {return stMessprogrammArt; }
			set 
			{
				if (value.Length>0)
				{
					bool blnGefunden=false;
					string[,] arrRueck = Wertebereich.arrWerte;
					int uA=arrRueck.GetUpperBound(0);
					int uB=arrRueck.GetUpperBound(1);
	
					// Unlike the other checks, this one compares every column of every row after
					// trimming the table entry, so a match in any column is accepted.
					for (int i= arrRueck.GetLowerBound(0);i<=uA;i++)
					{

						for (int j=arrRueck.GetLowerBound(1);j<=uB;j++)
						{
							if(arrRueck[i,j].Trim().Equals(value)) blnGefunden=true;
						}
					}

					if (blnGefunden) 
					{
						stMessprogrammArt = value;
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für MessprogrammArt.");
					}
				} // if value.Length>0
				else stMessprogrammArt="";
			}
		}

		public string TK25
		{
			get {return stTK25; }
			set 
			{
				// A whitespace-only value stores "" rather than the spaces.
				if(value.Trim().Length>0)
				{
					bool blnGefunden=false;
					for (int i=0;i<=WertebereichTK25.arrWerte.GetUpperBound(0);i++)
					{
						if(WertebereichTK25.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
					}
					if (blnGefunden) 
					{
						stTK25 = value;
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für TK25 (MKZB).");
					}
				}
				else stTK25="";
			}
		}

		public string MessstellenNr
		{
			get { return stMessstellenNr; }
			// The value is padded on the left and cut to three characters, e.g. "7" becomes "  7".
			set { stMessstellenNr = value.PadLeft(3).Substring(0,3); }
		}

		public string Value
		{
			get
			{ 
				// Parts that were never set are null and add nothing to the result.
				return this.MessprogrammArt+this.TK25+this.MessstellenNr;
			}
			
			set 
			{
				// Input shorter than eight characters is ignored without an error, and the old
				// parts stay.
				if (value.Length<8) return;
				else
				{
					this.MessprogrammArt=value.PadRight(1).Substring(0,1);
					// The positions are 0 for the type, 1 to 4 for the sheet and 5 to 7 for the
					// station, e.g. "A1234567" gives "A", "1234" and "567".
					this.TK25=value.PadRight(5).Substring(1,4);
					this.MessstellenNr=value.PadRight(8).Substring(5,3);
				}
			}
		}
	}
}
