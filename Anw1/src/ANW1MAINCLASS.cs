using System;
using System.Windows.Forms;
using System.Threading;

namespace Anw1
{
    /// <summary>
    /// Zusammenfassung für Anw1MainClass.
    /// </summary>
    [CLSCompliant(true)]
    public static class ANW1MAINCLASS
    {
        /// <summary>
        /// Kept static so the exception handlers can log through the form.
        /// </summary>
        static ANWENDUNG1 Appl1 = null ;
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            try 
            {
                // Auswerten von Exceptions
                AppDomain.CurrentDomain.UnhandledException +=
                    new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException) ;
                // Auswerten von Threadexceptions
                Application.ThreadException += 
                    new ThreadExceptionEventHandler(Application_ThreadException);
                // Programmobjekt instanzieren 
                Appl1 = new ANWENDUNG1();
                // Programmstart
                Application.Run(Appl1);
            }
            catch (Exception AusnahmeObjekt)
            {
                // If the constructor itself fails, there is no window to log: the original error
                // is passed on.
                if (Appl1 == null) throw;
                Appl1.Ausnahmeprotokollierung(AusnahmeObjekt, true);
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs uexcea)
        {
            // Protokollierung von Ausnahmen
            // The exception object may not be an Exception, in which case null is passed to the
            // logger.
            if (Appl1 != null) Appl1.Ausnahmeprotokollierung(uexcea.ExceptionObject as Exception, true);
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs thexcea)
        {
            // Protokollierung von Ausnahmen
            Appl1.Ausnahmeprotokollierung(thexcea.Exception, true);
        }
    }
}
