/*
 * Holds a project value and stores whatever is assigned. Wertebereich is created, but this class
 * does not check values against it.
 */
namespace MyClassLib
{
	/// <summary>
	/// Zusammenfassung für Projekt.
	/// </summary>
	public class Projekt
	{
		private string stProjekt;
		public string Value
		{
			get {return stProjekt; }
			set
			{
					stProjekt = value;
			}
		}

		public string Name = "Projekt";
		public WertebereichPlus Wertebereich = new WertebereichPlus("PROJEKT");

		public Projekt()
		{
		}
	}
}
