/*
 * Holds the product texts and message-box texts in six languages as static two-dimensional string
 * tables, with the language as the first index and the message as the second. The arrays are
 * created when the type is first used, but their elements stay null until a PPM_TEXTE constructor
 * runs. That constructor also runs as the base of each derived object, such as the globals object,
 * and writes every entry again each time. Callers pick a row by language and a column by message;
 * some texts carry %u placeholders that the caller must fill in.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using sens = Microsoft.WindowsAPICodePack.Sensors;
using zenraTra;


namespace PPM
{
//--------------PPM project and message box texts-------------
[CLSCompliant(true)]
public class PPM_TEXTE : PPM_MENUE_TEXTE
	{
//***Projekt Texte***Project texts*************
//0 Deutsch*1 English*2 Español*3 Português*4 Italiano*5 Français

         public static string[,] ProjektTexte = new string[6,4];

         /// <summary>
         /// Each message table is 6 by 6: the row follows the language order above and the column
         /// selects the message. For example, MessageBoxTexte[1,3] is the English text saying that
         /// no ambient light sensor is available. Because the fields are static, a row written by
         /// one instance is what every reader sees.
         /// </summary>
         public static string[,] MessageBoxTexte = new string[6,6];
         /// <summary>
         /// Column 0 reports a failure to create a ball object, column 1 that no synchronization is
         /// possible with the graphics card, column 2 that the show run is being activated, and
         /// column 5 that sound files cannot be played at the same time.
         /// </summary>
         public static string[,] MessageBoxTexte2 = new string[6,6];
         /// <summary>
         /// Columns 0 to 4 contain %u markers in the C printf style. String.Format does not replace
         /// these, so the code that shows a message has to substitute the numbers itself, in the
         /// order they appear.
         /// </summary>
         public static string[,] MessageBoxTexte3 = new string[6,6];

   /// <summary>
   /// Fills 24 project texts and 108 message texts. Any read before the first construction returns
   /// null, and each later construction overwrites the entries with the same strings.
   /// </summary>
   public PPM_TEXTE ()
      {
      // Column 0 is the program name and is the same in all six rows.
      ProjektTexte [0,0] = "Perpetuum mobile";
      // Column 1 uses Environment.NewLine twice, leaving a blank line between the description and
      // the line with the web address. The message tables below use "\n" instead.
      ProjektTexte [0,1] = "Grafikanimation mit bewegten Bällen!" +
                           Environment.NewLine + Environment.NewLine +
                           "Bitte besuchen Sie unseren Download-Shop und unsere Seite " +
                           "für Entwickler auf www.downloadshop.example";
      // Column 2 is a short line saying the program is ready.
      ProjektTexte [0,2] = "Perpetuum mobile bereit..."; 
      // Column 3 is the title marked as a test version.
      ProjektTexte [0,3] = "Perpetuum mobile (Testversion)";

      ProjektTexte [1,0] = "Perpetuum mobile";
      ProjektTexte [1,1] = "Graphics animation with moving balls!" +
                           Environment.NewLine + Environment.NewLine +
                           "Please visit our Download-Shop and our side for developers " +
                           "on www.downloadshop.example";
      ProjektTexte [1,2] = "Perpetuum mobile ready...";
      ProjektTexte [1,3] = "Perpetuum mobile (Test-version)";

      ProjektTexte [2,0] = "Perpetuum mobile";
      ProjektTexte [2,1] = "La animación de los gráficos con las pelotas mudanza!" +
                           Environment.NewLine + Environment.NewLine +
                           "Por favor visite nuestro Descargar-tienda y " +
                           "nuestro lado para diseñadores en www.downloadshop.example";
      ProjektTexte [2,2] = "Perpetuum mobile dispuesto...";
      ProjektTexte [2,3] = "Perpetuum mobile (Prueba-versión)";

      ProjektTexte [3,0] = "Perpetuum mobile";
      ProjektTexte [3,1] = "Animação de gráficos com bolas comoventes!" +
                           Environment.NewLine + Environment.NewLine +
                           "Por favor visita nosso Baixar-loja e nosso lado para " +
                           "fomentador em www.downloadshop.example";
      ProjektTexte [3,2] = "Perpetuum mobile disposto...";
      ProjektTexte [3,3] = "Perpetuum mobile (Teste-versão)";

      ProjektTexte [4,0] = "Perpetuum mobile";
      ProjektTexte [4,1] = "L'animazione grafica con palle commoventi!" +
                           Environment.NewLine + Environment.NewLine +
                           "Per favore visiti nostro Scarica-negozio e nostro lato " +
                           "per sviluppatore su www.downloadshop.example";
      ProjektTexte [4,2] = "Perpetuum mobile disposto...";
      ProjektTexte [4,3] = "Perpetuum mobile (Prova-versione)";

      // Row 5, French, is the last row that fits the first dimension of size 6; adding a language
      // means enlarging all four arrays.
      ProjektTexte [5,0] = "Perpetuum mobile";
      ProjektTexte [5,1] = "Animation graphique avec les balles en mouvement!" +
                           Environment.NewLine + Environment.NewLine +
                           "S'il vous plaît visite notre Téléchargez le magasin et " +
                           "notre côté pour développeurs sur www.downloadshop.example";
      ProjektTexte [5,2] = "Perpetuum mobile prêt...";
      ProjektTexte [5,3] = "Perpetuum mobile (Version de test)";

//     ***Msg-Texte***
      MessageBoxTexte [0,0] = "Bitte öffnen Sie mit dem Internet Explorer die\n" +
                              "HTML-Datei 'HTMLHelp/Deutsch/ppmo06lj.htm'.";
      // Column 1 holds only the placeholder word "frei" here and "free" in the other rows, so no
      // real message sits in that slot.
      MessageBoxTexte [0,1] = "frei";
      // Column 2 says that the show run and the acceleration sensor are stopped for the reaction
      // game.
      MessageBoxTexte [0,2] = "Der Showablauf und der Beschleunigungssensor\n" +
                              "werden für das Reaktionsspiel beendet.";
      // Column 3 reports a missing ambient light sensor. Column 4 reports a missing acceleration
      // sensor and says that only a simulator can be used.
      MessageBoxTexte [0,3] = "Es steht leider kein Umgebungslichtsensor zur Verfügung.";
      MessageBoxTexte [0,4] = "Es steht kein Beschleunigungssensor zur " +
                              "Verfügung.\nEs kann nur ein Simulator verwendet werden. ";
      // Column 5 reports that the background bitmap could not be created, names lack of memory as
      // the likely cause, and asks the user to close applications.
      MessageBoxTexte [0,5] = "die Hintergrundbitmap konnte nicht erzeugt werden !\n" +
                              "Wahrscheinlicher Grund: Speichermangel.\n" +
                              "Bitte schließen Sie einige Anwendungen !";
      
      // Column 0 in each row points to the same help page under a language-named folder. The
      // German row uses the folder "Deutsch" while the others use English language names, so
      // renaming a folder means changing its row by hand.
      MessageBoxTexte [1,0] = "Please open with the Internet Explorer the\n"  +
                              "HTML file 'HTMLHelp/English/ppmo06lj.htm'.";
      MessageBoxTexte [1,1] = "free";
      MessageBoxTexte [1,2] = "the show-course and the acceleration sensor\n" +
                              "are finished for the reaction-game.";
      MessageBoxTexte [1,3] = "There is unfortunately no ambient light sensor.";
      MessageBoxTexte [1,4] = "There is no acceleration sensor.\n" +
                              "It can only be used a simulator.";
      MessageBoxTexte [1,5] = "The background-bitmap could not be generated !\n" +
                              "Likely reason: memory-lack.\n" +
                              "Please close some applications !";
      
      MessageBoxTexte [2,0] = "Por favor abra con la Internet Explorer el\n" + 
                              "archivo de HTML 'HTMLHelp/Spanish/ppmo06lj.htm'.";
      MessageBoxTexte [2,1] = "free";
      MessageBoxTexte [2,2] = "El Espetáculo-curso y el sensor de aceleración\n" +
                              "están acabados para el juego de la reacción.";
      MessageBoxTexte [2,3] = "Desafortunadamente no hay sensor de luz ambiental.";
      MessageBoxTexte [2,4] = "No hay ninguna sensor de aceleración.\n" +
                              "Sólo se puede utilizar un simulador.";
      MessageBoxTexte [2,5] = "¡El fondo-bitmap no podría generarse!\n" +
                              "La razón Probable: memoria-falte.\n" +
                              "¡Agrade algunas aplicaciones cerca!";
      
      MessageBoxTexte [3,0] = "Por favor abra com a Internet Explorer o arquivo\n" +
                              "de HTML 'HTMLHelp/Portuguese/ppmo06lj.htm'.";
      MessageBoxTexte [3,1] = "free";
      MessageBoxTexte [3,2] = "O espetáculo-curso e o sensor de aceleração\n" +
                              "está acabado para o jogo de reação.";
      MessageBoxTexte [3,3] = "Infelizmente não há sensor de luz ambiente.";
      MessageBoxTexte [3,4] = "Não há nenhum sensor de aceleração.\n" +
                              "Ele só pode ser usado um simulador.";
      MessageBoxTexte [3,5] = "O fundo-bitmap não pôde ser gerado!\n" +
                              "Razão Provável: memória-falta.\n" +
                              "Por favor íntimo algumas aplicações !";

      MessageBoxTexte [4,0] = "Per favore apra con l'Internet Explorer\n" +
                              "l'archivio di HTML 'HTMLHelp/Italian/ppmo06lj.htm'.";
      MessageBoxTexte [4,1] = "free";
      MessageBoxTexte [4,2] = "Il show-corso e il sensore di accelerazione\n" +
                              "sono finiti per il gioco di reazione.";
      MessageBoxTexte [4,3] = "Sfortunatamente non c'è sensore di luce ambientale.";
      MessageBoxTexte [4,4] = "Non esiste un sensore di accelerazione.\n" +
                              "Può essere utilizzato solo un simulatore.";
      MessageBoxTexte [4,5] = "Lo sfondo-bitmap non poteva essere generato !\n" +
                              "Ragione Probabile: la memoria-mancanza.\n" +
                              "Accomodi vicino delle programmi !";

      MessageBoxTexte [5,0] = "S'il vous plaît ouvrez avec l'Internet Explorer\n" +
                              "le HTML fichier 'HTMLHelp/French/ppmo06lj.htm'.";
      MessageBoxTexte [5,1] = "free";
      MessageBoxTexte [5,2] = "Le spectacle cours et le capteur d'accélération\n" +
                              "sont finis pour le jeu de la réaction.";
      MessageBoxTexte [5,3] = "Il n'y a malheureusement pas de capteur de " +
                              "lumière ambiante.";
      MessageBoxTexte [5,4] = "Il n'existe pas de capteur d'accélération.\n" +
                              "Il peut uniquement être utilisé un simulateur.";
      MessageBoxTexte [5,5] = "L'arrière-plan-bitmap ne pourraient pas être produits !\n" +
                              "Raison Possible: mémoire manque.\n" +
                              "S'il vous plaît proche quelques programmes !";

      // Starts the second table. Its column 0 text repeats the memory-shortage advice used in
      // MessageBoxTexte column 5.
      MessageBoxTexte2 [0,0] = "Fehler bei dem Erzeugen eines Ballobjektes !\n" +
                               "Wahrscheinlicher Grund: Speichermangel.\n" +
                               "Bitte schließen Sie einige Anwendungen !";
      MessageBoxTexte2 [0,1] = "mit der vorhandenen Grafikkarte ist keine" +
                               " Synchronisation möglich !";
      MessageBoxTexte2 [0,2] = "der Showablauf wird aktiviert !";
      // Unlike MessageBoxTexte column 1, columns 3 and 4 of this table read "frei" in every
      // language row, not "free".
      MessageBoxTexte2 [0,3] = "frei";
      MessageBoxTexte2 [0,4] = "frei";
      // The "\n" inside the text breaks the message over two lines where the string is shown.
      MessageBoxTexte2 [0,5] = "es ist keine gleichzeitige Ausgabe der\n" +
                               "Klangdateien (Direct Sound) möglich";

      MessageBoxTexte2 [1,0] = "Error when generating a ball-object !\n" +
                               "Likely reason: memory-lack.\n" +
                               "Please close some applications !";
      MessageBoxTexte2 [1,1] = "with the existing graphic-card is no synchronization" +
                               " possible !";
      MessageBoxTexte2 [1,2] = "the show-course is activated !";
      MessageBoxTexte2 [1,3] = "frei";
      MessageBoxTexte2 [1,4] = "frei";
      MessageBoxTexte2 [1,5] = "a simultaneous output of the sound-\n" +
                               "files (Direct Sound) is not possible.";

      MessageBoxTexte2 [2,0] = "¡Error al generar un pelota-objeto!\n" +
                               "La razón Probable: memoria-falte.\n" +
                               "¡Agrade algunas aplicaciones cerca!";
      MessageBoxTexte2 [2,1] = "¡con el gráfico-tarjeta existente, ninguna sincronización" +
                               " es posible!";
      MessageBoxTexte2 [2,2] = "¡el Espetáculo-curso se activa!";
      MessageBoxTexte2 [2,3] = "frei";
      MessageBoxTexte2 [2,4] = "frei";
      MessageBoxTexte2 [2,5] = "un rendimiento simultáneo de los sonido-\n" +
                               "archivos (Direct Sound) no es posible.";

      MessageBoxTexte2 [3,0] = "Erro ao gerar um bola-objeto\n" +
                               "Razão Provável: memória-falta.\n" +
                               "Por favor íntimo algumas aplicações !";
      MessageBoxTexte2 [3,1] = "com o gráfico-cartão existente, nenhum" +
                               " sincronização é possível !";
      MessageBoxTexte2 [3,2] = "o espetáculo-curso é ativado !";
      MessageBoxTexte2 [3,3] = "frei";
      MessageBoxTexte2 [3,4] = "frei";
      MessageBoxTexte2 [3,5] = "uma produção simultânea dos som-\n" +
                               "arquivos (Direct Sound) não é possível.";

      MessageBoxTexte2 [4,0] = "Errore quando generando una palla-oggetto !\n" +
                               "Ragione Probabile: la memoria-mancanza.\n" +
                               "Accomodi vicino delle programmi !";
      MessageBoxTexte2 [4,1] = "con la grafico-scheda esistente, nessuna sincronizzazione" +
                               " è possibile !";
      MessageBoxTexte2 [4,2] = "la show-corso è attivata !";
      MessageBoxTexte2 [4,3] = "frei";
      MessageBoxTexte2 [4,4] = "frei";
      MessageBoxTexte2 [4,5] = "una produzione simultanea delle suono-\n" +
                               "archivio (Direct Sound) non è possibile.";

      MessageBoxTexte2 [5,0] = "L'erreur quand produire un balle objet\n" +
                               "Raison Possible: mémoire manque.\n" +
                               "S'il vous plaît proche quelques programmes !";
      MessageBoxTexte2 [5,1] = "avec la carte graphique existante, aucune synchronisation" +
                               " n'est possible !";
      MessageBoxTexte2 [5,2] = "le spectacle cours est activé !";
      MessageBoxTexte2 [5,3] = "frei";
      MessageBoxTexte2 [5,4] = "frei";
      MessageBoxTexte2 [5,5] = "une dépense simultanée des fichiers de\n" +
                               "son (Direct Sound) n'est pas possible.";

      // Starts the third table. Column 0 takes one number, the limit that room depth and gravity
      // are held to for the reaction game.
      MessageBoxTexte3 [0,0] = "Die Raumtiefe und die Schwerkraft sind\n" +
                               "für das Reaktionsspiel auf %u begrenzt.";
      // Column 1 takes two numbers, both tied to the room-depth limit; each language row keeps
      // exactly two %u markers, so a caller can fill the same two values in the same order.
      MessageBoxTexte3 [0,1] = "Die Raumtiefe kann nicht über %u erhöht werden\n" +
                               "weil sonst die Bälle zu groß werden und\nist auf %u" +
                               " begrenzt.";
      // Columns 2 and 3 each take one number: the ball size required for the reaction game, and
      // the largest ball size allowed.
      MessageBoxTexte3 [0,2] = "Die Ballgröße muss für das Reaktionsspiel\nauf %u " +
                               "verringert werden.";
      MessageBoxTexte3 [0,3] = "Die Ballgröße kann nicht über %u erhöht werden.";
      // Column 4 takes three numbers in this order: ball size, room depth and the number of balls
      // that fit. For example, values 2, 3 and 40 would read "ball-size of 2 and a room-depth of 3
      // only 40 balls". The same order holds in all six rows, so one call pattern serves every
      // language.
      MessageBoxTexte3 [0,4] = "In diesem Raum können sich bei einer Ballgröße von\n" +
                               "%u und einer Raumtiefe von %u nur %u Bälle bewegen.";
      // Column 5 of this table holds only the placeholder "frei" in every row.
      MessageBoxTexte3 [0,5] = "frei";

      // The English row inserts "\n" at different points than the German one, so line breaks in a
      // shown message depend on the language.
      MessageBoxTexte3 [1,0] = "The room-depth and the gravity are\n" +
                               "restricted for the reaction-game on %u.";
      MessageBoxTexte3 [1,1] = "The room-depth cannot be increased\nover %u since " +
                               "the balls become too big\notherwise and is restricted" +
                               " onto %u.";
      MessageBoxTexte3 [1,2] = "The ball-size must be reduced\nfor the reaction-game " +
                               "onto %u.";
      MessageBoxTexte3 [1,3] = "The ball-size cannot be increased over %u";
      MessageBoxTexte3 [1,4] = "In this room can move with a ball-size of\n%u and a" +
                               " room-depth of %u only %u balls.";
      MessageBoxTexte3 [1,5] = "frei";

      // The Spanish column 1 text keeps the two %u markers in the same order as the German and
      // English rows.
      MessageBoxTexte3 [2,0] = "El espacio-profundidad y la gravedad se\nrestringen para" +
                               " el reacción-juego en %u.";
      MessageBoxTexte3 [2,1] = "El espacio-profundidad no puede aumentarse encima\nde" +
                               " %u desde que las pelotas se puestas demasiado\ngrande" +
                               " por otra parte y se restringe hacia %u.";
      MessageBoxTexte3 [2,2] = "El pelota-tamaño debe reducirse\npara el reacción-juego" +
                               " hacia %u.";
      MessageBoxTexte3 [2,3] = "El pelota-tamaño no puede aumentarse encima de %u";
      MessageBoxTexte3 [2,4] = "En este espacio puede mover con un\npelota-tamaño" +
                               " de %u y un espacio-\nprofundidad de %u sólo pelotas" +
                               " de %u.";
      MessageBoxTexte3 [2,5] = "frei";

      MessageBoxTexte3 [3,0] = "O quarto-profundidade e a gravidade são\nrestringidas" +
                               " para o reação-jogo em %u.";
      MessageBoxTexte3 [3,1] = "O quarto-profundidade não pode ser aumentado em\ncima" +
                               " de %u desde que as bolas ficam muito grandes\ncaso" +
                               " contrário e são restringido sobre %u.";
      MessageBoxTexte3 [3,2] = "O bola-tamanho deve ser reduzido\npara o" +
                               " reação-jogo sobre %u.";
      MessageBoxTexte3 [3,3] = "O bola-tamanho não pode ser aumentado em cima de %u";
      MessageBoxTexte3 [3,4] = "Neste quarto pode mover com um\nbola-tamanho de %u e" +
                               " um quarto-\nprofundidade de %u só bolas de %u.";
      MessageBoxTexte3 [3,5] = "frei";

      MessageBoxTexte3 [4,0] = "La stanza-profondità e la gravità sono\nrestrette per" +
                               " la reazione-gioco %u.";
      MessageBoxTexte3 [4,1] = "La stanza-profondità non può essere aumentata\nsu %u" +
                               " da quando le palle divenute altrimenti\ntroppo grande" +
                               " e è restretto sopra %u.";
      MessageBoxTexte3 [4,2] = "La palla-taglia deve essere ridotta\nper la" +
                               " reazione-gioco sopra %u.";
      MessageBoxTexte3 [4,3] = "La palla-taglia non può essere aumentata su %u";
      MessageBoxTexte3 [4,4] = "In questa stanza può muoversi con\nuna palla-taglia di" +
                               " %u ed una stanza-\nprofondità di %u solamente palle" +
                               " di %u.";
      MessageBoxTexte3 [4,5] = "frei";

      MessageBoxTexte3 [5,0] = "La profondeur de pièce et la gravité sont\nrestreintes" +
                               " pour le réaction jeu sur %u.";
      MessageBoxTexte3 [5,1] = "La profondeur de pièce ne peut pas être augmentée\nsur" +
                               " %u depuis que les balles deviennent trop\ngrandes" +
                               " autrement et est restreint sur %u.";
      MessageBoxTexte3 [5,2] = "La balle dimension doit être réduite\npour le réaction" +
                               " jeu sur %u.";
      MessageBoxTexte3 [5,3] = "La balle dimension ne peut pas être augmentée sur %u";
      // The French column 4 text also keeps ball size, room depth and count in that order,
      // matching the other rows.
      MessageBoxTexte3 [5,4] = "Dans cette pièce peut déplacer avec une\nballe dimension" +
                               " de %u et une profondeur\nde pièce de %u seulement balles" +
                               " %u.";
      // The last entry written; after this line every slot of all four tables holds a string.
      MessageBoxTexte3 [5,5] = "frei";
      }

   }
}
