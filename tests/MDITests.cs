/*
 * Drives the MDI_FORM parent window and its ANWENDUNG1 and BASISPROJEKT children through the
 * ToolStrip menus. The tests cover start-up, numbering of new children, pausing and closing,
 * saving and loading configurations, window arrangement, languages, help, a dialog that follows
 * the active child, and writing settings on close. Starten writes a valid MDIInit_Daten.bin before
 * showing the form. Klicken opens each drop-down before clicking, because its entries are only set
 * up once it has been shown. Antwort, assigned in some tests, acts on dialogs as they appear and
 * returns true only for a dialog it dealt with itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Anw1;
using MDIPrj;
using Xunit;
using zenraTra;

namespace Tests
{
    public class MDITests : Testbasis
    {
        // MDIInit_Daten.bin: Sprache, Hilfesprache, Statusleiste, Anordnung, Füllbytes bis 100
        private static void MDIdatei(int Sprache)
        {
            // The bytes add up as 4 + 4 + 1 + 4 + 87 = 100: two Int32 languages, a bool for the
            // status bar, an Int32 arrangement of 0 and filler, the same size the form writes when
            // it closes.
            using (BinaryWriter Schreiber = new BinaryWriter(File.Create(Datei("MDIInit_Daten.bin"))))
            {
                Schreiber.Write(Sprache);
                Schreiber.Write(Sprache);
                Schreiber.Write(true);
                Schreiber.Write(0);
                Schreiber.Write(Enumerable.Repeat((byte)1, 87).ToArray());
            }
        }

        private static MDI_FORM Starten()
        {
            MDIdatei(1);
            MDI_FORM MDI = Zeigen(new MDI_FORM());
            Pumpen(200);
            return MDI;
        }

        // Eintrag eines Menüs anklicken: aufklappen, damit es sich einrichtet, zuklappen, klicken.
        // Danach ruhen alle Fenster, denn jedes laufende zeichnet 50 ms je Runde der Nachrichtenschleife.
        private static void Klicken(ToolStripMenuItem Menue, int Eintrag)
        {
            Menue.ShowDropDown();
            Pumpen(50);
            Menue.HideDropDown();
            // OfType skips separators and other item kinds, so Eintrag counts only
            // ToolStripMenuItems.
            Menue.DropDownItems.OfType<ToolStripMenuItem>().ElementAt(Eintrag).PerformClick();
            // ToList copies the open forms before the loop sets Pause on each.
            foreach (BASISPROJEKT Fenster in Application.OpenForms.OfType<BASISPROJEKT>().ToList())
                Fenster.BGlobals.Pause = true;
            Pumpen(150);
        }

        private static Form[] Kinder<T>(MDI_FORM MDI)
        {
            // The type must match exactly, so an ANWENDUNG1 child, which is also a BASISPROJEKT,
            // is not counted among the BASISPROJEKT windows.
            return MDI.MdiChildren.Where(k => k.GetType() == typeof(T)).ToArray();
        }

        [Fact]
        public void Start_mit_Symbol_Bild_Statusleiste_und_Testbetrieb()
        {
            MDI_FORM MDI = Starten();
            // Language 1 from Starten selects row 0 of the form's text tables.
            Assert.Equal(MDI.MDIGlobals.BasisTexte[0, 4], MDI.Text);
            Assert.True(MDI.MDIGlobals.TESTVERSION);
            // Only the text after the first '|' of each recorded message is compared; the single
            // message is the test-mode notice.
            Assert.Equal(new[] { MDI.MDIGlobals.MessageBoxTexte[0, 4] }, Meldungen.Select(m => m.Split('|')[1]));
            Assert.Equal(32, MDI.Icon.Width);
            Assert.NotNull(MDI.BackgroundImage);
            Assert.Equal(MDI.MDIGlobals.BasisTexte[0, 2], MDI.MDIGlobals.StBar.Items[0].Text);
            Assert.Equal(3, MDI.MDIGlobals.HauptMenue.Items.Count);
            // The exception log file already exists right after start.
            Assert.True(File.Exists(Datei("MMTheater_Exceptions.txt")));
            // im Testbetrieb lässt sich keine Konfiguration speichern
            MDI.MDIGlobals.ProgrammMenueItems[2].ShowDropDown();
            MDI.MDIGlobals.ProgrammMenueItems[2].HideDropDown();
            // Opening and closing the configuration drop-down sets up its entries, and entry 6 is
            // then found disabled.
            Assert.False(MDI.MDIGlobals.KonfigurationsMenueItems[6].Enabled);
        }

        [Fact]
        public void fehlende_Einstellungsdatei_meldet_und_nimmt_die_Eingabesprache()
        {
            MDI_FORM MDI = Zeigen(new MDI_FORM());
            // Without MDIInit_Daten.bin the first message is MessageBoxTexte[0,1], and the
            // language stays 1.
            Assert.Equal(MDI.MDIGlobals.MessageBoxTexte[0, 1], Meldungen[0]);
            Assert.Equal(1, MDI.MDIGlobals.User_Language);
        }

        [Fact]
        public void neue_Fenster_je_Typ_mit_der_kleinsten_freien_Nummer_in_Sprache_und_Betriebsart()
        {
            MDI_FORM MDI = Starten();
            // Language entry 1 selects language 2 before any child exists, so new children start
            // in it, with their title from row 1 of ProjektTexte.
            MDI.MDIGlobals.SpracheMenueItems[1].PerformClick();
            ToolStripMenuItem Programm = MDI.MDIGlobals.HauptMenueItems[0];
            // Entry 0 opens ANWENDUNG1 children and entry 1 a BASISPROJEKT child; numbers are
            // counted per type, so both types have a window 1.
            Klicken(Programm, 0);
            Klicken(Programm, 0);
            Klicken(Programm, 1);
            Assert.Equal(new[] { 1, 2 }, Kinder<ANWENDUNG1>(MDI).Select(k => ((BASISPROJEKT)k).BGlobals.ProgrammNr).OrderBy(n => n));
            Assert.Equal(1, ((BASISPROJEKT)Kinder<BASISPROJEKT>(MDI).Single()).BGlobals.ProgrammNr);
            ANWENDUNG1 Erstes = (ANWENDUNG1)Kinder<ANWENDUNG1>(MDI).Single(k => ((BASISPROJEKT)k).BGlobals.ProgrammNr == 1);
            Assert.Equal(2, Erstes.BGlobals.User_Language);
            Assert.Equal(ANW1_TEXTE.ProjektTexte[1, 3], Erstes.Text);
            // Closing window 1 frees its number, and the next ANWENDUNG1 takes 1 again as the
            // smallest free number, not 3.
            Erstes.Close();
            Pumpen(100);
            Klicken(Programm, 0);
            Assert.Equal(new[] { 1, 2 }, Kinder<ANWENDUNG1>(MDI).Select(k => ((BASISPROJEKT)k).BGlobals.ProgrammNr).OrderBy(n => n));
        }

        [Fact]
        public void Pause_fuer_alle_alle_schliessen_nach_Rueckfrage_und_Beenden()
        {
            MDI_FORM MDI = Starten();
            ToolStripMenuItem Programm = MDI.MDIGlobals.HauptMenueItems[0];
            Klicken(Programm, 0);
            Klicken(Programm, 1);
            Assert.All(MDI.MdiChildren, k => Assert.True(((BASISPROJEKT)k).BGlobals.Pause));
            Programm.ShowDropDown();
            Programm.HideDropDown();
            // Entry 3 of the Program menu resumes every child that Klicken had paused; the
            // drop-down is opened first so the entry is set up.
            MDI.MDIGlobals.ProgrammMenueItems[3].PerformClick();
            Assert.All(MDI.MdiChildren, k => Assert.False(((BASISPROJEKT)k).BGlobals.Pause));
            Meldungen.Clear();
            // Entry 4 closes all children after a confirmation, recorded as MessageBoxTexte[0,0];
            // entry 5 ends the program and disposes the form.
            Klicken(Programm, 4);
            Assert.Equal(new[] { MDI.MDIGlobals.MessageBoxTexte[0, 0] }, Meldungen);
            Assert.Empty(MDI.MdiChildren);
            Klicken(Programm, 5);
            Assert.True(MDI.IsDisposed);
        }

        [Fact]
        public void Wiederherstellen_und_Vorgabe_vier_Fenster()
        {
            // Writes Anw1_Daten.bin and then Anw1_Daten2.bin by running Programm_Init in mode 2,
            // first with the default number and then with number 2.
            using (ANWENDUNG1 Vorlage = new ANWENDUNG1())
            {
                Vorlage.Programm_Init(2, "\\Anw1_Daten.bin");
                Vorlage.BGlobals.ProgrammNr = 2;
                Vorlage.Programm_Init(2, "\\Anw1_Daten.bin");
            }
            MDI_FORM MDI = Starten();
            // Restoring from the submenu at Program entry 2 opens one ANWENDUNG1 per settings
            // file, two here; entry 3 adds a default set of four, giving six.
            Klicken(MDI.MDIGlobals.ProgrammMenueItems[2], 0);
            Assert.Equal(2, Kinder<ANWENDUNG1>(MDI).Length);
            Klicken(MDI.MDIGlobals.ProgrammMenueItems[2], 3);
            Assert.Equal(6, Kinder<ANWENDUNG1>(MDI).Length);
        }

        [Fact]
        public void Konfiguration_speichern_und_laden_zeigt_ihr_Verzeichnis()
        {
            MDI_FORM MDI = Starten();
            ToolStripMenuItem Programm = MDI.MDIGlobals.HauptMenueItems[0];
            Klicken(Programm, 0);
            Klicken(Programm, 0);
            ((ANWENDUNG1)Kinder<ANWENDUNG1>(MDI).Single(k => ((BASISPROJEKT)k).BGlobals.ProgrammNr == 2)).BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[1].PerformClick();
            string Konfiguration = Path.Combine(Programmordner, "Konfigurationen", "MDIInit_Daten.bin");
            Directory.CreateDirectory(Path.GetDirectoryName(Konfiguration));
            // Saving writes the MDI settings plus one Anw1 file per numbered window into the
            // folder of the given path, three files here.
            MDI.MDI_Konfiguration_Speichern(Konfiguration);
            Assert.Equal(new[] { "Anw1_Daten.bin", "Anw1_Daten2.bin", "MDIInit_Daten.bin" },
                Directory.GetFiles(Path.GetDirectoryName(Konfiguration)).Select(Path.GetFileName).OrderBy(n => n));
            // All children are closed before loading, so loading has to recreate them.
            Klicken(Programm, 4);
            MDI.MDI_Konfiguration_Laden(Konfiguration);
            // jedes Fenster erhält wieder die Einstellungen seiner Nummer
            Assert.Equal(new[] { 2, 1 }, Kinder<ANWENDUNG1>(MDI).OrderBy(k => ((BASISPROJEKT)k).BGlobals.ProgrammNr).Select(k => ((ANWENDUNG1)k).AGlobals.Raumgrafik));
            MDI.StatusBarText_Init();
            // The status text shows the configuration folder, with MessageBoxTexte[0,7] as its
            // tooltip.
            Assert.EndsWith("Konfigurationen", MDI.MDIGlobals.StBar.Items[0].Text);
            Assert.Equal(MDI.MDIGlobals.MessageBoxTexte[0, 7], MDI.MDIGlobals.StBar.Items[0].ToolTipText);
            Assert.Equal(0, MDI.MDIGlobals.catch_Ausnahmen);
        }

        [Fact]
        public void Konfiguration_ausserhalb_des_Programmverzeichnisses_wird_abgewiesen()
        {
            MDI_FORM MDI = Starten();
            // A copy of the settings file placed outside the program folder, in the temp
            // directory.
            string Aussen = Path.Combine(Path.GetTempPath(), "MDI_Aussen", "MDIInit_Daten.bin");
            Directory.CreateDirectory(Path.GetDirectoryName(Aussen));
            File.Copy(Datei("MDIInit_Daten.bin"), Aussen, true);
            // der Dateidialog öffnet im Konfigurationsverzeichnis, sonst im zuletzt benutzten Ordner von Mono
            Directory.CreateDirectory(Datei("Konfigurationen"));
            int Versuche = 0;
            // im Dateidialog die Datei außerhalb wählen, ein zweites Mal nur schließen
            Antwort = Dialog =>
            {
                // Only the file dialog has a combo box holding this file name; for any other
                // dialog the handler returns false.
                ComboBox Dateiname = Elemente<ComboBox>(Dialog).FirstOrDefault(c => c.Text == "MDIInit_Daten.bin");
                if (Dateiname == null)
                    return false;
                // On the first call the outside path is entered and accepted, and the form rejects
                // it with MessageBoxTexte[0,6]; if the dialog appears again, the second call just
                // closes it.
                if (Versuche++ == 0)
                {
                    Dateiname.Text = Aussen;
                    Dialog.AcceptButton.PerformClick();
                }
                else
                    Dialog.Close();
                return true;
            };
            Klicken(MDI.MDIGlobals.ProgrammMenueItems[2], 5);
            // The outside folder is removed before the assertions run, so it is gone even when one
            // of them fails.
            Directory.Delete(Path.GetDirectoryName(Aussen), true);
            Assert.Equal(MDI.MDIGlobals.MessageBoxTexte[0, 6], Meldungen.Last());
            // After the rejection no configuration file name is kept.
            Assert.Equal(0, MDI.MDIGlobals.Konfig_Dateiname.Length);
        }

        [Fact]
        public void Fenstermenue_ordnet_blendet_minimiert_schliesst_und_listet()
        {
            MDI_FORM MDI = Starten();
            ToolStripMenuItem Programm = MDI.MDIGlobals.HauptMenueItems[0], Fenster = MDI.MDIGlobals.HauptMenueItems[1];
            Klicken(Programm, 0);
            Klicken(Programm, 1);
            // Window entry 1 sets Formen_Anordnung to 1, entry 3 hides the status bar and clears
            // its check, entry 4 minimizes every child and entry 5 restores them all.
            Klicken(Fenster, 1);
            Assert.Equal(1, MDI.MDIGlobals.Formen_Anordnung);
            Klicken(Fenster, 3);
            Assert.False(MDI.MDIGlobals.StBar.Visible);
            Assert.False(MDI.MDIGlobals.StBarAnzeige);
            Assert.False(MDI.MDIGlobals.FormenMenueItems[3].Checked);
            Klicken(Fenster, 4);
            Assert.All(MDI.MdiChildren, k => Assert.Equal(FormWindowState.Minimized, k.WindowState));
            Klicken(Fenster, 5);
            Assert.All(MDI.MdiChildren, k => Assert.Equal(FormWindowState.Normal, k.WindowState));
            Fenster.ShowDropDown();
            Pumpen(50);
            // The open drop-down lists each child's title as an entry.
            Assert.Contains(Fenster.DropDownItems.Cast<ToolStripItem>(), e => e.Text.Contains(MDI.MdiChildren[1].Text));
            Fenster.HideDropDown();
            // Entry 6 closes one child and entry 7 closes the rest.
            Klicken(Fenster, 6);
            Assert.Single(MDI.MdiChildren);
            Klicken(Fenster, 7);
            Assert.Empty(MDI.MdiChildren);
        }

        [Fact]
        public void Sprache_und_Hilfesprache_bauen_das_Menue_neu()
        {
            MDI_FORM MDI = Starten();
            // Language entry 5 selects language 6 (index plus one) and sets the help language too.
            // The menu is rebuilt from row 5, and the chosen entry is marked Indeterminate rather
            // than Checked.
            MDI.MDIGlobals.SpracheMenueItems[5].PerformClick();
            Assert.Equal(6, MDI.MDIGlobals.User_Language);
            Assert.Equal(6, MDI.MDIGlobals.Help_Language);
            Assert.Equal("&Programme", MDI.MDIGlobals.HauptMenueItems[0].Text);
            Assert.Equal(MDI.MDIGlobals.BasisTexte[5, 4], MDI.Text);
            Assert.Equal(CheckState.Indeterminate, MDI.MDIGlobals.SpracheMenueItems[5].CheckState);
            // Help-language entry 6 sets only the help language, to 7.
            MDI.MDIGlobals.HtSpracheMenueItems[6].PerformClick();
            Assert.Equal(7, MDI.MDIGlobals.Help_Language);
            Assert.Equal(6, MDI.MDIGlobals.User_Language);
            Assert.Equal(CheckState.Indeterminate, MDI.MDIGlobals.HtSpracheMenueItems[6].CheckState);
        }

        [Fact]
        public void Hilfe_und_Info_mit_drei_Verweisen_in_jeder_Sprache()
        {
            MDI_FORM MDI = Starten();
            int Verweise = 0;
            // Counts the links of the single LinkLabel in each ABOUTBOX and returns false, so the
            // dialog is not handled here.
            Antwort = Dialog =>
            {
                if (Dialog is ABOUTBOX)
                    Verweise += Elemente<LinkLabel>(Dialog).Single().Links.Count;
                return false;
            };
            Klicken(MDI.MDIGlobals.HauptMenueItems[2], 1);
            Klicken(MDI.MDIGlobals.HauptMenueItems[2], 2);
            // Language entry n selects language n+1, so each info message must contain row n of
            // BasisTexte; 6 languages with 3 links each give 18.
            for (int Sprache = 0; Sprache < 6; Sprache++)
            {
                MDI.MDIGlobals.SpracheMenueItems[Sprache].PerformClick();
                Klicken(MDI.MDIGlobals.HauptMenueItems[2], 3);
                Assert.Contains(MDI.MDIGlobals.BasisTexte[Sprache, 1], Meldungen.Last());
            }
            Assert.Equal(18, Verweise);
            Assert.Equal(0, MDI.MDIGlobals.catch_Ausnahmen);
        }

        [Fact]
        public void ein_Dialog_folgt_dem_aktiven_Fenster_der_Anwendung_1()
        {
            MDI_FORM MDI = Starten();
            Klicken(MDI.MDIGlobals.HauptMenueItems[0], 0);
            Klicken(MDI.MDIGlobals.HauptMenueItems[0], 0);
            ANWENDUNG1 Erstes = (ANWENDUNG1)Kinder<ANWENDUNG1>(MDI)[0], Zweites = (ANWENDUNG1)Kinder<ANWENDUNG1>(MDI)[1];
            Erstes.Activate();
            Pumpen(100);
            // Entry 3 of the first window's Program menu opens an ANW1_DIALOG owned by that
            // window.
            Erstes.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3].PerformClick();
            Pumpen(200);
            ANW1_DIALOG Dialog = Erstes.A1Dialog;
            // The handle is kept to show later that the dialog was given a new native window.
            IntPtr Dialogfenster = Dialog.Handle;
            // wie ein Mausklick unter Mono: das Fenster kommt nach vorn und meldet nur sich selbst aktiv
            Zweites.BringToFront();
            // OnActivated is protected, so reflection is used to raise the activation that a click
            // would cause.
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Zweites, new object[] { EventArgs.Empty });
            Pumpen(200);
            // The dialog object stays the same but now belongs to the second window: AGlobals,
            // Owner and A1Dialog all point there.
            Assert.Same(Dialog, MDI.MDIGlobals.Anw1_Dialog);
            Assert.Same(Zweites.AGlobals, Dialog.AGlobals);
            Assert.Same(Dialog, Zweites.A1Dialog);
            Assert.Same(Zweites, Dialog.Owner);
            // mit dem neuen Besitzer in einem neuen Fenster wieder sichtbar
            Assert.NotEqual(Dialogfenster, Dialog.Handle);
            // Opening the dialog from the second window reuses the existing one, so only one
            // ANW1_DIALOG is open.
            Zweites.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3].PerformClick();
            Pumpen(100);
            Assert.Single(Application.OpenForms.OfType<ANW1_DIALOG>());
        }

        [Fact]
        public void beim_Schliessen_Einstellungen_in_100_Byte_schreiben_und_Ausnahmen_melden()
        {
            MDI_FORM MDI = Starten();
            // Language entry 2 selects language 3, which picks row 2 of MessageBoxTexte for the
            // closing notice.
            MDI.MDIGlobals.SpracheMenueItems[2].PerformClick();
            MDI.Ausnahmeprotokollierung(new InvalidOperationException("Fehler"), true);
            // Clearing drops the message shown for the logged exception, so only the closing
            // notice with count 1 remains.
            Meldungen.Clear();
            MDI.Close();
            Pumpen(100);
            Assert.Equal(new[] { "1" + MDI.MDIGlobals.MessageBoxTexte[2, 5] }, Meldungen);
            byte[] Inhalt = File.ReadAllBytes(Datei("MDIInit_Daten.bin"));
            Assert.Equal(100, Inhalt.Length);
            // The first Int32 of the 100 bytes is the user language, 3, and a new form reads it
            // back.
            Assert.Equal(3, BitConverter.ToInt32(Inhalt, 0));
            Assert.Equal(3, Zeigen(new MDI_FORM()).MDIGlobals.User_Language);
        }
    }
}
