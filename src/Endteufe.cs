/*
 * Holds a final depth as a decimal whose allowed range comes from a Grenzen object built for the
 * field "Tiefe" from the DataSet passed to the constructor.
 */
using System;
using System.Data;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Endteufe ----
	public class Endteufe
	{
		public Grenzen Grenzen;
		public Endteufe ( DataSet ds)
		{
			Grenzen = new Grenzen("Tiefe", ds);
		}

		//-- Membervariablen --
		private decimal decTiefe = 0;
		private string stName = "Endteufe";

		//<summary>Zugriff über den Feldnamen: 'Bohrtiefe'</summary>
		//<value>Bohrtiefe</value>
		public decimal Value
		{
			get { return decTiefe; }
			set
			{
				// The lower bound is inclusive and the upper bound exclusive: with MinWert 0 and
				// MaxWert 100, both 0 and 99.9 pass while 100 throws.
				if (value >= Grenzen.MinWert && value < Grenzen.MaxWert)
					decTiefe = value;
				else
					throw new ApplicationException (  "Ungültiger " + stName + ". " + stName + 
						" müsste zwischen " + Grenzen.MinWert + " und " +
						Grenzen.MaxWert + " liegen.");
			}

		}
     
	
	}
}
