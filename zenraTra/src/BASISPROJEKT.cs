/*
 * Provides the common window that derived program windows build on, with all shared state kept in
 * BGlobals. The constructor creates BGlobals and a timer. OnLoad restores the settings block,
 * opens the exception log, builds panel, status bar and menus in that order, starts the timer and
 * may schedule the licence check. Each tick calls the virtual Programm repeatedly and measures
 * calls per second, while drawing goes into an off-screen bitmap that the panel's Paint handler
 * copies. OnClosed stops the timer, saves the settings and closes the log.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace zenraTra
{
    /// <summary>
    /// The base window: drawing panel with context menu, main menu, status bar, settings file,
    /// exception log, drawing cycle, licence check and light sensor. Derived windows override the
    /// virtual methods; menus, status bar, panel and settings are made in OnLoad, after the
    /// constructors of derived classes have run.
    /// </summary>
    [CLSCompliant(true)]
    public class BASISPROJEKT : Form
    {
        // Globale Variablen und Texte des Basisprojekts
        public BASIS_GLOBALS BGlobals;
        // Initialisierungsdatei
        private string Init_Dateiname = "\\Basis_Daten.bin";
        // Lizenzprüfung: nur für Fenster, die Passwörter übergeben
        private string[] Passwort = null;
        /// <summary>
        /// Only read when the licence check fails: false closes the window, true keeps it running
        /// in test mode.
        /// </summary>
        private bool Lizenz_Ablauf = true;
        // Zeitschalter für den Programmablauf
        private Timer Countimer;
        /// <summary>
        /// Countimer_Tick turns this count into calls per second and resets it after each full
        /// second.
        /// </summary>
        private int Aufrufe = 0;                  // Aufrufe seit Sekundenstart
        /// <summary>
        /// TickCount in milliseconds at the start of the current measuring second; differences
        /// taken in int arithmetic stay correct when TickCount wraps.
        /// </summary>
        private int Sekundenstart = Environment.TickCount;
        // Umgebungslichtsensor
        private LICHTSENSOR Lichtsensor = null;
        // Hilfedateien je Hilfesprache 1..7
        private static string[] Hilfesprachen = { "Deutsch", "English", "Spanish", "Portuguese", "Italian", "French", "other" };

        /// <summary>
        /// With no passwords OnLoad never starts the licence check.
        /// </summary>
        public BASISPROJEKT() : this(null, true)
        {
        }

        /// <summary>
        /// BGlobals must exist before InitializeComponent, because that method is virtual and a
        /// derived override runs here, before the derived constructor body; such an override sees
        /// BGlobals but none of the fields the derived constructor sets.
        /// </summary>
        public BASISPROJEKT(string[] Passwort, bool Lizenz_Ablauf)
        {
            // Globale Variablen zuerst, alles Weitere greift darauf zu
            BGlobals = new BASIS_GLOBALS(this);
            this.Passwort = Passwort;
            this.Lizenz_Ablauf = Lizenz_Ablauf;
            // A Windows Forms timer cannot really tick every millisecond, so Countimer_Tick loops
            // by itself to fill the time; the timer is only enabled in OnLoad, once the settings
            // are known.
            Countimer = new Timer();
            Countimer.Interval = 1;
            Countimer.Tick += new EventHandler(Countimer_Tick);
            InitializeComponent();
        }

        /// <summary>
        /// Last reading of the ambient light sensor.
        /// </summary>
        public float Lichtstaerke { get; private set; }

        /// <summary>
        /// User_Language runs from 1 to 6, so subtracting 1 gives the row, and column 0 holds the
        /// title. It is called after every menu rebuild and after the licence check, so the title
        /// follows both language and test state.
        /// </summary>
        protected virtual void Titeltext()
        {
            Text = BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0];
        }

        /// <summary>
        /// The title set here is only a placeholder; OnLoad replaces it through Titeltext when the
        /// menus are built.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(336, 309);
            this.MinimumSize = new System.Drawing.Size(100, 150);
            this.Name = "BASISPROJEKT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Basisprogramm";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Einstellungen lesen; ein MDI-Fenster behält die Sprachen des MDI-Fensters
                int Sprache = BGlobals.User_Language;
                int HilfeSprache = BGlobals.Help_Language;
                // Reads the settings block. If the file is missing, too short or out of range, a
                // warning is shown and the defaults in BGlobals stay.
                Programm_Init(1, Init_Dateiname);
                if (IsMdiChild)
                {
                    BGlobals.User_Language = Sprache;
                    BGlobals.Help_Language = HilfeSprache;
                }
                // Ausnahmeprotokoll neben dem Programm, ab etwa 1 MB neu beginnen
                string ProtokollDateiname = Application.StartupPath + "\\" + Name + "_Exceptions.txt";
                // A log over 1,000,000 bytes is truncated by FileMode.Create; otherwise new
                // entries are appended. FileShare.ReadWrite lets other handles open the file while
                // this writer holds it.
                FileInfo Infodatei = new FileInfo(ProtokollDateiname);
                BGlobals.SWriter = new StreamWriter(new FileStream(ProtokollDateiname,
                    (Infodatei.Exists && Infodatei.Length > 1000000) ? FileMode.Create : FileMode.Append,
                    FileAccess.Write, FileShare.ReadWrite));
                // Each entry reaches the file at once, so nothing is lost if the process ends
                // without OnClosed.
                BGlobals.SWriter.AutoFlush = true;
                // Zeichenfläche, danach die Statusleiste, die zuerst angedockt wird
                BGlobals.FormPanel = new Panel();
                BGlobals.FormPanel.Dock = DockStyle.Fill;
                // Handlers are attached before the panel gets its parent, so a Resize caused by
                // docking already builds the bitmap.
                BGlobals.FormPanel.Resize += new EventHandler(PanelOnResize);
                BGlobals.FormPanel.Paint += new PaintEventHandler(PanelOnPaint);
                BGlobals.FormPanel.Parent = this;
                BGlobals.StBar = new StatusBar();
                BGlobals.StBar.ShowPanels = true;
                // A single Spring panel takes the whole width of the bar; MenuCompleteHandler and
                // all Select handlers write into this panel 0.
                BGlobals.StBar.Panels.Add(new StatusBarPanel());
                BGlobals.StBar.Panels[0].AutoSize = StatusBarPanelAutoSize.Spring;
                BGlobals.StBar.Visible = BGlobals.StBarAnzeige;
                BGlobals.StBar.Parent = this;
                MenuComplete += new EventHandler(MenuCompleteHandler);
                // This call must follow the panel and status bar. ErzeugeKontextMenue assigns the
                // panel's ContextMenu and MenuCompleteHandler writes into StBar.Panels[0], and
                // both would throw a NullReferenceException if these were still null.
                ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);
                // Called directly so that bitmap and graphics match the final docked size, even if
                // no Resize with a non-zero size has arrived yet.
                PanelOnResize(BGlobals.FormPanel, EventArgs.Empty);
                // BGlobals.Pause decides whether Programm starts running at once.
                Countimer.Enabled = !BGlobals.Pause;
                // Lizenzprüfung nach dem Start; für ein MDI-Fenster prüft das MDI-Fenster
                if (Passwort != null && !IsMdiChild)
                {
                    // A one-shot 1 ms timer defers the check until the message loop runs, so it
                    // happens after OnLoad has returned and the window can own dialogs;
                    // Kontrollmethode stops and disposes the timer on its first tick.
                    Timer MasterLock_ZeitStart = new Timer();
                    MasterLock_ZeitStart.Interval = 1;
                    MasterLock_ZeitStart.Tick += new EventHandler(Kontrollmethode);
                    MasterLock_ZeitStart.Start();
                }
            }
            catch (Exception Ausnahme)
            {
                // Any failure during loading is counted, logged if the log is already open, and
                // shown once; base.OnLoad still runs afterwards, so Load handlers are raised.
                Ausnahmeprotokollierung(Ausnahme, true);
            }
            base.OnLoad(e);
        }

        private void Kontrollmethode(object obj, EventArgs ea)
        {
            // Stopping and disposing first makes this method run exactly once.
            Timer tmr = (Timer)obj;
            tmr.Stop();
            tmr.Dispose();
            int MasterLock_CD_GesamtLZ = 0;
            // The check may change User_Language and catch_Ausnahmen through the ref arguments. A
            // result of 0 means a valid key; any other value switches to test mode.
            int Kennung = new LIZENZSCHUTZ(this).Kontrollablauf(Passwort, Lizenz_Ablauf,
                ref MasterLock_CD_GesamtLZ, ref BGlobals.User_Language, ref BGlobals.catch_Ausnahmen);
            // ohne gültigen Schlüssel Testbetrieb
            BGlobals.TESTVERSION = (Kennung != 0);
            // Refreshed so the title reflects the test state and any language the check may have
            // changed.
            Titeltext();
            if (Kennung == 0)
                return;
            if (!Lizenz_Ablauf)
            {
                // Without Lizenz_Ablauf, a non-zero result closes the window instead of allowing
                // test mode.
                Close();
                return;
            }
            // Result 2 stays silent; every other non-zero result shows text 4 of MessageBoxTexte
            // in the info dialog, and test mode then goes on.
            if (Kennung != 2)
            {
                INFODIALOG Info = new INFODIALOG(BGlobals.User_Language);
                Info.Owner = this;
                Info.Text = Text;
                Info.Info_TextBox.Text = BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 4];
                Info.ShowDialog();
                Info.Dispose();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Stopped first so no tick calls Programm while the settings are saved and the log is
            // closed.
            Countimer.Stop();
            // Writes the settings block back to the same file it was read from.
            Programm_Init(2, Init_Dateiname);
            // catch_Ausnahmen counts every reported exception, including those beyond the 25
            // written to the file.
            if (BGlobals.catch_Ausnahmen > 0)
                MessageBox.Show(BGlobals.catch_Ausnahmen.ToString() + BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 5],
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (BGlobals.SWriter != null)
            {
                // Set to null after closing, so later Ausnahmeprotokollierung calls skip the file.
                BGlobals.SWriter.Close();
                BGlobals.SWriter = null;
            }
            base.OnClosed(e);
        }

        // Initialisierungsdatei: 1 - Lesen, 2 - Schreiben; Basisblock bis Byte 100,
        // danach folgen die Daten der abgeleiteten Klasse ab BGlobals.FileStreamPos
        public virtual string Programm_Init(int Aktion, string FileName)
        {
            // Fuellwert is the padding byte: true is written, and on reading it merely receives
            // the skipped bytes.
            bool Fuellwert = true;
            // FileName starts with a backslash, so it is appended to the program folder directly.
            string Dateipfad = Application.StartupPath + FileName;
            // ab dem zweiten Fenster gleichen Typs trägt der Dateiname die Programmnummer
            if (BGlobals.ProgrammNr > 1)
                Dateipfad = Dateipfad.Insert(Dateipfad.Length - Path.GetExtension(Dateipfad).Length, BGlobals.ProgrammNr.ToString());
            // For ProgrammNr 2 and the default name the path now ends in Basis_Daten2.bin, because
            // the number is inserted before the extension.
            FileStream Datei = null;
            try
            {
                // If opening fails, for example when the file does not yet exist, warning 1 is
                // shown and the path is returned without touching BGlobals. An Aktion other than 1
                // or 2 opens nothing and changes nothing.
                if (Aktion == 1)
                    Datei = new FileStream(Dateipfad, FileMode.Open, FileAccess.Read);
                else if (Aktion == 2)
                    Datei = new FileStream(Dateipfad, FileMode.Create, FileAccess.Write);
            }
            catch
            {
                MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 1],
                    BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Dateipfad;
            }
            BinaryReader Leser = null;
            BinaryWriter Schreiber = null;
            try
            {
                if (Aktion == 1)
                {
                    // nach einem Lesefehler liest die abgeleitete Klasse am Dateiende nichts mehr
                    BGlobals.FileStreamPos = Datei.Length;
                    Leser = new BinaryReader(Datei);
                    int Sprache = Leser.ReadInt32();
                    int HilfeSprache = Leser.ReadInt32();
                    bool Statusleiste = Leser.ReadBoolean();
                    bool Hauptmenue = Leser.ReadBoolean();
                    // Four, four, one and one bytes make 10, so 90 padding bytes are read up to
                    // offset 100; a shorter file ends in an EndOfStreamException, which is caught
                    // below as a read error.
                    while (Datei.Position < 100)
                        Fuellwert = Leser.ReadBoolean();
                    // Out-of-range languages reject the whole block, so none of the values read is
                    // applied.
                    if (Sprache < 1 || Sprache > 6 || HilfeSprache < 1 || HilfeSprache > 7)
                        throw new InvalidDataException();
                    // erst der vollständige Block ersetzt die Vorgaben
                    BGlobals.User_Language = Sprache;
                    BGlobals.Help_Language = HilfeSprache;
                    BGlobals.StBarAnzeige = Statusleiste;
                    BGlobals.BasisHauptMenueAnzeige = Hauptmenue;
                    // After a good read this is 100, the offset where a derived class's data
                    // starts.
                    BGlobals.FileStreamPos = Datei.Position;
                }
                else if (Aktion == 2)
                {
                    Schreiber = new BinaryWriter(Datei);
                    // FileMode.Create has already emptied any old file; the same 10 bytes are
                    // written, then true bytes up to offset 100.
                    Schreiber.Write(BGlobals.User_Language);
                    Schreiber.Write(BGlobals.Help_Language);
                    Schreiber.Write(BGlobals.StBarAnzeige);
                    Schreiber.Write(BGlobals.BasisHauptMenueAnzeige);
                    while (Datei.Position < 100)
                        Schreiber.Write(Fuellwert);
                }
            }
            catch
            {
                // Warning 2 is for reading, 3 for writing; the settings in BGlobals stay as they
                // were.
                if (Aktion == 1)
                    MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 2],
                        BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Aktion == 2)
                    MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 3],
                        BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closing the reader or writer also closes the FileStream underneath.
                if (Leser != null) Leser.Close();
                if (Schreiber != null) Schreiber.Close();
            }
            return Dateipfad;
        }

        // Programmteil: wird vom Zeitschalter wiederholt aufgerufen
        protected virtual void Programm()
        {
        }

        private void Countimer_Tick(object sender, EventArgs e)
        {
            // The do-while runs Programm at least once per tick, even if EreignisAbfrageMax is 0,
            // and otherwise keeps calling it until that many milliseconds have passed since the
            // tick began.
            int Start = Environment.TickCount;
            do
            {
                Programm();
                Aufrufe++;
            } while (Environment.TickCount - Start < BGlobals.EreignisAbfrageMax);
            // Aufrufe je Sekunde; Schwankungen unter 2 % des letzten Wertes bleiben unbeachtet
            int Dauer = Environment.TickCount - Sekundenstart;
            if (Dauer >= 1000)
            {
                // The long product avoids int overflow for large counts. Example: 5,000 calls in
                // 1,250 ms give 4,000 per second.
                int AufrufeJeSekunde = (int)(Aufrufe * 1000L / Dauer);
                // With a stored 4,000 the limit is 4,000 / 50 = 80, so 4,050 is ignored and 4,100
                // replaces it; below 50 the integer limit is 0 and every change is taken.
                if (Math.Abs(AufrufeJeSekunde - BGlobals.AufrufFilterAnz) > BGlobals.AufrufFilterAnz / 50)
                    BGlobals.AufrufFilterAnz = AufrufeJeSekunde;
                Aufrufe = 0;
                Sekundenstart = Environment.TickCount;
            }
        }

        public void Pause_Methode(bool Pause)
        {
            // Only the timer and the two check marks change; BGlobals.Pause is not written here.
            // Before the menus exist, ProgrammMenueItems is null and only the timer is switched.
            Countimer.Enabled = !Pause;
            if (BGlobals.ProgrammMenueItems != null)
                BGlobals.ProgrammMenueItems[0].Checked = BGlobals.BasisKontextMenue.MenuItems[0].Checked = Pause;
        }

        public void Ausnahmeprotokollierung(Exception exc, bool Messagebox)
        {
            // A null exception is ignored and not counted.
            if (exc == null)
                return;
            // Counted before the limit check, so the total shown at closing includes entries that
            // were not written.
            BGlobals.catch_Ausnahmen++;
            // höchstens 25 Einträge je Programmlauf
            if (BGlobals.SWriter != null && BGlobals.catch_Ausnahmen <= 25)
            {
                // Each entry is three lines: the time, the message, and the source followed by the
                // stack trace.
                BGlobals.SWriter.WriteLine(DateTime.Now.ToString());
                BGlobals.SWriter.WriteLine(exc.Message);
                BGlobals.SWriter.WriteLine(exc.Source + exc.StackTrace);
            }
            // höchstens eine Meldung
            if (Messagebox && BGlobals.Ausnahmemeldung)
            {
                // Cleared before showing, so only the first exception with Messagebox true raises
                // a dialog in this run.
                BGlobals.Ausnahmemeldung = false;
                MessageBox.Show(exc.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Grafik: Bitmap und Grafikobjekte für die neue Größe der Zeichenfläche
        protected virtual void PanelOnResize(object panel, EventArgs e)
        {
            // A minimized window gives a zero size; returning keeps the old bitmap, since Bitmap
            // rejects a zero width or height.
            Size Groesse = BGlobals.FormPanel.ClientSize;
            if (Groesse.Width < 1 || Groesse.Height < 1)
                return;
            // The bitmap's Graphics is disposed before the bitmap it draws into; the screen
            // Graphics is recreated as well because the panel size changed.
            if (BGlobals.GDIPlus != null) BGlobals.GDIPlus.Dispose();
            if (BGlobals.BitmapGrafik != null) BGlobals.BitmapGrafik.Dispose();
            if (BGlobals.BasisBitmap != null) BGlobals.BasisBitmap.Dispose();
            BGlobals.GDIPlusClientSize = Groesse;
            // The new bitmap starts blank in the panel colour, so earlier drawing does not carry
            // over to the new size.
            BGlobals.BasisBitmap = new Bitmap(Groesse.Width, Groesse.Height);
            BGlobals.BitmapGrafik = Graphics.FromImage(BGlobals.BasisBitmap);
            BGlobals.BitmapGrafik.Clear(BGlobals.FormPanel.BackColor);
            // GDIPlus draws straight onto the panel, while BitmapGrafik draws into the bitmap that
            // PanelOnPaint copies.
            BGlobals.GDIPlus = BGlobals.FormPanel.CreateGraphics();
            // Invalidate raises Paint, so the blank bitmap is shown at once.
            BGlobals.FormPanel.Invalidate();
        }

        private void PanelOnPaint(object panel, PaintEventArgs e)
        {
            // Copied unscaled at the top left; before the first successful resize there is no
            // bitmap and nothing is drawn.
            if (BGlobals.BasisBitmap != null)
                e.Graphics.DrawImage(BGlobals.BasisBitmap, 0, 0);
        }

        // Menüs /////////////////////////////////////////////////////////////////////////
        private MenuItem[] Menueeintraege(string[,,] Texte, int lang, EventHandler Klick, EventHandler Auswahl)
        {
            // One item per entry of the table's second dimension; lang is the 0-based language
            // row.
            MenuItem[] Eintraege = new MenuItem[Texte.GetLength(1)];
            for (int i = 0; i < Eintraege.Length; i++)
            {
                // When no Select handler is given, the fallback reads User_Language at selection
                // time and uses the item's Index, its position within its parent menu, as the
                // table row.
                Eintraege[i] = new MenuItem(Texte[lang, i, 0], Klick);
                // ohne eigene Auswahlroutine zeigt die Statusleiste den Hilfetext der Tabelle
                Eintraege[i].Select += Auswahl ?? ((menue, ea) => BGlobals.StBar.Panels[0].Text =
                    Texte[BGlobals.User_Language - 1, ((MenuItem)menue).Index, 1]);
            }
            return Eintraege;
        }

        public virtual void ErzeugeFormMenues(
            ref MainMenu BasisHauptMenue,
            ref ContextMenu BasisKontextMenue,
            int User_Language)
        {
            // User_Language 1 to 6 becomes row 0 to 5 in all text tables.
            int lang = User_Language - 1;
            MainMenu Hauptmenue = new MainMenu(Menueeintraege(BASIS_MENUE_TEXTE.HauptMenueTexte, lang, null, null));
            // Kept in BGlobals so Pause_Methode and KontextMenueOnClick can reach the program
            // entries.
            BGlobals.ProgrammMenueItems = Menueeintraege(BASIS_MENUE_TEXTE.ProgrammMenueTexte, lang,
                new EventHandler(ProgrammMenueOnClick), new EventHandler(ProgrammMenueOnSelect));
            Hauptmenue.MenuItems[0].MenuItems.AddRange(BGlobals.ProgrammMenueItems);
            Hauptmenue.MenuItems[1].MenuItems.AddRange(Menueeintraege(BASIS_MENUE_TEXTE.OptionenMenueTexte, lang,
                new EventHandler(OptionenMenueOnClick), null));
            Hauptmenue.MenuItems[2].MenuItems.AddRange(Menueeintraege(BASIS_MENUE_TEXTE.HilfeMenueTexte, lang,
                new EventHandler(HilfeMenueOnClick), null));
            // The help-language list becomes a submenu of Help entry 0.
            Hauptmenue.MenuItems[2].MenuItems[0].MenuItems.AddRange(Menueeintraege(BASIS_MENUE_TEXTE.HtSpracheMenueTexte, lang,
                new EventHandler(HtSpracheMenueOnClick), null));
            // Markierungen der Schalter und der gewählten Sprachen
            BGlobals.ProgrammMenueItems[0].Checked = BGlobals.Pause;
            // Language entries 0 to 5 stand at the same positions as the language rows, so lang
            // also selects the entry to check.
            Hauptmenue.MenuItems[1].MenuItems[lang].Checked = true;
            Hauptmenue.MenuItems[1].MenuItems[6].Checked = BGlobals.StBarAnzeige;
            Hauptmenue.MenuItems[1].MenuItems[7].Checked = BGlobals.BasisHauptMenueAnzeige;
            // Help_Language 1 to 7 maps to entries 0 to 6.
            Hauptmenue.MenuItems[2].MenuItems[0].MenuItems[BGlobals.Help_Language - 1].Checked = true;
            // The main menu is built even when hidden, so Options entry 7 or context entry 2 can
            // show it again.
            Menu = BGlobals.BasisHauptMenueAnzeige ? Hauptmenue : null;
            // The old menu is disposed only after Menu points to the new one, and the ref
            // parameter writes the new menu back into the BGlobals field.
            if (BasisHauptMenue != null)
                BasisHauptMenue.Dispose();
            BasisHauptMenue = Hauptmenue;
            // The context menu is rebuilt in the same language; then the title and status text
            // follow.
            ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
            Titeltext();
            MenuCompleteHandler(null, EventArgs.Empty);
        }

        public virtual void ErzeugeKontextMenue(
            ref ContextMenu BasisKontextMenue,
            int User_Language)
        {
            // The check marks mirror the same flags as program entry 0 and Options entries 6 and 7
            // of the main menu.
            ContextMenu Kontextmenue = new ContextMenu(Menueeintraege(BASIS_MENUE_TEXTE.KontextMenueTexte, User_Language - 1,
                new EventHandler(KontextMenueOnClick), new EventHandler(KontextMenueOnSelect)));
            Kontextmenue.MenuItems[0].Checked = BGlobals.Pause;
            Kontextmenue.MenuItems[2].Checked = BGlobals.BasisHauptMenueAnzeige;
            Kontextmenue.MenuItems[3].Checked = BGlobals.StBarAnzeige;
            // The IsDisposed test covers a collapse that arrives after Exit, chosen from this
            // menu, has already closed and disposed the window.
            Kontextmenue.Collapse += (m, e) => { if (!IsDisposed) MenuCompleteHandler(m, e); };
            // The panel switches to the new menu before the old one is disposed.
            BGlobals.FormPanel.ContextMenu = Kontextmenue;
            if (BasisKontextMenue != null)
                BasisKontextMenue.Dispose();
            BasisKontextMenue = Kontextmenue;
        }

        // Ereignisbehandlungsroutinen
        public virtual void MenuCompleteHandler(object menue, EventArgs e)
        {
            // Runs whenever a menu closes and after each rebuild: the help text shown while
            // browsing is replaced by text 2, with text 3 as tooltip.
            StatusBarPanel p1 = BGlobals.StBar.Panels[0];
            p1.Text = BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 2];
            p1.ToolTipText = BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 3];
        }

        /// <summary>
        /// Only the flag changes here; Pause_Methode is the method that switches the timer and
        /// check marks.
        /// </summary>
        public virtual void ProgrammMenueOnClick(object menue, EventArgs e)
        {
            // Eintrag 0: Pause / Start
            if (((MenuItem)menue).Index == 0)
                BGlobals.Pause = !BGlobals.Pause;
        }

        protected virtual void ProgrammMenueOnSelect(object menue, EventArgs e)
        {
            // Column 1 of the row with the item's index holds the status help.
            BGlobals.StBar.Panels[0].Text = BASIS_MENUE_TEXTE.ProgrammMenueTexte[BGlobals.User_Language - 1, ((MenuItem)menue).Index, 1];
        }

        private void OptionenMenueOnClick(object menue, EventArgs e)
        {
            // Index is the item's position in the Options menu and matches the entries of
            // OptionenMenueTexte.
            int Index = ((MenuItem)menue).Index;
            switch (Index)
            {
                // Statusleiste
                case 6:
                    BGlobals.StBarAnzeige = !BGlobals.StBarAnzeige;
                    // The status bar and context entry 3 follow the new flag in one chained
                    // assignment.
                    BGlobals.StBar.Visible = BGlobals.BasisKontextMenue.MenuItems[3].Checked = BGlobals.StBarAnzeige;
                    break;
                // Hauptmenü, wieder einzuschalten über das Kontextmenü
                case 7:
                    BGlobals.BasisHauptMenueAnzeige = !BGlobals.BasisHauptMenueAnzeige;
                    BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[7].Checked = BGlobals.BasisHauptMenueAnzeige;
                    BGlobals.BasisKontextMenue.MenuItems[2].Checked = BGlobals.BasisHauptMenueAnzeige;
                    // With Menu set to null the form shows no menu bar; the menu object stays in
                    // BGlobals, so it can be shown again.
                    Menu = BGlobals.BasisHauptMenueAnzeige ? BGlobals.BasisHauptMenue : null;
                    break;
                // Beenden
                case 9:
                    // Context entry 5 reaches this case through PerformClick.
                    Close();
                    break;
                // Programmsprache, die Hilfesprache folgt ihr
                default:
                    // Separator 8 also lands here and does nothing. Example: index 2 sets both
                    // languages to 3, and the menus are rebuilt, because captions are fixed when
                    // the items are created.
                    if (Index < 6)
                    {
                        BGlobals.User_Language = BGlobals.Help_Language = Index + 1;
                        ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);
                    }
                    break;
            }
        }

        private void HtSpracheMenueOnClick(object menue, EventArgs e)
        {
            // Entry 0 to 6 gives Help_Language 1 to 7; the rebuild moves the check mark.
            BGlobals.Help_Language = ((MenuItem)menue).Index + 1;
            ErzeugeFormMenues(ref BGlobals.BasisHauptMenue, ref BGlobals.BasisKontextMenue, BGlobals.User_Language);
        }

        protected virtual void KontextMenueOnClick(object menue, EventArgs e)
        {
            // die Einträge lösen die gleichen Einträge des Hauptmenüs aus
            switch (((MenuItem)menue).Index)
            {
                // Entries 1 and 4 are separators and match no case. Forwarding with PerformClick
                // keeps one handler per action and still works while the main menu is hidden,
                // since BasisHauptMenue keeps it.
                case 0: BGlobals.ProgrammMenueItems[0].PerformClick(); break;
                case 2: BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[7].PerformClick(); break;
                case 3: BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[6].PerformClick(); break;
                case 5: BGlobals.BasisHauptMenue.MenuItems[1].MenuItems[9].PerformClick(); break;
            }
        }

        protected virtual void KontextMenueOnSelect(object menue, EventArgs e)
        {
            BGlobals.StBar.Panels[0].Text = BASIS_MENUE_TEXTE.KontextMenueTexte[BGlobals.User_Language - 1, ((MenuItem)menue).Index, 1];
        }

        protected virtual void HilfeMenueOnClick(object menue, EventArgs e)
        {
            // Example: Help_Language 2 picks Hilfesprachen[1], so the file name ends in
            // _English.chm.
            string Hilfedatei = "zenraTra_4_0_" + Hilfesprachen[BGlobals.Help_Language - 1] + ".chm";
            switch (((MenuItem)menue).Index)
            {
                // Entries 0, 1 and 4, the submenu and the separators, do nothing here.
                case 2:
                    Help.ShowHelp(this, Hilfedatei, HelpNavigator.TableOfContents);
                    break;
                case 3:
                    // Opens the given page inside the compiled help file.
                    Help.ShowHelp(this, Hilfedatei, @"html/Menue.htm");
                    break;
                case 5:
                    ABOUTBOX Info = new ABOUTBOX();
                    // The dialog caption and product label both take the window title, which
                    // already reflects language and test state.
                    Info.Text = Info.labelProductName.Text = Text;
                    Info.textBoxDescription.Text = BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 1];
                    Info.Owner = this;
                    Info.ShowDialog();
                    // Disposed after the modal dialog returns, since ShowDialog does not dispose
                    // the form.
                    Info.Dispose();
                    break;
            }
        }

        // Umgebungslichtsensor einschalten; false, wenn keiner vorhanden ist
        public bool Lichtsensor_Einschalten()
        {
            // The sensor is created once and later calls only restart it, so the handler is never
            // subscribed twice.
            if (Lichtsensor == null)
            {
                Lichtsensor = LICHTSENSOR.Standardsensor();
                // Without a sensor the field stays null, so the next call tries again.
                if (Lichtsensor == null)
                    return false;
                Lichtsensor.Messwert += new EventHandler(Lichtsensor_Handler);
            }
            Lichtsensor.Starten();
            return true;
        }

        public virtual void Lichtsensor_Handler(object sender, EventArgs ea)
        {
            // Lichtstaerke stays current only while this base method runs; an override that skips
            // it leaves the last reading.
            Lichtstaerke = ((LICHTSENSOR)sender).Lichtstaerke;
        }
    }
}
