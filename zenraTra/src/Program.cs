using System;
using System.Windows.Forms;
using System.Threading;

namespace zenraTra
{
    [CLSCompliant(true)] // zwingend erforderlich für dieses Projekt
    public static class BPRJMAINCLASS
    {
        /// <summary>
        /// Kept static so the static exception handlers can reach the main window's logging method.
        /// </summary>
        static BASISPROJEKT BPrj;  // privates Form-Objekt des Hauptprojekts

        // Die STAThread-Direktive verhindert den Fehler "Ungültige Threadausführung",
        // der den DirectShow-Fehlercode 80040203 erzeugt.
        // Ohne die Direktive kommt es beim Test des ersten Medienobjekts zum Programmabsturz.
        [STAThread]
        static void Main()
        {
            try
            {
                // nachfolgend den UnhandledException-Handler initalisieren (die Behandlung
                // des Ereignisses erfolgt dann in der Methode CurrentDomain_UnhandledException)
                AppDomain.CurrentDomain.UnhandledException +=
                   new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                // Subscribing before Application.Run routes exceptions on the interface thread
                // here instead of the default Windows Forms error dialog.
                Application.ThreadException +=
                  new ThreadExceptionEventHandler(Application_ThreadException);

                // ein privates Formobjekt des Hauptprojekts in der HAuptklasse
                // erzeugen starten es anschließend.
                BPrj = new BASISPROJEKT();

                // Blocks until the main window closes, so the catch below covers startup and the
                // whole message loop.
                Application.Run(BPrj);
            }
            catch (Exception e)
            {
                // Without a window (its constructor failed) there is no log: the original error
                // is passed on.
                if (BPrj == null) throw;
                BPrj.Ausnahmeprotokollierung(e, true);
            }
        }


        // Ausnahmebehandlung für nicht behandelte Ausnahmen im Programm
        private static void CurrentDomain_UnhandledException(Object sender,
             UnhandledExceptionEventArgs uexcea)
        {
            // ExceptionObject may be any object; when it is not an Exception, the cast yields null
            // and null is passed on.
            if (BPrj != null) BPrj.Ausnahmeprotokollierung(uexcea.ExceptionObject as Exception, true);
        }
        // Ausnahmebehandlung für nicht behandelte Ausnahmen im Programm
        private static void Application_ThreadException(object sender,
            ThreadExceptionEventArgs thexcea)
        {
            BPrj.Ausnahmeprotokollierung(thexcea.Exception, true);
        }
    }

}
