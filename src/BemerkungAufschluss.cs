using System;
using System.Xml.Serialization;

namespace MyClassLib
{
	//-- Klasse: BemerkungAufschluss ----
	public class BemerkungAufschluss
	{
		//-- Membervariablen --
		private string stBemerkungAufschluss;

		#region ========================================  IdentIF: Eigenschaften =================================================

		//<summary>Zugriff über den Feldnamen: 'BemerkungAufschluss'</summary>
		//<value>Bemerkung (max. 78 Zeichen)</value>
		public string Value
		{
			get { return stBemerkungAufschluss; }
			set
			{
				// The remark is cut to 78 characters and then trimmed. A 100-character remark
				// keeps its first 78, minus any trailing spaces.
				stBemerkungAufschluss = value.PadRight(78).Substring(0,78).Trim();	
			}
		}
     
		#endregion

		//-- Allgemeine Daten über den Typ-Datensatz
		public string Name = "BemerkungAufschluss";
	}
}
