/*
 * Holds the application's user-interface strings in six languages, in two static tables indexed
 * first by language row and then by text slot. The tables are allocated on first use of the class
 * but are filled only by the instance constructor, which runs after the base constructor. Until
 * some object of this class or a subclass such as ANW1_GLOBALS is constructed, every entry is
 * null. Each further construction writes the same values into the shared tables again.
 */
using System;

namespace Anw1
{
	/// <summary>
	/// creates an object to store language-specific user-interface text for Anw1
	/// </summary>
	/// <remarks>
	/// This class inherits from ANW1_MENUE_TEXTE for language-specific main menu text-content.
	/// </remarks>
	[CLSCompliant(true)]
	public class ANW1_TEXTE : ANW1_MENUE_TEXTE
	{
		/// <summary>
		/// Rows are languages: 0 German, 1 English, 2 Spanish, 3 Portuguese, 4 Italian, 5 French.
		/// Columns hold the short application name, the multi-line about text, the ready status
		/// line and the test-version title. The table is static, so all instances share it.
		/// </summary>
		public static string[,] ProjektTexte = new string[6, 4] ;
		/// <summary>
		/// Uses the same language rows as ProjektTexte. Column 0 says no ambient light sensor
		/// exists, and column 1 says no acceleration sensor exists.
		/// </summary>
		public static string[,] MessageBoxTexte = new string[6, 2] ;
		
		/// <summary>
		/// object initialization with language-specific texts
		/// </summary>
		/// <remarks>
		/// Sets individual language texts for the project and the message boxes
		/// </remarks>
		public ANW1_TEXTE () : base ()
		{
			// Row order must match the other text tables, such as those in ANW1_DIALOG_TEXTE, so
			// that one language index selects matching texts everywhere.
			ProjektTexte[0,0] = "Anwendung 1" ;
			// The two Environment.NewLine values leave an empty line between the description and
			// the developer-page line.
			ProjektTexte[0,1] = "Grafikbeispiel mit Verwendung des Basisprojekts innerhalb des .Net Multimedia-Projektworkspace." +
			                        Environment.NewLine + Environment.NewLine +
			                        "Bitte besuchen Sie unsere Seite für Entwickler unter " + Environment.NewLine +
			                        "http://www.softwarehaus.example/Entwicklung.htm";
			ProjektTexte[0,2] = "Anwendung 1 bereit...";
			ProjektTexte[0,3] = "Anwendung 1 (Testversion)";
			
			ProjektTexte[1,0] = "Application 1" ;
			ProjektTexte[1,1] = "Grafic example with use of the Basis-project within the .Net Multimedia-Projektworkspace." +
			                               Environment.NewLine + Environment.NewLine +
			                               "Please visit our side for developers at " + Environment.NewLine +
			                               "http://www.softwarehaus.example/English/ Development.htm";
			ProjektTexte[1,2] = "Application 1 ready...";
			ProjektTexte[1,3] = "Application 1 (Test-version)";
			
			ProjektTexte[2,0] = "Aplicación 1" ;
			ProjektTexte[2,1] = "El ejemplo de Grafic con el uso del Base-proyecto dentro del .Net Multimedia-Projektworkspace." +
			                           Environment.NewLine + Environment.NewLine +
			                           "Por favor visite nuestro lado para diseñadores a " + Environment.NewLine +
			                           "http://www.softwarehaus.example/Spanish/ Development.htm";
			ProjektTexte[2,2] = "Aplicación 1 dispuesto...";
			ProjektTexte[2,3] = "Aplicación 1 (Prueba-versión)";
			
			ProjektTexte[3,0] = "Aplicação 1" ;
			ProjektTexte[3,1] = "Exemplo de Grafic com uso do Base-projeto dentro do .Net Multimídia-Projektworkspace." +
			                           Environment.NewLine + Environment.NewLine +
			                           "Por favor visita nosso lado para fomentador a " + Environment.NewLine +
			                           "http://www.softwarehaus.example/Portuguese/ Development.htm";
			ProjektTexte[3,2] = "Aplicação 1 disposto...";
			ProjektTexte[3,3] = "Aplicação 1 (Teste-versão)";
			
			ProjektTexte[4,0] = "Applicazione 1" ;
			ProjektTexte[4,1] = "Esempio di Grafic con uso del Base-progetto all'interno del .Net Multimedia-Projektworkspace." +
			                          Environment.NewLine + Environment.NewLine +
			                          "Per favore visiti il nostro lato per sviluppatore a " + Environment.NewLine +
			                          "http://www.softwarehaus.example/Italian/ Development.htm";
			ProjektTexte[4,2] = "Applicazione 1 disposto...";
			ProjektTexte[4,3] = "Applicazione 1 (Prova-versione)";
			
			// French row 5 reuses the English short name in column 0, so rows 1 and 5 differ only
			// from column 1 on.
			ProjektTexte[5,0] = "Application 1" ;
			ProjektTexte[5,1] = "Exemple Grafic avec usage du Base projet dans le .Net Multimédia-Projektworkspace." +
			                          Environment.NewLine + Environment.NewLine +
			                          "S'il vous plaît visite notre côté pour développeurs à " + Environment.NewLine +
			                          "http://www.softwarehaus.example/French/ Development.htm";
			ProjektTexte[5,2] = "Application 1 prêt...";
			ProjektTexte[5,3] = "Application 1 (Version de test)";
			
			
			// With English index 1, MessageBoxTexte[1,0] gives the English light-sensor notice.
			MessageBoxTexte[0,0] = "Es steht leider kein Umgebungslichtsensor zur Verfügung." ;			
			MessageBoxTexte[0,1] = "Es steht kein Beschleunigungssensor zur Verfügung." ;
		
			MessageBoxTexte[1,0] = "There is unfortunately no ambient light sensor." ;			
			MessageBoxTexte[1,1] = "There is no acceleration sensor." ;
		
			MessageBoxTexte[2,0] = "Desafortunadamente no hay sensor de luz ambiental." ;			
			MessageBoxTexte[2,1] = "No hay ninguna sensor de aceleración." ;
            
			MessageBoxTexte[3,0] = "Infelizmente não há sensor de luz ambiente." ;			
			MessageBoxTexte[3,1] = "Não há nenhum sensor de aceleração." ;
            
			MessageBoxTexte[4,0] = "Sfortunatamente non c'è sensore di luce ambientale." ;			
			MessageBoxTexte[4,1] = "Non esiste un sensore di accelerazione." ;
            
			MessageBoxTexte[5,0] = "Il n'y a malheureusement pas de capteur de lumière ambiante." ;			
			// After this assignment, all 24 project slots and all 12 message slots are set, so no
			// entry of either table is null.
			MessageBoxTexte[5,1] = "Il n'existe pas de capteur d'accélération.";

		}
	}
}
