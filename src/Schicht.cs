/*
 * Models one soil layer and checks each value assigned to it. The constructor reads the whole
 * MIN_MAX_INT table into a DataSet and passes it to Tiefe and Maechtigkeit, which take their
 * allowed ranges from it. It then fills every slot of the fixed-size member arrays, so the three
 * erstelleSSTRART methods can read Genesen[0] and the Zuhers slots only after construction. Those
 * methods build a layer code string at three levels of detail from the first Genese, the Zuhers,
 * Bodenart, Skelett, Carbonat and Kohle. The small value classes validate each assignment, either
 * against a numeric range or against column 0 of a lookup table, and throw ApplicationException
 * when a value is rejected.
 */
using System;
using System.Data;

namespace MyClassLib
{
	/// <summary>
	/// Holds all attributes of one layer. Array fields are created with null slots by their
	/// initializers, and the constructor replaces each slot with a fresh object.
	/// </summary>
	public class Schicht
	{
		/// <summary>
		/// Filled once in the constructor and shared by Tiefe and Maechtigkeit, which both read
		/// their limits from it.
		/// </summary>
		private System.Data.DataSet dsMinMaxInt = new DataSet();
		/*--------------------------------------------------
		 * SSTRART
		 * -------------------------------------------------*/ 
		public string erstelleSSTRARTHauptGruppe()
		{
			// The prefix is tested after Trim but appended untrimmed, followed by "-". An empty or
			// blank main group gives no prefix at all.
			string stz = (Genesen[0].HauptGruppe.Trim().Equals("")) ? "" : Genesen[0].HauptGruppe + "-";
			// A non-empty SonderKZ on the first Zuher replaces the whole soil part, so the result
			// is only the prefix plus SonderKZ.
			if (Zuhers[0].SonderKZ.Equals(""))
			{
				string[] arrBodenartenZuh = {"H", "Fh", "Fm"};
				// Main groups in this list skip the skeleton, carbonate and Zuher parts and append
				// only the soil type's main group.
				if (Array.IndexOf(arrBodenartenZuh, this.Bodenart.HauptGruppe) == -1)
				{
					// With c7 or k6, skeleton, carbonate and soil type are all left out, and only
					// the c7 marker and the Genese-driven Zuher parts below can follow the prefix.
					if (!this.Carbonat.Value.Equals("c7") && !this.Kohle.Value.Equals("k6"))
					{
						// Skeleton stage 2 or 3 is written in parentheses before the soil type,
						// stage 4 plainly before it, and stages 5 and 6 after it. Example: stage
						// 2, skeleton main group G, soil main group S, carbonate c4 gives "(G)eS".
						stz += (this.Skelett.SkelettStufe == 2 || this.Skelett.SkelettStufe == 3) ? "("+this.Skelett.HauptGruppe+")" : "" ;
						stz += (this.Skelett.SkelettStufe == 4) ? this.Skelett.HauptGruppe : "" ;
						try
						{
							// The second character of the carbonate code is read as a digit, and
							// values 3 to 6 add "e". A code shorter than two characters, or one
							// with a non-digit there, throws inside Substring or Convert and is
							// swallowed, so nothing is added.
							stz += (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) >2 && (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) <7))  ? "e" : "";
						}
						catch{} // C8, C9
						// Stage 6 puts the skeleton in place of the soil type, so the soil main
						// group is left out.
						stz += (this.Skelett.SkelettStufe == 6 || this.Carbonat.Value.Equals("c7")) ? "" : this.Bodenart.HauptGruppe;
						stz += (this.Skelett.SkelettStufe == 5) ? this.Skelett.HauptGruppe : "";
						stz += (this.Skelett.SkelettStufe == 6) ? this.Skelett.HauptGruppe : "" ;
					}
					// For c7 this "e" is added even though the carbonate digit test above was
					// skipped.
					stz += this.Carbonat.Value.Equals ("c7") ? "e" : ""; // prist.
					// Both tests can succeed, and then the first Zuher value is appended twice,
					// once in parentheses.
					if (Genesen[0].HauptGruppe.Trim().Equals("o")) stz += "("+Zuhers[0].Value.Trim()+")";
					if (Genesen[0].Gruppe.Trim().Equals("n")) stz += Zuhers[0].Value.Trim();
				}
				else
				{
					stz += this.Bodenart.HauptGruppe;
				}
			}
			else stz += Zuhers[0].SonderKZ;
			return stz;
		}


		/*--------------------------------------------------
		 * SSTRART
		 * -------------------------------------------------*/ 
		public string erstelleSSTRARTGruppe()
		{
			// Same structure as the main-group method, but it uses Gruppe values, a longer
			// exclusion list checked against Bodenart.Gruppe, coal markers, and all Zuher values
			// instead of only the first.
			string stz = (Genesen[0].Gruppe.Trim().Equals("")) ? "" : Genesen[0].Gruppe + "-";
			if (Zuhers[0].SonderKZ.Equals(""))
			{
				string[] arrBodenartenZuh = {"Hh", "Hu", "Hn", "Fh", "Fm"};
				if (Array.IndexOf(arrBodenartenZuh, this.Bodenart.Gruppe) == -1)
				{
					if (!this.Carbonat.Value.Equals("c7") && !this.Kohle.Value.Equals("k6"))
					{
						stz += (this.Skelett.SkelettStufe == 2 || this.Skelett.SkelettStufe == 3) ? "("+this.Skelett.Gruppe+")" : "" ;
						stz += (this.Skelett.SkelettStufe == 4) ? this.Skelett.Gruppe : "" ;
						// k3 and k4 add "x" before the carbonate and soil part. k5 adds it at the
						// end instead.
						stz += (this.Kohle.Value.Equals("k3") || this.Kohle.Value.Equals("k4"))  ? "x" : "";
						try
						{
							stz += (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) >2 && (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) <7))  ? "e" : "";
						}
						catch{} // C8, C9
						stz += (this.Skelett.SkelettStufe == 6 || this.Carbonat.Value.Equals("c7")) ? "" : this.Bodenart.HauptGruppe;
						stz += (this.Skelett.SkelettStufe == 5) ? this.Skelett.Gruppe : "";
						stz += (this.Skelett.SkelettStufe == 6) ? this.Skelett.Gruppe : "" ;
						stz += (this.Kohle.Value.Equals("k5")) ? "x" : "";
					}
					stz += this.Carbonat.Value.Equals ("c7") ? "e" : ""; // prist.
					// Lists every non-empty Zuher value, with "(" before the first and ";" between
					// the others. The closing ")" is added on the last index only if something was
					// written. Example: values "a", "", "b" give "(a;b)". If all are empty nothing
					// is appended.
					string k = "(";
					for (int i=0; i<this.Zuhers.Length; i++)
					{
						if (!this.Zuhers[i].Value.Trim().Equals(""))
						{
							stz += k + this.Zuhers[i].Value.Trim();
							k = ";";
						}
						if (i+1 == this.Zuhers.Length && k==";") stz += ")";
					}
				}
				else
				{
					stz += this.Bodenart.Gruppe;
				}
			}
			else stz += Zuhers[0].SonderKZ;
			return stz;
		}


		/*--------------------------------------------------
		 * SSTRART
		 * -------------------------------------------------*/ 
		public string erstelleSSTRARTUnterGruppe()
		{
			// Finest level: uses the full Genese value as prefix and SkelettArt for the skeleton,
			// and splits the carbonate marker between two positions.
			string stz = (Genesen[0].Value.Trim().Equals("")) ? "" : Genesen[0].Value + "-";
			if (Zuhers[0].SonderKZ.Equals(""))
			{
				string[] arrBodenartenZuh = {"Hh", "Hu", "Hn", "Fh", "Fm"};
				if (Array.IndexOf(arrBodenartenZuh, this.Bodenart.Gruppe) == -1)
				{
					if (!this.Carbonat.Value.Equals("c7") && !this.Kohle.Value.Equals("k6"))
					{
						stz += (this.Skelett.SkelettStufe == 2 || this.Skelett.SkelettStufe == 3) ? "("+this.Skelett.SkelettArt+")" : "" ;
						stz += (this.Skelett.SkelettStufe == 4) ? this.Skelett.SkelettArt : "";
						// k2 gives "(x)", k3 or k4 give "x", and c2 gives "(c)", all written
						// before the soil type.
						stz += (this.Kohle.Value.Equals("k2")) ? "(x)" : "";
						stz += (this.Kohle.Value.Equals("k3") || this.Kohle.Value.Equals("k4"))  ? "x" : "";
						stz += (this.Carbonat.Value.Equals("c2")) ? "(c)" : "";
						try
						{
							// Carbonate digits 3 and 4 put "c" before the soil type, and 5 and 6
							// put it after (at the following try). Example: c3 with Gruppe Sl and
							// no skeleton stage 2 to 6 gives "cSl", while c5 gives "Slc".
							stz += (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) >2 && (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) <5))  ? "c" : "";
						}
						catch{} // C8, C9
						stz += (this.Skelett.SkelettStufe == 6 || this.Carbonat.Value.Equals("c7")) ? "" : this.Bodenart.Gruppe;
						stz += (this.Skelett.SkelettStufe == 5) ? this.Skelett.SkelettArt : "";
						stz += (this.Skelett.SkelettStufe == 6) ? this.Skelett.SkelettArt : "" ;
						try
						{
							stz += (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) >4 && (Convert.ToInt16(this.Carbonat.Value.Substring(1,1)) <7))  ? "c" : "";
						}
						catch{} // C8, C9
						// k5 puts "x" after the soil type, the skeleton suffix and any carbonate
						// suffix.
						stz += (this.Kohle.Value.Equals("k5")) ? "x" : "";
					}
					// c7 is marked "e" here as well, not "c".
					stz += this.Carbonat.Value.Equals ("c7") ? "e" : ""; // prist.
					string k = "(";
					for (int i=0; i<this.Zuhers.Length; i++)
					{
						if (!this.Zuhers[i].Value.Trim().Equals(""))
						{
							stz += k + this.Zuhers[i].Value.Trim();
							k = ";";
						}
						if (i+1 == this.Zuhers.Length && k==";") stz += ")";
					}
				}
				else
				{
					stz += this.Bodenart.Gruppe;
				}
			}
			else stz += Zuhers[0].SonderKZ;
			return stz;
		}




		/*--------------------------------------------------
		 * Konstruktor
		 * -------------------------------------------------*/ 
		public Schicht()
		{
			// Every layer loads the whole MIN_MAX_INT table once, and depth and thickness take
			// their limits from it.
			DBTools dbTool = new DBTools();
			// Every row of the table is loaded, and the Grenzen objects look up their own entries
			// in it.
			string stSQLMinMax = "Select * from MIN_MAX_INT ";
			System.Data.OleDb.OleDbConnection conMinMax = new System.Data.OleDb.OleDbConnection(dbTool.ConnStringRefDB);
			// Opened before the try, so a failing Open throws out of the constructor without
			// reaching finally. Once open, finally closes the connection even when Fill throws.
			conMinMax.Open();
			System.Data.OleDb.OleDbCommand cmdMinMax = new System.Data.OleDb.OleDbCommand(stSQLMinMax, conMinMax);
			System.Data.OleDb.OleDbDataAdapter daMinMax = new System.Data.OleDb.OleDbDataAdapter(cmdMinMax);
			try
			{
				daMinMax.Fill(dsMinMaxInt);
			}
			finally
			{
				conMinMax.Close();
			}
			// Must follow Fill, because Tiefe and Maechtigkeit read their limits from the DataSet
			// as soon as they are built.
			this.Tiefe = new MyClassLib.Tiefe(this.dsMinMaxInt);
			this.Maechtigkeit = new MyClassLib.Maechtigkeit(this.dsMinMaxInt);
			// The slot counts here must match the array sizes in the field initializers (3, or 2
			// for Genesen, Bodengefuege and Durchwurzelung). C# runs those initializers before
			// this body, so the arrays already exist.
			Horizontbezeichnungen[0] = new MyClassLib.Horizontbezeichnung();
			Horizontbezeichnungen[1] = new MyClassLib.Horizontbezeichnung();
			Horizontbezeichnungen[2] = new MyClassLib.Horizontbezeichnung();
			Feinskelette[0] = new MyClassLib.Feinskelett();
			Feinskelette[1] = new MyClassLib.Feinskelett();
			Feinskelette[2] = new MyClassLib.Feinskelett();
			Grobskelette[0] = new MyClassLib.Grobskelett();
			Grobskelette[1] = new MyClassLib.Grobskelett();
			Grobskelette[2] = new MyClassLib.Grobskelett();
			Genesen[0] = new MyClassLib.Genese();
			Genesen[1] = new MyClassLib.Genese();
			Zuhers[0] = new MyClassLib.Zuher();
			Zuhers[1] = new MyClassLib.Zuher();
			Zuhers[2] = new MyClassLib.Zuher();
			FarbenM[0] = new MyClassLib.FarbeM();
			FarbenM[1] = new MyClassLib.FarbeM();
			FarbenM[2] = new MyClassLib.FarbeM();
			this.Vermengungen[0] = new Vermengungen();
			this.Vermengungen[1] = new Vermengungen();
			this.Vermengungen[2] = new Vermengungen();
			this.Gaenge[0] = new Gaenge();
			this.Gaenge[1] = new Gaenge();
			this.Gaenge[2] = new Gaenge();
			this.Bodengefuege[0] = new Bodengefuege();
			this.Bodengefuege[1] = new Bodengefuege();
			this.AnHydroMerkmale[0] = new AnHydroMerkmale();
			this.AnHydroMerkmale[1] = new AnHydroMerkmale();
			this.AnHydroMerkmale[2] = new AnHydroMerkmale();
			this.HydroMerkmale[0] = new HydroMerkmale();
			this.HydroMerkmale[1] = new HydroMerkmale();
			this.HydroMerkmale[2] = new HydroMerkmale();
			this.Durchwurzelung[0] = new Durchwurzelung();
			this.Durchwurzelung[1] = new Durchwurzelung();
			this.Bodenleben[0] = new Bodenleben();
			this.Bodenleben[1] = new Bodenleben();
			this.Bodenleben[2] = new Bodenleben();
		}
		// Vorzeichen
		public Vorzeichen Vorzeichen = new Vorzeichen();
		// Tiefe
		public Tiefe Tiefe;
		// Maechtigkeit
		public Maechtigkeit Maechtigkeit;
		// Horizontbezeichnung
		public Horizontbezeichnung[] Horizontbezeichnungen = new Horizontbezeichnung[3];
		// Horizontform
		public Horizontform Horizontform = new Horizontform();
		//Bodenart
		public Bodenart Bodenart = new Bodenart();
		//Feinskelett
		public Feinskelett[] Feinskelette = new Feinskelett[3];
		// Grobskelett
		public Grobskelett[] Grobskelette = new Grobskelett[3];
		// Skelett
		public Skelett Skelett = new Skelett();
		// Zuher
		public Zuher[] Zuhers = new Zuher[3];
		// Petrographie
		public Petrographie Petrographie = new Petrographie();
		// Lagen
		public Lagen Lagen = new Lagen();
		// Zersetzungsgrad
		public MyClassLib.Zersetzungsgrad Zersetzungsgrad = new MyClassLib.Zersetzungsgrad();
		// Genese
		public Genese[] Genesen = new Genese[2];
		// Stratigraphie
		public Stratigraphie Stratigraphie = new Stratigraphie();
		// Feuchte
		public Feuchte Feuchte = new Feuchte();
		// Farbe
		public MyClassLib.FarbeM[] FarbenM = new MyClassLib.FarbeM[3];
		// Humus
		public MyClassLib.Humus Humus = new MyClassLib.Humus();
		// Kohle
		public MyClassLib.Kohle Kohle = new MyClassLib.Kohle();
		// Carbonat
		public MyClassLib.Carbonat Carbonat = new MyClassLib.Carbonat();
		// Vermengungen
		public MyClassLib.Vermengungen[] Vermengungen = new MyClassLib.Vermengungen[3];
		// Beimengungen
		public MyClassLib.Beimengungen Beimengungen = new MyClassLib.Beimengungen();
		// Gaenge
		public MyClassLib.Gaenge[] Gaenge = new MyClassLib.Gaenge[3];
		// Bodengefuege
		public MyClassLib.Bodengefuege[] Bodengefuege = new MyClassLib.Bodengefuege[2];
		// Verfestigung
		public MyClassLib.Verfestigung Verfestigung = new MyClassLib.Verfestigung();
		// Lagerungsdichte
		public MyClassLib.Lagerungsdichte Lagerungsdichte = new MyClassLib.Lagerungsdichte();
		//AnHydromerkmale
		public MyClassLib.AnHydroMerkmale[] AnHydroMerkmale = new MyClassLib.AnHydroMerkmale[3];
		// HydroMerkmale
		public MyClassLib.HydroMerkmale[] HydroMerkmale = new MyClassLib.HydroMerkmale[3];
		// Durchwurzelung
		public MyClassLib.Durchwurzelung[] Durchwurzelung = new MyClassLib.Durchwurzelung[2];
		// Bodenleben
		public MyClassLib.Bodenleben[] Bodenleben = new MyClassLib.Bodenleben[3];
		// Bemerkung
		public MyClassLib.BemerkungSchicht BemerkungSchicht = new MyClassLib.BemerkungSchicht();
	}


	/// <summary>
	/// Accepts only '-' or '+'. Until set, Value holds the default char '\0'.
	/// </summary>
	public class Vorzeichen
	{
		private char chVorzeichen;
		public char Value
		{
			get
			{
				return chVorzeichen;
			}
			set
			{
				// Any other character throws and leaves the earlier value unchanged.
				if (value.Equals('-') || value.Equals('+')) chVorzeichen = value;
				else throw new System.ApplicationException("Ungültiger Wert für Vorzeichen");
			}
		}
		public string Name = "Vorzeichen";
	}

	/// <summary>
	/// Depth with a range check taken from the Grenzen entry named "Tiefe", plus three derived
	/// symbol strings.
	/// </summary>
	public class Tiefe
	{
		public Tiefe(System.Data.DataSet ds)
		{
			this.Grenzen = new Grenzen(stName, ds);
		}
		public Grenzen Grenzen;
		public string Name = "Tiefe";
		private string stName = "Tiefe";
		/// <summary>
		/// Starts at 0 without passing the range check. Only the setter enforces the limits.
		/// </summary>
		private decimal decTiefe = 0;
		public decimal Value 
		{
			get 
			{
				return decTiefe;
			}
			set
			{
				// The range is half-open: MinWert is allowed and MaxWert is rejected. A rejected
				// value leaves the earlier depth unchanged.
				if (value>=this.Grenzen.MinWert && value<this.Grenzen.MaxWert) decTiefe = value;
				else throw new System.ApplicationException("Ungültiger "+stName+". "+ stName+" müsste zwischen "+this.Grenzen.MinWert+" und "+this.Grenzen.MaxWert+" liegen.");
			}
		}

		/// <summary>
		/// The backing field is recomputed on every get and holds no state of its own.
		/// </summary>
		private string stZeichenSWKlasse = "";
		public string ZeichenSWKlasse
		{
			get 
			{
				stZeichenSWKlasse ="";
				// Below 0.7 gives "/", and 0.7 to 1.2 inclusive gives "//". Deeper values give an
				// empty string, for example 1.5 gives "".
				if (decTiefe<0.7M) stZeichenSWKlasse = "/";
				if (decTiefe>=0.7M && decTiefe<=1.2M) stZeichenSWKlasse = "//";
				return stZeichenSWKlasse;
			}
		}
		private string stZeichenSWTyp = "";
		public string ZeichenSWTyp
		{
			get 
			{
				stZeichenSWTyp = "";
				// Below 0.3 gives a single backslash. The next line overwrites it with "/" from
				// 0.3 to under 0.7, and 0.7 to 1.2 inclusive gives "//". Example: 0.2 gives a
				// backslash, 0.5 gives "/".
				if (decTiefe<0.7M) stZeichenSWTyp ="\\";
				if (decTiefe>=0.3M && decTiefe<0.7M) stZeichenSWTyp = "/";
				if (decTiefe>=0.7M && decTiefe<=1.2M) stZeichenSWTyp = "//";
				return stZeichenSWTyp;
			}
		}
		private string stZeichenSWSubTyp = "";
		public string ZeichenSWSubTyp
		{
			get 
			{
				stZeichenSWSubTyp = "";
				// Four bands: under 0.3, 0.3 to under 0.7, 0.7 to under 1.2, and 1.2 to 2.0
				// inclusive. Exactly 1.2 gives "///" here but "//" in the two properties above.
				// Values over 2.0 give "".
				if (decTiefe<0.3M) stZeichenSWSubTyp ="\\";
				if (decTiefe>=0.3M && decTiefe<0.7M) stZeichenSWSubTyp = "/";
				if (decTiefe>=0.7M && decTiefe<1.2M) stZeichenSWSubTyp = "//";
				if (decTiefe>=1.2M && decTiefe<=2.0M) stZeichenSWSubTyp = "///";
				return stZeichenSWSubTyp;
			}
		}
	}

	/// <summary>
	/// Thickness whose range check uses the Grenzen entry found under Name.
	/// </summary>
	public class Maechtigkeit
	{
		public Maechtigkeit(System.Data.DataSet ds)
		{
			this.Grenzen = new Grenzen(Name, ds);
		}
		public Grenzen Grenzen;
		public string Name = "Maechtigkeit";
		private decimal decMaechtigkeit;
		public decimal Value 
		{
			get 
			{
				return decMaechtigkeit;
			}
			set
			{
				// Both limits are excluded, unlike Tiefe, which allows MinWert.
				if (value>this.Grenzen.MinWert && value<this.Grenzen.MaxWert) decMaechtigkeit = value;
				else throw new System.ApplicationException("Ungültiger "+Name+". "+ Name+" müsste zwischen "+this.Grenzen.MinWert+" und "+this.Grenzen.MaxWert+" liegen.");
			}
		}
	}

	/// <summary>
	/// Horizon designation parts. Each setter scans column 0 of its lookup table for an exact,
	/// case-sensitive match. The scan does not stop at a hit, and a miss throws and keeps the
	/// earlier value.
	/// </summary>
	public class Horizontbezeichnung
	{
		private string stGeol_Schicht;
		public string Geol_Schicht
		{
			get
			{
				return stGeol_Schicht;
			}
			set
			{
				bool blIsFound=false;
				// Blank input is tested after Trim and stored as "". A non-blank value is matched
				// and stored untrimmed, so surrounding spaces make the lookup fail.
				if (value.Trim().Length>0)
				{
					for(int i=0; i<=this.WertebereichGeol.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichGeol.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
					}
					if (blIsFound)
					{
						stGeol_Schicht  = value;
					}
					else
					{
						throw new System.ApplicationException("Ungültiger Wert für Horizont Geologische Schicht.");
					}
				}
				else stGeol_Schicht  = "";
			}
		}
		private string stHorizF;
		public string HorizF
		{
			get
			{
				return stHorizF;
			}
			set
			{
				bool blIsFound=false;
				// There is no empty shortcut here, so "" is accepted only if the table itself
				// holds an empty code.
				for(int i=0; i<=this.WertebereichHorizvor1.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHorizvor1.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHorizF = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont_F.");
				}
			}
		}
		private string stHorizvor21;
		public string Horizvor21
		{
			get
			{
				return stHorizvor21;
			}
			set
			{
				bool blIsFound=false;
				// Horizvor21, Horizvor22 and Horizvor23 all validate against the same HORIZ_VOR2
				// table.
				for(int i=0; i<=this.WertebereichHorizvor2.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHorizvor2.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHorizvor21 = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont_vor21.");
				}
			}
		}
		private string stHorizvor22;
		public string Horizvor22
		{
			get
			{
				return stHorizvor22;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichHorizvor2.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHorizvor2.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHorizvor22 = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont_vor22.");
				}
			}
		}
		private string stHorizvor23;
		public string Horizvor23
		{
			get
			{
				return stHorizvor23;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichHorizvor2.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHorizvor2.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHorizvor23 = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont_vor23.");
				}
			}
		}
		private string stHorizhaupt;
		public string Horizhaupt
		{
			get
			{
				return stHorizhaupt;
			}
			set
			{
				// Only a zero-length string counts as empty. A value of spaces goes through the
				// lookup.
				if (value.Length>0)
				{
					bool blFound=false;
					for(int i=0; i<=this.WertebereichHorizhaupt.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichHorizhaupt.arrWerte[i,0].ToString().Equals(value)) blFound = true;
					}
					if (blFound)
					{
						stHorizhaupt = value;
					}
					else
					{
						throw new System.ApplicationException("Ungültiger Wert für Horizonthauptsymbol.");
					}
				}
				else stHorizhaupt = "";
			}
		}
		private string stHoriznach1;
		public string Horiznach1
		{
			get
			{
				return stHoriznach1;
			}
			set
			{
				// Only the first suffix may be cleared with "". Horiznach2 and Horiznach3 use the
				// same table but have no empty shortcut.
				if (value.Length>0)
				{
					bool blFound=false;
					for(int i=0; i<=this.WertebereichHoriznach.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichHoriznach.arrWerte[i,0].ToString().Equals(value)) blFound = true;
					}
					if (blFound)
					{
						stHoriznach1 = value;
					}
					else
					{
						throw new System.ApplicationException("Ungültiger Wert für Horizont - Nach1.");
					}
				}
				else stHoriznach1 = "";
			}
		}
		private string stHoriznach2;
		public string Horiznach2
		{
			get
			{
				return stHoriznach2;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichHoriznach.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHoriznach.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHoriznach2 = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont - Nach.");
				}
			}
		}
		private string stHoriznach3;
		public string Horiznach3
		{
			get
			{
				return stHoriznach3;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichHoriznach.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHoriznach.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHoriznach3 = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont - Nach.");
				}
			}
		}
		private string stHoriztrenner;
		public string Horiztrenner
		{
			get
			{
				return stHoriztrenner;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichHoriztrenner.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichHoriztrenner.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stHoriztrenner = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Horizont - Trenner.");
				}
			}
		}
		public string Name = "Horizontbezeichnung";
		/// <summary>
		/// Each Horizontbezeichnung builds its own six lookups, so a Schicht creates three sets of
		/// them.
		/// </summary>
		public WertebereichPlus WertebereichGeol = new WertebereichPlus("HORIZ_GEOL");
		public WertebereichPlus WertebereichHorizvor1 = new WertebereichPlus("HORIZ_VOR1");
		public WertebereichPlus WertebereichHorizvor2 = new WertebereichPlus("HORIZ_VOR2");
		public WertebereichPlus WertebereichHorizhaupt = new WertebereichPlus("HORIZ_HAUPTSYMBOLE");
		public WertebereichPlus WertebereichHoriznach = new WertebereichPlus("HORIZ_NACH");
		public WertebereichPlus WertebereichHoriztrenner = new WertebereichPlus("HORIZ_TRENNER");
	}
	public class Horizontform 
	{
		private string stForm;
		private string stSchaerfe;
		private string stLage;
		/// <summary>
		/// Form, Schaerfe and Lage, each validated against its own table. Value joins them with
		/// commas.
		/// </summary>
		public string Value 
		{
			get
			{
				// Parts that were never set are null and join as empty text. Example: only Form X
				// set gives "X,,".
				return Form+","+Schaerfe+","+Lage;

			}
			set
			{
				// One to three comma-separated parts are split into Form, Schaerfe and Lage, each
				// checked against its table by its own setter. Parts that a shorter input does not
				// give keep their earlier values.
				if (value != null)
				{
					// Four or more parts throw before anything is assigned. Within a case, a part
					// that fails validation throws and stops the parts after it from being
					// assigned. An empty string gives one part and clears Form, and null is
					// ignored.
					switch (value.Split(',').Length)
					{
						case 1: // Form
							Form = value.Split(',')[0];
							break;
						case 2: // Form + Schärfe
							Form = value.Split(',')[0];
							Schaerfe = value.Split(',')[1];
							break;
						case 3:	// Form + Schärfe + Lage
							Form = value.Split(',')[0];
							Schaerfe = value.Split(',')[1];
							Lage = value.Split(',')[2];
							break;
						default:
							throw new System.ApplicationException("Ungültiger Wert für Horizontform.");
					}
				}
			}
		}
		public string Form
		{
			get
			{
				return stForm;
			}
			set
			{
				bool blIsFound=false;
				// Form accepts "" as a clear, while Schaerfe and Lage accept "" only if their
				// tables contain it.
				if (value.Length>0)
				{
					for(int i=0; i<=this.WertebereichForm.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichForm.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
					}
					if (blIsFound)
					{
						stForm = value;
					}
					else
					{
						throw new System.ApplicationException("Ungültiger Wert für Form (HorizontForm).");
					}
				}
				else stForm ="";
			}
		}
		public string Schaerfe
		{
			get
			{
				return stSchaerfe;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichSchaerfe.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichSchaerfe.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stSchaerfe = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Schaerfe(Horizontform).");
				}
			}
		}
		public string Lage
		{
			get
			{
				return stLage;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.WertebereichLage.arrWerte.GetUpperBound(0); i++)
				{
					if (this.WertebereichLage.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stLage = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Lage (Horizontform).");
				}
			}
		}
		public string Name = "Horizontform";
		public WertebereichPlus WertebereichForm = new WertebereichPlus("HORIZONTFORMEN");
		public WertebereichPlus WertebereichSchaerfe = new WertebereichPlus("HORIZONTSCHAERFEN");
		public WertebereichPlus WertebereichLage = new WertebereichPlus("HORIZONTLAGEN");

	}

	/// <summary>
	/// Soil type code. A valid code also fixes the derived Gruppe and HauptGruppe that the
	/// erstelleSSTRART methods read.
	/// </summary>
	public class Bodenart 
	{
	
		public string Value
		{
		
			get
			{
				return stBodenart;
			}
			set
			{
				if (!value.Equals(""))
				{
					bool blIsFound=false;
					for(int i=0; i<=this.Wertebereich.arrWerte.GetUpperBound(0); i++)
					{
						// On a match, columns 2 and 3 of that row become Gruppe and HauptGruppe.
						// The loop does not break, so if a code occurs twice the last matching row
						// wins.
						if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value)) 
						{
							blIsFound = true;
							stGruppe = this.Wertebereich.arrWerte[i,2].ToString();
							stHauptGruppe = this.Wertebereich.arrWerte[i,3].ToString();
						}
					}
					if (blIsFound)
					{

						stBodenart = value;
					}
					else
					{
						// On a miss nothing is changed, so code, group and main group stay
						// consistent with the earlier value.
						throw new System.ApplicationException("Ungültiger Wert für Bodenart.");
					}
				}
				else
				{
					// An empty code clears both derived groups as well, which lets the
					// erstelleSSTRART methods append empty text for them.
					stBodenart = value;
					stGruppe = "";
					stHauptGruppe = "";
				}
			}
		}
		/// <summary>
		/// Read-only. It changes only through the Value setter.
		/// </summary>
		public string Gruppe
		{
		
			get
			{
				return stGruppe;
			}
		}
		public string HauptGruppe
		{
			get
			{
				return stHauptGruppe;
			}
		}

		public string Name = "Bodenart";
		private string stBodenart = "";
		public WertebereichPlusGruppen Wertebereich = new WertebereichPlusGruppen("BODENARTEN");
		private string stGruppe = "";
		private string stHauptGruppe = "";
	}
	public class Feinskelett 
	{
		public string Name = "Feinskelett";
		private string stHilf;
		private string stGehalt;
		private string stStufe;
		public WertebereichPlus Wertebereich = new WertebereichPlus("FEINSKELETTE");
		public WertebereichPlus WertebereichStufe = new WertebereichPlus("SKELETT_STUFEN");
		/// <summary>
		/// Must match a table code. No empty shortcut.
		/// </summary>
		public string Gehalt
		{
			get
			{
				return stGehalt;
			}
			set
			{
				bool blIsFound=false;
				for(int i=0; i<=this.Wertebereich.arrWerte.GetUpperBound(0); i++)
				{
					if (this.Wertebereich.arrWerte[i,0].ToString().Equals(value)) blIsFound = true;
				}
				if (blIsFound)
				{
					stGehalt = value;
				}
				else
				{
					throw new System.ApplicationException("Ungültiger Wert für Feinskelett-Gehalt.");
				}
			}
		}
		public string Stufe
		{
			get
			{
				return stStufe;
			}
			set
			{
				// Only Stufe allows clearing with "".
				if (value.Length>0)
				{
					bool blFound=false;
					for(int i=0; i<=this.WertebereichStufe.arrWerte.GetUpperBound(0); i++)
					{
						if (this.WertebereichStufe.arrWerte[i,0].ToString().Equals(value)) blFound = true;
					}
					if (blFound)
					{
						stStufe = value;
					}
					else
					{
						throw new System.ApplicationException("Ungültiger Wert für Feinskelett-Stufe.");
					}
				}
				else stStufe = "";
			}
		}
		/// <summary>
		/// Stored without any check, unlike Gehalt and Stufe.
		/// </summary>
		public string Value
		{
			get
			{
				return stHilf;
			}
			set
			{
				stHilf = value;
			}
		}
	}
}
