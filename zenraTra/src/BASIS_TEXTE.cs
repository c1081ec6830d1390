/*
 * Two static string tables hold the program's fixed texts in six languages, one row per language
 * and one column per text, and the constructor fills both with literal strings. Because the tables
 * are static, every instance reads the same data and each construction writes the same values
 * again, so building more than one instance changes nothing. Until the first instance is built,
 * every entry is null. BASIS_GLOBALS in this document derives from this class, so creating it
 * fills both tables before its own constructor body runs.
 */
using System;
using System.Windows.Forms;

namespace zenraTra
{
   //-----------------------------------------------
    [System.CLSCompliant(true)]
    public class BASIS_TEXTE : BASIS_MENUE_TEXTE
    {	
        /// <summary>
        /// The first index picks the language row, filled below in this order: 0 German, 1 English,
        /// 2 Spanish, 3 Portuguese, 4 Italian, 5 French. The second index picks one of nine text
        /// slots. Any index outside 0..5 or 0..8 throws IndexOutOfRangeException.
        /// </summary>
        public static string[,] BasisTexte = new string[6, 9];
        /// <summary>
        /// Uses the same six language rows as BasisTexte but has eight message slots. For example,
        /// MessageBoxTexte[1, 3] is the English text for a failed write of the initialization data.
        /// </summary>
        public static string[,] MessageBoxTexte = new string[6,8];
     
	
        
        /// <summary>
        /// The base class constructor runs before this body. This body then overwrites every slot
        /// of both static tables with the same literals on each call.
        /// </summary>
        public BASIS_TEXTE()
        {
            // Slot 0 of each row is the program title in that language.
            BasisTexte[0, 0] = "Basisprogramm";
            // Slot 1 is a multi-line block built with Environment.NewLine, so it gets the
            // platform's line break. Each doubled NewLine puts an empty line between paragraphs.
            BasisTexte[0, 1] = ".Net-Basisprojekt 4.0" + Environment.NewLine  + 
                               "Workspace als Basis für weitere Projekte" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "Bitte besuchen Sie unsere Seite für Entwickler";
            // Slot 2 is the ready message. Slots 3 to 8 are short captions: menu explanations,
            // file name, video size, picture size, video process and audio process.
            BasisTexte[0, 2] = "Basisprogramm bereit...";
            BasisTexte[0, 3] = "Erläuterungen zur Menü-Auswahl";
            BasisTexte[0, 4] = "der Name der angezeigten Datei";
            BasisTexte[0, 5] = "die Videogröße";
            BasisTexte[0, 6] = "die Bildgröße";
            BasisTexte[0, 7] = "der Videoablauf";
            BasisTexte[0, 8] = "der Audioablauf";
            // The English row keeps the German slot order, so one column index gives the same text
            // in every language, e.g. column 4 is always the name of the displayed file.
            BasisTexte[1, 0] = "Basis Program";
            BasisTexte[1, 1] = ".Net Basisprojekt 4.0" + Environment.NewLine + 
                               "Workspace as basis of further projects" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "Please visit our side for developers";
            BasisTexte[1, 2] = "Basis program ready...";
            BasisTexte[1, 3] = "Explanations to the menu-selection";
            BasisTexte[1, 4] = "the name of the displayed file";
            BasisTexte[1, 5] = "the video size";
            BasisTexte[1, 6] = "the picture sice";
            BasisTexte[1, 7] = "the video process";
            BasisTexte[1, 8] = "the audio process";
            // The Spanish, Portuguese, Italian and French rows below fill the same nine slots in
            // the same order.
            BasisTexte[2, 0] = "Programa de la base ";
            BasisTexte[2, 1] = ".Net Basisprojekt 4.0" + Environment.NewLine + 
                               "Workspace como la base de proyectos extensos" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "Por favor visite nuestro lado para diseñadores";
            BasisTexte[2, 2] = "Programa de la base dispuesto...";
            BasisTexte[2, 3] = "Explicaciones al menú-selección";
            BasisTexte[2, 4] = "el nombre del archivo mostrado";
            BasisTexte[2, 5] = "el tamaño del video";
            BasisTexte[2, 6] = "el tamaño de la imagen";
            BasisTexte[2, 7] = "el proceso de vídeo";
            BasisTexte[2, 8] = "el proceso de audio";
            BasisTexte[3, 0] = "Programa de base";
            BasisTexte[3, 1] = ".Net Basisprojekt 4.0" + Environment.NewLine + 
                               "Workspace como base de projetos adicionais" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "Por favor visita nosso lado para fomentador";
            BasisTexte[3, 2] = "Programa de base disposto...";
            BasisTexte[3, 3] = "Explicações para a cardápio-seleção";
            BasisTexte[3, 4] = "o nome do arquivo exibido";
            BasisTexte[3, 5] = "o tamanho do video";
            BasisTexte[3, 6] = "o tamanho da imagem";
            BasisTexte[3, 7] = "o processo de vídeo";
            BasisTexte[3, 8] = "o processo de áudio";
            BasisTexte[4, 0] = "Programma di base";
            BasisTexte[4, 1] = ".Net Basisprojekt 4.0" + Environment.NewLine + 
                               "Workspace come base di favorisca progetti" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "Per favore visiti il nostro lato per sviluppatore";
            BasisTexte[4, 2] = "Programma di base disposto...";
            BasisTexte[4, 3] = "Spiegazioni alla menu-selezione";
            BasisTexte[4, 4] = "il nome del file visualizzato";
            BasisTexte[4, 5] = "la dimensione del video";
            BasisTexte[4, 6] = "la dimensione dell'immagine";
            BasisTexte[4, 7] = "il processo video";
            BasisTexte[4, 8] = "il processo audio";
            BasisTexte[5, 0] = "Programme de base";
            BasisTexte[5, 1] = ".Net Basisprojekt 4.0" + Environment.NewLine + 
                               "Workspace comme base de projets supplémentaires" + Environment.NewLine + Environment.NewLine +
                               "(c) 2018 Example Soft, Dipl.-Ing. A. Beispiel" + Environment.NewLine + Environment.NewLine +
                               "S'il vous plaît visite notre côté pour développeurs";
            BasisTexte[5, 2] = "Programme de base prêt...";
            BasisTexte[5, 3] = "Explications au choix de menu";
            BasisTexte[5, 4] = "le nom du fichier affiché";
            BasisTexte[5, 5] = "la taille de la vidéo";
            BasisTexte[5, 6] = "la taille de l'image";
            BasisTexte[5, 7] = "le processus vidéo";
            BasisTexte[5, 8] = "le processus audio";
		
            //----
            MessageBoxTexte[0,0] = "Die Datei konnte nicht geladen werden !" +
                                   "\nWahrscheinlicher Grund: unbekanntes Dateiformat.";
            // Slots 1 and 2 both end by saying that substitute data will be used, so they fit
            // errors where the program goes on with defaults rather than stopping.
            MessageBoxTexte[0,1] = "Fehler beim Öffnen oder Erzeugen der Datei" +
                                   "\nfür die Initialisierungsdaten des Programms." +
                                   "\nEs werden die Ersatzdaten verwendet.";
            MessageBoxTexte[0,2] = "Fehler beim Lesen der Initialisierungsdaten." +
                                   "\nEs werden die Ersatzdaten verwendet.";
            MessageBoxTexte[0,3] = "Fehler beim Schreiben der Initialisierungsdaten.";
            MessageBoxTexte[0,4] = "Falscher oder fehlender Aktivierungsschlüssel !";
            // Slot 5 begins with a space and a lowercase word. Text joined in front of it
            // therefore stays separated from the message and reads as one sentence.
            MessageBoxTexte[0,5] = " Ausnahmen wurden zusätzlich im Ablauf des Programms gezählt !" +
                                   "\n\nBitte beachten Sie auch die Datei mit dem Ausnahmeprotokoll im Programmverzeichnis.";
            // Slot 6 is the message that synchronization is not possible with the present graphics
            // card.
            MessageBoxTexte[0,6] = "mit der vorhandenen Grafikkarte"+ 
                                   "\nist keine Synchronisation möglich !";
            // Slot 7 is assigned in every row as well, so no entry of this table stays null once
            // the constructor has run.
            MessageBoxTexte[0,7] = "";

            // The message texts break lines with "\n", unlike the Environment.NewLine used in
            // BasisTexte, so their breaks are the same on every platform.
            MessageBoxTexte[1,0] = "The file could not be loaded !" +
                                   "\nProbable reason: unknown file format.";
            MessageBoxTexte[1,1] = "Error when opening or generating the file" +
                                   "\nfor the initialization-data of the program." +
                                   "\nIt will be used the substitute-data.";
            MessageBoxTexte[1,2] = "Error with the reading of the initialization-data." +
                                   "\nIt will be used the substitute-data.";
            MessageBoxTexte[1,3] = "Error with the writing of the initialization-data.";
            MessageBoxTexte[1,4] = "Wrong or lacking activation-key !";
            MessageBoxTexte[1,5] = " exceptions were counted additionally in the course of the program !" +
                                   "\n\nPlease heed also the file with the exception-protocol in the program directory.";
            MessageBoxTexte[1,6] = "with the existing graphic-card,"+
                                   "\nno synchronization is possible !";
            MessageBoxTexte[1,7] = "";

            MessageBoxTexte[2,0] = "El archivo no se pudo cargar !" +
                                   "\nRazón probable: formato de archivo desconocido.";
            MessageBoxTexte[2,1] = "El error cuando abriendo o generando del archivo" +
                                   "\npara los inicialización-datos del programa." +
                                   "\nSe usará los suplente-datos.";
            // In the Spanish row, slot 2 is a single line with no "\n", while the other languages
            // split this message over two lines.
            MessageBoxTexte[2,2] = "El error con la lectura de los inicialización-datos. Se usará los suplente-datos.";
            MessageBoxTexte[2,3] = "El error con la escritura de los inicialización-datos.";
            MessageBoxTexte[2,4] = "¡ Malo o carente activación-llaves !";
            MessageBoxTexte[2,5] = " contaban Excepciones adicionalmente en el curso del programa !" +
                                   "\n\nPor favor también considere el archivo con el excepción-protocolo en el directorio del programa.";
            MessageBoxTexte[2,6] = "¡con el gráfico-tarjeta existente,"+ 
                                   "\nninguna sincronización es posible!";
            MessageBoxTexte[2,7] = "";
            
            MessageBoxTexte[3,0] = "O arquivo não pôde ser carregado !" +
                                   "\nRazão provável: formato de arquivo desconhecido.";
            MessageBoxTexte[3,1] = "Erro quando abrindo ou gerando do arquivo" +
                                   "\npara os inicialização-dados do programa." +
                                   "\nSerá usado os substituir-dados.";
            MessageBoxTexte[3,2] = "Erro com a leitura dos inicialização-dados." +
                                   "\nSerá usado os substituir-dados.";
            MessageBoxTexte[3,3] = "Erro com a escritura dos inicialização-dados.";
            MessageBoxTexte[3,4] = "Ativação-chave errado o necessitado !";
            MessageBoxTexte[3,5] = " contadas exceções adicionalmente no curso do programa !" +
                                   "\n\nPor favor também atenda a o arquivo com o exceção-protocolo no diretório de programa.";
            MessageBoxTexte[3,6] = "com o gráfico-cartão existente,"+ 
                                   "\nnenhum sincronização é possível !";
            MessageBoxTexte[3,7] = "";
            
            MessageBoxTexte[4,0] = "Il file non può essere caricato !" +
                                   "\nMotivo probabile: formato file sconosciuto.";
            MessageBoxTexte[4,1] = "Errore quando aprendo o generando dell'archivio" +
                                   "\nper gli inizializzazione-dati del programma." +
                                   "\nSi userà i sostituto-dati.";
            MessageBoxTexte[4,2] = "Errore con la lettura degli inizializzazione-dati." +
                                   "\nSi userà i sostituto-dati.";
            MessageBoxTexte[4,3] = "Errore con la scrittura degli inizializzazione-dati.";
            MessageBoxTexte[4,4] = "Sbagliato o mancando attivazione-chiave !";
            MessageBoxTexte[4,5] = " eccezioni furono contate inoltre nel corso del programma !" +
                                   "\n\nPer favore osservi anche il file col verbale di eccezione nell'elenco di programma.";
            MessageBoxTexte[4,6] = "con la grafico-scheda esistente,"+ 
                                   "\nnessuna sincronizzazione è possibile !";
            MessageBoxTexte[4,7] = "";

            // The French row uses index 5, the highest valid row of both tables, whose first
            // dimension has length 6.
            MessageBoxTexte[5,0] = "Le fichier n'a pas pu être chargé !" +
                                   "\nRaison probable: format de fichier inconnu.";
            MessageBoxTexte[5,1] = "L'erreur quand ouvrir ou produire le fichier pour" +
                                   "\nl'initialisation données du programme." +
                                   "\nIl sera utilisé le remplaçant données.";
            MessageBoxTexte[5,2] = "Erreur avec la lecture de l'initialisation fichier." +
                                   "\nIl sera utilisé le remplaçant données.";
            MessageBoxTexte[5,3] = "Erreur avec l'écriture de l'initialisation données.";
            MessageBoxTexte[5,4] = "Lésez ou manquer d'activation clé !";
            MessageBoxTexte[5,5] = " exceptions ont été comptées au cours du programme en outre !" +
                                   "\n\nS'il vous plaît faites attention à aussi le fichier avec l'exception protocole dans le répertoire du programme.";
            MessageBoxTexte[5,6] = "avec la carte graphique existante,"+ 
                                   "\naucune synchronisation n'est possible !";
            MessageBoxTexte[5,7] = "";
        }



    }
}
