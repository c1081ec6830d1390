using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono: one window thread, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Every test starts and ends with no settings, key or log files in the program folder
    /// (Application.StartupPath, the test host's folder) and no open window. Modal windows are
    /// answered as soon as they open: by Antwort when it takes them, else with their accept
    /// button or by closing; their texts are kept in Meldungen.
    /// </summary>
    public abstract class Testbasis : IDisposable
    {
        protected readonly List<string> Meldungen = new List<string>();
        protected Func<Form, bool> Antwort = Dialog => false;
        private readonly Timer Waechter = new Timer { Interval = 50 };
        protected static readonly string Programmordner = Application.StartupPath;

        protected Testbasis()
        {
            Aufraeumen();
            Waechter.Tick += (s, e) =>
            {
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Meldungen.Add(Inhalt(Dialog));
                    if (Antwort(Dialog))
                        continue;
                    if (Dialog.AcceptButton != null)
                        Dialog.AcceptButton.PerformClick();
                    else
                        Dialog.Close();
                }
            };
            Waechter.Start();
        }

        public void Dispose()
        {
            foreach (Form Fenster in Application.OpenForms.Cast<Form>().Where(f => f.Owner == null && !f.IsMdiChild).ToList())
                Fenster.Close();
            Pumpen(100);
            Waechter.Dispose();
            Aufraeumen();
        }

        // Text eines Meldefensters oder aller Steuerelemente eines Dialogs
        private static string Inhalt(Control Element)
        {
            FieldInfo Meldetext = Element.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (Meldetext != null)
                return (string)Meldetext.GetValue(Element);
            return Element.Text + "|" + string.Join("|", Element.Controls.Cast<Control>().Select(Inhalt));
        }

        protected static void Aufraeumen()
        {
            foreach (string Muster in new[] { "*_Daten*.bin", "MDIInit_Daten.bin", "*_Exceptions.txt", "*.key" })
                foreach (string Datei in Directory.GetFiles(Programmordner, Muster))
                    File.Delete(Datei);
            if (Directory.Exists(Path.Combine(Programmordner, "Konfigurationen")))
                Directory.Delete(Path.Combine(Programmordner, "Konfigurationen"), true);
            Environment.SetEnvironmentVariable("LICHTSENSOR_WERT", null);
        }

        protected static void Pumpen(int Millisekunden)
        {
            Stopwatch Uhr = Stopwatch.StartNew();
            while (Uhr.ElapsedMilliseconds < Millisekunden)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        protected static T Zeigen<T>(T Fenster) where T : Form
        {
            Fenster.Show();
            Pumpen(300);
            return Fenster;
        }

        // alle Steuerelemente eines Typs in einem Fenster
        protected static IEnumerable<T> Elemente<T>(Control Eltern) where T : Control
        {
            foreach (Control Kind in Eltern.Controls)
            {
                if (Kind is T)
                    yield return (T)Kind;
                foreach (T Enkel in Elemente<T>(Kind))
                    yield return Enkel;
            }
        }

        protected static string Datei(string Name)
        {
            return Path.Combine(Programmordner, Name);
        }
    }
}
