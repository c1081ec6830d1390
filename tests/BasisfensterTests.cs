/*
 * Drives the single BASISPROJEKT window through its menus, timer, settings file, exception log,
 * licence check and light sensor. It uses the Testbasis helpers to show forms, pump messages and
 * collect shown messages in Meldungen. Most tests first call Basisdatei so that a settings file
 * with a chosen language already exists. That matters because a missing file makes the window
 * report it, and the tests then expect Meldungen to stay empty. Menus are reached by index, so
 * every position used here depends on the order in which the window builds its menus.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenraTra;

namespace Tests
{
    public class BasisfensterTests : Testbasis
    {
        // Einstellungsdatei mit dem Schreiber des Programms anlegen, damit beim Start keine Meldung erscheint
        private static void Basisdatei(int Sprache)
        {
            using (BASISPROJEKT Vorlage = new BASISPROJEKT())
            {
                // Both languages are set before Programm_Init writes, so the file carries them.
                // Mode 2 writes the file, as the window-number test shows, while mode 1 reads it
                // and reports a missing file.
                Vorlage.BGlobals.User_Language = Vorlage.BGlobals.Help_Language = Sprache;
                Vorlage.Programm_Init(2, "\\Basis_Daten.bin");
            }
        }

        /// <summary>
        /// The second main-menu entry is Options, as the menu texts in the start test show, and
        /// Index picks an entry inside it.
        /// </summary>
        private static MenuItem Optionen(BASISPROJEKT Fenster, int Index)
        {
            return Fenster.BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[Index];
        }

        [Fact]
        public void Start_zeigt_Titel_Menues_Kontextmenue_und_Statusleiste()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Language 1 selects row 0 of BasisTexte; the language test below shows language 2
            // using row 1.
            Assert.Equal(BASIS_TEXTE.BasisTexte[0, 0], Fenster.Text);
            Assert.Same(Fenster.BGlobals.BasisHauptMenue, Fenster.Menu);
            Assert.Equal(new[] { "&Programm", "&Optionen", "&Hilfe" }, Fenster.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal(2, Fenster.BGlobals.ProgrammMenueItems.Length);
            Assert.Equal(6, Fenster.BGlobals.FormPanel.ContextMenu.MenuItems.Count);
            Assert.Equal(BASIS_TEXTE.BasisTexte[0, 2], Fenster.BGlobals.StBar.Panels[0].Text);
            Assert.Equal(BASIS_TEXTE.BasisTexte[0, 3], Fenster.BGlobals.StBar.Panels[0].ToolTipText);
            // Nothing was shown because Basisdatei had already created the settings file.
            Assert.Empty(Meldungen);
        }

        // Scheitert schon der Fenster-Konstruktor (hier: kein Bildschirm), meldet Main den ursprünglichen Fehler
        [Theory]
        [InlineData(typeof(BASISPROJEKT))]
        [InlineData(typeof(MDIPrj.MDI_FORM))]
        public void Start_ohne_Bildschirm_meldet_den_urspruenglichen_Fehler(Type Fenstertyp)
        {
            // Runs the program's own assembly in a separate mono process, so only that process
            // loses its display.
            System.Diagnostics.ProcessStartInfo Start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + new Uri(Fenstertyp.Assembly.CodeBase).LocalPath + "\"")
            {
                UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, WorkingDirectory = Path.GetTempPath()
            };
            // Without DISPLAY the window constructor fails with the display error inside the child
            // process.
            Start.EnvironmentVariables.Remove("DISPLAY");
            using (System.Diagnostics.Process Programm = System.Diagnostics.Process.Start(Start))
            {
                // Standard output is read asynchronously while standard error is read to the end,
                // so neither pipe can fill up and block the child while the other one is being
                // drained.
                System.Threading.Tasks.Task<string> Standardausgabe = Programm.StandardOutput.ReadToEndAsync();
                string Ausgabe = Programm.StandardError.ReadToEnd() + Standardausgabe.Result;
                // Fails instead of hanging if the child is still running after 60 seconds.
                Assert.True(Programm.WaitForExit(60000));
                Assert.Contains("Could not open display", Ausgabe);
                // A NullReferenceException in the output would mean the original display error had
                // been replaced.
                Assert.DoesNotContain("NullReferenceException", Ausgabe);
            }
        }

        [Fact]
        public void Zeitschalter_ruft_Programm_auf_und_Groessenaenderung_erneuert_die_Bitmap()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // 1.5 seconds of pumping lets the window's timer fire, which raises AufrufFilterAnz
            // above zero.
            Pumpen(1500);
            Assert.True(Fenster.BGlobals.AufrufFilterAnz > 0);
            System.Drawing.Bitmap Alt = Fenster.BGlobals.BasisBitmap;
            // Resizing to 400 by 380 must replace the bitmap with a new one that matches the
            // panel's new client size, and GDIPlusClientSize must follow.
            Fenster.ClientSize = new System.Drawing.Size(400, 380);
            Pumpen(200);
            Assert.NotSame(Alt, Fenster.BGlobals.BasisBitmap);
            Assert.Equal(Fenster.BGlobals.FormPanel.ClientSize, Fenster.BGlobals.BasisBitmap.Size);
            Assert.Equal(Fenster.BGlobals.FormPanel.ClientSize, Fenster.BGlobals.GDIPlusClientSize);
        }

        [Fact]
        public void Pause_haelt_den_Ablauf_an_und_Start_setzt_ihn_fort()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Entry 0 of the Program menu toggles pause together with its check mark.
            Fenster.BGlobals.ProgrammMenueItems[0].PerformClick();
            Assert.True(Fenster.BGlobals.Pause);
            Assert.True(Fenster.BGlobals.ProgrammMenueItems[0].Checked);
            // -1 is a marker: any timer call while paused would change it, so finding it unchanged
            // after 1.3 seconds shows that nothing ran.
            Fenster.BGlobals.AufrufFilterAnz = -1;
            Pumpen(1300);
            Assert.Equal(-1, Fenster.BGlobals.AufrufFilterAnz);
            // das Kontextmenü löst den gleichen Eintrag aus
            Fenster.BGlobals.BasisKontextMenue.MenuItems[0].PerformClick();
            // The same toggle now switches pause off, and within 1.3 seconds the counter rises
            // above zero again.
            Assert.False(Fenster.BGlobals.Pause);
            Pumpen(1300);
            Assert.True(Fenster.BGlobals.AufrufFilterAnz > 0);
        }

        [Fact]
        public void Sprache_und_Hilfesprache_bauen_Menues_Titel_und_Statustext_neu()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Options entry 1 selects language 2 and sets the help language with it. Title, menus,
            // context menu and status text are then rebuilt in that language, with the status text
            // taken from row 1 of BasisTexte.
            Optionen(Fenster, 1).PerformClick();
            Assert.Equal(2, Fenster.BGlobals.User_Language);
            Assert.Equal(2, Fenster.BGlobals.Help_Language);
            Assert.Equal("Basis Program", Fenster.Text);
            Assert.Equal("&Options", Fenster.Menu.MenuItems[1].Text);
            Assert.True(Optionen(Fenster, 1).Checked);
            Assert.Equal("&Pause / Start", Fenster.BGlobals.BasisKontextMenue.MenuItems[0].Text);
            Assert.Equal(BASIS_TEXTE.BasisTexte[1, 2], Fenster.BGlobals.StBar.Panels[0].Text);
            // In the Help menu, entry 6 of the first submenu sets only the help language, to 7,
            // and leaves the user language at 2.
            Fenster.BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[0].MenuItems[6].PerformClick();
            Assert.Equal(7, Fenster.BGlobals.Help_Language);
            Assert.Equal(2, Fenster.BGlobals.User_Language);
            Assert.True(Fenster.BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[0].MenuItems[6].Checked);
        }

        [Fact]
        public void Statusleiste_und_Hauptmenue_werden_aus_und_wieder_eingeschaltet()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Entry 6 switches the status bar off and clears its check mark; entry 7 then removes
            // the main menu entirely.
            Optionen(Fenster, 6).PerformClick();
            Assert.False(Fenster.BGlobals.StBarAnzeige);
            Assert.False(Fenster.BGlobals.StBar.Visible);
            Assert.False(Optionen(Fenster, 6).Checked);
            Optionen(Fenster, 7).PerformClick();
            Assert.Null(Fenster.Menu);
            // zurück nur über das Kontextmenü
            Fenster.BGlobals.BasisKontextMenue.MenuItems[2].PerformClick();
            Fenster.BGlobals.BasisKontextMenue.MenuItems[3].PerformClick();
            // The restored menu is the same BasisHauptMenue object, not a rebuilt one.
            Assert.Same(Fenster.BGlobals.BasisHauptMenue, Fenster.Menu);
            Assert.True(Fenster.BGlobals.StBar.Visible);
            Assert.True(Fenster.BGlobals.BasisKontextMenue.MenuItems[3].Checked);
        }

        [Fact]
        public void Hilfe_und_Info_zeigen_Hilfedatei_und_Infotext()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            MenuItem Hilfe = Fenster.BGlobals.BasisHauptMenue.MenuItems[2];
            // unter Mono öffnen die Hilfeeinträge nichts
            Hilfe.MenuItems[2].PerformClick();
            Hilfe.MenuItems[3].PerformClick();
            // No exception was caught and counted while the two help entries ran.
            Assert.Equal(0, Fenster.BGlobals.catch_Ausnahmen);
            // Entry 5 shows the info text, row 0 of BasisTexte, as the latest message.
            Hilfe.MenuItems[5].PerformClick();
            Assert.Contains(BASIS_TEXTE.BasisTexte[0, 1], Meldungen.Last());
        }

        [Fact]
        public void Einstellungen_werden_beim_Schliessen_geschrieben_und_beim_Start_gelesen()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Options entry 2 selects language 3 and entry 6 hides the status bar; closing the
            // window writes both to the settings file.
            Optionen(Fenster, 2).PerformClick();
            Optionen(Fenster, 6).PerformClick();
            Fenster.Close();
            // The file has 100 bytes, and reading it back at start leaves FileStreamPos at 100, so
            // the whole file is consumed.
            Assert.Equal(100, new FileInfo(Datei("Basis_Daten.bin")).Length);
            BASISPROJEKT Neu = Zeigen(new BASISPROJEKT());
            Assert.Equal(3, Neu.BGlobals.User_Language);
            Assert.False(Neu.BGlobals.StBarAnzeige);
            Assert.Equal(100, Neu.BGlobals.FileStreamPos);
            Assert.Empty(Meldungen);
        }

        [Fact]
        public void Fensternummer_ab_2_steht_im_Dateinamen()
        {
            BASISPROJEKT Fenster = new BASISPROJEKT();
            Fenster.BGlobals.ProgrammNr = 2;
            // Window number 2 inserts 2 before the extension, so Basis_Daten.bin becomes
            // Basis_Daten2.bin.
            Assert.EndsWith("Basis_Daten2.bin", Fenster.Programm_Init(2, "\\Basis_Daten.bin"));
            Assert.True(File.Exists(Datei("Basis_Daten2.bin")));
            Fenster.Dispose();
        }

        [Fact]
        public void fehlende_oder_fehlerhafte_Datei_meldet_und_behaelt_die_Vorgaben()
        {
            BASISPROJEKT Fenster = new BASISPROJEKT();
            // Three reads in mode 1: the missing file reports MessageBoxTexte[0,1], and the 5-byte
            // file and the faulty 100-byte file each report MessageBoxTexte[0,2].
            Fenster.Programm_Init(1, "\\Basis_Daten.bin");
            File.WriteAllBytes(Datei("Basis_Daten.bin"), new byte[] { 3, 0, 0, 0, 3 });
            Fenster.Programm_Init(1, "\\Basis_Daten.bin");
            File.WriteAllBytes(Datei("Basis_Daten.bin"), Enumerable.Repeat((byte)9, 100).ToArray());
            Fenster.Programm_Init(1, "\\Basis_Daten.bin");
            Pumpen(200);
            Assert.Equal(new[] { BASIS_TEXTE.MessageBoxTexte[0, 1], BASIS_TEXTE.MessageBoxTexte[0, 2], BASIS_TEXTE.MessageBoxTexte[0, 2] }, Meldungen);
            // After all three failures the defaults, language 1 and status bar on, are still in
            // place.
            Assert.Equal(1, Fenster.BGlobals.User_Language);
            Assert.True(Fenster.BGlobals.StBarAnzeige);
            Fenster.Dispose();
        }

        [Fact]
        public void Ausnahmen_hoechstens_25_Eintraege_eine_Meldung_und_Anzahl_beim_Schliessen()
        {
            Basisdatei(1);
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT());
            // Thirty exceptions are logged with display on; only the first, Fehler 0, is shown at
            // once, and the total of 30 is reported when the window closes.
            for (int i = 0; i < 30; i++)
                Fenster.Ausnahmeprotokollierung(new InvalidOperationException("Fehler " + i), true);
            Pumpen(200);
            Fenster.Close();
            Pumpen(200);
            string[] Protokoll = File.ReadAllLines(Datei("BASISPROJEKT_Exceptions.txt"));
            // 75 lines are 25 entries of three lines each, so Fehler 24 is the last entry written
            // and the other five are only counted.
            Assert.Equal(75, Protokoll.Length);
            Assert.Contains("Fehler 24", Protokoll);
            Assert.Equal(new[] { "Fehler 0", "30" + BASIS_TEXTE.MessageBoxTexte[0, 5] }, Meldungen);
        }

        [Fact]
        public void Fenster_mit_Passwoertern_ohne_Schluessel_laeuft_im_Testbetrieb()
        {
            Basisdatei(1);
            // A password list with no key file present leaves the window in test mode, announced
            // by exactly one message containing MessageBoxTexte[0,4].
            BASISPROJEKT Fenster = Zeigen(new BASISPROJEKT(new[] { "PASSWORT_1" }, true));
            Pumpen(200);
            Assert.True(Fenster.BGlobals.TESTVERSION);
            Assert.Single(Meldungen);
            Assert.Contains(BASIS_TEXTE.MessageBoxTexte[0, 4], Meldungen[0]);
        }

        [Fact]
        public void falscher_Schluessel_bleibt_im_Testbetrieb()
        {
            // A key file of 128 identical characters exists but is the wrong key, so
            // Kontrollablauf returns 1.
            File.WriteAllText(Datei("BASISPROJEKT.key"), new string('A', 128));
            BASISPROJEKT Fenster = new BASISPROJEKT();
            int Lizenzen = 0;
            // Kontrollablauf takes the licence count, user language and exception counter by
            // reference, so the window's own fields are passed directly.
            Assert.Equal(1, new LIZENZSCHUTZ(Fenster).Kontrollablauf(new[] { "PASSWORT_1" }, true,
                ref Lizenzen, ref Fenster.BGlobals.User_Language, ref Fenster.BGlobals.catch_Ausnahmen));
            Fenster.Dispose();
        }

        [Fact]
        public void Lichtsensor_nur_mit_Messwert_vorhanden()
        {
            BASISPROJEKT Fenster = new BASISPROJEKT();
            // Without LICHTSENSOR_WERT switching on fails; with it set to 250 it succeeds and
            // Lichtstaerke reads 250.
            Assert.False(Fenster.Lichtsensor_Einschalten());
            Environment.SetEnvironmentVariable("LICHTSENSOR_WERT", "250");
            Assert.True(Fenster.Lichtsensor_Einschalten());
            Assert.Equal(250f, Fenster.Lichtstaerke);
            Fenster.Dispose();
        }
    }
}
