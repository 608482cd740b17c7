using System;

namespace TheaterPrj
{
	/// <summary>
	/// Texte des Hauptmenüs im Theater, Zeilen in der Sprachfolge von THEATER_TEXTE:
	/// 0 Deutsch, 1 English, 2 Español, 3 Português, 4 Italiano, 5 Français
	/// </summary>
	[CLSCompliant(true)]
	public class THEATER_MENUE_TEXTE
	{
		// [x,0] Datei, [x,1] neues Perpetuum mobile, [x,2] Beenden, [x,3] Fenster, [x,4..7] Anordnungen,
		// [x,8] Statusleiste, [x,9] Sprache, [x,10] Info
		public string [,] MenueTexte = new string [6,11] {
			{	"&Datei", "&Neues Perpetuum mobile", "&Beenden", "&Fenster", "Ü&berlappend",
				"&Untereinander", "&Nebeneinander", "&Symbole anordnen", "S&tatusleiste", "&Sprache", "&Info" },
			{	"&File", "&New Perpetuum mobile", "E&xit", "&Window", "&Cascade",
				"Tile &horizontally", "Tile &vertically", "&Arrange icons", "&Status bar", "&Language", "&Info" },
			{	"&Archivo", "&Nuevo Perpetuum mobile", "&Salir", "&Ventana", "&Cascada",
				"Mosaico &horizontal", "Mosaico &vertical", "&Organizar iconos", "&Barra de estado", "&Idioma", "&Información" },
			{	"&Arquivo", "&Novo Perpetuum mobile", "&Sair", "&Janela", "&Cascata",
				"Lado a lado &horizontal", "Lado a lado &vertical", "&Organizar ícones", "&Barra de status", "&Idioma", "&Informação" },
			{	"&File", "&Nuovo Perpetuum mobile", "&Esci", "&Finestra", "&Sovrapponi",
				"Affianca &orizzontalmente", "Affianca &verticalmente", "&Disponi icone", "&Barra di stato", "&Lingua", "&Informazioni" },
			{	"&Fichier", "&Nouveau Perpetuum mobile", "&Quitter", "Fe&nêtre", "&Cascade",
				"Mosaïque &horizontale", "Mosaïque &verticale", "&Réorganiser les icônes", "&Barre d'état", "&Langue", "&Info" }};

		// Sprachauswahl: jede Sprache unter ihrem eigenen Namen, Index = User_Language
		public string [] Sprachen = new string [6] {
			"Deutsch", "English", "Español", "Português", "Italiano", "Français" };
	}
}
