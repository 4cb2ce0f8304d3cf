/*
 * Holds an elevation whose allowed range comes from a Grenzen object built from the field name and
 * the given DataSet. A value must lie strictly between MinWert and MaxWert, so both limits
 * themselves are refused.
 */
using System;
using System.Data;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Hoehe.
	/// </summary>
	public class Hoehe
	{
		public Grenzen Grenzen;
		private decimal decHoehe;
	    public string Name = "Hoehe";


		public Hoehe(DataSet ds)
		{
			// Name is initialised before the constructor body runs, so Grenzen receives "Hoehe".
			Grenzen = new Grenzen(Name, ds);
		}

		public decimal Value
		{
			get { return decHoehe; }
			set
			{
				// Überprüfung der Gültigkeit gegen die DB-Tabelle
				if (value>Grenzen.MinWert && value<Grenzen.MaxWert)
					decHoehe = value;
				else
				{
					throw new System.ApplicationException("Ungültiger "+Name +". "+ Name + " müsste zwischen " +
						Grenzen.MinWert +" und " +Grenzen.MaxWert+ " liegen.");
				}
			}
		}
	}
}
