using System;

namespace zenraTra {

	/// <summary>
	/// Grundeinträge des Kontextmenüs jeder Projektform: Hilfe und Info.
	/// Zeilen: 0 Deutsch, 1 English, 2 Español, 3 Português, 4 Italiano, 5 Français
	/// </summary>
	[CLSCompliant(true)]
	public class BASIS_MENUE_TEXTE
	{
		public static string [,] KontextMenueTexte = new string [6,2] {
			{	"&Hilfe",	"&Info"				},
			{	"&Help",	"&Info"				},
			{	"&Ayuda",	"&Información"		},
			{	"A&juda",	"&Informação"		},
			{	"&Aiuto",	"&Informazioni"		},
			{	"&Aide",	"&Info"				}};
	}
}
