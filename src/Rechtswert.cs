/*
 * Holds an easting whose limits come from a Grenzen object built from the field name and the given
 * DataSet. A value must lie strictly between MinWert and MaxWert, otherwise the setter throws.
 */
using System;
using System.Data;

namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für FD_Rechtswert.
	/// </summary>
	public class Rechtswert
	{
		public Grenzen Grenzen;
		private decimal decRechtswert;
	    public string Name = "Rechtswert";


		public Rechtswert(DataSet ds)
		{
			// Name is already set here, so Grenzen is built for "Rechtswert".
			Grenzen = new Grenzen(Name, ds);
		}

		public decimal Value
		{
			get { return decRechtswert; }
			set
			{
				// Überprüfung der Gültigkeit gegen die DB-Tabelle
				if (value>Grenzen.MinWert && value<Grenzen.MaxWert)
					decRechtswert = value;
				else
				{
					throw new System.ApplicationException("Ungültiger "+Name +". "+ Name + " müsste zwischen " +
						Grenzen.MinWert +" und " +Grenzen.MaxWert+ " liegen.");
				}
			}
		}
	}
}
