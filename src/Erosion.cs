/*
 * Holds an erosion type and an optional erosion form, each checked against its own value table,
 * and offers them together as one "Art,Form" string through Value. Setting Value splits the input
 * at the comma and passes the parts through the Art and Form setters, so the same checks and
 * exceptions apply.
 */
using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: Erosion ----
	public class Erosion
	{
		//-- Allgemeine Daten über den Erosion-Datensatz
		public string Name = "Erosion";
		public string NameArt = "Erosionsart";
		public string NameForm = "Erosionsform";

		//-- Membervariablen --
		private string stArt;
		private string stForm = null;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'Erosion'</summary>
		//<value>(Art,Form) z.B.: HS,RF</value>
		public string Value
		{
			get 
			{ 	
				// A blank Form is stored as an empty string, not null. So after Form is set blank,
				// the getter returns the type followed by a trailing comma, e.g. "HS,".
				if(stForm != null)
					return stArt+","+stForm; 
				else
					return stArt;
			}
			set
			{
				
				// Null is ignored without error. Only the first two comma-separated parts are
				// used, so "HS,RF,X" sets Art to HS and Form to RF. Art is set first, so if Form
				// then throws, the new Art is kept. Input without a comma leaves Form unchanged.
				if (value != null)
				{
					if(value.Contains(","))
					{
						Art		= value.Split(',')[0];
						Form	= value.Split(',')[1];
					}
					else
						Art = value;
				}
			}
		}

		//<summary>Zugriff über den Feldnamen: 'ErosionsArt'</summary>
		//<value>Erosionsart - aus dem Wertebereich</value>
		public string Art
		{
			get { return stArt; }
			set
			{
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= WertebereichArt.arrWerte.GetUpperBound(0); i++)
					{
						if (WertebereichArt.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stArt = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert: "+value+" für Erosionsarten.");
					}		
				}
				else
				{
					stArt = "";
				}
			}
		}

		//<summary>Zugriff über den Feldnamen: 'ErosionsForm'</summary>
		//<value>Erosionsform - aus dem Wertebereich</value>
		public string Form
		{
			get { return stForm; }
			set
			{
				if (value.Trim().Length > 0)
				{
					bool blnFound = false;
					
					for (int i = 0; i <= WertebereichForm.arrWerte.GetUpperBound(0); i++)
					{
						if (WertebereichForm.arrWerte[i,0].ToString().Equals(value)) blnFound = true;
					}
					if (blnFound)
					{
						stForm = value;
					}
					else
					{
						throw new ApplicationException("Ungültiger Wert: "+value+" für ErosionsForm.");
					}		
				}
				else
				{
					stForm = "";
				}
			}
		}
     
		#endregion

		//-- Sonstiges
		public WertebereichPlus WertebereichArt		= new WertebereichPlus("EROSIONSARTEN");
		public WertebereichPlus WertebereichForm	= new WertebereichPlus("EROSIONSFORMEN");
	}
}
