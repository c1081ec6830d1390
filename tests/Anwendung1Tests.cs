/*
 * Exercises the ANWENDUNG1 window through its menus, context menu and settings dialog, and checks
 * the resulting drawing, menu check marks, palette and saved settings. Every test calls Starten,
 * which first writes a fresh Anw1_Daten.bin through a throwaway instance and then shows a new
 * window, so all tests begin from the same stored values. Raumgrafik, Dialog_Oeffnen and Knopf
 * reach controls by fixed menu positions or exact button texts. Pumpen is called after clicks
 * whose effects are read later, while Meldungen collects the message texts that tests compare.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Anw1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The inherited helpers Zeigen, Pumpen, Elemente, Meldungen and Datei come from Testbasis.
    /// </summary>
    public class Anwendung1Tests : Testbasis
    {
        // Einstellungsdatei mit dem Schreiber des Programms anlegen
        private static void Anw1datei()
        {
            // The using block disposes the template as soon as Programm_Init has run, so only the
            // written file carries over to the tested window.
            using (ANWENDUNG1 Vorlage = new ANWENDUNG1())
                Vorlage.Programm_Init(2, "\\Anw1_Daten.bin");
        }

        /// <summary>
        /// Writing the file before each start means that earlier tests' saved choices never leak
        /// into the next test.
        /// </summary>
        private static ANWENDUNG1 Starten()
        {
            Anw1datei();
            return Zeigen(new ANWENDUNG1());
        }

        private static MenuItem Raumgrafik(ANWENDUNG1 Fenster, int Nummer)
        {
            // Main menu item 0, its sub-item 2, then the chosen entry; the start test asserts
            // three entries there, so Nummer ranges over 0 to 2.
            return Fenster.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[Nummer];
        }

        private static ANW1_DIALOG Dialog_Oeffnen(ANWENDUNG1 Fenster)
        {
            // Item 3 is the entry bound to Ctrl+D; A1Dialog is read only after Pumpen(200).
            Fenster.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[3].PerformClick();
            Pumpen(200);
            return Fenster.A1Dialog;
        }

        private static Button Knopf(Form Dialog, string Text)
        {
            // Single throws on zero or several matches, so the text must match exactly, including
            // any ampersand such as in "&Pause / Start".
            return Elemente<Button>(Dialog).Single(b => b.Text == Text);
        }

        [Fact]
        public void Start_im_Testbetrieb_mit_Menues_und_Symbol()
        {
            ANWENDUNG1 Fenster = Starten();
            Assert.Equal(ANW1_TEXTE.ProjektTexte[0, 3], Fenster.Text);
            // Exactly one message is expected at start, compared on the part after the first '|'
            // separator.
            Assert.Equal(new[] { zenraTra.BASIS_TEXTE.MessageBoxTexte[0, 4] }, Meldungen.Select(m => m.Split('|')[1]));
            Menu.MenuItemCollection Programm = Fenster.Menu.MenuItems[0].MenuItems;
            Assert.Equal("&" + ANW1_TEXTE.ProjektTexte[0, 0], Fenster.Menu.MenuItems[0].Text);
            Assert.Equal(6, Programm.Count);
            Assert.Equal(3, Programm[2].MenuItems.Count);
            Assert.Equal(Shortcut.CtrlD, Programm[3].Shortcut);
            Assert.Equal(ANW1_MENUE_TEXTE.Anw1MenueTexte[0, 3, 0], Programm[5].Text);
            Assert.Equal(8, Fenster.BGlobals.BasisKontextMenue.MenuItems.Count);
            Assert.Equal(new Size(32, 32), Fenster.Icon.Size);
        }

        [Fact]
        public void Zeichnung_nur_auf_dem_Boden_ueber_der_gewaehlten_Raumgrafik()
        {
            ANWENDUNG1 Fenster = Starten();
            Raumgrafik(Fenster, 0).PerformClick();
            Pumpen(800);
            Bitmap Bild = Fenster.BGlobals.BasisBitmap;
            Rectangle Boden = Fenster.AGlobals.RaumbodenRect;
            Color Hintergrund = Fenster.BGlobals.FormPanel.BackColor;
            Assert.Equal(Hintergrund.ToArgb(), Bild.GetPixel(1, 1).ToArgb());
            // Only the top-left quarter of the floor is scanned, each pixel shifted by one so the
            // edge line itself is skipped.
            Assert.Contains(Enumerable.Range(0, Boden.Width / 2), x => Enumerable.Range(0, Boden.Height / 2)
                .Any(y => Bild.GetPixel(Boden.X + 1 + x, Boden.Y + 1 + y).ToArgb() != Hintergrund.ToArgb()));
            // Linienmodell: die Ecke des Bodens trägt die Kantenfarbe
            Fenster.BGlobals.Pause = true;
            // Pause is set first, and the pixel is read without pumping, so the corner colour must
            // come straight from the click handler.
            Raumgrafik(Fenster, 1).PerformClick();
            Assert.Equal(Fenster.EProcs.Farbpalette[4].ToArgb(), Fenster.BGlobals.BasisBitmap.GetPixel(Boden.X, Boden.Y).ToArgb());
        }

        [Fact]
        public void Raumgrafik_aus_Menue_Kontextmenue_und_Dialog_bleibt_in_beiden_Menues_markiert()
        {
            ANWENDUNG1 Fenster = Starten();
            // Context menu item 6 holds the same three models as the main menu, in the same order.
            Menu.MenuItemCollection Kontext = Fenster.BGlobals.BasisKontextMenue.MenuItems[6].MenuItems;
            Raumgrafik(Fenster, 1).PerformClick();
            Assert.Equal(1, Fenster.AGlobals.Raumgrafik);
            Assert.True(Kontext[1].Checked && !Kontext[2].Checked);
            Kontext[0].PerformClick();
            Assert.True(Raumgrafik(Fenster, 0).Checked && !Raumgrafik(Fenster, 1).Checked);
            // Changing the dialog's only combo box must update the model and both menus' check
            // marks.
            Elemente<ComboBox>(Dialog_Oeffnen(Fenster)).Single().SelectedIndex = 2;
            Assert.Equal(2, Fenster.AGlobals.Raumgrafik);
            Assert.True(Raumgrafik(Fenster, 2).Checked && Kontext[2].Checked && !Kontext[0].Checked);
        }

        [Fact]
        public void Boden_und_Palette_folgen_Groesse_und_Umgebungslicht()
        {
            ANWENDUNG1 Fenster = Starten();
            Fenster.ClientSize = new Size(400, 400);
            Pumpen(200);
            Size Flaeche = Fenster.BGlobals.FormPanel.ClientSize;
            // The floor is the panel inset by a sixth on every side with integer division; a 400
            // by 400 panel would give (66, 66, 268, 268).
            Assert.Equal(new Rectangle(Flaeche.Width / 6, Flaeche.Height / 6, Flaeche.Width - 2 * (Flaeche.Width / 6),
                Flaeche.Height - 2 * (Flaeche.Height / 6)), Fenster.AGlobals.RaumbodenRect);
            Fenster.AGlobals.Umgebungslichtwert = 50;
            Fenster.AGlobals.neuer_Umgebungslichtwert = true;
            // Groessen recolours only when the flag is set and clears it afterwards; light 50
            // halves Wheat (245, 222, 179) to (122, 111, 89).
            Fenster.EProcs.Groessen(false);
            Assert.Equal(Color.FromArgb(Color.Wheat.R / 2, Color.Wheat.G / 2, Color.Wheat.B / 2), Fenster.EProcs.Farbpalette[0]);
            Assert.False(Fenster.AGlobals.neuer_Umgebungslichtwert);
        }

        [Fact]
        public void Dialog_Abbrechen_stellt_die_Werte_beim_Oeffnen_wieder_her_OK_behaelt_sie()
        {
            ANWENDUNG1 Fenster = Starten();
            ANW1_DIALOG Dialog = Dialog_Oeffnen(Fenster);
            Assert.True(Dialog.Visible);
            Assert.Equal("Einstellungen Anwendung 1", Dialog.Text);
            // The dialog opens with model 2 and light 100 from the fresh file; these are the
            // values Cancel must restore.
            Elemente<ComboBox>(Dialog).Single().SelectedIndex = 0;
            Elemente<NumericUpDown>(Dialog).Single().Value = 30;
            Assert.Equal(30, Fenster.AGlobals.Umgebungslichtwert);
            Knopf(Dialog, "Abbrechen").PerformClick();
            Pumpen(100);
            Assert.Equal(2, Fenster.AGlobals.Raumgrafik);
            Assert.True(Raumgrafik(Fenster, 2).Checked);
            Assert.Equal(100, Fenster.AGlobals.Umgebungslichtwert);
            Assert.Equal(Color.Wheat.ToArgb(), Fenster.EProcs.Farbpalette[0].ToArgb());
            // After Cancel the window no longer holds the dialog, which is why the reopen goes
            // through the context menu.
            Assert.Null(Fenster.A1Dialog);
            // das Kontextmenü öffnet ihn wieder
            Fenster.BGlobals.BasisKontextMenue.MenuItems[7].PerformClick();
            Pumpen(200);
            Elemente<ComboBox>(Fenster.A1Dialog).Single().SelectedIndex = 1;
            Knopf(Fenster.A1Dialog, "OK").PerformClick();
            Pumpen(100);
            Assert.Equal(1, Fenster.AGlobals.Raumgrafik);
        }

        [Fact]
        public void Dialog_Pause_Aufrufe_und_Hilfe_je_Seite()
        {
            ANWENDUNG1 Fenster = Starten();
            ANW1_DIALOG Dialog = Dialog_Oeffnen(Fenster);
            // The longer wait lets a label show a positive call count.
            Pumpen(1200);
            int Aufrufe;
            Assert.Contains(Elemente<Label>(Dialog), l => int.TryParse(l.Text, out Aufrufe) && Aufrufe > 0);
            Knopf(Dialog, "&Pause / Start").PerformClick();
            Assert.True(Fenster.BGlobals.Pause);
            Meldungen.Clear();
            // Help on page 0, then on page 1, must give two messages in that order, and the
            // selected page is remembered.
            Knopf(Dialog, "Hilfe").PerformClick();
            Elemente<TabControl>(Dialog).Single().SelectedIndex = 1;
            Knopf(Dialog, "Hilfe").PerformClick();
            ANW1_DIALOG_TEXTE Texte = new ANW1_DIALOG_TEXTE();
            Assert.Equal(new[] { Texte.Seite_1_Texte[0, 1, 2], Texte.Dialogtexte[0, 4] }, Meldungen);
            Assert.Equal(1, Fenster.AGlobals.Anw1DialogSeite);
        }

        [Fact]
        public void Umgebungslicht_vom_Sensor_oder_Meldung_ohne_Sensor()
        {
            ANWENDUNG1 Fenster = Starten();
            ANW1_DIALOG Dialog = Dialog_Oeffnen(Fenster);
            Elemente<TabControl>(Dialog).Single().SelectedIndex = 1;
            Meldungen.Clear();
            // With no LICHTSENSOR_WERT variable set, the sensor button only shows a message and
            // leaves the sensor off.
            Knopf(Dialog, "&Sensor").PerformClick();
            Assert.Equal(new[] { ANW1_TEXTE.MessageBoxTexte[0, 0] }, Meldungen);
            Assert.False(Fenster.AGlobals.Lichtsensor_aktiv);
            Environment.SetEnvironmentVariable("LICHTSENSOR_WERT", "40");
            Knopf(Dialog, "&Sensor").PerformClick();
            Pumpen(200);
            Assert.True(Fenster.AGlobals.Lichtsensor_aktiv);
            Assert.Equal(40, Fenster.AGlobals.Umgebungslichtwert);
            Assert.Equal(40, Elemente<NumericUpDown>(Dialog).Single().Value);
            // A value of 40 scales Wheat by 0.4 and truncates: 245 gives 98, 222 gives 88, 179
            // gives 71.
            Assert.Equal(Color.FromArgb((int)(Color.Wheat.R * 0.4f), (int)(Color.Wheat.G * 0.4f), (int)(Color.Wheat.B * 0.4f)), Fenster.EProcs.Farbpalette[0]);
        }

        [Fact]
        public void Info_zeigt_den_Projekttext_mit_Verweisen()
        {
            ANWENDUNG1 Fenster = Starten();
            Meldungen.Clear();
            // The Info entry is item 5 under main menu item 2; catch_Ausnahmen staying 0 shows no
            // exception was caught.
            Fenster.BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[5].PerformClick();
            Assert.Contains(ANW1_TEXTE.ProjektTexte[0, 1], Meldungen.Single());
            Assert.Equal(0, Fenster.BGlobals.catch_Ausnahmen);
        }

        [Fact]
        public void Raumgrafik_bleibt_nach_dem_Basisblock_ueber_den_Neustart_erhalten()
        {
            ANWENDUNG1 Fenster = Starten();
            Raumgrafik(Fenster, 1).PerformClick();
            Fenster.Close();
            // Closing writes a 300-byte file, and a new window reads model 1 and Raumfaktor 3 back
            // from it.
            Assert.Equal(300, new FileInfo(Datei("Anw1_Daten.bin")).Length);
            ANWENDUNG1 Neu = Zeigen(new ANWENDUNG1());
            Assert.Equal(1, Neu.AGlobals.Raumgrafik);
            Assert.Equal(3, Neu.AGlobals.Raumfaktor);
            Assert.True(Raumgrafik(Neu, 1).Checked);
        }

        [Fact]
        public void Beenden_aus_dem_Programmmenue_schliesst_und_speichert()
        {
            ANWENDUNG1 Fenster = Starten();
            Fenster.BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[5].PerformClick();
            Pumpen(100);
            Assert.True(Fenster.IsDisposed);
            Assert.True(File.Exists(Datei("Anw1_Daten.bin")));
        }

        [Fact]
        public void Beenden_aus_dem_Kontextmenue_schliesst_auch_wenn_es_danach_zuklappt()
        {
            ANWENDUNG1 Fenster = Starten();
            ContextMenu Kontext = Fenster.BGlobals.BasisKontextMenue;
            Kontext.MenuItems[5].PerformClick();
            Pumpen(100);
            // unter Mono klappt das Kontextmenü erst nach dem Klick zu
            typeof(ContextMenu).GetMethod("OnCollapse", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontext, new object[] { EventArgs.Empty });
            Assert.True(Fenster.IsDisposed);
            Assert.True(File.Exists(Datei("Anw1_Daten.bin")));
        }
    }
}
