using System;

namespace TheaterPrj
{
	/// <summary>
	/// ALLGEMEINER Bereich für Texte zu verschiedenen almezo Programmteilen<br />
	/// Anlegen einer allgemeinen Texte-Klasse <b>MEINE_TEXTE</b>
	/// in der sich die Textausgaben entsprechend den Sprachauswahlen befinden
	/// sollen. 
	/// Die Auswahl der Sprache sollte in der Anwendung in einem Menüeintrag gefunden
	/// werden. Idealerweise sind die Texte der jeweiligen Sprache gleich in einem
	/// multidimensionalen String-Array aufgelistet:<br />
	///	Text: <example> public string[,] Texte = new string[3,14] { { "Button Text D0",...,
	///	"Static-STR D13 String Texts..."}, { "Button Text E0",..., "Static-STR E13
	///	String Texts..."}, { "Button Text F0",..., Static-STR F13 String
	///	Texts..."}};		</example>This allows language  selection  via  
	///	"single index change" only ("N_Language = 0"  or  "= 1"  or "= 2").	
	/// </summary>
	[CLSCompliant(true)]
	public class THEATER_TEXTE : THEATER_MENUE_TEXTE	 // Tabellenstart mit passenden Indizes !
	{
		// Allgemeine Texte unabhängig von der Sprachauswahl
		public string [,] BasisTexte = new string [6,5] {
			{	
				// [0,0] Namesangabe im Palettenfenster
				"almezo Perpetuum mobile Theater",
				//STR[1] Textblock für Help? - Info-Dialog der Programmform
				"MDI-Formenverwaltung für almezo Programme unter .Net !" +
				Environment.NewLine + Environment.NewLine +
				"Bitte besuchen Sie unseren Download-Shop und unsere Seite für Entwickler auf www.devshop.example",
				// [0,2] Statusbar-Anzeige
				"almezo Perpetuum mobile Theater bereit...",
				// [0,3] Statusbar-Anzeige (Erklärung bei Menue-Selection gemäß Spracheinstellung)
				"Erläuterungen zur Menü-Auswahl",
				// [0,4] Text in der Statusbar
				"almezo Perpetuum mobile Theater (Testversion)" 
			},{
				// [1,0]
				"almezo Perpetuum mobile Theater",
				// [1,1]
				"MDI-Forms Management for almezo Programs under .Net !" +
				Environment.NewLine + Environment.NewLine +
				"Please visit our Download-Shop and our side for developers on www.devshop.example",
				// [1,2]
				"almezo Perpetuum mobile Theater ready...",
				// [1,3]
				"Explanations to the menu selection",
				// [1,4]
				"almezo Perpetuum mobile Theater (Test version)" 
			},{
				// [2,0]
				"almezo Perpetuum mobile Teatro",
				// [2,1]
				"¡ MDI-Formas Dirección para los Programas de almezo bajo .Net !" +
				Environment.NewLine + Environment.NewLine +
				"Por favor visite nuestro Descargar-tienda y nuestro lado para diseñadores en www.devshop.example",
				// [2,2]
				"almezo Perpetuum mobile Teatro dispuesto...",
				// [2,3]
				"Explicaciones al menú-selección",
				// [2,4]
				"almezo Perpetuum mobile Teatro (Prueba versión)" 
			},{
				// [3,0]
				"almezo Perpetuum mobile Teatro",
				// [3,1]
				"MDI-Foms Administração para Programas de almezo debaixo de .Net !" +
				Environment.NewLine + Environment.NewLine +
				"Por favor visita nosso Baixar-loja e nosso lado para fomentador em www.devshop.example",
				// [3,2]
				"almezo Perpetuum mobile Teatro disposto...",
				// [3,3]
				"Explicações para a cardápio-seleção",
				// [3,4]
				"almezo Perpetuum mobile Teatro (Teste versão)" 
			},{
				// [4,0]
				"almezo Perpetuum mobile Teatro",
				// [4,1]
				"MDI-Forme Gestione per almezo attento Programmi sotto .Net !" +
				Environment.NewLine + Environment.NewLine +
				"Per favore visiti nostro Scarica-negozio e nostro lato per sviluppatore su www.devshop.example",
				// [4,2]
				"almezo Perpetuum mobile Teatro disposto...",
				// [4,3]
				"Spiegazioni alla menu-selezione",
				// [4,4]
				"almezo Perpetuum mobile Teatro (Prova versione)" 
			},{
				// [5,0]
				"almezo Perpetuum mobile Théâtre",
				// [5,1]
				"MDI-Formes Gestion pour almezo Programme sous .Net !" +
				Environment.NewLine + Environment.NewLine +
				"S'il vous plaît visite notre Téléchargez le magasin et notre côté pour développeurs sur www.devshop.example",
				// [5,2]
				"almezo Perpetuum mobile Théâtre prêt...",
				// [5,3]
				"Explications au choix de menu",
				// [5,4]
				"almezo Perpetuum mobile Théâtre (Version de test)" 
			}};

			// MessageBoxTexte
			public string [,] MessageBoxTexte = new string [6,9]{
				{
					// [0,0]
					"Auf Bestätigung mit der OK-Taste\n" +
					"werden alle Programmformen geschlossen.\n\n" +
					"Wenn dieser Aufbau als Konfiguration abspeichert\n" +
					"werden soll, können Sie diesen Vorgang\n" +
					"jetzt mit der Cancel-Taste abbrechen." ,
					// [0,1]
					"Fehler beim Öffnen oder Erzeugen der Datei\n" +
					"für die Initialisierungsdaten des Programms.\n" +
					"Es werden die Ersatzdaten verwendet." ,	
					// [0,2]
					"Fehler beim Lesen der Initialisierungsdaten.\n" +
					"Es werden die Ersatzdaten verwendet." ,
					// [0,3]
					"Fehler beim Schreiben der Initialisierungsdaten.",
					// [0,4]
					"Falscher oder fehlender Aktivierungsschlüssel !",
					// [0,5]
					" Ausnahmen wurden zusätzlich im Ablauf des Programms gezählt !\n" +
					"\nBitte beachten Sie auch die Datei mit dem Ausnahmeprotokoll im Programmverzeichnis.",
					// [0,6]
					"unkorrekte Auswahl des Dateiordners!\n" +
					"\nDer Dateiordner muss unterhalb des Programmordners liegen.",
					// [0,7]
					"Der Dateiordner mit der aktuellen Theater-Konfiguration.",
					// [0,8]
					"frei"
				},{
					// [1,0]
					"On confirmation with the OK-button\n" +
					"all program-forms will be closed.\n\n" +
					"If this setup should be saved as configuration, you\n" +
					"can now break off this process with the Cancel-Button.",
					// [1,1]
					"Error when opening or generating the file\n" +
					"for the initialization-data of the program.\n" +
					"It will be used the substitute-data.",
					// [1,2]
					"Error with the reading of the initialization-data.\n" +
					"It will be used the substitute-data.",
					// [1,3]
					"Error with the writing of the initialization-data.",
					// [1,4]
					"Wrong or lacking activation-key !",
					// [1,5]
					" exceptions were counted additionally in the course of the program !" +
					"\n\nPlease heed also the file with the exception-protocol in the program directory.", 
					// [1,6]
					"wrong selection of the file-directory!" +
					"\n\nThe file-directory must lie below the program-directory.",
					// [1,7]
					"The file-directory with the current theater-configuration.",
					// [1,8]
					"frei"
				},{
					// [2,0]
					"En la confirmación con el OK-botón\n" +
					"todos los programa-formas se cerrarán.\n\n" +
					"Si este arreglo debe memorizare como la\n" +
					"configuración, usted puede romper este\n" +
					"proceso ahora con el Cancelación-botón.",
					// [2,1]
					"El error cuando abriendo o generando del archivo\n" +
					"para los inicialización-datos del programa.\n" +
					"Se usará los suplente-datos.",
					// [2,2]
					"El error con la lectura de los inicialización-datos. " +
					"Se usará los suplente-datos.",
					// [2,3]
					"El error con la escritura de los inicialización-datos.",
					// [2,4]
					"¡ Malo o carente activación-llaves !",
					// [2,5]
					" contaban Excepciones adicionalmente en el curso del programa !" +
					"\n\nPor favor también considere el archivo con el excepción-protocolo en el directorio del programa.", 
					// [2,6]
					"la selección mala del archivo-directorio!" +
					"\n\nEl archivo-directorio debe quedar debajo del programa-directorio.",
					// [2,7]
					"El archivo-directorio con la teatro-configuración actual.",
					// [2,8]
					"frei"
				},{
					// [3,0]
					"Em confirmação com o OK-botão serão\n" +
					"fechados todos os programa-formas.\n\n" +
					"Se esta organização deveria ser armazenare como configuração,\n" +
					"você pode romper este processo agora com o Cancelar-botão.",
					// [3,1]
					"Erro quando abrindo ou gerando do arquivo\n" +
					"para os inicialização-dados do programa.\n" +
					"Será usado os substituir-dados.",
					// [3,2]
					"Erro com a leitura dos inicialização-dados.\n" +
					"Será usado os substituir-dados.",
					// [3,3]
					"Erro com a escritura dos inicialização-dados.",
					// [3,4]
					"Ativação-chave errado o necessitado !",
					// [3,5]
					" contadas exceções adicionalmente no curso do programa !" +
					"\n\nPor favor também atenda a o arquivo com o exceção-protocolo no diretório de programa.", 
					// [3,6]
					"seleção ruim do arquivo-diretório!" +
					"\n\nO arquivo-diretório tem que mentir debaixo do programa-diretório.",
					// [3,7]
					"O arquivo-diretório com a teatro-configuração atual.",
					// [3,8]
					"frei"
				},{
					// [4,0]
					"Su conferma con l'OK-bottone\n" +
					"tutte le programma-forme saranno chiuse.\n\n" +
					"Se questa sistemazione dovesse essere memorizzare\n" +
					"come configurazione, Lei ora può rompere via\n" +
					"questo processo con l'Annullare-bottone.",
					// [4,1]
					"Errore quando aprendo o generando dell'archivio\n" +
					"per gli inizializzazione-dati del programma.\n" +
					"Si userà i sostituto-dati.",
					// [4,2]
					"Errore con la lettura degli inizializzazione-dati.\n" +
					"Si userà i sostituto-dati.",
					// [4,3]
					"Errore con la scrittura degli inizializzazione-dati.",
					// [4,4]
					"Sbagliato o mancando attivazione-chiave !",
					// [4,5]
					" eccezioni furono contate inoltre nel corso del programma !" +
					"\n\nPer favore osservi anche il file col verbale di eccezione nell'elenco di programma.", 
					// [4,6]
					"cattiva selezione dell'archivio-elenco!" +
					"\n\nL'archivio-elenco deve giacere sotto il programma-elenco.",
					// [4,7]
					"L'archivio-elenco con la teatro-configurazione attuale.",
					// [4,8]
					"frei"
				},{
					// [5,0]
					"Sur la confirmation avec le bouton OK\n" +
					"est fermé toutes les formes de programme.\n\n" +
					"Si ce coup monté devrait être sauvegarde comme\n" +
					"configuration, vous pouvez casser maintenant\n" +
					"fermé ce processus avec l'Annulez-bouton.",
					// [5,1]
					"L'erreur quand ouvrir ou produire le fichier pour\n" +
					"l'initialisation données du programme.\n" +
					"Il sera utilisé le remplaçant données.",
					// [5,2]
					"Erreur avec la lecture de l'initialisation fichier.\n" +
					"Il sera utilisé le remplaçant données.",
					// [5,3]
					"Erreur avec l'écriture de l'initialisation données.",
					// [5,4]
					"Lésez ou manquer d'activation clé !",
					// [5,5]
					" exceptions ont été comptées au cours du programme en outre !" +
					"\n\nS'il vous plaît faites attention à aussi le fichier avec l'exception protocole dans le répertoire du programme.", 
					// [5,6]
					"mauvaise sélection du fichier répertoire!" +
					"\n\nLe fichier répertoire doit se trouver au-dessous le programme répertoire.",
					// [5,7]
					"Le fichier répertoire avec la configuration de théâtre actuel.",
					// [5,8]
					"frei"
				}};
	}
}
