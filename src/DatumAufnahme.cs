/*
 * Two classes each hold a date as text and as a DateTime and keep the pair in step. The text
 * setter parses "dd.mm.yyyy", and the DateTime setter builds the text with ToShortDateString. Both
 * setters accept only dates after 1 January 1600 and no later than the moment the object was
 * created. DatumAufnahme requires four-digit years, while DatumErfassung expands two-digit years.
 */
using System;

namespace MyClassLib
{
	/// <summary>
	/// Klasse für DatumAufnahme.
	/// </summary>
	public class DatumAufnahme
	{

		/// <summary>
		/// The lower bound is 1 January 1600, itself excluded, so a date in 1500 is refused.
		/// </summary>
		DateTime dtUntergrenze = new DateTime(1600, 1, 1);
		/// <summary>
		/// The upper bound is read once, when the object is created, so an instance that lives long
		/// refuses dates after that moment.
		/// </summary>
		DateTime dtObergrenze = System.DateTime.Now ;        
		string stAufdat;
		DateTime dtAufdat;

		/// <summary>
		/// Splits on dots and requires exactly three parts, turning a day or month of "00" into
		/// "01". The result is rebuilt as "yyyy,mm,dd" for Convert.ToDateTime, which parses with
		/// the current culture, e.g. "00.00.1985" becomes 1 January 1985.
		/// </summary>
		private DateTime String2Date(string stDatum) 
		{
			string[] stDatumhilf = stDatum.Split('.');
			if (stDatumhilf.Length==3) 
			{
				if (stDatumhilf[0].Equals("00")) stDatumhilf[0] = "01"; // Tag wird automatisch als 01 gewählt
				if (stDatumhilf[1].Equals("00")) stDatumhilf[1] = "01"; // Monat wird automatisch als 01 gewählt
				if (stDatumhilf[2].Length<4) 
				{                                                  //Wenn Jahr nicht vierstellig ist 
					throw new System.ApplicationException("Ungültiges Datumsformat(xx.xx.xxxx)");
				}
			}
			else throw new System.ApplicationException("Ungültiges Datum");
			return Convert.ToDateTime(stDatumhilf[2]+","+stDatumhilf[1]+","+stDatumhilf[0]);
		}
		public string Value
		{
			get {return stAufdat; }
			set
			{
				// String2Date runs up to three times for each assignment. A parse error throws
				// before either field changes, so the text and the date stay in step.
				if (String2Date(value)> dtUntergrenze && String2Date(value) <= dtObergrenze)
				{
					stAufdat = value;
					dtAufdat = String2Date(value);
				}
				else throw new System.ApplicationException("Das Datum liegt ausserhalb des Gültigen Bereichs.");
			}
		}
		public DateTime AufDatumDate
		{
			get {return dtAufdat; }
			set 
			{
				if ( value> dtUntergrenze && value <= dtObergrenze)
				{
					dtAufdat = value;
					// The text comes from ToShortDateString and therefore follows the current
					// culture, not necessarily the dd.mm.yyyy form that the Value setter parses.
					stAufdat = dtAufdat.ToShortDateString();
				}
				else throw new System.ApplicationException("Das Datum liegt ausserhalb des Gültigen Bereichs.");
			}
		}
		public string Name = "DatumAufnahme";
	}

	/// <summary>
	/// Klasse für DatumErfassung.
	/// </summary>
	public class DatumErfassung
	{

		/// <summary>
		/// The bounds are the same as in DatumAufnahme, and the upper one is again fixed at
		/// creation.
		/// </summary>
		DateTime dtUntergrenze = new DateTime(1600, 1, 1);
		DateTime dtObergrenze = System.DateTime.Now ;        
		string stAufdat;
		DateTime dtAufdat;

		private DateTime String2Date(string stDatum) 
		{
			string[] stDatumhilf = stDatum.Split('.');
			if (stDatumhilf.Length==3) 
			{
				if (stDatumhilf[0].Equals("00")) stDatumhilf[0] = "01"; // Tag wird automatisch als 01 gewählt
				if (stDatumhilf[1].Equals("00")) stDatumhilf[1] = "01"; // Monat wird automatisch als 01 gewählt
				if (stDatumhilf[2].Length==2)                                  //Wenn Jahr zweistellig ist 
			{ 
				// A two-digit year is expanded by its first digit: above 2 gives the 1900s,
				// otherwise the 2000s, e.g. "85" becomes 1985 and "07" becomes 2007. Years of
				// other lengths pass through unchanged.
				if (Convert.ToInt16(stDatumhilf[2].Substring(0,1))>2) stDatumhilf[2] = "19"+ stDatumhilf[2];
				    else stDatumhilf[2] = "20"+ stDatumhilf[2];
				}
			} 
			else throw new System.ApplicationException("Ungültiges Datum");
			return Convert.ToDateTime(stDatumhilf[2]+","+stDatumhilf[1]+","+stDatumhilf[0]);
		}
		public string Value
		{
			get {return stAufdat; }
			set
			{
				if (String2Date(value)> dtUntergrenze && String2Date(value) <= dtObergrenze)
				{
					stAufdat = value;
					dtAufdat = String2Date(value);
				}
				else throw new System.ApplicationException("Das Datum liegt ausserhalb des Gültigen Bereichs.");
			}
		}
		public DateTime ErfDatumDate
		{
			get {return dtAufdat; }
			set 
			{
				if ( value> dtUntergrenze && value <= dtObergrenze)
				{
					dtAufdat = value;
					stAufdat = dtAufdat.ToShortDateString();
				}
				else throw new System.ApplicationException("Das Erfassungsdatum liegt ausserhalb des Gültigen Bereichs.");
			}
		}
	}
}
