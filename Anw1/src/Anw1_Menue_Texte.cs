/*
 * Fills the menu texts of Application 1 for six languages into static three-dimensional tables:
 * [language, menu entry, 0 caption or 1 status-bar help]. The tables are static but are filled by
 * the instance constructor. Until some instance has been constructed, every element is null.
 * Constructing again rewrites the same strings. Readers such as the settings dialog index the
 * static fields directly.
 */
using System;

namespace Anw1
{
	/// <summary>
	/// Menu texts of Application 1, indexed by language (0 to 5, in the order of ProjektTexte),
	/// menu entry and text kind (0 caption, 1 status-bar help).
	/// </summary>
	[CLSCompliant(true)]
	public class ANW1_MENUE_TEXTE
	{
		/// <summary>
		/// Program menu entries after the two base entries: room graphic submenu, settings
		/// dialog, separator, exit.
		/// </summary>
		public static string[,,] Anw1MenueTexte = new string[6, 4, 2] ;
		/// <summary>
		/// One entry per room graphic: none, lines, room.
		/// </summary>
		public static string[,,] RaumgrafikMenueTexte = new string[6, 3, 2] ;
		/// <summary>
		/// Context menu entries after the six base entries: room graphic submenu, settings dialog.
		/// </summary>
		public static string[,,] KontextMenueTexte = new string[6, 2, 2] ;
		
		/// <summary>
		/// Every element of all three tables is assigned here, so a new menu entry needs its
		/// caption and help string in all six language blocks and a larger second dimension in its
		/// declaration.
		/// </summary>
		public ANW1_MENUE_TEXTE ()
		{
			// German row 0. Entry 2 is the separator "-" with an empty help text. The other
			// captions mark their mnemonic letter with "&": R, E and B here.
			Anw1MenueTexte[0,0,0] = "&Raumgrafik" ;
			Anw1MenueTexte[0,0,1] = "wählt die Grafik des Raums" ;
			Anw1MenueTexte[0,1,0] = "&Einstellungen..." ;
			Anw1MenueTexte[0,1,1] = "öffnet den Dialog für die Einstellungen der Anwendung 1" ;
			Anw1MenueTexte[0,2,0] = "-" ;
			Anw1MenueTexte[0,2,1] = "" ;
			Anw1MenueTexte[0,3,0] = "&Beenden" ;
			Anw1MenueTexte[0,3,1] = "beendet die Anwendung 1" ;
			
			// English row 1, in the same entry order as German. Its mnemonics are R, A and the x
			// in "E&xit".
			Anw1MenueTexte[1,0,0] = "&Room-graphic" ;
			Anw1MenueTexte[1,0,1] = "selects the graphic of the room" ;
			Anw1MenueTexte[1,1,0] = "&Adjustments..." ;
			Anw1MenueTexte[1,1,1] = "opens the dialog for the adjustments of the Application 1" ;
			Anw1MenueTexte[1,2,0] = "-" ;
			Anw1MenueTexte[1,2,1] = "" ;
			Anw1MenueTexte[1,3,0] = "E&xit" ;
			Anw1MenueTexte[1,3,1] = "ends the Application 1" ;
			
			// Spanish row 2. The room-graphic caption starts with E, so its mnemonic differs from
			// the German and English R.
			Anw1MenueTexte[2,0,0] = "&Espacio-gráfico" ;
			Anw1MenueTexte[2,0,1] = "selecciona el gráfico del espacio" ;
			Anw1MenueTexte[2,1,0] = "&Ajustes..." ;
			Anw1MenueTexte[2,1,1] = "abre el diálogo para los ajustes de la Aplicación 1" ;
			Anw1MenueTexte[2,2,0] = "-" ;
			Anw1MenueTexte[2,2,1] = "" ;
			Anw1MenueTexte[2,3,0] = "&Salir" ;
			Anw1MenueTexte[2,3,1] = "termina la Aplicación 1" ;
			
			// Portuguese row 3; its entry order and separator are the same as in the other rows.
			Anw1MenueTexte[3,0,0] = "&Espaço-gráfico" ;
			Anw1MenueTexte[3,0,1] = "seleciona o gráfico do espaço" ;
			Anw1MenueTexte[3,1,0] = "&Ajustes..." ;
			Anw1MenueTexte[3,1,1] = "abre o diálogo para os ajustes da Aplicação 1" ;
			Anw1MenueTexte[3,2,0] = "-" ;
			Anw1MenueTexte[3,2,1] = "" ;
			Anw1MenueTexte[3,3,0] = "&Sair" ;
			Anw1MenueTexte[3,3,1] = "termina a Aplicação 1" ;
			
			// Italian row 4, with mnemonics S, R and U.
			Anw1MenueTexte[4,0,0] = "&Spazio-grafico" ;
			Anw1MenueTexte[4,0,1] = "seleziona la grafica dello spazio" ;
			Anw1MenueTexte[4,1,0] = "&Rettifiche..." ;
			Anw1MenueTexte[4,1,1] = "apre il dialogo per le rettifiche della Applicazione 1" ;
			Anw1MenueTexte[4,2,0] = "-" ;
			Anw1MenueTexte[4,2,1] = "" ;
			Anw1MenueTexte[4,3,0] = "&Uscire" ;
			Anw1MenueTexte[4,3,1] = "termina la Applicazione 1" ;
			
			// French row 5, the last row, filling the first dimension of 6.
			Anw1MenueTexte[5,0,0] = "&Espace-graphique" ;
			Anw1MenueTexte[5,0,1] = "choisit le graphique de l'espace" ;
			Anw1MenueTexte[5,1,0] = "&Ajustements..." ;
			Anw1MenueTexte[5,1,1] = "ouvre le dialogue pour les ajustements de la Application 1" ;
			Anw1MenueTexte[5,2,0] = "-" ;
			Anw1MenueTexte[5,2,1] = "" ;
			Anw1MenueTexte[5,3,0] = "&Quitter" ;
			Anw1MenueTexte[5,3,1] = "termine la Application 1" ;
			
			// The entry index is the room graphic number: 0 none, 1 lines, 2 room. The dialog's
			// combo box lists these captions with the "&" removed, so its SelectedIndex equals the
			// graphic number.
			RaumgrafikMenueTexte[0,0,0] = "&ohne Grafik" ;
			RaumgrafikMenueTexte[0,0,1] = "zeigt den Raum ohne Hintergrundgrafik" ;
			RaumgrafikMenueTexte[0,1,0] = "&Linien" ;
			RaumgrafikMenueTexte[0,1,1] = "zeigt die Kanten des Raums als Linien" ;
			RaumgrafikMenueTexte[0,2,0] = "&Raum" ;
			RaumgrafikMenueTexte[0,2,1] = "zeigt den Raum mit farbigen Wänden und gemustertem Boden" ;
			
			// English room graphics, in the same index order as German.
			RaumgrafikMenueTexte[1,0,0] = "&without graphic" ;
			RaumgrafikMenueTexte[1,0,1] = "shows the room without background-graphic" ;
			RaumgrafikMenueTexte[1,1,0] = "&Lines" ;
			RaumgrafikMenueTexte[1,1,1] = "shows the edges of the room as lines" ;
			RaumgrafikMenueTexte[1,2,0] = "&Room" ;
			RaumgrafikMenueTexte[1,2,1] = "shows the room with coloured walls and patterned floor" ;
			
			// Spanish and Portuguese both put the mnemonic on s, L and E.
			RaumgrafikMenueTexte[2,0,0] = "&sin gráfico" ;
			RaumgrafikMenueTexte[2,0,1] = "muestra el espacio sin gráfico de fondo" ;
			RaumgrafikMenueTexte[2,1,0] = "&Líneas" ;
			RaumgrafikMenueTexte[2,1,1] = "muestra los bordes del espacio como líneas" ;
			RaumgrafikMenueTexte[2,2,0] = "&Espacio" ;
			RaumgrafikMenueTexte[2,2,1] = "muestra el espacio con paredes coloreadas y suelo estampado" ;
			
			RaumgrafikMenueTexte[3,0,0] = "&sem gráfico" ;
			RaumgrafikMenueTexte[3,0,1] = "mostra o espaço sem gráfico de fundo" ;
			RaumgrafikMenueTexte[3,1,0] = "&Linhas" ;
			RaumgrafikMenueTexte[3,1,1] = "mostra as bordas do espaço como linhas" ;
			RaumgrafikMenueTexte[3,2,0] = "&Espaço" ;
			RaumgrafikMenueTexte[3,2,1] = "mostra o espaço com paredes coloridas e chão estampado" ;
			
			// Italian room graphics; index 2 is the room with coloured walls and a patterned
			// floor.
			RaumgrafikMenueTexte[4,0,0] = "&senza grafica" ;
			RaumgrafikMenueTexte[4,0,1] = "mostra lo spazio senza sfondo grafico" ;
			RaumgrafikMenueTexte[4,1,0] = "&Linee" ;
			RaumgrafikMenueTexte[4,1,1] = "mostra i bordi dello spazio come linee" ;
			RaumgrafikMenueTexte[4,2,0] = "&Spazio" ;
			RaumgrafikMenueTexte[4,2,1] = "mostra lo spazio con pareti colorate e pavimento a motivi" ;
			
			// French room graphics.
			RaumgrafikMenueTexte[5,0,0] = "&sans graphique" ;
			RaumgrafikMenueTexte[5,0,1] = "montre l'espace sans graphique d'arrière-plan" ;
			RaumgrafikMenueTexte[5,1,0] = "&Lignes" ;
			RaumgrafikMenueTexte[5,1,1] = "montre les bords de l'espace comme lignes" ;
			RaumgrafikMenueTexte[5,2,0] = "&Espace" ;
			RaumgrafikMenueTexte[5,2,1] = "montre l'espace avec des murs colorés et un sol à motifs" ;
			
			// The context menu reuses the first two program-menu entries with the same wording in
			// each row, for example KontextMenueTexte[1, 1, 0] equals Anw1MenueTexte[1, 1, 0].
			KontextMenueTexte[0,0,0] = "&Raumgrafik" ;
			KontextMenueTexte[0,0,1] = "wählt die Grafik des Raums" ;
			KontextMenueTexte[0,1,0] = "&Einstellungen..." ;
			KontextMenueTexte[0,1,1] = "öffnet den Dialog für die Einstellungen der Anwendung 1" ;
			
			// English context texts match the English program-menu entries 0 and 1.
			KontextMenueTexte[1,0,0] = "&Room-graphic" ;
			KontextMenueTexte[1,0,1] = "selects the graphic of the room" ;
			KontextMenueTexte[1,1,0] = "&Adjustments..." ;
			KontextMenueTexte[1,1,1] = "opens the dialog for the adjustments of the Application 1" ;
			
			KontextMenueTexte[2,0,0] = "&Espacio-gráfico" ;
			KontextMenueTexte[2,0,1] = "selecciona el gráfico del espacio" ;
			KontextMenueTexte[2,1,0] = "&Ajustes..." ;
			KontextMenueTexte[2,1,1] = "abre el diálogo para los ajustes de la Aplicación 1" ;
			
			KontextMenueTexte[3,0,0] = "&Espaço-gráfico" ;
			KontextMenueTexte[3,0,1] = "seleciona o gráfico do espaço" ;
			KontextMenueTexte[3,1,0] = "&Ajustes..." ;
			KontextMenueTexte[3,1,1] = "abre o diálogo para os ajustes da Aplicação 1" ;
			
			KontextMenueTexte[4,0,0] = "&Spazio-grafico" ;
			KontextMenueTexte[4,0,1] = "seleziona la grafica dello spazio" ;
			KontextMenueTexte[4,1,0] = "&Rettifiche..." ;
			KontextMenueTexte[4,1,1] = "apre il dialogo per le rettifiche della Applicazione 1" ;
			
			// French context texts close the last row.
			KontextMenueTexte[5,0,0] = "&Espace-graphique" ;
			KontextMenueTexte[5,0,1] = "choisit le graphique de l'espace" ;
			KontextMenueTexte[5,1,0] = "&Ajustements..." ;
			KontextMenueTexte[5,1,1] = "ouvre le dialogue pour les ajustements de la Application 1" ;
		}
	}
}
