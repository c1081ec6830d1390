/*
 * Holds the captions and status-bar help texts for every menu that BASISPROJEKT builds, in six
 * languages, as static three-dimensional string tables. The constructor fills every cell, and
 * until an instance exists all cells are null, so it must run before ErzeugeFormMenues reads the
 * tables. Menueeintraege turns one language row into one MenuItem per entry. The click handlers in
 * BASISPROJEKT act only on the item index, so every language must keep the same order of entries,
 * and that order must match those handlers.
 */
using System;

namespace zenraTra
{
    //-----------------------------------------------
    /// <summary>
    /// Menu texts of the base window. Every table is indexed by language (0 German, 1 English,
    /// 2 Spanish, 3 Portuguese, 4 Italian, 5 French), menu entry and text kind (0 caption,
    /// 1 status-bar help). A caption "-" makes a separator.
    /// </summary>
    [System.CLSCompliant(true)]
    public class BASIS_MENUE_TEXTE
    {
        // Hauptmenü: Programm, Optionen, Hilfe
        public static string[,,] HauptMenueTexte = new string[6, 3, 2];
        // Programmmenü: genau zwei Basiseinträge, abgeleitete Projekte hängen ihre an
        public static string[,,] ProgrammMenueTexte = new string[6, 2, 2];
        // Optionen: 0-5 Programmsprache, 6 Statusleiste, 7 Hauptmenü, 8 -, 9 Beenden
        public static string[,,] OptionenMenueTexte = new string[6, 10, 2];
        // Hilfe: 0 Hilfesprache, 1 -, 2 Inhalt, 3 Menühilfe, 4 -, 5 Über
        public static string[,,] HilfeMenueTexte = new string[6, 6, 2];
        // Hilfesprache: sechs Sprachen und andere
        public static string[,,] HtSpracheMenueTexte = new string[6, 7, 2];
        // Kontextmenü: genau sechs Basiseinträge
        public static string[,,] KontextMenueTexte = new string[6, 6, 2];

        /// <summary>
        /// Each construction writes the same values again, so creating more than one instance
        /// changes nothing. Every cell of every declared size is assigned; a missing one would
        /// leave a null caption or help text.
        /// </summary>
        public BASIS_MENUE_TEXTE()
        {
            // HauptMenueTexte - Deutsch
            HauptMenueTexte[0, 0, 0] = "&Programm";
            // Top-level entries get no Select handler of their own, so the fallback in
            // Menueeintraege shows this column-1 text in the status bar while the entry is
            // highlighted.
            HauptMenueTexte[0, 0, 1] = "Ablaufsteuerung des Programms";
            // Entry 1 becomes Hauptmenue.MenuItems[1]; ErzeugeFormMenues attaches the options list
            // there, and OptionenMenueOnClick handles its clicks.
            HauptMenueTexte[0, 1, 0] = "&Optionen";
            HauptMenueTexte[0, 1, 1] = "Sprache, Statusleiste und Hauptmenü einstellen";
            // Entry 2 receives the help list, whose entry 0 in turn receives the help-language
            // list.
            HauptMenueTexte[0, 2, 0] = "&Hilfe";
            HauptMenueTexte[0, 2, 1] = "Hilfethemen und Informationen über das Programm";
            // HauptMenueTexte - Englisch
            HauptMenueTexte[1, 0, 0] = "&Program";
            // Row 1 serves User_Language 2; the ampersand in each caption marks the letter that
            // opens the entry with Alt.
            HauptMenueTexte[1, 0, 1] = "Course control of the program";
            HauptMenueTexte[1, 1, 0] = "&Options";
            HauptMenueTexte[1, 1, 1] = "Adjusts language, status-bar and main-menu";
            HauptMenueTexte[1, 2, 0] = "&Help";
            HauptMenueTexte[1, 2, 1] = "Help-topics and informations about the program";
            // HauptMenueTexte - Spanisch
            HauptMenueTexte[2, 0, 0] = "&Programa";
            // Row 2 serves User_Language 3.
            HauptMenueTexte[2, 0, 1] = "Control del curso del programa";
            HauptMenueTexte[2, 1, 0] = "&Opciones";
            HauptMenueTexte[2, 1, 1] = "Ajusta idioma, barra de estado y menú principal";
            HauptMenueTexte[2, 2, 0] = "&Ayuda";
            HauptMenueTexte[2, 2, 1] = "Temas de ayuda e informaciones sobre el programa";
            // HauptMenueTexte - Portugiesisch
            HauptMenueTexte[3, 0, 0] = "&Programa";
            // Row 3 serves User_Language 4.
            HauptMenueTexte[3, 0, 1] = "Controle do curso do programa";
            HauptMenueTexte[3, 1, 0] = "&Opções";
            HauptMenueTexte[3, 1, 1] = "Ajusta idioma, barra de estado e cardápio principal";
            // Here the ampersand stands before the second letter, so J is the access key for this
            // entry.
            HauptMenueTexte[3, 2, 0] = "A&juda";
            HauptMenueTexte[3, 2, 1] = "Tópicos de ajuda e informações sobre o programa";
            // HauptMenueTexte - Italienisch
            HauptMenueTexte[4, 0, 0] = "&Programma";
            // Row 4 serves User_Language 5.
            HauptMenueTexte[4, 0, 1] = "Controllo del corso del programma";
            HauptMenueTexte[4, 1, 0] = "&Opzioni";
            HauptMenueTexte[4, 1, 1] = "Regola lingua, barra di stato e menu principale";
            HauptMenueTexte[4, 2, 0] = "&Aiuto";
            HauptMenueTexte[4, 2, 1] = "Argomenti di aiuto e informazioni sul programma";
            // HauptMenueTexte - Französisch
            HauptMenueTexte[5, 0, 0] = "&Programme";
            // Row 5, the last, serves User_Language 6; Programm_Init rejects any saved language
            // above 6, so no further row is read.
            HauptMenueTexte[5, 0, 1] = "Contrôle du cours du programme";
            HauptMenueTexte[5, 1, 0] = "&Options";
            HauptMenueTexte[5, 1, 1] = "Ajuste langue, barre d'état et menu principal";
            HauptMenueTexte[5, 2, 0] = "&Aide";
            HauptMenueTexte[5, 2, 1] = "Sujets d'aide et informations sur le programme";

            // ProgrammMenueTexte - Deutsch
            ProgrammMenueTexte[0, 0, 0] = "&Pause / Start";
            // Entry 0 of the program list is the pause switch: ProgrammMenueOnClick flips
            // BGlobals.Pause for index 0, and its check mark is set from that flag whenever the
            // menus are built.
            ProgrammMenueTexte[0, 0, 1] = "unterbricht oder startet den Ablauf des Programms";
            // A caption of a single hyphen makes a separator item. It still takes an index, so any
            // entries added after it start at index 2.
            ProgrammMenueTexte[0, 1, 0] = "-";
            ProgrammMenueTexte[0, 1, 1] = "";
            // ProgrammMenueTexte - Englisch
            ProgrammMenueTexte[1, 0, 0] = "&Pause / Start";
            // ProgrammMenueOnSelect reads column 1 of the row for User_Language, so every row
            // needs its own help text here.
            ProgrammMenueTexte[1, 0, 1] = "interrupts or starts the course of the program";
            ProgrammMenueTexte[1, 1, 0] = "-";
            ProgrammMenueTexte[1, 1, 1] = "";
            // ProgrammMenueTexte - Spanisch
            ProgrammMenueTexte[2, 0, 0] = "&Pausa / Salida";
            // Every row keeps the pause switch at 0 and the separator at 1, because the click
            // handler tests only the index.
            ProgrammMenueTexte[2, 0, 1] = "interrumpe o inicia el curso del programa";
            ProgrammMenueTexte[2, 1, 0] = "-";
            ProgrammMenueTexte[2, 1, 1] = "";
            // ProgrammMenueTexte - Portugiesisch
            ProgrammMenueTexte[3, 0, 0] = "&Pausa / Começo";
            ProgrammMenueTexte[3, 0, 1] = "interrompe ou começa o curso do programa";
            ProgrammMenueTexte[3, 1, 0] = "-";
            ProgrammMenueTexte[3, 1, 1] = "";
            // ProgrammMenueTexte - Italienisch
            ProgrammMenueTexte[4, 0, 0] = "&Pausa / Start";
            ProgrammMenueTexte[4, 0, 1] = "interrompe o avvia il corso del programma";
            ProgrammMenueTexte[4, 1, 0] = "-";
            ProgrammMenueTexte[4, 1, 1] = "";
            // ProgrammMenueTexte - Französisch
            ProgrammMenueTexte[5, 0, 0] = "&Pause / Départ";
            // ProgrammMenueTexte holds exactly two entries per language, so Menueeintraege builds
            // two items from each row.
            ProgrammMenueTexte[5, 0, 1] = "interrompt ou démarre le cours du programme";
            ProgrammMenueTexte[5, 1, 0] = "-";
            ProgrammMenueTexte[5, 1, 1] = "";

            // OptionenMenueTexte - Deutsch
            OptionenMenueTexte[0, 0, 0] = "&Deutsch";
            // Entries 0 to 5 name the program languages in the order of the language rows:
            // clicking entry i sets User_Language and Help_Language to i + 1, so German at 0 gives
            // 1.
            OptionenMenueTexte[0, 0, 1] = "Programmsprache: Deutsch";
            // These help texts show while an entry is highlighted, through the fallback Select
            // handler, since the options list gets no handler of its own.
            OptionenMenueTexte[0, 1, 0] = "&Englisch";
            OptionenMenueTexte[0, 1, 1] = "Programmsprache: Englisch";
            OptionenMenueTexte[0, 2, 0] = "&Spanisch";
            OptionenMenueTexte[0, 2, 1] = "Programmsprache: Spanisch";
            OptionenMenueTexte[0, 3, 0] = "&Portugiesisch";
            OptionenMenueTexte[0, 3, 1] = "Programmsprache: Portugiesisch";
            OptionenMenueTexte[0, 4, 0] = "&Italienisch";
            OptionenMenueTexte[0, 4, 1] = "Programmsprache: Italienisch";
            OptionenMenueTexte[0, 5, 0] = "&Französisch";
            OptionenMenueTexte[0, 5, 1] = "Programmsprache: Französisch";
            // Entry 6 is handled by case 6, which flips StBarAnzeige, shows or hides the bar and
            // updates context entry 3.
            OptionenMenueTexte[0, 6, 0] = "&Statusleiste";
            OptionenMenueTexte[0, 6, 1] = "blendet die Statusleiste ein oder aus";
            // Entry 7 flips BasisHauptMenueAnzeige and sets Menu to null when it is hidden.
            OptionenMenueTexte[0, 7, 0] = "&Hauptmenü";
            // The bracketed hint matters because a hidden main menu comes back only through
            // context entry 2, which forwards to this entry.
            OptionenMenueTexte[0, 7, 1] = "blendet das Hauptmenü aus oder ein (wieder einblenden mit dem Kontextmenü)";
            // Entry 8 is a separator; a click index of 8 reaches the default case and does
            // nothing, being not below 6.
            OptionenMenueTexte[0, 8, 0] = "-";
            OptionenMenueTexte[0, 8, 1] = "";
            // Entry 9 closes the window through case 9, and context entry 5 forwards to it.
            OptionenMenueTexte[0, 9, 0] = "&Beenden";
            OptionenMenueTexte[0, 9, 1] = "beendet das Programm";
            // OptionenMenueTexte - Englisch
            OptionenMenueTexte[1, 0, 0] = "&German";
            // Each row names the languages in its own language but keeps German at 0 and French at
            // 5, because only the index decides which language is chosen.
            OptionenMenueTexte[1, 0, 1] = "program-language: German";
            OptionenMenueTexte[1, 1, 0] = "&English";
            OptionenMenueTexte[1, 1, 1] = "program-language: English";
            OptionenMenueTexte[1, 2, 0] = "&Spanish";
            OptionenMenueTexte[1, 2, 1] = "program-language: Spanish";
            OptionenMenueTexte[1, 3, 0] = "&Portuguese";
            OptionenMenueTexte[1, 3, 1] = "program-language: Portuguese";
            OptionenMenueTexte[1, 4, 0] = "&Italian";
            OptionenMenueTexte[1, 4, 1] = "program-language: Italian";
            OptionenMenueTexte[1, 5, 0] = "&French";
            OptionenMenueTexte[1, 5, 1] = "program-language: French";
            // Status bar and main menu stay at 6 and 7 in every row; ErzeugeFormMenues sets the
            // check marks of exactly these indexes from the saved flags.
            OptionenMenueTexte[1, 6, 0] = "&Status-bar";
            OptionenMenueTexte[1, 6, 1] = "shows or hides the status-bar";
            OptionenMenueTexte[1, 7, 0] = "&Main-menu";
            OptionenMenueTexte[1, 7, 1] = "hides or shows the main-menu (show it again with the context-menu)";
            OptionenMenueTexte[1, 8, 0] = "-";
            OptionenMenueTexte[1, 8, 1] = "";
            OptionenMenueTexte[1, 9, 0] = "&Exit";
            OptionenMenueTexte[1, 9, 1] = "ends the program";
            // OptionenMenueTexte - Spanisch
            OptionenMenueTexte[2, 0, 0] = "&Alemán";
            // OptionenMenueTexte holds ten entries per language, so this row, like every other,
            // must fill indexes 0 to 9.
            OptionenMenueTexte[2, 0, 1] = "idioma del programa: Alemán";
            OptionenMenueTexte[2, 1, 0] = "&Inglés";
            OptionenMenueTexte[2, 1, 1] = "idioma del programa: Inglés";
            OptionenMenueTexte[2, 2, 0] = "&Español";
            OptionenMenueTexte[2, 2, 1] = "idioma del programa: Español";
            OptionenMenueTexte[2, 3, 0] = "&Portugués";
            OptionenMenueTexte[2, 3, 1] = "idioma del programa: Portugués";
            OptionenMenueTexte[2, 4, 0] = "&Italiano";
            OptionenMenueTexte[2, 4, 1] = "idioma del programa: Italiano";
            OptionenMenueTexte[2, 5, 0] = "&Francés";
            OptionenMenueTexte[2, 5, 1] = "idioma del programa: Francés";
            OptionenMenueTexte[2, 6, 0] = "&Barra de estado";
            OptionenMenueTexte[2, 6, 1] = "muestra u oculta la barra de estado";
            OptionenMenueTexte[2, 7, 0] = "&Menú principal";
            OptionenMenueTexte[2, 7, 1] = "oculta o muestra el menú principal (mostrarlo otra vez con el menú contextual)";
            OptionenMenueTexte[2, 8, 0] = "-";
            OptionenMenueTexte[2, 8, 1] = "";
            // Exit stays at 9 in this row too, since context entry 5 performs a click on Options
            // entry 9.
            OptionenMenueTexte[2, 9, 0] = "&Salir";
            OptionenMenueTexte[2, 9, 1] = "termina el programa";
            // OptionenMenueTexte - Portugiesisch
            OptionenMenueTexte[3, 0, 0] = "&Alemão";
            // The Portuguese row keeps the same order of ten entries.
            OptionenMenueTexte[3, 0, 1] = "idioma do programa: Alemão";
            OptionenMenueTexte[3, 1, 0] = "&Inglês";
            OptionenMenueTexte[3, 1, 1] = "idioma do programa: Inglês";
            OptionenMenueTexte[3, 2, 0] = "&Espanhol";
            OptionenMenueTexte[3, 2, 1] = "idioma do programa: Espanhol";
            OptionenMenueTexte[3, 3, 0] = "&Português";
            OptionenMenueTexte[3, 3, 1] = "idioma do programa: Português";
            OptionenMenueTexte[3, 4, 0] = "&Italiano";
            OptionenMenueTexte[3, 4, 1] = "idioma do programa: Italiano";
            OptionenMenueTexte[3, 5, 0] = "&Francês";
            OptionenMenueTexte[3, 5, 1] = "idioma do programa: Francês";
            OptionenMenueTexte[3, 6, 0] = "&Barra de estado";
            OptionenMenueTexte[3, 6, 1] = "mostra ou oculta a barra de estado";
            // Entry 7 toggles the main menu here as well, whatever word the caption uses for it.
            OptionenMenueTexte[3, 7, 0] = "&Cardápio principal";
            OptionenMenueTexte[3, 7, 1] = "oculta ou mostra o cardápio principal (mostrá-lo outra vez com o cardápio de contexto)";
            OptionenMenueTexte[3, 8, 0] = "-";
            OptionenMenueTexte[3, 8, 1] = "";
            OptionenMenueTexte[3, 9, 0] = "&Sair";
            OptionenMenueTexte[3, 9, 1] = "termina o programa";
            // OptionenMenueTexte - Italienisch
            OptionenMenueTexte[4, 0, 0] = "&Tedesco";
            // In the Italian row, too, the language captions at 0 to 5 receive the check mark of
            // the current language through index lang.
            OptionenMenueTexte[4, 0, 1] = "lingua del programma: Tedesco";
            OptionenMenueTexte[4, 1, 0] = "&Inglese";
            OptionenMenueTexte[4, 1, 1] = "lingua del programma: Inglese";
            OptionenMenueTexte[4, 2, 0] = "&Spagnolo";
            OptionenMenueTexte[4, 2, 1] = "lingua del programma: Spagnolo";
            OptionenMenueTexte[4, 3, 0] = "&Portoghese";
            OptionenMenueTexte[4, 3, 1] = "lingua del programma: Portoghese";
            OptionenMenueTexte[4, 4, 0] = "&Italiano";
            OptionenMenueTexte[4, 4, 1] = "lingua del programma: Italiano";
            OptionenMenueTexte[4, 5, 0] = "&Francese";
            OptionenMenueTexte[4, 5, 1] = "lingua del programma: Francese";
            OptionenMenueTexte[4, 6, 0] = "&Barra di stato";
            OptionenMenueTexte[4, 6, 1] = "mostra o nasconde la barra di stato";
            OptionenMenueTexte[4, 7, 0] = "&Menu principale";
            OptionenMenueTexte[4, 7, 1] = "nasconde o mostra il menu principale (mostrarlo di nuovo con il menu contestuale)";
            OptionenMenueTexte[4, 8, 0] = "-";
            OptionenMenueTexte[4, 8, 1] = "";
            OptionenMenueTexte[4, 9, 0] = "&Uscire";
            OptionenMenueTexte[4, 9, 1] = "termina il programma";
            // OptionenMenueTexte - Französisch
            OptionenMenueTexte[5, 0, 0] = "&Allemand";
            // After a language change the menus are rebuilt from this table, so the new captions
            // appear at once.
            OptionenMenueTexte[5, 0, 1] = "langue du programme: Allemand";
            OptionenMenueTexte[5, 1, 0] = "&Anglais";
            OptionenMenueTexte[5, 1, 1] = "langue du programme: Anglais";
            OptionenMenueTexte[5, 2, 0] = "&Espagnol";
            OptionenMenueTexte[5, 2, 1] = "langue du programme: Espagnol";
            OptionenMenueTexte[5, 3, 0] = "&Portugais";
            OptionenMenueTexte[5, 3, 1] = "langue du programme: Portugais";
            OptionenMenueTexte[5, 4, 0] = "&Italien";
            OptionenMenueTexte[5, 4, 1] = "langue du programme: Italien";
            OptionenMenueTexte[5, 5, 0] = "&Français";
            OptionenMenueTexte[5, 5, 1] = "langue du programme: Français";
            OptionenMenueTexte[5, 6, 0] = "&Barre d'état";
            OptionenMenueTexte[5, 6, 1] = "affiche ou cache la barre d'état";
            OptionenMenueTexte[5, 7, 0] = "&Menu principal";
            OptionenMenueTexte[5, 7, 1] = "cache ou affiche le menu principal (l'afficher de nouveau avec le menu contextuel)";
            OptionenMenueTexte[5, 8, 0] = "-";
            OptionenMenueTexte[5, 8, 1] = "";
            OptionenMenueTexte[5, 9, 0] = "&Quitter";
            OptionenMenueTexte[5, 9, 1] = "termine le programme";

            // HilfeMenueTexte - Deutsch
            HilfeMenueTexte[0, 0, 0] = "&Hilfesprache";
            // Help entry 0 carries the help-language submenu built from HtSpracheMenueTexte;
            // HilfeMenueOnClick has no case for index 0, so only its subitems act.
            HilfeMenueTexte[0, 0, 1] = "wählt die Sprache der Hilfedokumente";
            // Separators at 1 and 4 split the help list into language, help topics and the about
            // entry.
            HilfeMenueTexte[0, 1, 0] = "-";
            HilfeMenueTexte[0, 1, 1] = "";
            // Entry 2 opens the table of contents of the help file chosen by Help_Language.
            HilfeMenueTexte[0, 2, 0] = "&Inhalt";
            HilfeMenueTexte[0, 2, 1] = "zeigt das Inhaltsverzeichnis der Hilfe";
            // Entry 3 opens the menu page inside that same help file.
            HilfeMenueTexte[0, 3, 0] = "&Menühilfe";
            HilfeMenueTexte[0, 3, 1] = "Erläuterungen zur Menü-Auswahl";
            HilfeMenueTexte[0, 4, 0] = "-";
            HilfeMenueTexte[0, 4, 1] = "";
            // Entry 5 opens ABOUTBOX with the window title and description text 1 of BasisTexte.
            HilfeMenueTexte[0, 5, 0] = "&Über...";
            HilfeMenueTexte[0, 5, 1] = "zeigt Informationen über das Programm";
            // HilfeMenueTexte - Englisch
            HilfeMenueTexte[1, 0, 0] = "&Help-language";
            // The English row uses the same six positions, since HilfeMenueOnClick switches only
            // on 2, 3 and 5.
            HilfeMenueTexte[1, 0, 1] = "selects the language of the help-documents";
            HilfeMenueTexte[1, 1, 0] = "-";
            HilfeMenueTexte[1, 1, 1] = "";
            HilfeMenueTexte[1, 2, 0] = "&Contents";
            HilfeMenueTexte[1, 2, 1] = "shows the table of contents of the help";
            HilfeMenueTexte[1, 3, 0] = "&Menu-help";
            HilfeMenueTexte[1, 3, 1] = "Explanations to the menu-selection";
            HilfeMenueTexte[1, 4, 0] = "-";
            HilfeMenueTexte[1, 4, 1] = "";
            HilfeMenueTexte[1, 5, 0] = "&About...";
            HilfeMenueTexte[1, 5, 1] = "displays informations about the program";
            // HilfeMenueTexte - Spanisch
            HilfeMenueTexte[2, 0, 0] = "&Idioma de ayuda";
            // The Spanish row uses the same six positions.
            HilfeMenueTexte[2, 0, 1] = "selecciona el idioma de los documentos de ayuda";
            HilfeMenueTexte[2, 1, 0] = "-";
            HilfeMenueTexte[2, 1, 1] = "";
            HilfeMenueTexte[2, 2, 0] = "&Contenido";
            HilfeMenueTexte[2, 2, 1] = "muestra la tabla de contenido de la ayuda";
            HilfeMenueTexte[2, 3, 0] = "&Ayuda del menú";
            HilfeMenueTexte[2, 3, 1] = "Explicaciones al menú-selección";
            HilfeMenueTexte[2, 4, 0] = "-";
            HilfeMenueTexte[2, 4, 1] = "";
            HilfeMenueTexte[2, 5, 0] = "&Sobre...";
            HilfeMenueTexte[2, 5, 1] = "muestra informaciones sobre el programa";
            // HilfeMenueTexte - Portugiesisch
            HilfeMenueTexte[3, 0, 0] = "&Idioma de ajuda";
            // In the Portuguese row entry 5 opens the about box as well.
            HilfeMenueTexte[3, 0, 1] = "seleciona o idioma dos documentos de ajuda";
            HilfeMenueTexte[3, 1, 0] = "-";
            HilfeMenueTexte[3, 1, 1] = "";
            HilfeMenueTexte[3, 2, 0] = "&Conteúdo";
            HilfeMenueTexte[3, 2, 1] = "mostra o índice da ajuda";
            HilfeMenueTexte[3, 3, 0] = "&Ajuda do cardápio";
            HilfeMenueTexte[3, 3, 1] = "Explicações para a cardápio-seleção";
            HilfeMenueTexte[3, 4, 0] = "-";
            HilfeMenueTexte[3, 4, 1] = "";
            HilfeMenueTexte[3, 5, 0] = "&Sobre...";
            HilfeMenueTexte[3, 5, 1] = "mostra informações sobre o programa";
            // HilfeMenueTexte - Italienisch
            HilfeMenueTexte[4, 0, 0] = "&Lingua di aiuto";
            // In the Italian row the help language stays at entry 0, so the submenu is attached to
            // it.
            HilfeMenueTexte[4, 0, 1] = "seleziona la lingua dei documenti di aiuto";
            HilfeMenueTexte[4, 1, 0] = "-";
            HilfeMenueTexte[4, 1, 1] = "";
            HilfeMenueTexte[4, 2, 0] = "&Contenuto";
            HilfeMenueTexte[4, 2, 1] = "mostra l'indice dell'aiuto";
            HilfeMenueTexte[4, 3, 0] = "&Aiuto del menu";
            HilfeMenueTexte[4, 3, 1] = "Spiegazioni alla menu-selezione";
            HilfeMenueTexte[4, 4, 0] = "-";
            HilfeMenueTexte[4, 4, 1] = "";
            HilfeMenueTexte[4, 5, 0] = "&Circa...";
            HilfeMenueTexte[4, 5, 1] = "mostra informazioni sul programma";
            // HilfeMenueTexte - Französisch
            HilfeMenueTexte[5, 0, 0] = "&Langue d'aide";
            // HilfeMenueTexte holds six entries per language, and this last row fills them all.
            HilfeMenueTexte[5, 0, 1] = "choisit la langue des documents d'aide";
            HilfeMenueTexte[5, 1, 0] = "-";
            HilfeMenueTexte[5, 1, 1] = "";
            HilfeMenueTexte[5, 2, 0] = "&Contenu";
            HilfeMenueTexte[5, 2, 1] = "affiche la table des matières de l'aide";
            HilfeMenueTexte[5, 3, 0] = "&Aide du menu";
            HilfeMenueTexte[5, 3, 1] = "Explications au choix de menu";
            HilfeMenueTexte[5, 4, 0] = "-";
            HilfeMenueTexte[5, 4, 1] = "";
            HilfeMenueTexte[5, 5, 0] = "&Au sujet de...";
            HilfeMenueTexte[5, 5, 1] = "affiche des informations au sujet du programme";

            // HtSpracheMenueTexte - Deutsch
            HtSpracheMenueTexte[0, 0, 0] = "&Deutsch";
            // Seven entries per row: entry i sets Help_Language to i + 1, covering 1 to 7, the
            // range Programm_Init accepts; the check mark goes on entry Help_Language - 1.
            HtSpracheMenueTexte[0, 0, 1] = "Sprache der Hilfedokumente: Deutsch";
            HtSpracheMenueTexte[0, 1, 0] = "&Englisch";
            HtSpracheMenueTexte[0, 1, 1] = "Sprache der Hilfedokumente: Englisch";
            HtSpracheMenueTexte[0, 2, 0] = "&Spanisch";
            HtSpracheMenueTexte[0, 2, 1] = "Sprache der Hilfedokumente: Spanisch";
            HtSpracheMenueTexte[0, 3, 0] = "&Portugiesisch";
            HtSpracheMenueTexte[0, 3, 1] = "Sprache der Hilfedokumente: Portugiesisch";
            HtSpracheMenueTexte[0, 4, 0] = "&Italienisch";
            HtSpracheMenueTexte[0, 4, 1] = "Sprache der Hilfedokumente: Italienisch";
            HtSpracheMenueTexte[0, 5, 0] = "&Französisch";
            HtSpracheMenueTexte[0, 5, 1] = "Sprache der Hilfedokumente: Französisch";
            // Entry 6 has no matching program language; choosing it sets Help_Language 7, and
            // HilfeMenueOnClick then takes the seventh name of Hilfesprachen for the help file.
            HtSpracheMenueTexte[0, 6, 0] = "&andere";
            HtSpracheMenueTexte[0, 6, 1] = "Sprache der Hilfedokumente: andere";
            // HtSpracheMenueTexte - Englisch
            HtSpracheMenueTexte[1, 0, 0] = "&German";
            // The positions must match Hilfesprachen in BASISPROJEKT, since both are indexed with
            // Help_Language - 1.
            HtSpracheMenueTexte[1, 0, 1] = "language of the help-documents: German";
            HtSpracheMenueTexte[1, 1, 0] = "&English";
            HtSpracheMenueTexte[1, 1, 1] = "language of the help-documents: English";
            HtSpracheMenueTexte[1, 2, 0] = "&Spanish";
            HtSpracheMenueTexte[1, 2, 1] = "language of the help-documents: Spanish";
            HtSpracheMenueTexte[1, 3, 0] = "&Portuguese";
            HtSpracheMenueTexte[1, 3, 1] = "language of the help-documents: Portuguese";
            HtSpracheMenueTexte[1, 4, 0] = "&Italian";
            HtSpracheMenueTexte[1, 4, 1] = "language of the help-documents: Italian";
            HtSpracheMenueTexte[1, 5, 0] = "&French";
            HtSpracheMenueTexte[1, 5, 1] = "language of the help-documents: French";
            HtSpracheMenueTexte[1, 6, 0] = "&other";
            HtSpracheMenueTexte[1, 6, 1] = "language of the help-documents: other";
            // HtSpracheMenueTexte - Spanisch
            HtSpracheMenueTexte[2, 0, 0] = "&Alemán";
            // The Spanish row keeps the same seven positions.
            HtSpracheMenueTexte[2, 0, 1] = "idioma de los documentos de ayuda: Alemán";
            HtSpracheMenueTexte[2, 1, 0] = "&Inglés";
            HtSpracheMenueTexte[2, 1, 1] = "idioma de los documentos de ayuda: Inglés";
            HtSpracheMenueTexte[2, 2, 0] = "&Español";
            HtSpracheMenueTexte[2, 2, 1] = "idioma de los documentos de ayuda: Español";
            HtSpracheMenueTexte[2, 3, 0] = "&Portugués";
            HtSpracheMenueTexte[2, 3, 1] = "idioma de los documentos de ayuda: Portugués";
            HtSpracheMenueTexte[2, 4, 0] = "&Italiano";
            HtSpracheMenueTexte[2, 4, 1] = "idioma de los documentos de ayuda: Italiano";
            HtSpracheMenueTexte[2, 5, 0] = "&Francés";
            HtSpracheMenueTexte[2, 5, 1] = "idioma de los documentos de ayuda: Francés";
            HtSpracheMenueTexte[2, 6, 0] = "&otro";
            HtSpracheMenueTexte[2, 6, 1] = "idioma de los documentos de ayuda: otro";
            // HtSpracheMenueTexte - Portugiesisch
            HtSpracheMenueTexte[3, 0, 0] = "&Alemão";
            // The Portuguese row keeps the same seven positions.
            HtSpracheMenueTexte[3, 0, 1] = "idioma dos documentos de ajuda: Alemão";
            HtSpracheMenueTexte[3, 1, 0] = "&Inglês";
            HtSpracheMenueTexte[3, 1, 1] = "idioma dos documentos de ajuda: Inglês";
            HtSpracheMenueTexte[3, 2, 0] = "&Espanhol";
            HtSpracheMenueTexte[3, 2, 1] = "idioma dos documentos de ajuda: Espanhol";
            HtSpracheMenueTexte[3, 3, 0] = "&Português";
            HtSpracheMenueTexte[3, 3, 1] = "idioma dos documentos de ajuda: Português";
            HtSpracheMenueTexte[3, 4, 0] = "&Italiano";
            HtSpracheMenueTexte[3, 4, 1] = "idioma dos documentos de ajuda: Italiano";
            HtSpracheMenueTexte[3, 5, 0] = "&Francês";
            HtSpracheMenueTexte[3, 5, 1] = "idioma dos documentos de ajuda: Francês";
            HtSpracheMenueTexte[3, 6, 0] = "&outro";
            HtSpracheMenueTexte[3, 6, 1] = "idioma dos documentos de ajuda: outro";
            // HtSpracheMenueTexte - Italienisch
            HtSpracheMenueTexte[4, 0, 0] = "&Tedesco";
            // The Italian row keeps the same seven positions.
            HtSpracheMenueTexte[4, 0, 1] = "lingua dei documenti di aiuto: Tedesco";
            HtSpracheMenueTexte[4, 1, 0] = "&Inglese";
            HtSpracheMenueTexte[4, 1, 1] = "lingua dei documenti di aiuto: Inglese";
            HtSpracheMenueTexte[4, 2, 0] = "&Spagnolo";
            HtSpracheMenueTexte[4, 2, 1] = "lingua dei documenti di aiuto: Spagnolo";
            HtSpracheMenueTexte[4, 3, 0] = "&Portoghese";
            HtSpracheMenueTexte[4, 3, 1] = "lingua dei documenti di aiuto: Portoghese";
            HtSpracheMenueTexte[4, 4, 0] = "&Italiano";
            HtSpracheMenueTexte[4, 4, 1] = "lingua dei documenti di aiuto: Italiano";
            HtSpracheMenueTexte[4, 5, 0] = "&Francese";
            HtSpracheMenueTexte[4, 5, 1] = "lingua dei documenti di aiuto: Francese";
            HtSpracheMenueTexte[4, 6, 0] = "&altro";
            HtSpracheMenueTexte[4, 6, 1] = "lingua dei documenti di aiuto: altro";
            // HtSpracheMenueTexte - Französisch
            HtSpracheMenueTexte[5, 0, 0] = "&Allemand";
            // The French row is the last of the six that HtSpracheMenueTexte holds.
            HtSpracheMenueTexte[5, 0, 1] = "langue des documents d'aide: Allemand";
            HtSpracheMenueTexte[5, 1, 0] = "&Anglais";
            HtSpracheMenueTexte[5, 1, 1] = "langue des documents d'aide: Anglais";
            HtSpracheMenueTexte[5, 2, 0] = "&Espagnol";
            HtSpracheMenueTexte[5, 2, 1] = "langue des documents d'aide: Espagnol";
            HtSpracheMenueTexte[5, 3, 0] = "&Portugais";
            HtSpracheMenueTexte[5, 3, 1] = "langue des documents d'aide: Portugais";
            HtSpracheMenueTexte[5, 4, 0] = "&Italien";
            HtSpracheMenueTexte[5, 4, 1] = "langue des documents d'aide: Italien";
            HtSpracheMenueTexte[5, 5, 0] = "&Français";
            HtSpracheMenueTexte[5, 5, 1] = "langue des documents d'aide: Français";
            HtSpracheMenueTexte[5, 6, 0] = "&autre";
            HtSpracheMenueTexte[5, 6, 1] = "langue des documents d'aide: autre";

            // KontextMenueTexte - Deutsch
            KontextMenueTexte[0, 0, 0] = "&Pause / Start";
            // Context entry 0 forwards to program entry 0 with PerformClick; its check mark is set
            // from BGlobals.Pause.
            KontextMenueTexte[0, 0, 1] = "unterbricht oder startet den Ablauf des Programms";
            // The separators at 1 and 4 match no case in KontextMenueOnClick.
            KontextMenueTexte[0, 1, 0] = "-";
            KontextMenueTexte[0, 1, 1] = "";
            // Entry 2 forwards to Options entry 7. Because the context menu belongs to the drawing
            // panel, it stays reachable while the main menu is hidden, as the help text says.
            KontextMenueTexte[0, 2, 0] = "&Hauptmenü";
            KontextMenueTexte[0, 2, 1] = "blendet das Hauptmenü aus oder ein (wieder einblenden mit dem Kontextmenü)";
            // Entries 2 and 3 come in the reverse order of Options entries 6 and 7:
            // KontextMenueOnClick maps 2 to 7 and 3 to 6.
            KontextMenueTexte[0, 3, 0] = "&Statusleiste";
            KontextMenueTexte[0, 3, 1] = "blendet die Statusleiste ein oder aus";
            KontextMenueTexte[0, 4, 0] = "-";
            KontextMenueTexte[0, 4, 1] = "";
            // Entry 5 forwards to Options entry 9, which closes the window.
            KontextMenueTexte[0, 5, 0] = "&Beenden";
            KontextMenueTexte[0, 5, 1] = "beendet das Programm";
            // KontextMenueTexte - Englisch
            KontextMenueTexte[1, 0, 0] = "&Pause / Start";
            // KontextMenueOnSelect reads column 1 of these rows for the status bar.
            KontextMenueTexte[1, 0, 1] = "interrupts or starts the course of the program";
            KontextMenueTexte[1, 1, 0] = "-";
            KontextMenueTexte[1, 1, 1] = "";
            KontextMenueTexte[1, 2, 0] = "&Main-menu";
            KontextMenueTexte[1, 2, 1] = "hides or shows the main-menu (show it again with the context-menu)";
            KontextMenueTexte[1, 3, 0] = "&Status-bar";
            KontextMenueTexte[1, 3, 1] = "shows or hides the status-bar";
            KontextMenueTexte[1, 4, 0] = "-";
            KontextMenueTexte[1, 4, 1] = "";
            KontextMenueTexte[1, 5, 0] = "&Exit";
            KontextMenueTexte[1, 5, 1] = "ends the program";
            // KontextMenueTexte - Spanisch
            KontextMenueTexte[2, 0, 0] = "&Pausa / Salida";
            // The Spanish row keeps the six context positions.
            KontextMenueTexte[2, 0, 1] = "interrumpe o inicia el curso del programa";
            KontextMenueTexte[2, 1, 0] = "-";
            KontextMenueTexte[2, 1, 1] = "";
            KontextMenueTexte[2, 2, 0] = "&Menú principal";
            KontextMenueTexte[2, 2, 1] = "oculta o muestra el menú principal (mostrarlo otra vez con el menú contextual)";
            KontextMenueTexte[2, 3, 0] = "&Barra de estado";
            KontextMenueTexte[2, 3, 1] = "muestra u oculta la barra de estado";
            KontextMenueTexte[2, 4, 0] = "-";
            KontextMenueTexte[2, 4, 1] = "";
            KontextMenueTexte[2, 5, 0] = "&Salir";
            KontextMenueTexte[2, 5, 1] = "termina el programa";
            // KontextMenueTexte - Portugiesisch
            KontextMenueTexte[3, 0, 0] = "&Pausa / Começo";
            // The Portuguese row keeps the six context positions.
            KontextMenueTexte[3, 0, 1] = "interrompe ou começa o curso do programa";
            KontextMenueTexte[3, 1, 0] = "-";
            KontextMenueTexte[3, 1, 1] = "";
            KontextMenueTexte[3, 2, 0] = "&Cardápio principal";
            KontextMenueTexte[3, 2, 1] = "oculta ou mostra o cardápio principal (mostrá-lo outra vez com o cardápio de contexto)";
            KontextMenueTexte[3, 3, 0] = "&Barra de estado";
            KontextMenueTexte[3, 3, 1] = "mostra ou oculta a barra de estado";
            KontextMenueTexte[3, 4, 0] = "-";
            KontextMenueTexte[3, 4, 1] = "";
            KontextMenueTexte[3, 5, 0] = "&Sair";
            KontextMenueTexte[3, 5, 1] = "termina o programa";
            // KontextMenueTexte - Italienisch
            KontextMenueTexte[4, 0, 0] = "&Pausa / Start";
            // The Italian row keeps the six context positions.
            KontextMenueTexte[4, 0, 1] = "interrompe o avvia il corso del programma";
            KontextMenueTexte[4, 1, 0] = "-";
            KontextMenueTexte[4, 1, 1] = "";
            KontextMenueTexte[4, 2, 0] = "&Menu principale";
            KontextMenueTexte[4, 2, 1] = "nasconde o mostra il menu principale (mostrarlo di nuovo con il menu contestuale)";
            KontextMenueTexte[4, 3, 0] = "&Barra di stato";
            KontextMenueTexte[4, 3, 1] = "mostra o nasconde la barra di stato";
            KontextMenueTexte[4, 4, 0] = "-";
            KontextMenueTexte[4, 4, 1] = "";
            KontextMenueTexte[4, 5, 0] = "&Uscire";
            KontextMenueTexte[4, 5, 1] = "termina il programma";
            // KontextMenueTexte - Französisch
            KontextMenueTexte[5, 0, 0] = "&Pause / Départ";
            // The French row is the last of the six.
            KontextMenueTexte[5, 0, 1] = "interrompt ou démarre le cours du programme";
            KontextMenueTexte[5, 1, 0] = "-";
            KontextMenueTexte[5, 1, 1] = "";
            KontextMenueTexte[5, 2, 0] = "&Menu principal";
            KontextMenueTexte[5, 2, 1] = "cache ou affiche le menu principal (l'afficher de nouveau avec le menu contextuel)";
            KontextMenueTexte[5, 3, 0] = "&Barre d'état";
            KontextMenueTexte[5, 3, 1] = "affiche ou cache la barre d'état";
            KontextMenueTexte[5, 4, 0] = "-";
            KontextMenueTexte[5, 4, 1] = "";
            // Quitting from entry 5 closes the window; the collapse handler then checks IsDisposed
            // before it touches the status bar.
            KontextMenueTexte[5, 5, 0] = "&Quitter";
            KontextMenueTexte[5, 5, 1] = "termine le programme";
        }
    }
}
