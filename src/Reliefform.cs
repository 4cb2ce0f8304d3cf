/*
 * Splits a relief-form code of one to five characters into an anthropogenic marker, a type, an
 * addition and a cross-profile, each checked against its own lookup table; the micro-relief is a
 * separate property. The addition and the cross-profile are checked together with the first
 * character of the type already stored, so the type must be set before them. The Value setter does
 * this by assigning Typ before Zusatz and Querprofil in every branch.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Klasse Reliefform bestehend aus Anthropogene Reliefformen,Typ,Zusatz,Mikroreliefformen,Querprofil.
	/// </summary>
	public class Reliefform
	{
		private string stAnthropogen;
		public WertebereichPlus WertebereichAnthropogen = new WertebereichPlus("RELIEFANTHRO");
		private string stTyp;
		public WertebereichPlus WertebereichTyp = new WertebereichPlus("RELIEFTYP");
		private string stZusatz;
		public WertebereichPlusFilter WertebereichZusatz = new WertebereichPlusFilter("RELIEFZUSATZ");
		private string stMikrorelief;
		private string stQuerprofil;
		public WertebereichPlusFilter WertebereichQuerprofil = new WertebereichPlusFilter("RELIEFZUSATZ_O");
		public WertebereichPlus WertebereichMikro = new WertebereichPlus("MIKRORELIEF");

		public string Name = "Reliefform";
		public string NameAnthropogen = "Anthropogen";
		public string NameTyp = "Relieftyp";
		public string NameZusatz = "Reliefzusatz";
		public string NameZusatzO = "ReliefzusatzO";

		public string Value
		{
			get
			{ 
				// Gives back the parts that the setter takes; Mikrorelief is set on its own.
				return this.Anthropogen+this.Typ+this.Zusatz+this.Querprofil;
			}
			set 
			{
				// A null value is skipped.
				if (value != null)
				{
					// The trimmed length chooses the split, but the substrings are taken from the
					// untrimmed value. A leading "Y" marks the anthropogenic part, e.g. "YAB"
					// gives Anthropogen "Y" and Typ "AB", while "ABC" gives Typ "AB" and Zusatz
					// "C".
					switch (value.Trim().Length)
					{
						case 1:
							// Parts not named in a branch keep whatever they held before.
							Typ=value;
							break;
						case 2:
							if (value.Substring(0,1).Equals("Y"))
							{
								Anthropogen=value.Substring(0,1);
								Typ=value.Substring(1,1);
							}
							else 
							{
								Typ=value.Substring(0,2);
							}
							break;
						case 3:
							if (value.Substring(0,1).Equals("Y"))
							{
								Anthropogen=value.Substring(0,1);
								Typ=value.Substring(1,2);
							}
							else 
							{
								Typ=value.Substring(0,2);
								Zusatz=value.Substring(2,1);
							}
							break;
						case 4:
							if (value.Substring(0,1).Equals("Y"))
							{
								Anthropogen=value.Substring(0,1);
								Typ=value.Substring(1,2);
								Zusatz=value.Substring(3,1);
							}
							else 
							{
								Typ=value.Substring(0,2);
								Zusatz=value.Substring(2,1);
								Querprofil=value.Substring(3,1);
							}
							break;
						case 5:
							// With five characters the first one goes to Anthropogen without the
							// "Y" test, so its table check decides.
							Anthropogen=value.Substring(0,1);
							Typ=value.Substring(1,2);
							Zusatz=value.Substring(3,1);
							Querprofil=value.Substring(4,1);
							break;
						default:
							throw new System.ApplicationException("Ungültiger Wert für Reliefformtypen (Länge).");
					}
				}
			}
		}

		public string Anthropogen
		{
			get { return stAnthropogen; }
			set
			{
				bool blnGefunden=false;
				for (int i=0;i<=WertebereichAnthropogen.arrWerte.GetUpperBound(0);i++)
				{
					if(WertebereichAnthropogen.arrWerte[i,0].ToString().Equals(value)) blnGefunden=true;
				}
				// An empty string clears the marker.
				if (blnGefunden || value.Equals("")) 
				{
					stAnthropogen = value;
				}
				else 
				{
					throw new System.ApplicationException("Ungültiger Wert für Anthropogene Reliefformtypen.");
				}
			}
		}

		public string Typ
		{
			get { return stTyp; }
			set
			{
				if(value.Trim().Length>0)
				{
					bool blnGefunden=false;
					for (int i=0;i<=WertebereichTyp.arrWerte.GetUpperBound(0);i++)
					{
						// The untrimmed value is compared, but the trimmed value is stored; a
						// blank value clears the type.
						if(WertebereichTyp.arrWerte[i,0].ToString().Equals(value))
							blnGefunden=true;
					}
					if (blnGefunden) 
					{
						stTyp = value.Trim();
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für Reliefformtyp.");
					}
				}
				else stTyp="";				
			}
		}

		public string Zusatz
		{
			get { return stZusatz; }
			set 
			{
				if(value.Length>0)
				{
					bool blnGefunden=false;
					// Only a type that was never set throws here; a type cleared to "" passes this
					// test.
					if (stTyp == null) 
					{
						throw new System.ApplicationException("Ein Zusatz zur Reliefform kann nur erfasst werden, wenn der Reliefformtyp erfasst wurde");
					}
					// Only the first character of the stored type is matched against column 2 of
					// the addition table, and an empty type becomes a single space.
					string stTypKZ=stTyp.PadRight(1).Substring(0,1);
					for (int i=0;i<=WertebereichZusatz.arrWerte.GetUpperBound(0);i++)
					{
						if(WertebereichZusatz.arrWerte[i,0].ToString().Equals(value) && WertebereichZusatz.arrWerte[i,2].Equals(stTypKZ))
							blnGefunden=true;
					}
					if (blnGefunden) 
					{
						stZusatz = value;
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für Reliefformzusatz.");
					}
				}
				else stZusatz="";
			}
		}

		public string Querprofil
		{
			get { return stQuerprofil; }
			set 
			{
					// As in Zusatz, the table row must match both the value and the first
					// character of the type, and an empty string clears the cross-profile.
					string stTypKZ=stTyp.PadRight(1).Substring(0,1);
					bool blnGefunden=false;
					for (int i=0;i<=WertebereichQuerprofil.arrWerte.GetUpperBound(0);i++)
					{
						if(WertebereichQuerprofil.arrWerte[i,0].ToString().Equals(value) && WertebereichQuerprofil.arrWerte[i,2].Equals(stTypKZ))
							blnGefunden=true;
					}
						if (blnGefunden ||value.Equals("")) 
						{
						 stQuerprofil = value;
						}
						else 
						{
							throw new System.ApplicationException("Ungültiger Wert für Reliefform - Querprofil.");
						}
					
					
			}
		}

		public string Mikrorelief
		{
			get { return stMikrorelief; }
			set
			{
				// An empty string clears the micro-relief. A matching value is compared untrimmed
				// but stored trimmed.
				if(value.Length>0) 
				{
					bool blnGefunden=false;
					for (int i=0;i<=WertebereichMikro.arrWerte.GetUpperBound(0);i++)
					{
						if(WertebereichMikro.arrWerte[i,0].ToString().Equals(value)) 
							blnGefunden=true;
					}
					if (blnGefunden) 
					{
						stMikrorelief = value.Trim();
					}
					else 
					{
						throw new System.ApplicationException("Ungültiger Wert für Reliefform -Mikrorelief.");
					}
				}
				else stMikrorelief="";
			}
		}
	}
}
