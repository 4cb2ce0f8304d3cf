using System;

namespace MyClassLib
{
	/// <summary>
	/// Klasse Autor 
	/// </summary>
	public class Autor
	{
		private short    srtLaenge=25;
		private string	stVorname=null;
		private string	stNachname;
		private char	chTrenner = ',';

		public string Value
		{
			get 
			{
				// A first name is kept only when set; the getter then returns "Nachname,Vorname".
				if(stVorname!=null) return stNachname+","+stVorname;
				else return stNachname;
			}
			set 
			{
				stNachname=value.Split(chTrenner)[0];
				// Splitting at the first comma only keeps later commas in the first name; e.g.
				// "Meier,Anna,B" gives Vorname "Anna,B". Without a comma there is no first name.
				if(value.Split(chTrenner).GetUpperBound(0)>0) stVorname=value.Split(new char[]{chTrenner},2)[1];
				else stVorname=null;
			}
		}

		public string Vorname 
		{ 
			get 
			{
				// Cut to 25 characters, then trimmed; throws while no first name is set.
				return stVorname.PadRight(srtLaenge).Substring(0,srtLaenge).Trim();
			}
			set 
			{ 
				stVorname=value;
			}
		}

		public string Nachname
		{
			get 
			{ 
				return stNachname.PadRight(srtLaenge).Substring(0,srtLaenge).Trim();
			}
			set 
			{ 
				stNachname=value;
			}
		}
		public string Name = "Autor";
	}
}
