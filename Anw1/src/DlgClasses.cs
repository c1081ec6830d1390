using System;

namespace Anw1
{
	#region Anw1-Dialog class
	/// <summary>
	/// This class is responsible for the language dependent Adjustment-Dialog texts.
	/// </summary>
	[CLSCompliant(true)]
	public class ANW1_DIALOG_TEXTE
	{
		/// <summary>
		/// Instance arrays, unlike the static tables in ANW1_TEXTE; first index is always the
		/// language, 0 to 5, in the same order as ProjektTexte.
		/// </summary>
		public string[,] Dialogtexte = new string[6, 5] ;
		/// <summary>
		/// Indexed by language, button (0 OK, 1 Cancel, 2 Help) and then 0 caption or 1 tooltip.
		/// </summary>
		public string[,,] Basistexte = new string[6, 3, 2] ;
		/// <summary>
		/// Indexed by language, control 0 to 5 and text kind: 0 caption, 1 tooltip, 2 extended
		/// help; only control 1 fills index 2, all others leave it null.
		/// </summary>
		public string[,,] Seite_1_Texte = new string[6, 6, 3] ;
		/// <summary>
		/// Indexed by language, control (0 combo box, 1 check box, 2 numeric up/down, 3 sensor
		/// button) and text kind; index 2 is never filled, so every entry there stays null.
		/// </summary>
		public string[,,] Seite_2_Texte = new string[6, 4, 3] ;
		
		public ANW1_DIALOG_TEXTE ()
		{
			// The trailing space lets a page or program name be appended directly after the
			// caption.
			Dialogtexte[0,0] = "Einstellungen " ;
			Dialogtexte[0,1] = "Programm" ;
			Dialogtexte[0,2] = "Grafik" ;
			Dialogtexte[0,3] = "Grafik 2" ;
			// Column 4 is the fallback shown when a dialog page has no extended help of its own.
			Dialogtexte[0,4] = "für diese Dialogauswahl steht kein\n" +
			                      "erweiterter Hilfetext zur Verfügung.\n\n" +
			                      "Bitte verwenden Sie die Kontexthilfe\n" +
			                      "mit dem Mauszeiger." ;
			
			Dialogtexte[1,0] = "Adjustments " ;
			Dialogtexte[1,1] = "Program" ;
			Dialogtexte[1,2] = "Graphic" ;
			Dialogtexte[1,3] = "Graphic 2" ;
			Dialogtexte[1,4] = "no extended help-text is available\n" +
			                      "for this dialog-selection.\n\n" +
			                      "Please use the context-help\n" +
			                      "with the mouse-pointer." ;
			
			Dialogtexte[2,0] = "Los ajustes de la " ;
			Dialogtexte[2,1] = "Programa" ;
			Dialogtexte[2,2] = "Gráfico" ;
			Dialogtexte[2,3] = "Gráfico 2" ;
			Dialogtexte[2,4] = "ningún ayuda-texto extendido está disponible\n" +
			                      "para este diálogo-selección.\n\n" +
			                      "Por favor use el contexto-ayuda\n" +
			                      "con el ratón-indicador." ;
			
			Dialogtexte[3,0] = "Ajustes de " ;
			Dialogtexte[3,1] = "Programa" ;
			Dialogtexte[3,2] = "Gráfico" ;
			Dialogtexte[3,3] = "Gráfico 2" ;
			Dialogtexte[3,4] = "nenhum ajuda-texto estendido está disponível\n" +
			                      "para esta diálogo-seleção.\n\n" +
			                      "Por favor use o contexto-ajuda\n" +
			                      "com o rato-ponteiro." ;
			
			Dialogtexte[4,0] = "Rettifiche di " ;
			Dialogtexte[4,1] = "Programma" ;
			Dialogtexte[4,2] = "Grafico" ;
			Dialogtexte[4,3] = "Grafico 2" ;
			Dialogtexte[4,4] = "nessun aiutare-testo steso è disponibile\n" +
			                      "per questa dialogo-selezione.\n\n" +
			                      "Per favore usi la contesto-aiuto\n" +
			                      "con la topo-cursore." ;
			
			Dialogtexte[5,0] = "Les ajustements de la " ;
			Dialogtexte[5,1] = "Programme" ;
			Dialogtexte[5,2] = "Graphique" ;
			Dialogtexte[5,3] = "Graphique 2" ;
			Dialogtexte[5,4] = "aucun aide texte étendu n'est disponible\n" +
			                      "pour cette dialogue sélection.\n\n" +
			                      "S'il vous plaît utilisez la contexte aide\n" +
			                      "avec le souris chien d'arrêt." ;
			
			//*********************************	Seite 0 - Basistexte	************************************//
			
			Basistexte[0,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			// Index 1 of the last dimension is the tooltip for the button named at index 0.
			Basistexte[0,0,1] = "schließt den Dialog und behält alle Änderungen" ;		// Button 1 ToolTip
			
			Basistexte[0,1,0] = "Abbrechen" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[0,1,1] = "schließt den Dialog und verwirft alle Änderungen" ;		// Button 2 ToolTip
			
			Basistexte[0,2,0] = "Hilfe" ;		// Button 3
			Basistexte[0,2,1] = "aktiviert den Hilfetext für diese Dialogseite" ;		// Button 3 ToolTip
			
			
			Basistexte[1,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			Basistexte[1,0,1] = "closes the dialog and keeps all alterations" ;		// Button 1 ToolTip
			
			Basistexte[1,1,0] = "Cancel" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[1,1,1] = "closes the dialog and discards all alterations" ;		// Button 2 ToolTip
			
			Basistexte[1,2,0] = "Help" ;		// Button 3
			Basistexte[1,2,1] = "activates the help-text for this dialog-side" ;		// Button 3 ToolTip
			
			
			
			Basistexte[2,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			Basistexte[2,0,1] = "los cierres el diálogo y guarda todas las alteraciones" ;		// Button 1 ToolTip
			
			Basistexte[2,1,0] = "Cancelar" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[2,1,1] = "los cierres el diálogo y desechos todas las alteraciones" ;		// Button 2 ToolTip
			
			Basistexte[2,2,0] = "Ayuda" ;		// Button 3
			Basistexte[2,2,1] = "activa el ayuda-texto para este diálogo-lado" ;		// Button 3 ToolTip
			
			
			Basistexte[3,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			Basistexte[3,0,1] = "fins o diálogo e guardar todas as alterações" ;		// Button 1 ToolTip
			
			Basistexte[3,1,0] = "Cancelar" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[3,1,1] = "fins o diálogo e descarta todas as alterações" ;		// Button 2 ToolTip
			
			Basistexte[3,2,0] = "Ajuda" ;		// Button 3
			Basistexte[3,2,1] = "ativa o ajuda-texto para este diálogo-lado" ;		// Button 3 ToolTip
			
			
			Basistexte[4,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			Basistexte[4,0,1] = "chiude il dialogo e tiene tutte le modifiche" ;		// Button 1 ToolTip
			
			Basistexte[4,1,0] = "Annullare" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[4,1,1] = "chiude il dialogo e scarta tutte le modifiche" ;		// Button 2 ToolTip
			
			Basistexte[4,2,0] = "Aiuto" ;		// Button 3
			Basistexte[4,2,1] = "attiva l'aiutare-testo per questo dialogo-lato" ;		// Button 3 ToolTip
			
			
			Basistexte[5,0,0] = "OK" ;		// Button 1 -> DialogResult = OK
			Basistexte[5,0,1] = "les fins le dialogue et conserver toutes les modifications" ;		// Button 1 ToolTip
			
			Basistexte[5,1,0] = "Annuler" ;		// Button 2 -> DialogResult = Cancel
			Basistexte[5,1,1] = "les fins le dialogue et abandonne toutes les modifications" ;		// Button 2 ToolTip
			
			Basistexte[5,2,0] = "Aide" ;		// Button 3
			Basistexte[5,2,1] = "active l'aide texte pour ce dialogue côté" ;		// Button 3 ToolTip
			
			
			//*********************************	Seite 0 - Anw1-Texte	************************************//
			
			Seite_1_Texte[0,0,0] = "&Pause / Start" ;		// Button 1
			// The "&" in the captions marks the mnemonic key for Windows Forms buttons.
			Seite_1_Texte[0,0,1] = "unterbricht oder startet den Ablauf der Anwendung" ;		// Button 1 ToolTip
			
			Seite_1_Texte[0,1,0] = "Aufrufe / s" ;		// Button 2
			Seite_1_Texte[0,1,1] = "zeigt die Anzahl der Aufrufe der Anwendung\n" +
			                                          "innerhalb einer Sekunde (-> ?-Hilfe)" ;	// Button 2 ToolTip
			// Extended help for control 1; the help button shows it in place of Dialogtexte column
			// 4.
			Seite_1_Texte[0,1,2] = "es wird ein gefilterten Wert der Anwendungsaufrufe\n" +
			                                         "innerhalb einer Sekunde angezeigt.\n" +
			                                         "Der Wert vernachlässigt Schwankungen, wenn diese\n" +
			                                         "kleiner als 2% des letzten Wertes sind." ;	// Button 2 Hilfetext
			                     
			// Controls 3 to 5 carry only "&" and "-", so they have neither a usable caption nor a
			// tooltip in any language.
			Seite_1_Texte[0,2,0] = "&" ;		// Button 3
			Seite_1_Texte[0,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[0,3,0] = "&" ;		// Button 4
			Seite_1_Texte[0,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[0,4,0] = "&" ;		// Button 5
			Seite_1_Texte[0,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[0,5,0] = "&über..." ;		// Button 6
			Seite_1_Texte[0,5,1] = "zeigt Informationen über die Anwendung 1" ;		// Button 6 ToolTip
			
			
			
			Seite_1_Texte[1,0,0] = "&Pause / Start" ;		// Button 1
			Seite_1_Texte[1,0,1] = "interrupts or starts the course of the application" ;		// Button 1 ToolTip
			
			Seite_1_Texte[1,1,0] = "Calls / s" ;		// Button 2
			Seite_1_Texte[1,1,1] = "shows the number of the calls of the\n" +
			                                          "application within a second (-> ?-Help)" ;	// Button 2 ToolTip
			Seite_1_Texte[1,1,2] = "it is shown a filtered value of the\n" +
			                                         "application-calls within a second.\n" +
			                                         "The value neglects fluctuations if these\n" +
			                                         "are smaller than 2% of the last value." ;	// Button 2 Hilfetext
			                     
			Seite_1_Texte[1,2,0] = "&" ;		// Button 3
			Seite_1_Texte[1,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[1,3,0] = "&" ;		// Button 4
			Seite_1_Texte[1,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[1,4,0] = "&" ;		// Button 5
			Seite_1_Texte[1,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[1,5,0] = "&about..." ;		// Button 6
			Seite_1_Texte[1,5,1] = "displays informations about the Application 1" ;		// Button 6 ToolTip
			
			
			
			
			Seite_1_Texte[2,0,0] = "&Pausa / Salida" ;		// Button 1
			Seite_1_Texte[2,0,1] = "interrupciones o salidas el curso de la aplicación" ;		// Button 1 ToolTip
			
			Seite_1_Texte[2,1,0] = "Llamadas / s" ;		// Button 2
			Seite_1_Texte[2,1,1] = "las vistas el número de las llamamientos de la\n" +
			                                          "aplicación dentro de un segundo (-> ?-Ayuda)" ;	// Button 2 ToolTip
			Seite_1_Texte[2,1,2] = "se muestra un valor filtrado de los\n" +
			                                         "aplicación-llamamientos dentro de un segundo.\n" +
			                                         "El valor descuida las fluctuaciones si éstos\n" +
			                                         "son más pequeños que 2% del último valor." ;	// Button 2 Hilfetext
			                     
			Seite_1_Texte[2,2,0] = "&" ;		// Button 3
			Seite_1_Texte[2,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[2,3,0] = "&" ;		// Button 4
			Seite_1_Texte[2,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[2,4,0] = "&" ;		// Button 5
			Seite_1_Texte[2,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[2,5,0] = "&sobre..." ;		// Button 6
			Seite_1_Texte[2,5,1] = "las informaciones de los despliegues sobre la Aplicación 1" ;		// Button 6 ToolTip
			
			
			
			
			Seite_1_Texte[3,0,0] = "&Pausa / Começo" ;		// Button 1
			Seite_1_Texte[3,0,1] = "interrompe ou começa o curso da aplicação" ;		// Button 1 ToolTip
			
			Seite_1_Texte[3,1,0] = "Chamadas / s" ;		// Button 2
			Seite_1_Texte[3,1,1] = "visões o número das chamadas da aplicação\n" +
			                                          "dentro de um segundo (-> ?-Ajuda)" ;	// Button 2 ToolTip
			Seite_1_Texte[3,1,2] = "é mostrado um valor filtrado dos aplicação-\n" +
			                                         "chamada dentro de um segundo.\n" +
			                                         "O valor negligencia flutuações se estes\n" +
			                                         "forem menores que 2% do último valor." ;	// Button 2 Hilfetext
			                     
			Seite_1_Texte[3,2,0] = "&" ;		// Button 3
			Seite_1_Texte[3,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[3,3,0] = "&" ;		// Button 4
			Seite_1_Texte[3,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[3,4,0] = "&" ;		// Button 5
			Seite_1_Texte[3,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[3,5,0] = "&sobre..." ;		// Button 6
			Seite_1_Texte[3,5,1] = "informations de exibições sobre a Aplicação 1" ;		// Button 6 ToolTip
			
			
			
			
			Seite_1_Texte[4,0,0] = "&Pausa / Start" ;		// Button 1
			Seite_1_Texte[4,0,1] = "interruzioni o avvia il corso della Applicazione" ;		// Button 1 ToolTip
			
			Seite_1_Texte[4,1,0] = "Chiamate / s" ;		// Button 2
			Seite_1_Texte[4,1,1] = "viste il numero delle chiamate della applicazione\n" +
			                                          "all'interno di un secondo (-> ?-Aiuto)" ;	// Button 2 ToolTip
			Seite_1_Texte[4,1,2] = "è mostrato un valore filtrato delle applicazione-\n" +
			                                         "chiamate all'interno di un secondo.\n" +
			                                         "Il valore trascura le fluttuazioni se questi sono\n" +
			                                         "più piccoli che 2% dell'ultimo valore." ;	// Button 2 Hilfetext
			                     
			Seite_1_Texte[4,2,0] = "&" ;		// Button 3
			Seite_1_Texte[4,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[4,3,0] = "&" ;		// Button 4
			Seite_1_Texte[4,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[4,4,0] = "&" ;		// Button 5
			Seite_1_Texte[4,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[4,5,0] = "&circa..." ;		// Button 6
			Seite_1_Texte[4,5,1] = "informations delle mostre sulla Applicazione 1" ;		// Button 6 ToolTip
			
			
			
			
			Seite_1_Texte[5,0,0] = "&Pause / Départ" ;		// Button 1
			Seite_1_Texte[5,0,1] = "interruptions ou débuts le cours de la application" ;		// Button 1 ToolTip
			
			Seite_1_Texte[5,1,0] = "Les appels / s" ;		// Button 2
			Seite_1_Texte[5,1,1] = "les vues le nombre des appels de la application\n" +
			                                          "dans une seconde (-> ?-Aide)" ;	// Button 2 ToolTip
			Seite_1_Texte[5,1,2] = "il est montré une valeur filtrée de la\n" +
			                                         "application appelle dans une seconde.\n" +
			                                         "La valeur néglige des variations si ce sont\n" +
			                                         " plus petits que 2% de la dernière valeur." ;	// Button 2 Hilfetext
			                     
			Seite_1_Texte[5,2,0] = "&" ;		// Button 3
			Seite_1_Texte[5,2,1] = "-" ;		// Button 3 ToolTip
			
			Seite_1_Texte[5,3,0] = "&" ;		// Button 4
			Seite_1_Texte[5,3,1] = "-" ;		// Button 4 ToolTip
			
			Seite_1_Texte[5,4,0] = "&" ;		// Button 5
			Seite_1_Texte[5,4,1] = "-" ;		// Button 5 ToolTip
			
			Seite_1_Texte[5,5,0] = "&au sujet de..." ;		// Button 6
			Seite_1_Texte[5,5,1] = "informations des expositions au sujet de la Application 1" ;		// Button 6 ToolTip
			
			
			//*********************************	Seite 1 - Grafik-Texte	************************************//
			
			
			Seite_2_Texte[0,0,0] = "Raumgrafik" ;		// ComboBox 1
			Seite_2_Texte[0,0,1] = "bestimmt die Auswahl der Hintergrundgrafik" ;		// ComboBox 1 ToolTip
			
			// The check box texts are empty strings in every language, so it shows no caption or
			// tooltip.
			Seite_2_Texte[0,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[0,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[0,2,0] = "Umgebungslicht" ;		// Numerisch Up/Down 1
			Seite_2_Texte[0,2,1] = "diese Einstellung bestimmt die Lichtstärke für den Raum" ;		// Numerisch Up/Down 1 ToolTip
			
			Seite_2_Texte[0,3,0] = "&Sensor" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[0,3,1] = "wenn vorhanden, bestimmt ein Sensor die Lichtstärke für den Raum" ;		// FormsButton 1 ToolTip
			
			
			
			Seite_2_Texte[1,0,0] = "Room-graphic" ;		// ComboBox 1
			Seite_2_Texte[1,0,1] = "determines the selection of the background graphic" ;		// ComboBox 1 ToolTip
			
			Seite_2_Texte[1,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[1,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[1,2,0] = "Ambient light" ;		// Numerisch Up/Down 1
			Seite_2_Texte[1,2,1] = "this setting determines the light intensity for the room" ;		// Numerisch Up/Down 1 ToolTip
			
			Seite_2_Texte[1,3,0] = "&Sensor" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[1,3,1] = "if available, a sensor determines the light intensity for the room" ;		// FormsButton 1 ToolTip
			
			
			
			
			Seite_2_Texte[2,0,0] = "Espacio-gráfico" ;		// ComboBox 1
			Seite_2_Texte[2,0,1] = "determina la selección del gráfico del fondo" ;		// ComboBox 1 ToolTip
			
			Seite_2_Texte[2,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[2,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[2,2,0] = "Luz ambiental" ;		// Numerisch Up/Down 1
			Seite_2_Texte[2,2,1] = "este ajuste determina la intensidad de la luz para el espacio" ;		// Numerisch Up/Down 1 ToolTip
			
			Seite_2_Texte[2,3,0] = "&Sensor" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[2,3,1] = "si está disponible, un sensor determina la intensidad de la luz para el espacio" ;		// FormsButton 1 ToolTip
			
			
			
			
			Seite_2_Texte[3,0,0] = "Espaço-gráfico" ;		// ComboBox 1
			Seite_2_Texte[3,0,1] = "determina a seleção do gráfico de fundo" ;		// ComboBox 1 ToolTip
			
			Seite_2_Texte[3,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[3,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[3,2,0] = "Luz ambiental" ;		// Numerisch Up/Down 1
			Seite_2_Texte[3,2,1] = "essa configuração determina a intensidade da luz para o espaço" ;		// Numerisch Up/Down 1 ToolTip
			
			Seite_2_Texte[3,3,0] = "&Sensor" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[3,3,1] = "se estiver disponível, um sensor para determinar a intensidade de luz para o espaço" ;		// FormsButton 1 ToolTip
			
			
			
			Seite_2_Texte[4,0,0] = "Spazio-grafico" ;		// ComboBox 1
			Seite_2_Texte[4,0,1] = "determina la selezione dello sfondo grafico" ;		// ComboBox 1 ToolTip
			
			Seite_2_Texte[4,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[4,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[4,2,0] = "Luce ambientale" ;		// Numerisch Up/Down 1
			Seite_2_Texte[4,2,1] = "Questa impostazione determina l'intensità della luce per lo spazio" ;		// Numerisch Up/Down 1 ToolTip
			
			Seite_2_Texte[4,3,0] = "&Sensor" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[4,3,1] = "se disponibile, un sensore determina l'intensità della luce per lo spazio" ;		// FormsButton 1 ToolTip
			
			
			
			Seite_2_Texte[5,0,0] = "Espace-graphique" ;		// ComboBox 1
			Seite_2_Texte[5,0,1] = "détermine le choix de graphique d'arrière-plan" ;		// ComboBox 1 ToolTip
			
			Seite_2_Texte[5,1,0] = "" ;		// CheckBox 1
			Seite_2_Texte[5,1,1] = "" ;		// CheckBox 1 ToolTip

			
			Seite_2_Texte[5,2,0] = "Lumière ambiante" ;		// Numerisch Up/Down 1
			Seite_2_Texte[5,2,1] = "ce réglage détermine l'intensité lumineuse de l'espace" ;		// Numerisch Up/Down 1 ToolTip
			
			// Unlike the other five languages, this caption has no "&", so the French sensor
			// button has no mnemonic key.
			Seite_2_Texte[5,3,0] = "Capteur" ;		// FormsButton 1 ->aktiviert den Sensor für den Raum
			Seite_2_Texte[5,3,1] = "si disponible, un capteur détermine l'intensité lumineuse de l'espace" ;		// FormsButton 1 ToolTip
		}
	}
	#endregion
	
	
	#region Globals for Anw1

	/// <summary>
	/// object stores all global information of Anw1
	/// </summary>
	[CLSCompliant(true)]
	public class ANW1_GLOBALS : ANW1_TEXTE
	{
		/// <summary>
		/// Reference to the main form, set once in the constructor.
		/// </summary>
		public ANWENDUNG1 Anw1 ;
		/// <summary>
		/// Selected page of the settings dialog.
		/// </summary>
		public int Anw1DialogSeite;
		/// <summary>
		/// Starts false, so the dialog is still treated as uninitialised when it first opens.
		/// </summary>
		public bool Anw1Dialog_Init;
		
		/// <summary>
		/// Left at its default of 0 by the constructor.
		/// </summary>
		public int Gr_Init ;
		public int Raumgrafik ;				// Raumgrafik auswählbar
		/// <summary>
		/// The _Alt fields keep the previous value so a change can be detected against the current
		/// one.
		/// </summary>
		public int Raumgrafik_Alt ;
		
		/// <summary>
		/// Starts at 100; it sets the room brightness while the light sensor is not active.
		/// </summary>
		public int Umgebungslichtwert ;
		public int Umgebungslichtwert_Alt ;
		/// <summary>
		/// Flag for a newly set ambient light value; it starts false.
		/// </summary>
		public bool neuer_Umgebungslichtwert ;
		
		/// <summary>
		/// Both sensor flags start false, so the set ambient light value is used until the sensor
		/// is switched on.
		/// </summary>
		public bool Lichtsensor_aktiv ;
		public bool Lichtsensor_aktiv_Alt ;
		
		/// <summary>
		/// Keeps the room depth that was used last.
		/// </summary>
		public System.Drawing.Point Raumtiefe;		// letzte verwendete Raumtiefe
		public int Raumfaktor ;
		
		public System.Drawing.Rectangle RaumbodenRect ;
		
		/// <summary>
		/// Left at 0 by the constructor.
		/// </summary>
		public int HatchStyle ;
		
		/// <summary>
		/// Global-object intialization
		/// </summary>
		/// <param name="Anwendung1">sets the reference to the Main-Form</param>
		public ANW1_GLOBALS (ANWENDUNG1 Anwendung1)
		{
			this.Anw1 = Anwendung1 ;
			this.Anw1Dialog_Init = false ;
			// Room graphic 2 is the background preselected at start.
			this.Raumgrafik = 2 ;
			// Room factor starts at 3.
			this.Raumfaktor = 3 ;
			this.Umgebungslichtwert = 100 ;
		}
	}
	#endregion
}
