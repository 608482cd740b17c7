using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using PPM;

namespace TheaterPrj
{
	/// <summary>
	/// Ablage aller globalen Variablen (anstelle von "public static...")
	/// 
	/// Am Start des Programms wird eine globale Instanz dieser Klasse hergestellt:
	/// 
	/// <example>TheaterPrj.THEATER_GLOBALS</example>
	/// die dann alle Zugriffe auf öffentliche Variablen allein über die globale Instanz "theater_Globals."
	/// bzw. "gS." zuläßt.
	/// </summary>
	[CLSCompliant(true)]
	public class THEATER_GLOBALS	: THEATER_TEXTE
	{

		#region " Konstante " 
		/// <summary>
		/// Upper bound for the configuration file name buffer; Konfig_Dateiname is created with
		/// this capacity.
		/// </summary>
		public const int	MAXDATEIL = 256;
		#endregion

		#region " Globale Konfig-Variablen " 
		public	ALMEZO_THEATER			norriNex;

		/// <summary>
		/// Leading backslash: this path is meant to be appended to a directory string, not used on
		/// its own.
		/// </summary>
		public string				PPM_Init_Dateiname = 
			"\\Init_Daten\\PPMobile_Daten.bin";				// Initialisierungsdatei
		// global Theater-Configdateiname !
		public	StringBuilder		Konfig_Dateiname = 
			new StringBuilder(MAXDATEIL);						// Name der Theaterkonfigurationsdatei

		public	StreamWriter		SWriter;					// Schreibstrom für Ausnahmeprotokollierung
		/// <summary>
		/// Counted across the run; the [x,5] message text starts with a space so it can follow this
		/// number.
		/// </summary>
		public	int					catch_Ausnahmen;			// Anzahl globaler Ausnahmen

		public	int					Help_Language;				// Language for HELP/INFO
		/// <summary>
		/// Row index into BasisTexte and MessageBoxTexte; must stay within 0..5, the six language
		/// rows.
		/// </summary>
		public	int					User_Language;				// Language for all other texts

		public	MainMenu			HauptMenue;					// Hauptmenü bekannt machen

		public	PPMOBILE_DIALOG		PPMobile_Dialog;			// Mobile-Dialog ist global bekannt
		public	bool				TESTVERSION = true;

		// Statusbar
		public StatusBar			StBar;						// Instanz m.Referenz
		private bool				StBarAnzeige_Privat;		// Status-Anzeige
		/// <summary>
		/// Setting this also ticks item 4 of the second main-menu entry, so menu check and flag
		/// stay in step once HauptMenue exists.
		/// </summary>
		public bool StBarAnzeige
		{
			get
			{
				return StBarAnzeige_Privat;
			}
			set
			{
				StBarAnzeige_Privat = value;
				if (HauptMenue != null)
					HauptMenue.MenuItems[1].MenuItems[4].Checked = value;
			}
		}

		public	int					Formen_Anordnung;			// Anzeigeanordnung der Programmformen
		#endregion

		/// <summary>
		/// Starten der globalen Instanz der Klasse THEATER_GLOBALS
		/// </summary>
		/// <param name="almezo_Theater">gibt die Rückreferenz zur Instanz von norriNex an alle Benutzer von "theaterGlobals" weiter !</param>
		public THEATER_GLOBALS(ALMEZO_THEATER almezo_Theater)
		{
			norriNex	= almezo_Theater;
			// Both languages start at row 1 of the text tables.
			User_Language = Help_Language = 1;
		}
	}	// Klasse

}	// Namespace TheaterPrj
