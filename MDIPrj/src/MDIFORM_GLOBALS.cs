/*
 * Holds the state shared by the MDI window together with every text it shows, in six languages.
 * The constructor is the only code. It stores the MDI_FORM reference and fills each table row by
 * row, German first and French last. The first index of every array is the language. Menu tables
 * add the menu entry and then 0 for the caption or 1 for the status-bar help. Strips, item arrays
 * and the log writer start as null. The help-language texts are not filled here but taken from the
 * base project's static table at the end.
 */
namespace MDIPrj {
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Globals and texts of the MDI window. Text tables are instance fields; the first index is the
    /// language (0 German, 1 English, 2 Spanish, 3 Portuguese, 4 Italian, 5 French), menu tables
    /// have a menu entry and a text kind (0 caption, 1 status-bar help) after it.
    /// </summary>
    [CLSCompliant(true)]
    public class MDIFORM_GLOBALS {
        /// <summary>
        /// Set once, by the constructor, from its only argument.
        /// </summary>
        public MDI_FORM MDIForm;//Zugriff auf das MDI-Fenster
        //Sprachen und Fehlerbehandlung
        public int User_Language = 1;
        /// <summary>
        /// The help language is a field of its own, so the help documents can use a different
        /// language than the menus; both start at 1.
        /// </summary>
        public int Help_Language = 1;
        public int catch_Ausnahmen = 0;
        public bool TESTVERSION = true;
        public int Programmstart = 0;//Bit 0: erste Prüfung nach dem Start
        //Anzeige
        public bool StBarAnzeige = true;
        public int Formen_Anordnung = 0;//0 überlappend, 1 nebeneinander, 2 untereinander
        /// <summary>
        /// The menu strip, status strip and log writer stay null until assigned, so any use before
        /// that throws a NullReferenceException.
        /// </summary>
        public MenuStrip HauptMenue = null;
        public StatusStrip StBar = null;
        public StreamWriter SWriter = null;//Ausnahmeprotokoll
        //Konfigurationen
        public StringBuilder Konfig_Dateiname = new StringBuilder();//Verzeichnis der geladenen Konfiguration
        /// <summary>
        /// The name starts with a backslash, so appending it to a directory without a trailing
        /// separator yields exactly one, e.g. "Dir" becomes "Dir\Anw1_Daten.bin".
        /// </summary>
        public string Anw1_Init_Dateiname = "\\Anw1_Daten.bin";//wie in ANWENDUNG1
        public Anw1.ANW1_DIALOG Anw1_Dialog = null;//ein Dialog für das aktive Fenster der Anwendung 1
        //Menüeinträge
        public ToolStripMenuItem[] HauptMenueItems;
        public ToolStripMenuItem[] ProgrammMenueItems;
        public ToolStripMenuItem[] KonfigurationsMenueItems;
        public ToolStripMenuItem[] FormenMenueItems;
        public ToolStripMenuItem[] HilfeMenueItems;
        public ToolStripMenuItem[] SpracheMenueItems;
        public ToolStripMenuItem[] HtSpracheMenueItems;
        //Texte: 0 Titel, 1 Infotext, 2 bereit, 3 Hinweis Statusleiste, 4 Titel der Testversion
        public string[,] BasisTexte = new string[6, 5];
        //0 alle schließen?, 1-3 Einstellungsdatei öffnen/lesen/schreiben, 4 Schlüssel, 5 Ausnahmen,
        //6 Datei außerhalb des Programmverzeichnisses, 7 Hinweis zur geladenen Konfiguration
        public string[,] MessageBoxTexte = new string[6, 8];
        /// <summary>
        /// Three top-level menus: 0 Program, 1 Window, 2 Help.
        /// </summary>
        public string[,,] HauptMenueTexte = new string[6, 3, 2];
        /// <summary>
        /// Six program entries: two new-window types, configurations, pause/start, close all and
        /// exit.
        /// </summary>
        public string[,,] ProgrammMenueTexte = new string[6, 6, 2];
        /// <summary>
        /// Seven configuration entries: restore, four fixed window sets, load and save.
        /// </summary>
        public string[,,] KonfigurationsMenueTexte = new string[6, 7, 2];
        /// <summary>
        /// Eight window entries: three arrangements, status bar, minimize all, restore all, close
        /// active and close all.
        /// </summary>
        public string[,,] FormenMenueTexte = new string[6, 8, 2];
        /// <summary>
        /// Four help entries: language, contents, menu help and about.
        /// </summary>
        public string[,,] HilfeMenueTexte = new string[6, 4, 2];
        /// <summary>
        /// Seven language entries: the six program languages in the order of the first index, then
        /// the help-language entry.
        /// </summary>
        public string[,,] SpracheMenueTexte = new string[6, 7, 2];
        /// <summary>
        /// No array is created for this field; the last line of the constructor makes it refer to
        /// the base project's table.
        /// </summary>
        public string[,,] HtSpracheMenueTexte;
        /// <summary>
        /// An element that is not assigned stays null, because string arrays start with null
        /// elements. Every slot therefore needs a string in each of the six language blocks below.
        /// </summary>
        public MDIFORM_GLOBALS(MDI_FORM MDIForm) {
            this.MDIForm = MDIForm;
            //Deutsch
            BasisTexte[0, 0] = "Multimedia Theater";
            // The lines are joined with Environment.NewLine, and a double NewLine leaves an empty
            // line between sections.
            BasisTexte[0, 1] = "Multimedia Theater 5.0" + Environment.NewLine +
                               "MDI-Fenster für die Anwendungen des .Net-Basisprojekts" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "Die Vollversion gibt es im Download-Shop." + Environment.NewLine +
                               "Bitte besuchen Sie auch unsere Seite für Entwickler";
            // The status text ends with three dots in every language.
            BasisTexte[0, 2] = "Multimedia Theater bereit...";
            BasisTexte[0, 3] = "Erläuterungen zur Menü-Auswahl";
            BasisTexte[0, 4] = "Multimedia Theater (Testversion)";
            // Message 0 is phrased as a yes/no question about closing all windows.
            MessageBoxTexte[0, 0] = "Sollen alle Fenster geschlossen werden ?";
            // Message texts break lines with "\n", unlike the info text, which uses
            // Environment.NewLine.
            MessageBoxTexte[0, 1] = "Fehler beim Öffnen oder Erzeugen der Datei\nfür die Initialisierungsdaten des Programms.\nEs werden die Ersatzdaten verwendet.";
            // Messages 1 and 2 end with the sentence about substitute data; message 3, about
            // writing, has no such sentence.
            MessageBoxTexte[0, 2] = "Fehler beim Lesen der Initialisierungsdaten.\nEs werden die Ersatzdaten verwendet.";
            MessageBoxTexte[0, 3] = "Fehler beim Schreiben der Initialisierungsdaten.";
            MessageBoxTexte[0, 4] = "Falscher oder fehlender Aktivierungsschlüssel !";
            // The text begins with a space and no subject number, so it only reads as a sentence
            // when a count is placed in front of it, e.g. "3" followed by this text.
            MessageBoxTexte[0, 5] = " Ausnahmen wurden zusätzlich im Ablauf des Programms gezählt !\n\nBitte beachten Sie auch die Datei mit dem Ausnahmeprotokoll im Programmverzeichnis.";
            // States the same rule as the help text of configuration entry 5: the file must lie in
            // the program directory or below it.
            MessageBoxTexte[0, 6] = "Die Datei muss im Programmverzeichnis oder darunter liegen !";
            // Caption for the directory of the loaded configuration, the kind of value
            // Konfig_Dateiname holds.
            MessageBoxTexte[0, 7] = "Verzeichnis der geladenen Konfiguration";
            //Englisch
            BasisTexte[1, 0] = "Multimedia Theater";
            BasisTexte[1, 1] = "Multimedia Theater 5.0" + Environment.NewLine +
                               "MDI-window for the applications of the .Net-Basisproject" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "The full version is in the Download-Shop." + Environment.NewLine +
                               "Please visit also our side for developers";
            // The idle status text, shown in the status bar, in English.
            BasisTexte[1, 2] = "Multimedia Theater ready...";
            BasisTexte[1, 3] = "Explanations to the menu-selection";
            BasisTexte[1, 4] = "Multimedia Theater (Test-version)";
            // English question for closing all windows, matching German message 0.
            MessageBoxTexte[1, 0] = "Shall all windows be closed ?";
            MessageBoxTexte[1, 1] = "Error when opening or generating the file\nfor the initialization-data of the program.\nIt will be used the substitute-data.";
            MessageBoxTexte[1, 2] = "Error with the reading of the initialization-data.\nIt will be used the substitute-data.";
            MessageBoxTexte[1, 3] = "Error with the writing of the initialization-data.";
            MessageBoxTexte[1, 4] = "Wrong or lacking activation-key !";
            // Like the German text it starts with a space, so a preceding number stays separated.
            MessageBoxTexte[1, 5] = " exceptions were counted additionally in the course of the program !\n\nPlease heed also the file with the exception-protocol in the program directory.";
            MessageBoxTexte[1, 6] = "The file must lie in the program directory or below it !";
            MessageBoxTexte[1, 7] = "Directory of the loaded configuration";
            //Spanisch
            BasisTexte[2, 0] = "Teatro Multimedia";
            BasisTexte[2, 1] = "Teatro Multimedia 5.0" + Environment.NewLine +
                               "MDI-ventana para las aplicaciones del .Net Base-proyecto" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "La versión completa está en la Descargar-tienda." + Environment.NewLine +
                               "Por favor visite también nuestro lado para diseñadores";
            BasisTexte[2, 2] = "Teatro Multimedia dispuesto...";
            BasisTexte[2, 3] = "Explicaciones al menú-selección";
            BasisTexte[2, 4] = "Teatro Multimedia (Prueba-versión)";
            // The question and the key message start with the inverted marks ¿ and ¡ that Spanish
            // writing uses.
            MessageBoxTexte[2, 0] = "¿ Deben cerrarse todas las ventanas ?";
            MessageBoxTexte[2, 1] = "El error cuando abriendo o generando del archivo\npara los inicialización-datos del programa.\nSe usará los suplente-datos.";
            MessageBoxTexte[2, 2] = "El error con la lectura de los inicialización-datos.\nSe usará los suplente-datos.";
            MessageBoxTexte[2, 3] = "El error con la escritura de los inicialización-datos.";
            MessageBoxTexte[2, 4] = "¡ Malo o carente activación-llaves !";
            // This text also starts with a space, ready for a number in front of it.
            MessageBoxTexte[2, 5] = " contaban Excepciones adicionalmente en el curso del programa !\n\nPor favor también considere el archivo con el excepción-protocolo en el directorio del programa.";
            MessageBoxTexte[2, 6] = "¡ El archivo debe estar en el directorio del programa o debajo de él !";
            MessageBoxTexte[2, 7] = "Directorio de la configuración cargada";
            //Portugiesisch
            BasisTexte[3, 0] = "Teatro Multimídia";
            BasisTexte[3, 1] = "Teatro Multimídia 5.0" + Environment.NewLine +
                               "MDI-janela para as aplicações do .Net Base-projeto" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "A versão completa está na Baixar-loja." + Environment.NewLine +
                               "Por favor visita também nosso lado para fomentador";
            BasisTexte[3, 2] = "Teatro Multimídia disposto...";
            BasisTexte[3, 3] = "Explicações para a cardápio-seleção";
            BasisTexte[3, 4] = "Teatro Multimídia (Teste-versão)";
            // Portuguese messages keep the slot order 0 to 7 used in every row.
            MessageBoxTexte[3, 0] = "Todas as janelas devem ser fechadas ?";
            MessageBoxTexte[3, 1] = "Erro quando abrindo ou gerando do arquivo\npara os inicialização-dados do programa.\nSerá usado os substituir-dados.";
            MessageBoxTexte[3, 2] = "Erro com a leitura dos inicialização-dados.\nSerá usado os substituir-dados.";
            MessageBoxTexte[3, 3] = "Erro com a escritura dos inicialização-dados.";
            MessageBoxTexte[3, 4] = "Ativação-chave errado o necessitado !";
            MessageBoxTexte[3, 5] = " contadas exceções adicionalmente no curso do programa !\n\nPor favor também atenda a o arquivo com o exceção-protocolo no diretório de programa.";
            MessageBoxTexte[3, 6] = "O arquivo deve estar no diretório do programa ou abaixo dele !";
            MessageBoxTexte[3, 7] = "Diretório da configuração carregada";
            //Italienisch
            BasisTexte[4, 0] = "Teatro Multimedia";
            BasisTexte[4, 1] = "Teatro Multimedia 5.0" + Environment.NewLine +
                               "MDI-finestra per le applicazioni del .Net Base-progetto" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "La versione completa è nel Scarica-negozio." + Environment.NewLine +
                               "Per favore visiti anche il nostro lato per sviluppatore";
            BasisTexte[4, 2] = "Teatro Multimedia disposto...";
            BasisTexte[4, 3] = "Spiegazioni alla menu-selezione";
            BasisTexte[4, 4] = "Teatro Multimedia (Prova-versione)";
            // The Italian messages follow the same eight slots; slot 5 again starts with a space.
            MessageBoxTexte[4, 0] = "Devono essere chiuse tutte le finestre ?";
            MessageBoxTexte[4, 1] = "Errore quando aprendo o generando dell'archivio\nper gli inizializzazione-dati del programma.\nSi userà i sostituto-dati.";
            MessageBoxTexte[4, 2] = "Errore con la lettura degli inizializzazione-dati.\nSi userà i sostituto-dati.";
            MessageBoxTexte[4, 3] = "Errore con la scrittura degli inizializzazione-dati.";
            MessageBoxTexte[4, 4] = "Sbagliato o mancando attivazione-chiave !";
            MessageBoxTexte[4, 5] = " eccezioni furono contate inoltre nel corso del programma !\n\nPer favore osservi anche il file col verbale di eccezione nell'elenco di programma.";
            MessageBoxTexte[4, 6] = "Il file deve trovarsi nell'elenco del programma o sotto di esso !";
            MessageBoxTexte[4, 7] = "Elenco della configurazione caricata";
            //Französisch
            BasisTexte[5, 0] = "Théâtre Multimédia";
            BasisTexte[5, 1] = "Théâtre Multimédia 5.0" + Environment.NewLine +
                               "MDI-fenêtre pour les applications du .Net Base projet" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "www.vendor-site.example" + Environment.NewLine +
                               "Pour la version complète: Téléchargez le magasin." + Environment.NewLine +
                               "S'il vous plaît visite aussi notre côté pour développeurs";
            BasisTexte[5, 2] = "Théâtre Multimédia prêt...";
            BasisTexte[5, 3] = "Explications au choix de menu";
            BasisTexte[5, 4] = "Théâtre Multimédia (Version de test)";
            // The French messages follow the same order; slot 7 is the caption for the
            // configuration directory.
            MessageBoxTexte[5, 0] = "Faut-il fermer toutes les fenêtres ?";
            MessageBoxTexte[5, 1] = "L'erreur quand ouvrir ou produire le fichier pour\nl'initialisation données du programme.\nIl sera utilisé le remplaçant données.";
            MessageBoxTexte[5, 2] = "Erreur avec la lecture de l'initialisation fichier.\nIl sera utilisé le remplaçant données.";
            MessageBoxTexte[5, 3] = "Erreur avec l'écriture de l'initialisation données.";
            MessageBoxTexte[5, 4] = "Lésez ou manquer d'activation clé !";
            MessageBoxTexte[5, 5] = " exceptions ont été comptées au cours du programme en outre !\n\nS'il vous plaît faites attention à aussi le fichier avec l'exception protocole dans le répertoire du programme.";
            MessageBoxTexte[5, 6] = "Le fichier doit se trouver dans le répertoire du programme ou en dessous !";
            MessageBoxTexte[5, 7] = "Répertoire de la configuration chargée";
            //HauptMenueTexte - Deutsch
            HauptMenueTexte[0, 0, 0] = "&Programm";
            HauptMenueTexte[0, 0, 1] = "Fenster öffnen, anhalten und schließen, Konfigurationen";
            HauptMenueTexte[0, 1, 0] = "&Fenster";
            HauptMenueTexte[0, 1, 1] = "Anordnung der Fenster und Statusleiste";
            HauptMenueTexte[0, 2, 0] = "&Hilfe";
            HauptMenueTexte[0, 2, 1] = "Sprache, Hilfethemen und Informationen über das Programm";
            //HauptMenueTexte - Englisch
            HauptMenueTexte[1, 0, 0] = "&Program";
            HauptMenueTexte[1, 0, 1] = "open, stop and close windows, configurations";
            HauptMenueTexte[1, 1, 0] = "&Window";
            HauptMenueTexte[1, 1, 1] = "arrangement of the windows and status-bar";
            HauptMenueTexte[1, 2, 0] = "&Help";
            HauptMenueTexte[1, 2, 1] = "language, help-topics and informations about the program";
            //HauptMenueTexte - Spanisch
            HauptMenueTexte[2, 0, 0] = "&Programa";
            HauptMenueTexte[2, 0, 1] = "abrir, parar y cerrar ventanas, configuraciones";
            HauptMenueTexte[2, 1, 0] = "&Ventana";
            HauptMenueTexte[2, 1, 1] = "disposición de las ventanas y barra de estado";
            HauptMenueTexte[2, 2, 0] = "&Ayuda";
            HauptMenueTexte[2, 2, 1] = "idioma, temas de ayuda e informaciones sobre el programa";
            //HauptMenueTexte - Portugiesisch
            HauptMenueTexte[3, 0, 0] = "&Programa";
            HauptMenueTexte[3, 0, 1] = "abrir, parar e fechar janelas, configurações";
            HauptMenueTexte[3, 1, 0] = "&Janela";
            HauptMenueTexte[3, 1, 1] = "disposição das janelas e barra de estado";
            HauptMenueTexte[3, 2, 0] = "A&juda";
            HauptMenueTexte[3, 2, 1] = "idioma, tópicos de ajuda e informações sobre o programa";
            //HauptMenueTexte - Italienisch
            HauptMenueTexte[4, 0, 0] = "&Programma";
            HauptMenueTexte[4, 0, 1] = "aprire, fermare e chiudere finestre, configurazioni";
            HauptMenueTexte[4, 1, 0] = "&Finestra";
            HauptMenueTexte[4, 1, 1] = "disposizione delle finestre e barra di stato";
            HauptMenueTexte[4, 2, 0] = "&Aiuto";
            HauptMenueTexte[4, 2, 1] = "lingua, argomenti di aiuto e informazioni sul programma";
            //HauptMenueTexte - Französisch
            HauptMenueTexte[5, 0, 0] = "&Programme";
            HauptMenueTexte[5, 0, 1] = "ouvrir, arrêter et fermer des fenêtres, configurations";
            HauptMenueTexte[5, 1, 0] = "&Fenêtre";
            HauptMenueTexte[5, 1, 1] = "disposition des fenêtres et barre d'état";
            HauptMenueTexte[5, 2, 0] = "&Aide";
            HauptMenueTexte[5, 2, 1] = "langue, sujets d'aide et informations sur le programme";
            //ProgrammMenueTexte - Deutsch
            ProgrammMenueTexte[0, 0, 0] = "Neues Fenster (&Typ 1)";
            ProgrammMenueTexte[0, 0, 1] = "öffnet ein neues Fenster der Anwendung 1";
            ProgrammMenueTexte[0, 1, 0] = "Neues Fenster (T&yp 2)";
            ProgrammMenueTexte[0, 1, 1] = "öffnet ein neues Fenster des Basisprogramms";
            ProgrammMenueTexte[0, 2, 0] = "&Konfigurationen";
            ProgrammMenueTexte[0, 2, 1] = "stellt Konfigurationen her, lädt oder speichert sie";
            // Entry 3 is one toggle for pausing and starting all windows, not two separate
            // entries.
            ProgrammMenueTexte[0, 3, 0] = "&Pause / Start";
            ProgrammMenueTexte[0, 3, 1] = "unterbricht oder startet den Ablauf aller Fenster";
            ProgrammMenueTexte[0, 4, 0] = "&Alle Fenster schließen";
            ProgrammMenueTexte[0, 4, 1] = "schließt alle Fenster";
            ProgrammMenueTexte[0, 5, 0] = "&Beenden";
            ProgrammMenueTexte[0, 5, 1] = "beendet das Multimedia Theater";
            //ProgrammMenueTexte - Englisch
            ProgrammMenueTexte[1, 0, 0] = "New window (&type 1)";
            ProgrammMenueTexte[1, 0, 1] = "opens a new window of the Application 1";
            ProgrammMenueTexte[1, 1, 0] = "New window (t&ype 2)";
            ProgrammMenueTexte[1, 1, 1] = "opens a new window of the basis program";
            ProgrammMenueTexte[1, 2, 0] = "&Configurations";
            ProgrammMenueTexte[1, 2, 1] = "restores, loads or saves configurations";
            ProgrammMenueTexte[1, 3, 0] = "&Pause / Start";
            ProgrammMenueTexte[1, 3, 1] = "interrupts or starts the course of all windows";
            ProgrammMenueTexte[1, 4, 0] = "Close &all windows";
            ProgrammMenueTexte[1, 4, 1] = "closes all windows";
            ProgrammMenueTexte[1, 5, 0] = "E&xit";
            ProgrammMenueTexte[1, 5, 1] = "ends the Multimedia Theater";
            //ProgrammMenueTexte - Spanisch
            ProgrammMenueTexte[2, 0, 0] = "Nueva ventana (&tipo 1)";
            ProgrammMenueTexte[2, 0, 1] = "abre una nueva ventana de la Aplicación 1";
            ProgrammMenueTexte[2, 1, 0] = "Nueva ventana (t&ipo 2)";
            ProgrammMenueTexte[2, 1, 1] = "abre una nueva ventana del programa de la base";
            ProgrammMenueTexte[2, 2, 0] = "&Configuraciones";
            ProgrammMenueTexte[2, 2, 1] = "restaura, carga o guarda configuraciones";
            ProgrammMenueTexte[2, 3, 0] = "&Pausa / Salida";
            ProgrammMenueTexte[2, 3, 1] = "interrumpe o inicia el curso de todas las ventanas";
            ProgrammMenueTexte[2, 4, 0] = "Cerrar to&das las ventanas";
            ProgrammMenueTexte[2, 4, 1] = "cierra todas las ventanas";
            ProgrammMenueTexte[2, 5, 0] = "&Salir";
            ProgrammMenueTexte[2, 5, 1] = "termina el Teatro Multimedia";
            //ProgrammMenueTexte - Portugiesisch
            ProgrammMenueTexte[3, 0, 0] = "Nova janela (&tipo 1)";
            ProgrammMenueTexte[3, 0, 1] = "abre uma nova janela da Aplicação 1";
            ProgrammMenueTexte[3, 1, 0] = "Nova janela (t&ipo 2)";
            ProgrammMenueTexte[3, 1, 1] = "abre uma nova janela do programa de base";
            ProgrammMenueTexte[3, 2, 0] = "&Configurações";
            ProgrammMenueTexte[3, 2, 1] = "restaura, carrega ou guarda configurações";
            ProgrammMenueTexte[3, 3, 0] = "&Pausa / Começo";
            ProgrammMenueTexte[3, 3, 1] = "interrompe ou começa o curso de todas as janelas";
            ProgrammMenueTexte[3, 4, 0] = "Fechar to&das as janelas";
            ProgrammMenueTexte[3, 4, 1] = "fecha todas as janelas";
            ProgrammMenueTexte[3, 5, 0] = "&Sair";
            ProgrammMenueTexte[3, 5, 1] = "termina o Teatro Multimídia";
            //ProgrammMenueTexte - Italienisch
            ProgrammMenueTexte[4, 0, 0] = "Nuova finestra (&tipo 1)";
            ProgrammMenueTexte[4, 0, 1] = "apre una nuova finestra della Applicazione 1";
            ProgrammMenueTexte[4, 1, 0] = "Nuova finestra (t&ipo 2)";
            ProgrammMenueTexte[4, 1, 1] = "apre una nuova finestra del programma di base";
            ProgrammMenueTexte[4, 2, 0] = "&Configurazioni";
            ProgrammMenueTexte[4, 2, 1] = "ripristina, carica o salva configurazioni";
            ProgrammMenueTexte[4, 3, 0] = "&Pausa / Start";
            ProgrammMenueTexte[4, 3, 1] = "interrompe o avvia il corso di tutte le finestre";
            ProgrammMenueTexte[4, 4, 0] = "Chiudere &tutte le finestre";
            ProgrammMenueTexte[4, 4, 1] = "chiude tutte le finestre";
            ProgrammMenueTexte[4, 5, 0] = "&Uscire";
            ProgrammMenueTexte[4, 5, 1] = "termina il Teatro Multimedia";
            //ProgrammMenueTexte - Französisch
            ProgrammMenueTexte[5, 0, 0] = "Nouvelle fenêtre (&type 1)";
            ProgrammMenueTexte[5, 0, 1] = "ouvre une nouvelle fenêtre de la Application 1";
            ProgrammMenueTexte[5, 1, 0] = "Nouvelle fenêtre (t&ype 2)";
            ProgrammMenueTexte[5, 1, 1] = "ouvre une nouvelle fenêtre du programme de base";
            ProgrammMenueTexte[5, 2, 0] = "&Configurations";
            ProgrammMenueTexte[5, 2, 1] = "restaure, charge ou sauvegarde des configurations";
            ProgrammMenueTexte[5, 3, 0] = "&Pause / Départ";
            ProgrammMenueTexte[5, 3, 1] = "interrompt ou démarre le cours de toutes les fenêtres";
            ProgrammMenueTexte[5, 4, 0] = "Fermer toutes les &fenêtres";
            ProgrammMenueTexte[5, 4, 1] = "ferme toutes les fenêtres";
            ProgrammMenueTexte[5, 5, 0] = "&Quitter";
            ProgrammMenueTexte[5, 5, 1] = "termine le Théâtre Multimédia";
            //KonfigurationsMenueTexte - Deutsch
            KonfigurationsMenueTexte[0, 0, 0] = "&Wiederherstellen";
            KonfigurationsMenueTexte[0, 0, 1] = "öffnet die Fenster der Anwendung 1 der letzten Sitzung wieder";
            // In every row, "&1" puts the mnemonic on the digit, so entry 1 uses the same key in
            // all languages.
            KonfigurationsMenueTexte[0, 1, 0] = "Typ &1 und Typ 2";
            KonfigurationsMenueTexte[0, 1, 1] = "ein Fenster der Anwendung 1 und ein Fenster des Basisprogramms";
            KonfigurationsMenueTexte[0, 2, 0] = "&Zweimal Typ 1 und Typ 2";
            KonfigurationsMenueTexte[0, 2, 1] = "je zwei Fenster der Anwendung 1 und des Basisprogramms";
            KonfigurationsMenueTexte[0, 3, 0] = "&Vier Fenster Typ 1";
            KonfigurationsMenueTexte[0, 3, 1] = "vier Fenster der Anwendung 1";
            KonfigurationsMenueTexte[0, 4, 0] = "V&ier Fenster Typ 2";
            KonfigurationsMenueTexte[0, 4, 1] = "vier Fenster des Basisprogramms";
            // The help text states the program-directory rule that message 6 repeats.
            KonfigurationsMenueTexte[0, 5, 0] = "&Laden...";
            KonfigurationsMenueTexte[0, 5, 1] = "lädt eine Konfiguration aus einer Datei unterhalb des Programmverzeichnisses";
            KonfigurationsMenueTexte[0, 6, 0] = "&Speichern...";
            KonfigurationsMenueTexte[0, 6, 1] = "speichert die Konfiguration für diese Anwendung (nur Vollversion)";
            //KonfigurationsMenueTexte - Englisch
            KonfigurationsMenueTexte[1, 0, 0] = "&Restore";
            KonfigurationsMenueTexte[1, 0, 1] = "opens the windows of the Application 1 of the last session again";
            KonfigurationsMenueTexte[1, 1, 0] = "Type &1 and type 2";
            KonfigurationsMenueTexte[1, 1, 1] = "one window of the Application 1 and one of the basis program";
            KonfigurationsMenueTexte[1, 2, 0] = "&Twice type 1 and type 2";
            KonfigurationsMenueTexte[1, 2, 1] = "two windows each of the Application 1 and of the basis program";
            KonfigurationsMenueTexte[1, 3, 0] = "&Four windows type 1";
            KonfigurationsMenueTexte[1, 3, 1] = "four windows of the Application 1";
            KonfigurationsMenueTexte[1, 4, 0] = "F&our windows type 2";
            KonfigurationsMenueTexte[1, 4, 1] = "four windows of the basis program";
            KonfigurationsMenueTexte[1, 5, 0] = "&Load...";
            KonfigurationsMenueTexte[1, 5, 1] = "loads a configuration from a file below the program directory";
            KonfigurationsMenueTexte[1, 6, 0] = "&Save...";
            KonfigurationsMenueTexte[1, 6, 1] = "saves the configuration for this application (full version only)";
            //KonfigurationsMenueTexte - Spanisch
            KonfigurationsMenueTexte[2, 0, 0] = "&Restaurar";
            KonfigurationsMenueTexte[2, 0, 1] = "abre otra vez las ventanas de la Aplicación 1 de la última sesión";
            KonfigurationsMenueTexte[2, 1, 0] = "Tipo &1 y tipo 2";
            KonfigurationsMenueTexte[2, 1, 1] = "una ventana de la Aplicación 1 y una del programa de la base";
            KonfigurationsMenueTexte[2, 2, 0] = "&Dos veces tipo 1 y tipo 2";
            KonfigurationsMenueTexte[2, 2, 1] = "dos ventanas cada una de la Aplicación 1 y del programa de la base";
            KonfigurationsMenueTexte[2, 3, 0] = "&Cuatro ventanas tipo 1";
            KonfigurationsMenueTexte[2, 3, 1] = "cuatro ventanas de la Aplicación 1";
            KonfigurationsMenueTexte[2, 4, 0] = "C&uatro ventanas tipo 2";
            KonfigurationsMenueTexte[2, 4, 1] = "cuatro ventanas del programa de la base";
            KonfigurationsMenueTexte[2, 5, 0] = "C&argar...";
            KonfigurationsMenueTexte[2, 5, 1] = "carga una configuración de un archivo debajo del directorio del programa";
            KonfigurationsMenueTexte[2, 6, 0] = "&Guardar...";
            KonfigurationsMenueTexte[2, 6, 1] = "guarda la configuración para esta aplicación (sólo versión completa)";
            //KonfigurationsMenueTexte - Portugiesisch
            KonfigurationsMenueTexte[3, 0, 0] = "&Restaurar";
            KonfigurationsMenueTexte[3, 0, 1] = "abre outra vez as janelas da Aplicação 1 da última sessão";
            KonfigurationsMenueTexte[3, 1, 0] = "Tipo &1 e tipo 2";
            KonfigurationsMenueTexte[3, 1, 1] = "uma janela da Aplicação 1 e uma do programa de base";
            KonfigurationsMenueTexte[3, 2, 0] = "&Duas vezes tipo 1 e tipo 2";
            KonfigurationsMenueTexte[3, 2, 1] = "duas janelas cada da Aplicação 1 e do programa de base";
            KonfigurationsMenueTexte[3, 3, 0] = "&Quatro janelas tipo 1";
            KonfigurationsMenueTexte[3, 3, 1] = "quatro janelas da Aplicação 1";
            KonfigurationsMenueTexte[3, 4, 0] = "Q&uatro janelas tipo 2";
            KonfigurationsMenueTexte[3, 4, 1] = "quatro janelas do programa de base";
            KonfigurationsMenueTexte[3, 5, 0] = "C&arregar...";
            KonfigurationsMenueTexte[3, 5, 1] = "carrega uma configuração de um arquivo abaixo do diretório do programa";
            KonfigurationsMenueTexte[3, 6, 0] = "&Guardar...";
            KonfigurationsMenueTexte[3, 6, 1] = "guarda a configuração para esta aplicação (só versão completa)";
            //KonfigurationsMenueTexte - Italienisch
            KonfigurationsMenueTexte[4, 0, 0] = "&Ripristinare";
            KonfigurationsMenueTexte[4, 0, 1] = "apre di nuovo le finestre della Applicazione 1 dell'ultima sessione";
            KonfigurationsMenueTexte[4, 1, 0] = "Tipo &1 e tipo 2";
            KonfigurationsMenueTexte[4, 1, 1] = "una finestra della Applicazione 1 e una del programma di base";
            KonfigurationsMenueTexte[4, 2, 0] = "&Due volte tipo 1 e tipo 2";
            KonfigurationsMenueTexte[4, 2, 1] = "due finestre ciascuna della Applicazione 1 e del programma di base";
            KonfigurationsMenueTexte[4, 3, 0] = "&Quattro finestre tipo 1";
            KonfigurationsMenueTexte[4, 3, 1] = "quattro finestre della Applicazione 1";
            KonfigurationsMenueTexte[4, 4, 0] = "Q&uattro finestre tipo 2";
            KonfigurationsMenueTexte[4, 4, 1] = "quattro finestre del programma di base";
            KonfigurationsMenueTexte[4, 5, 0] = "&Caricare...";
            KonfigurationsMenueTexte[4, 5, 1] = "carica una configurazione da un file sotto l'elenco del programma";
            KonfigurationsMenueTexte[4, 6, 0] = "&Salvare...";
            KonfigurationsMenueTexte[4, 6, 1] = "salva la configurazione per questa applicazione (solo versione completa)";
            //KonfigurationsMenueTexte - Französisch
            KonfigurationsMenueTexte[5, 0, 0] = "&Restaurer";
            KonfigurationsMenueTexte[5, 0, 1] = "ouvre de nouveau les fenêtres de la Application 1 de la dernière session";
            KonfigurationsMenueTexte[5, 1, 0] = "Type &1 et type 2";
            KonfigurationsMenueTexte[5, 1, 1] = "une fenêtre de la Application 1 et une du programme de base";
            KonfigurationsMenueTexte[5, 2, 0] = "&Deux fois type 1 et type 2";
            KonfigurationsMenueTexte[5, 2, 1] = "deux fenêtres chacune de la Application 1 et du programme de base";
            KonfigurationsMenueTexte[5, 3, 0] = "&Quatre fenêtres type 1";
            KonfigurationsMenueTexte[5, 3, 1] = "quatre fenêtres de la Application 1";
            KonfigurationsMenueTexte[5, 4, 0] = "Q&uatre fenêtres type 2";
            KonfigurationsMenueTexte[5, 4, 1] = "quatre fenêtres du programme de base";
            KonfigurationsMenueTexte[5, 5, 0] = "&Charger...";
            KonfigurationsMenueTexte[5, 5, 1] = "charge une configuration d'un fichier sous le répertoire du programme";
            KonfigurationsMenueTexte[5, 6, 0] = "&Sauvegarder...";
            KonfigurationsMenueTexte[5, 6, 1] = "sauvegarde la configuration pour cette application (version complète seulement)";
            //FormenMenueTexte - Deutsch
            FormenMenueTexte[0, 0, 0] = "Ü&berlappend";
            FormenMenueTexte[0, 0, 1] = "ordnet alle Fenster überlappend an";
            FormenMenueTexte[0, 1, 0] = "&Nebeneinander";
            FormenMenueTexte[0, 1, 1] = "ordnet alle Fenster nebeneinander an";
            FormenMenueTexte[0, 2, 0] = "&Untereinander";
            FormenMenueTexte[0, 2, 1] = "ordnet alle Fenster untereinander an";
            FormenMenueTexte[0, 3, 0] = "&Statusleiste";
            FormenMenueTexte[0, 3, 1] = "blendet die Statusleiste ein oder aus";
            FormenMenueTexte[0, 4, 0] = "Alle &minimieren";
            FormenMenueTexte[0, 4, 1] = "minimiert alle Fenster";
            FormenMenueTexte[0, 5, 0] = "Alle &wiederherstellen";
            FormenMenueTexte[0, 5, 1] = "stellt alle Fenster wieder her";
            FormenMenueTexte[0, 6, 0] = "Aktives Fenster s&chließen";
            FormenMenueTexte[0, 6, 1] = "schließt das aktive Fenster";
            // Entry 7 repeats program entry 4 with the same caption, "&Alle Fenster schließen".
            FormenMenueTexte[0, 7, 0] = "&Alle Fenster schließen";
            FormenMenueTexte[0, 7, 1] = "schließt alle Fenster";
            //FormenMenueTexte - Englisch
            FormenMenueTexte[1, 0, 0] = "&Cascade";
            FormenMenueTexte[1, 0, 1] = "arranges all windows overlapping";
            FormenMenueTexte[1, 1, 0] = "&Side by side";
            FormenMenueTexte[1, 1, 1] = "arranges all windows side by side";
            FormenMenueTexte[1, 2, 0] = "&One below the other";
            FormenMenueTexte[1, 2, 1] = "arranges all windows one below the other";
            FormenMenueTexte[1, 3, 0] = "Status-&bar";
            FormenMenueTexte[1, 3, 1] = "shows or hides the status-bar";
            FormenMenueTexte[1, 4, 0] = "&Minimize all";
            FormenMenueTexte[1, 4, 1] = "minimizes all windows";
            FormenMenueTexte[1, 5, 0] = "&Restore all";
            FormenMenueTexte[1, 5, 1] = "restores all windows";
            FormenMenueTexte[1, 6, 0] = "Close ac&tive window";
            FormenMenueTexte[1, 6, 1] = "closes the active window";
            // "Close &all windows" is the same string as English program entry 4.
            FormenMenueTexte[1, 7, 0] = "Close &all windows";
            FormenMenueTexte[1, 7, 1] = "closes all windows";
            //FormenMenueTexte - Spanisch
            FormenMenueTexte[2, 0, 0] = "&Superpuesto";
            FormenMenueTexte[2, 0, 1] = "dispone todas las ventanas superpuestas";
            FormenMenueTexte[2, 1, 0] = "&Lado a lado";
            FormenMenueTexte[2, 1, 1] = "dispone todas las ventanas lado a lado";
            FormenMenueTexte[2, 2, 0] = "&Una debajo de otra";
            FormenMenueTexte[2, 2, 1] = "dispone todas las ventanas una debajo de otra";
            FormenMenueTexte[2, 3, 0] = "&Barra de estado";
            FormenMenueTexte[2, 3, 1] = "muestra u oculta la barra de estado";
            FormenMenueTexte[2, 4, 0] = "&Minimizar todas";
            FormenMenueTexte[2, 4, 1] = "minimiza todas las ventanas";
            FormenMenueTexte[2, 5, 0] = "&Restaurar todas";
            FormenMenueTexte[2, 5, 1] = "restaura todas las ventanas";
            FormenMenueTexte[2, 6, 0] = "Cerrar la ventana ac&tiva";
            FormenMenueTexte[2, 6, 1] = "cierra la ventana activa";
            FormenMenueTexte[2, 7, 0] = "Cerrar to&das las ventanas";
            FormenMenueTexte[2, 7, 1] = "cierra todas las ventanas";
            //FormenMenueTexte - Portugiesisch
            FormenMenueTexte[3, 0, 0] = "&Sobreposto";
            FormenMenueTexte[3, 0, 1] = "dispõe todas as janelas sobrepostas";
            FormenMenueTexte[3, 1, 0] = "&Lado a lado";
            FormenMenueTexte[3, 1, 1] = "dispõe todas as janelas lado a lado";
            FormenMenueTexte[3, 2, 0] = "&Uma abaixo da outra";
            FormenMenueTexte[3, 2, 1] = "dispõe todas as janelas uma abaixo da outra";
            FormenMenueTexte[3, 3, 0] = "&Barra de estado";
            FormenMenueTexte[3, 3, 1] = "mostra ou oculta a barra de estado";
            FormenMenueTexte[3, 4, 0] = "&Minimizar todas";
            FormenMenueTexte[3, 4, 1] = "minimiza todas as janelas";
            FormenMenueTexte[3, 5, 0] = "&Restaurar todas";
            FormenMenueTexte[3, 5, 1] = "restaura todas as janelas";
            FormenMenueTexte[3, 6, 0] = "Fechar a janela a&tiva";
            FormenMenueTexte[3, 6, 1] = "fecha a janela ativa";
            FormenMenueTexte[3, 7, 0] = "Fechar to&das as janelas";
            FormenMenueTexte[3, 7, 1] = "fecha todas as janelas";
            //FormenMenueTexte - Italienisch
            FormenMenueTexte[4, 0, 0] = "&Sovrapposte";
            FormenMenueTexte[4, 0, 1] = "dispone tutte le finestre sovrapposte";
            FormenMenueTexte[4, 1, 0] = "&Affiancate";
            FormenMenueTexte[4, 1, 1] = "dispone tutte le finestre una accanto all'altra";
            FormenMenueTexte[4, 2, 0] = "&Una sotto l'altra";
            FormenMenueTexte[4, 2, 1] = "dispone tutte le finestre una sotto l'altra";
            FormenMenueTexte[4, 3, 0] = "&Barra di stato";
            FormenMenueTexte[4, 3, 1] = "mostra o nasconde la barra di stato";
            FormenMenueTexte[4, 4, 0] = "&Minimizzare tutte";
            FormenMenueTexte[4, 4, 1] = "minimizza tutte le finestre";
            FormenMenueTexte[4, 5, 0] = "&Ripristinare tutte";
            FormenMenueTexte[4, 5, 1] = "ripristina tutte le finestre";
            FormenMenueTexte[4, 6, 0] = "Chiudere la finestra a&ttiva";
            FormenMenueTexte[4, 6, 1] = "chiude la finestra attiva";
            FormenMenueTexte[4, 7, 0] = "Chiudere &tutte le finestre";
            FormenMenueTexte[4, 7, 1] = "chiude tutte le finestre";
            //FormenMenueTexte - Französisch
            FormenMenueTexte[5, 0, 0] = "&Cascade";
            FormenMenueTexte[5, 0, 1] = "dispose toutes les fenêtres en cascade";
            FormenMenueTexte[5, 1, 0] = "Côte à c&ôte";
            FormenMenueTexte[5, 1, 1] = "dispose toutes les fenêtres côte à côte";
            FormenMenueTexte[5, 2, 0] = "L'une so&us l'autre";
            FormenMenueTexte[5, 2, 1] = "dispose toutes les fenêtres l'une sous l'autre";
            FormenMenueTexte[5, 3, 0] = "&Barre d'état";
            FormenMenueTexte[5, 3, 1] = "affiche ou cache la barre d'état";
            FormenMenueTexte[5, 4, 0] = "&Réduire toutes";
            FormenMenueTexte[5, 4, 1] = "réduit toutes les fenêtres";
            FormenMenueTexte[5, 5, 0] = "R&estaurer toutes";
            FormenMenueTexte[5, 5, 1] = "restaure toutes les fenêtres";
            FormenMenueTexte[5, 6, 0] = "Fermer la fenêtre ac&tive";
            FormenMenueTexte[5, 6, 1] = "ferme la fenêtre active";
            FormenMenueTexte[5, 7, 0] = "Fermer toutes les &fenêtres";
            FormenMenueTexte[5, 7, 1] = "ferme toutes les fenêtres";
            //HilfeMenueTexte - Deutsch
            HilfeMenueTexte[0, 0, 0] = "&Sprache";
            HilfeMenueTexte[0, 0, 1] = "wählt die Sprache des Programms und der Hilfe";
            HilfeMenueTexte[0, 1, 0] = "&Inhalt";
            HilfeMenueTexte[0, 1, 1] = "zeigt das Inhaltsverzeichnis der Hilfe";
            HilfeMenueTexte[0, 2, 0] = "&Menühilfe";
            // The help text of entry 2 is the same string as BasisTexte[0, 3].
            HilfeMenueTexte[0, 2, 1] = "Erläuterungen zur Menü-Auswahl";
            HilfeMenueTexte[0, 3, 0] = "Ü&ber...";
            HilfeMenueTexte[0, 3, 1] = "zeigt Informationen über das Multimedia Theater";
            //HilfeMenueTexte - Englisch
            HilfeMenueTexte[1, 0, 0] = "&Language";
            HilfeMenueTexte[1, 0, 1] = "selects the language of the program and of the help";
            HilfeMenueTexte[1, 1, 0] = "&Contents";
            HilfeMenueTexte[1, 1, 1] = "shows the table of contents of the help";
            HilfeMenueTexte[1, 2, 0] = "&Menu-help";
            HilfeMenueTexte[1, 2, 1] = "Explanations to the menu-selection";
            HilfeMenueTexte[1, 3, 0] = "&About...";
            HilfeMenueTexte[1, 3, 1] = "displays informations about the Multimedia Theater";
            //HilfeMenueTexte - Spanisch
            HilfeMenueTexte[2, 0, 0] = "&Idioma";
            HilfeMenueTexte[2, 0, 1] = "selecciona el idioma del programa y de la ayuda";
            HilfeMenueTexte[2, 1, 0] = "&Contenido";
            HilfeMenueTexte[2, 1, 1] = "muestra la tabla de contenido de la ayuda";
            HilfeMenueTexte[2, 2, 0] = "&Ayuda del menú";
            HilfeMenueTexte[2, 2, 1] = "Explicaciones al menú-selección";
            HilfeMenueTexte[2, 3, 0] = "&Sobre...";
            HilfeMenueTexte[2, 3, 1] = "muestra informaciones sobre el Teatro Multimedia";
            //HilfeMenueTexte - Portugiesisch
            HilfeMenueTexte[3, 0, 0] = "&Idioma";
            HilfeMenueTexte[3, 0, 1] = "seleciona o idioma do programa e da ajuda";
            HilfeMenueTexte[3, 1, 0] = "&Conteúdo";
            HilfeMenueTexte[3, 1, 1] = "mostra o índice da ajuda";
            HilfeMenueTexte[3, 2, 0] = "&Ajuda do cardápio";
            HilfeMenueTexte[3, 2, 1] = "Explicações para a cardápio-seleção";
            HilfeMenueTexte[3, 3, 0] = "&Sobre...";
            HilfeMenueTexte[3, 3, 1] = "mostra informações sobre o Teatro Multimídia";
            //HilfeMenueTexte - Italienisch
            HilfeMenueTexte[4, 0, 0] = "&Lingua";
            HilfeMenueTexte[4, 0, 1] = "seleziona la lingua del programma e dell'aiuto";
            HilfeMenueTexte[4, 1, 0] = "&Contenuto";
            HilfeMenueTexte[4, 1, 1] = "mostra l'indice dell'aiuto";
            HilfeMenueTexte[4, 2, 0] = "&Aiuto del menu";
            HilfeMenueTexte[4, 2, 1] = "Spiegazioni alla menu-selezione";
            HilfeMenueTexte[4, 3, 0] = "&Circa...";
            HilfeMenueTexte[4, 3, 1] = "mostra informazioni sul Teatro Multimedia";
            //HilfeMenueTexte - Französisch
            HilfeMenueTexte[5, 0, 0] = "&Langue";
            HilfeMenueTexte[5, 0, 1] = "choisit la langue du programme et de l'aide";
            HilfeMenueTexte[5, 1, 0] = "&Contenu";
            HilfeMenueTexte[5, 1, 1] = "affiche la table des matières de l'aide";
            HilfeMenueTexte[5, 2, 0] = "&Aide du menu";
            HilfeMenueTexte[5, 2, 1] = "Explications au choix de menu";
            HilfeMenueTexte[5, 3, 0] = "&Au sujet de...";
            HilfeMenueTexte[5, 3, 1] = "affiche des informations au sujet du Théâtre Multimédia";
            //SpracheMenueTexte - Deutsch
            SpracheMenueTexte[0, 0, 0] = "&Deutsch";
            SpracheMenueTexte[0, 0, 1] = "Programm- und Hilfesprache: Deutsch";
            SpracheMenueTexte[0, 1, 0] = "&Englisch";
            SpracheMenueTexte[0, 1, 1] = "Programm- und Hilfesprache: Englisch";
            SpracheMenueTexte[0, 2, 0] = "&Spanisch";
            SpracheMenueTexte[0, 2, 1] = "Programm- und Hilfesprache: Spanisch";
            SpracheMenueTexte[0, 3, 0] = "&Portugiesisch";
            SpracheMenueTexte[0, 3, 1] = "Programm- und Hilfesprache: Portugiesisch";
            SpracheMenueTexte[0, 4, 0] = "&Italienisch";
            SpracheMenueTexte[0, 4, 1] = "Programm- und Hilfesprache: Italienisch";
            SpracheMenueTexte[0, 5, 0] = "&Französisch";
            SpracheMenueTexte[0, 5, 1] = "Programm- und Hilfesprache: Französisch";
            // The individual help languages for this entry are held in HtSpracheMenueTexte, not in
            // this array.
            SpracheMenueTexte[0, 6, 0] = "&Hilfesprache";
            SpracheMenueTexte[0, 6, 1] = "wählt die Sprache der Hilfedokumente";
            //SpracheMenueTexte - Englisch
            SpracheMenueTexte[1, 0, 0] = "&German";
            SpracheMenueTexte[1, 0, 1] = "program- and help-language: German";
            SpracheMenueTexte[1, 1, 0] = "&English";
            SpracheMenueTexte[1, 1, 1] = "program- and help-language: English";
            SpracheMenueTexte[1, 2, 0] = "&Spanish";
            SpracheMenueTexte[1, 2, 1] = "program- and help-language: Spanish";
            SpracheMenueTexte[1, 3, 0] = "&Portuguese";
            SpracheMenueTexte[1, 3, 1] = "program- and help-language: Portuguese";
            SpracheMenueTexte[1, 4, 0] = "&Italian";
            SpracheMenueTexte[1, 4, 1] = "program- and help-language: Italian";
            SpracheMenueTexte[1, 5, 0] = "&French";
            SpracheMenueTexte[1, 5, 1] = "program- and help-language: French";
            SpracheMenueTexte[1, 6, 0] = "&Help-language";
            SpracheMenueTexte[1, 6, 1] = "selects the language of the help-documents";
            //SpracheMenueTexte - Spanisch
            SpracheMenueTexte[2, 0, 0] = "&Alemán";
            SpracheMenueTexte[2, 0, 1] = "idioma del programa y de la ayuda: Alemán";
            SpracheMenueTexte[2, 1, 0] = "&Inglés";
            SpracheMenueTexte[2, 1, 1] = "idioma del programa y de la ayuda: Inglés";
            SpracheMenueTexte[2, 2, 0] = "&Español";
            SpracheMenueTexte[2, 2, 1] = "idioma del programa y de la ayuda: Español";
            SpracheMenueTexte[2, 3, 0] = "&Portugués";
            SpracheMenueTexte[2, 3, 1] = "idioma del programa y de la ayuda: Portugués";
            SpracheMenueTexte[2, 4, 0] = "&Italiano";
            SpracheMenueTexte[2, 4, 1] = "idioma del programa y de la ayuda: Italiano";
            SpracheMenueTexte[2, 5, 0] = "&Francés";
            SpracheMenueTexte[2, 5, 1] = "idioma del programa y de la ayuda: Francés";
            SpracheMenueTexte[2, 6, 0] = "&Idioma de ayuda";
            SpracheMenueTexte[2, 6, 1] = "selecciona el idioma de los documentos de ayuda";
            //SpracheMenueTexte - Portugiesisch
            SpracheMenueTexte[3, 0, 0] = "&Alemão";
            SpracheMenueTexte[3, 0, 1] = "idioma do programa e da ajuda: Alemão";
            SpracheMenueTexte[3, 1, 0] = "&Inglês";
            SpracheMenueTexte[3, 1, 1] = "idioma do programa e da ajuda: Inglês";
            SpracheMenueTexte[3, 2, 0] = "&Espanhol";
            SpracheMenueTexte[3, 2, 1] = "idioma do programa e da ajuda: Espanhol";
            SpracheMenueTexte[3, 3, 0] = "&Português";
            SpracheMenueTexte[3, 3, 1] = "idioma do programa e da ajuda: Português";
            SpracheMenueTexte[3, 4, 0] = "&Italiano";
            SpracheMenueTexte[3, 4, 1] = "idioma do programa e da ajuda: Italiano";
            SpracheMenueTexte[3, 5, 0] = "&Francês";
            SpracheMenueTexte[3, 5, 1] = "idioma do programa e da ajuda: Francês";
            SpracheMenueTexte[3, 6, 0] = "&Idioma de ajuda";
            SpracheMenueTexte[3, 6, 1] = "seleciona o idioma dos documentos de ajuda";
            //SpracheMenueTexte - Italienisch
            SpracheMenueTexte[4, 0, 0] = "&Tedesco";
            SpracheMenueTexte[4, 0, 1] = "lingua del programma e dell'aiuto: Tedesco";
            SpracheMenueTexte[4, 1, 0] = "&Inglese";
            SpracheMenueTexte[4, 1, 1] = "lingua del programma e dell'aiuto: Inglese";
            SpracheMenueTexte[4, 2, 0] = "&Spagnolo";
            SpracheMenueTexte[4, 2, 1] = "lingua del programma e dell'aiuto: Spagnolo";
            SpracheMenueTexte[4, 3, 0] = "&Portoghese";
            SpracheMenueTexte[4, 3, 1] = "lingua del programma e dell'aiuto: Portoghese";
            SpracheMenueTexte[4, 4, 0] = "&Italiano";
            SpracheMenueTexte[4, 4, 1] = "lingua del programma e dell'aiuto: Italiano";
            SpracheMenueTexte[4, 5, 0] = "&Francese";
            SpracheMenueTexte[4, 5, 1] = "lingua del programma e dell'aiuto: Francese";
            SpracheMenueTexte[4, 6, 0] = "&Lingua di aiuto";
            SpracheMenueTexte[4, 6, 1] = "seleziona la lingua dei documenti di aiuto";
            //SpracheMenueTexte - Französisch
            SpracheMenueTexte[5, 0, 0] = "&Allemand";
            SpracheMenueTexte[5, 0, 1] = "langue du programme et de l'aide: Allemand";
            SpracheMenueTexte[5, 1, 0] = "&Anglais";
            SpracheMenueTexte[5, 1, 1] = "langue du programme et de l'aide: Anglais";
            SpracheMenueTexte[5, 2, 0] = "&Espagnol";
            SpracheMenueTexte[5, 2, 1] = "langue du programme et de l'aide: Espagnol";
            SpracheMenueTexte[5, 3, 0] = "&Portugais";
            SpracheMenueTexte[5, 3, 1] = "langue du programme et de l'aide: Portugais";
            SpracheMenueTexte[5, 4, 0] = "&Italien";
            SpracheMenueTexte[5, 4, 1] = "langue du programme et de l'aide: Italien";
            SpracheMenueTexte[5, 5, 0] = "&Français";
            SpracheMenueTexte[5, 5, 1] = "langue du programme et de l'aide: Français";
            SpracheMenueTexte[5, 6, 0] = "&Langue d'aide";
            SpracheMenueTexte[5, 6, 1] = "choisit la langue des documents d'aide";
            //HtSpracheMenueTexte: die Hilfesprachen des Basisprojekts
            new zenraTra.BASIS_MENUE_TEXTE();
            // Arrays are reference types, so this field and the base project's static field refer
            // to the same array.
            HtSpracheMenueTexte = zenraTra.BASIS_MENUE_TEXTE.HtSpracheMenueTexte;
        }
    }
}
