/*
 * A drawing application window built on zenraTra.BASISPROJEKT. The base class drives it through
 * the overridden virtual methods: it builds menus, loads and saves the init file, calls Programm
 * to draw, and forwards resize and light-sensor events. Application settings live in AGlobals and
 * base state in BGlobals. Menu and sensor handlers change AGlobals, then call EProcs.Groessen to
 * recompute the floor area and palette, and refresh an open ANW1_DIALOG through Grafik_Init.
 * Handlers that can be reached from another thread first check InvokeRequired and re-post
 * themselves to the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace Anw1
{
    /// <summary>
    /// Main form of the application; the base class supplies the menus, status bar, panel, drawing
    /// surfaces and random generator that this class reaches through BGlobals.
    /// </summary>
    [CLSCompliant(true)]
    public class ANWENDUNG1 : zenraTra.BASISPROJEKT
    {
        // Required designer variable.
        private Container components = null;
        // Globale Variablen für Anwendung 1
        public ANW1_GLOBALS AGlobals;
        // Eventanweisungen
        public EVENT_PROCS EProcs;
        // Dialog anlegen
        public ANW1_DIALOG A1Dialog;
        // Initialisierungsdatei
        private string Init_Dateiname = "\\Anw1_Daten.bin";
        #region Programmlizenierung
        // Aus diesen Passwörtern ergibt sich
        // der Schlüssel für die Programmierung.
        private static string[] Passwort = {"Testversion",    
                                            "PASSWORT_1",
                                            "PASSWORT_2", 
                                            "PASSWORT_3", 
                                            "PASSWORT_4"};
        // Anzahl der Lizenzen je Passwort
        private static int[] MehrfachLizenzen = {1, 5, 10, 20, 50};
        #endregion Programmlizenierung
        #region Anw1
        // Delegates für Win-Thread
        private delegate void ErzeugeFormMenuesDelegate(
            ref MainMenu BasisHauptMenue,
            ref ContextMenu BasisKontextMenue,
            int User_Language);
        /// <summary>
        /// These delegate types match the signatures of ErzeugeFormMenues and ProgrammMenueOnClick,
        /// so those methods can re-post themselves to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void ProgrammMenueOnClickDelegate(object menue, EventArgs e);

        /// <summary>
        /// The base constructor receives the password table; BGlobals must already be set by then,
        /// because EProcs is built from it. AGlobals is created first because EVENT_PROCS receives
        /// both objects.
        /// </summary>
        public ANWENDUNG1() : base(Passwort, true)
        {
            // Globale Variablen instanzieren
            AGlobals = new ANW1_GLOBALS(this);
            // Délégates instanzieren
            EProcs = new EVENT_PROCS(this.BGlobals, this.AGlobals);
        }

        /// <summary>
        /// User_Language is 1-based, so language 1 reads row 0; column 3 holds the title for the
        /// test version and column 0 the normal title.
        /// </summary>
        protected override void Titeltext()
        {
            // TESTVERSION is decided by the base class; this override only selects the matching
            // text.
            if (BGlobals.TESTVERSION)
                Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 3];
            else
                Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 0];
        }

        /// <summary>
        /// Sets a fixed client size of 336x309, a minimum of 100x150 and a centred start position;
        /// the title set here is replaced later by Titeltext.
        /// </summary>
        protected override void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(336, 309);
            this.MinimumSize = new System.Drawing.Size(100, 150);
            this.Name = "ANWENDUNG1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anwendung 1";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Aktion 1 reads and Aktion 2 writes this application's block of the init file; any other
        /// value only resolves the file name. The returned value is the path chosen by the base
        /// implementation.
        /// </summary>
        public override string Programm_Init(int Aktion, string FileName)
        {
            // Acts as the padding byte when writing; when reading it only receives the discarded
            // padding values.
            bool Fuellwert = true;
            // Only the file-name part is compared, so any directory in FileName is ignored. A
            // different name is replaced with Anw1_Daten.bin, because Path.GetFileName drops the
            // leading backslash of Init_Dateiname.
            string fname;
            // Falls falscher Dateiname übergeben wurde,
            // den eigenen Dateinamen benutzen.
            if (System.IO.Path.GetFileName(FileName) != System.IO.Path.GetFileName(Init_Dateiname))
                fname = base.Programm_Init(Aktion, Init_Dateiname);
            else
                fname = base.Programm_Init(Aktion, FileName);
            // Datenstrom zur Initialisierungsdatei öffnen
            FileStream fs = null;
            // If the file cannot be opened, the method returns quietly with the path, so the
            // settings in AGlobals keep their current values.
            try
            {
                // Reading starts at BGlobals.FileStreamPos, which the base Programm_Init leaves at
                // the end of its own elements, so this block follows the base data.
                if (Aktion == 1)
                {
                    // Datenstrom zur Initialisierungsdatei //
                    fs = new FileStream(fname, FileMode.Open, FileAccess.Read);
                    // Position im Datenstrom auf letztes Basiselement setzen //
                    fs.Position = BGlobals.FileStreamPos;
                }
                else if (Aktion == 2)
                {
                    // Datenstrom zur Initialisierungsdatei anhängen //
                    fs = new FileStream(fname, FileMode.Append, FileAccess.Write);
                }
            }
            catch
            {
                // The open failure is silently ignored here; only failures while reading or
                // writing produce a message box below.
                return fname;
            }
            // Binärer Schreiber und Leser
            BinaryReader br = null;
            // Both reader and writer are declared outside the try block so the finally block can
            // close whichever one was created.
            BinaryWriter bw = null;
            // The three Int32 values must be written and read in the same order, Raumgrafik,
            // Raumfaktor, HatchStyle, or the settings end up in the wrong fields.
            try
            {
                // Lese Initialisierungsdatei
                if (Aktion == 1)
                {
                    // Each ReadInt32 consumes 4 bytes; a file that is too short throws
                    // EndOfStreamException, and the catch below turns that into a warning.
                    br = new BinaryReader(fs);
                    // The loaded Raumgrafik value later indexes the radio items when the menus are
                    // built, so it must fall within the number of Raumgrafik entries.
                    AGlobals.Raumgrafik = br.ReadInt32();
                    AGlobals.Raumfaktor = br.ReadInt32();
                    // The loop then reads one-byte booleans until offset 300, so the read position
                    // mirrors the padded layout that was written.
                    AGlobals.HatchStyle = br.ReadInt32();
                    // Wenn Dateiende noch nicht erreicht,
                    // übrige Elemente lesen
                    while (fs.Position < 300L)
                        Fuellwert = br.ReadBoolean();
                }
                // Schreibe Initialisierungsdatei
                else if (Aktion == 2)
                {
                    // In Append mode the stream starts at the current end of the file, which the
                    // base part has just written.
                    bw = new BinaryWriter(fs);
                    // Example: if the base data ends at offset 100, the three Int32 values take
                    // the stream to 112, and the loop writes 188 padding bytes so the file ends at
                    // 300. If the data already reaches 300, no padding is written.
                    bw.Write(AGlobals.Raumgrafik);
                    bw.Write(AGlobals.Raumfaktor);
                    // Padding to a fixed offset of 300 gives the block a fixed size, so data
                    // appended later starts at a known position.
                    bw.Write(AGlobals.HatchStyle);
                    // Wenn Dateiende noch nicht erreicht,
                    // übrige Elemente schreiben
                    while (fs.Position < 300L)
                        bw.Write(Fuellwert);
                };
            }
            catch
            {
                // Message 2 reports a read failure and message 3 a write failure; the caption is
                // base text 0 in the user's language.
                if (Aktion == 1)
                    MessageBox.Show(zenraTra.BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 2],
                        zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else if (Aktion == 2)
                    MessageBox.Show(zenraTra.BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language-1, 3], 
                        zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 0], 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closing the reader or writer also closes the underlying FileStream.
                if (br != null) br.Close();
                if (bw != null) bw.Close();
            }
            // On success and after a reported failure alike, the caller receives the resolved file
            // path.
            return fname;
        }
        // Programmteil
        protected override void Programm()
        {
            // The pen and brush are created inside the try block, so the finally block disposes
            // only the ones that were actually created.
            Pen MalStift = null;
            Brush MalPinsel = null;
            try
            {
                // p1 falls in the upper-left quarter of RaumbodenRect and p2 is offset from p1 by
                // up to half the width and height. Example: X=10 and Width=200 give p1.X in
                // 11..110 and p2.X from p1.X to p1.X+99.
                Point p1 = new Point(), p2 = new Point();
                Rectangle Rect = new Rectangle();
                // Zweipunkte zufällig im oberen linken Quadranten der Raumbodenfläche festlegen
                p1.X = AGlobals.RaumbodenRect.X + 1 + (BGlobals.rand.Next(AGlobals.RaumbodenRect.Width / 2));
                // The +1 keeps p1 one pixel inside the floor rectangle's left and top edges.
                p1.Y = AGlobals.RaumbodenRect.Y + 1 + (BGlobals.rand.Next(AGlobals.RaumbodenRect.Height / 2));
                // p2 is never left of or above p1, so the rectangle derived from the two points
                // never has a negative width or height.
                p2.X = p1.X + (BGlobals.rand.Next(AGlobals.RaumbodenRect.Width / 2));
                p2.Y = p1.Y + (BGlobals.rand.Next(AGlobals.RaumbodenRect.Height / 2));
                // Rechteck zufällig generieren
                Rect.X = p1.X;
                // Rect spans from p1 to p2; a width or height of 0 is possible when rand.Next
                // returns 0.
                Rect.Y = p1.Y;
                Rect.Width = p2.X - p1.X;
                Rect.Height = p2.Y - p1.Y;
                // zufällige Malfarbe (sichtbar): eine der benannten Farben AliceBlue bis YellowGreen
                Color MalFarbe = Color.FromKnownColor((KnownColor)(BGlobals.rand.Next((int)KnownColor.AliceBlue, (int)KnownColor.YellowGreen + 1)));
                // Pen and brush share the colour; outline shapes use the pen and filled shapes use
                // the brush.
                MalStift = new Pen(MalFarbe);
                MalPinsel = new SolidBrush(MalFarbe);
                // Zufällige Zahl von 0 - 4, je nach Zufallsergebnis, Malfunktion ausführen
                switch (BGlobals.rand.Next(5))
                {
                    // Linie
                    case 0:
                            // Each shape is drawn twice, on the GDIPlus surface and on
                            // BitmapGrafik, so both hold the same picture.
                            BGlobals.GDIPlus.DrawLine(MalStift, p1, p2);
                            BGlobals.BitmapGrafik.DrawLine(MalStift, p1, p2);
                        break;
                    // Rechteck
                    case 1:
                            // Cases 1 to 4 all use the same random Rect, so only the shape kind
                            // and the colour vary between calls.
                            BGlobals.GDIPlus.DrawRectangle(MalStift, Rect);
                            BGlobals.BitmapGrafik.DrawRectangle(MalStift, Rect);
                        break;
                    // Ellipse
                    case 2:
                            BGlobals.GDIPlus.DrawEllipse(MalStift, Rect);
                            BGlobals.BitmapGrafik.DrawEllipse(MalStift, Rect);
                         break;
                    // Rechteck voll
                    case 3:
                            // Filled variants use MalPinsel; the pen created for this call then
                            // goes unused but is still disposed.
                            BGlobals.GDIPlus.FillRectangle(MalPinsel, Rect);
                            BGlobals.BitmapGrafik.FillRectangle(MalPinsel, Rect);
                        break;
                    // Ellipse voll
                    case 4:
                            BGlobals.GDIPlus.FillEllipse(MalPinsel, Rect);
                            BGlobals.BitmapGrafik.FillEllipse(MalPinsel, Rect);
                        break; 
                }
            }
            catch (Exception e)
            {
                // Protokollierung von Ausnahmen
                Ausnahmeprotokollierung(e, true);
            }
            finally
            {
                // Pens and brushes hold GDI resources, so they are released on every call,
                // including after a logged exception.
                if (MalStift != null) MalStift.Dispose();
                if (MalPinsel != null) MalPinsel.Dispose();
            }
        }

        /// <summary>
        /// When called off the UI thread, the call is re-posted with BeginInvoke and this thread
        /// returns at once. Changes made through the ref parameters then do not reach the original
        /// caller.
        /// </summary>
        public override void ErzeugeFormMenues(
            ref MainMenu BasisHauptMenue,
            ref ContextMenu BasisKontextMenue,
            int User_Language)
        {
            try
            {
                // A WinForms menu must be changed on the thread that owns the form.
                if (this.InvokeRequired)
                {
                    // Delegate für Win-Thread
                    this.BeginInvoke(new ErzeugeFormMenuesDelegate(ErzeugeFormMenues), new object[] { BasisHauptMenue, BasisKontextMenue, User_Language });
                    // Thread verlassen
                    return;
                }
                // Virtuelle Funktion der Basisklasse aufrufen
                base.ErzeugeFormMenues(ref BasisHauptMenue, ref BasisKontextMenue, User_Language);
                // Auswahl der Menüsprache
                int lang = User_Language;
                // Maps the 1-based User_Language to a row index; a value of 0 also maps to row 0.
                if (User_Language >= 1)
                    lang -= 1;
                // Menüzeile Kopftext
                BasisHauptMenue.MenuItems[0].Text = "&"+ANW1_TEXTE.ProjektTexte[lang, 0];
                // Ereignisbehandlungsroutine für Anwendungsmenü
                EventHandler Klick = new EventHandler(this.ProgrammMenueOnClick);
                // Select handlers write a help text for the highlighted item into the status bar.
                EventHandler Auswahl = new EventHandler(this.ProgrammMenueOnSelect);
                // Menüelemente mit Text und Shortcut für Anwendungsmenü
                MenuItem[] AnwMenuItems = new MenuItem[ANW1_MENUE_TEXTE.Anw1MenueTexte.GetLength(1)];
                // The middle dimension of Anw1MenueTexte gives the number of items; column 0 is
                // the item text and column 1 its status-bar text.
                for (int i = 0; i < ANW1_MENUE_TEXTE.Anw1MenueTexte.GetLength(1); i++)
                {
                    // Every item shares the Klick handler, which tells the items apart by
                    // MenuItem.Index after they are appended.
                    AnwMenuItems[i] = new MenuItem(
                        ANW1_MENUE_TEXTE.Anw1MenueTexte[lang, i, 0], Klick);
                    AnwMenuItems[i].Select += Auswahl;
                }
                // Ctrl+D is bound to the second application item, which ProgrammMenueOnClick
                // handles as index 3 and which opens the dialog.
                AnwMenuItems[1].Shortcut = Shortcut.CtrlD;
                // Anwendungsmenü anhängen
                BasisHauptMenue.MenuItems[0].MenuItems.AddRange(AnwMenuItems);
                // Ereignisbehandlungsroutine
                EventHandler RaumgrafikKlick = new EventHandler(this.RaumgrafikMenueOnClick);
                // The same two handlers serve the Raumgrafik items in both the main menu and the
                // context menu.
                EventHandler RaumgrafikAuswahl = new EventHandler(this.RaumgrafikMenueOnSelect);
                // Menüelemente Raumgrafik
                MenuItem[] OptionenMenuItems = new MenuItem[ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1)];
                // RadioCheck only changes how the check mark looks; RaumgrafikMenueOnClick clears
                // the old check by hand.
                for (int i = 0; i < ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1); i++)
                {
                    OptionenMenuItems[i] = new MenuItem(
                        ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[lang, i, 0], RaumgrafikKlick);
                    // RaumgrafikMenueOnSelect reads its status text by the item's index within
                    // this submenu.
                    OptionenMenuItems[i].Select += RaumgrafikAuswahl;
                    // Both menus mark the same Raumgrafik entry, so RaumgrafikMenueOnClick must
                    // update the check in both places.
                    OptionenMenuItems[i].RadioCheck = true;
                }
                // Radiocheck einschalten
                OptionenMenuItems[AGlobals.Raumgrafik].Checked = true;
                // Menüelemente Raumgrafik anhängen
                BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems.AddRange(OptionenMenuItems);
                // Falls Dialog Anw1 erzeugt wurde, das Ladelement aufrufen
                if (A1Dialog != null)
                    A1Dialog.LoadHandler(null, new EventArgs());
            }
            catch (Exception e)
            {
                // Protokollierung von Ausnahmen
                Ausnahmeprotokollierung(e, true);
            }
        }

        /// <summary>
        /// Runs after the base context menu is built; the base items occupy indices 0 to 5 and this
        /// application's items are appended from index 6.
        /// </summary>
        public override void ErzeugeKontextMenue(
            ref ContextMenu BasisKontextMenue, 
            int User_Language)
        {
            // Exceptions, including a Raumgrafik value out of range, are logged, and the menu may
            // be left partly built.
            try
            {
                // Virtuelle Funktion der Basisklasse aufrufen
                base.ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
                // Auswahl der Menüsprache
                int lang = User_Language;
                // Same language mapping as in ErzeugeFormMenues: 1-based values become a row
                // index, and 0 stays 0.
                if (User_Language >= 1)
                    lang -= 1;
                // Ereignisbehandlungsroutine
                EventHandler Klick = new EventHandler(this.KontextMenueOnClick);
                // KontextMenueOnSelect subtracts 6 from the item index to find the row in
                // KontextMenueTexte.
                EventHandler Auswahl = new EventHandler(this.KontextMenueOnSelect);
                // Menüelemente für KontextMenü
                MenuItem[] KontextMenuItems = new MenuItem[ANW1_MENUE_TEXTE.KontextMenueTexte.GetLength(1)];
                // KontextMenueTexte is laid out like Anw1MenueTexte: column 0 is the item text and
                // column 1 the status-bar text.
                for (int i = 0; i < ANW1_MENUE_TEXTE.KontextMenueTexte.GetLength(1); i++)
                {
                    KontextMenuItems[i] = new MenuItem(
                        ANW1_MENUE_TEXTE.KontextMenueTexte[lang, i, 0], Klick);
                    // Because the items are added after the base items, their Index values start
                    // at 6.
                    KontextMenuItems[i].Select += Auswahl;
                }
                // Kontextmenü anhängen
                BasisKontextMenue.MenuItems.AddRange(KontextMenuItems);
                // Ereignisbehandlungsroutine
                EventHandler RaumgrafikKlick = new EventHandler(this.RaumgrafikMenueOnClick);
                // These are separate MenuItem objects from those in the main menu, because one
                // MenuItem cannot sit in two menus.
                EventHandler RaumgrafikAuswahl = new EventHandler(this.RaumgrafikMenueOnSelect);
                // Menüelemente Raumgrafik
                MenuItem[] OptionenMenuItems = new MenuItem[ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1)];
                // The Raumgrafik submenu is the first appended item, at context index 6, which is
                // why RaumgrafikMenueOnClick uses MenuItems[6].
                for (int i = 0; i < ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1); i++)
                {
                    // The item captions come from the same RaumgrafikMenueTexte table as the
                    // main-menu submenu.
                    OptionenMenuItems[i] = new MenuItem(
                        ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[lang, i, 0], RaumgrafikKlick);
                    // The same select and click handlers are wired here as in the main menu, so
                    // both submenus behave alike.
                    OptionenMenuItems[i].Select += RaumgrafikAuswahl;
                    // Radio style is applied to every entry so the current Raumgrafik value shows
                    // as a dot.
                    OptionenMenuItems[i].RadioCheck = true;
                }
                // Radiocheck einschalten
                OptionenMenuItems[AGlobals.Raumgrafik].Checked = true;
                // Menüelemente Raumgrafik anhängen
                BasisKontextMenue.MenuItems[6].MenuItems.AddRange(OptionenMenuItems);
            }
            catch (Exception e)
            {
                // Protokollierung von Ausnahmen
                Ausnahmeprotokollierung(e, true);
            }
        }

        /// <summary>
        /// The base OnLoad runs first so that BGlobals.StBar and the panel exist before they are
        /// examined.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Base initialisation completes before this override reads any BGlobals state.
            base.OnLoad(e);
            // Falls Bildschirmbereich in x-Richtung nicht belegt wird, 
            // die Grafik wegen Win-Fehler in Größe anpassen
            if (BGlobals.StBar.Visible == false)
                if (BGlobals.BasisHauptMenueAnzeige == false)
                    PanelOnResize(BGlobals.FormPanel, new EventArgs());
            // A missing or unreadable icon resource is logged and the form keeps its default icon.
            try
            {
                // The icon is looked up by the resource name Anw1 in this class's resources; the
                // as cast yields null if the object is not an Icon.
                ComponentResourceManager resources = new ComponentResourceManager(typeof(ANWENDUNG1));
                // Assigning the loaded object replaces the form's current icon.
                Icon = resources.GetObject("Anw1") as Icon;
            }
            catch (Exception AusnahmeObjekt)
            {
                Ausnahmeprotokollierung(AusnahmeObjekt, true);
            }
        }

        /// <summary>
        /// Each resize of the panel recomputes the floor area and palette through Groessen(false).
        /// </summary>
        protected override void PanelOnResize(object panel, EventArgs e)
        {
            // Errors from the base resize or from Groessen are logged instead of being passed on.
            try
            {
                // The base resize runs first, so Groessen works with the new panel size.
                base.PanelOnResize(panel, e);
                // Anpassung von Bodenfläche und Farbpalette
                EProcs.Groessen(false);
            }
            catch (Exception AusnahmeObjekt)
            {
                // Same logging path as the other handlers in this class.
                Ausnahmeprotokollierung(AusnahmeObjekt, true);
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour when the form closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Passes the close notification straight on to the base class.
            base.OnClosed(e);
        }

        /// <summary>
        /// Only the designer container is released here; everything else is left to the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless a designer creates it, so normally nothing is released
            // here.
            if (disposing && (components != null))
            {
                // Releases the designer container when disposing is requested.
                components.Dispose();
            }
            // The base class releases its own resources last.
            base.Dispose(disposing);
        }
        // Ereignisbehandlungsroutinen
        public override void MenuCompleteHandler(object menue, EventArgs e)
        {
            // Falls auf die Titelseite gewechselt wird,
            // wird dieses Ereignis wieder ausgewertet
            if (BGlobals.Multimedia_Anzeige == true)
            {
                // While the multimedia title page is shown, the base class handles the event
                // entirely.
                base.MenuCompleteHandler(menue, e);
                return;
            }
            // Anzeige im Statusbalken statt im Datenbalken
            StatusBarPanel p1 = BGlobals.StBar.Panels[0];
            // Otherwise the first status-bar panel shows project text 2 with base text 3 as its
            // tooltip.
            p1.Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 2];
            p1.ToolTipText = zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language-1, 3];
        }

        /// <summary>
        /// When called off the UI thread, the call is re-posted and then waits for it. Indices
        /// below 2 go to the base handler; 3 opens the dialog and 5 exits.
        /// </summary>
        public override void ProgrammMenueOnClick(object menue, EventArgs e)
        {
            try
            {
                // From another thread the event is marshalled to the UI thread.
                if (this.InvokeRequired)
                {
                    // Delegate für Win-Thread
                    // Unlike the menu builder, this waits for the UI thread to finish the click
                    // before returning.
                    IAsyncResult Res = this.BeginInvoke(new ProgrammMenueOnClickDelegate(ProgrammMenueOnClick), new object[] { menue, e });
                    // Warten auf Beendigung des Thread-Aufrufes
                    this.EndInvoke(Res);
                    // Thread verlassen
                    return;
                }
                // The cast assumes the sender is a MenuItem; any other sender throws, and the
                // exception is logged.
                MenuItem m = (MenuItem)menue ;
                // Indices 0 and 1 belong to the base class's items.
                if (m.Index < 2)
                {
                    base.ProgrammMenueOnClick(menue, e);
                    return;
                }
                // Index 2 is the Raumgrafik submenu and index 4 has no case, so clicking either
                // does nothing here.
                switch (m.Index)
                {
                    // Dialog
                    case 3 : 
                        // Only one dialog is kept; later clicks bring the existing one to the
                        // front.
                        if (A1Dialog == null)
                        {
                            // Dialog instanzieren
                            A1Dialog = new ANW1_DIALOG(AGlobals, BGlobals);
                            // With this form as owner, the dialog stays above it and is minimised
                            // and closed together with it.
                            A1Dialog.Owner = this;
                            // Show is modeless, so the main window stays usable while the dialog
                            // is open.
                            A1Dialog.Show();
                        }
                        else
                            A1Dialog.Activate();
                        // Leaves the switch after the dialog has been shown or activated.
                        break;
                    // Beenden
                    case 5: 
                        // Close ends the main form; Application.Exit then ends the message loop
                        // and closes any remaining forms.
                        Close();
                        // Exit is called even after Close, so the application ends no matter what
                        // the base close handling did.
                        Application.Exit();
                        // Nothing follows the exit path in this handler.
                        break;
                }
            }
            catch (Exception AusnahmeObjekt)
            {
                // Exceptions from dialog creation or closing are logged through the base logger.
                Ausnahmeprotokollierung(AusnahmeObjekt, true);
            }
        }

        /// <summary>
        /// Shows the status-bar help for application items; indices below 2 are left to the base
        /// handler.
        /// </summary>
        protected override void ProgrammMenueOnSelect(object menue, EventArgs e)
        {
            // The sender must be a MenuItem; unlike the click handler, this method has no try
            // block.
            MenuItem m = (MenuItem)menue;
            // The same index split as in ProgrammMenueOnClick.
            if (m.Index < 2)
            {
                // Base items keep their own status-bar help.
                base.ProgrammMenueOnSelect(menue, e);
                // Returns so the application table is not consulted for base items.
                return;
            }
            // Menüsprache holen, MenuItemindex normalisieren
            int lang  = BGlobals.User_Language-1;
            // Example: the dialog item at index 3 reads row 1 of Anw1MenueTexte.
            int index = m.Index-2;
            // Anzeige im Statusbalken statt im Datenbalken
            BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.Anw1MenueTexte[lang, index, 1];
        }

        /// <summary>
        /// Both the main menu and the context menu call this; m.Index is the position inside either
        /// Raumgrafik submenu.
        /// </summary>
        public void RaumgrafikMenueOnClick(object menue, EventArgs e)
        {
            // The sender's index within its submenu becomes the new Raumgrafik value.
            MenuItem m = (MenuItem)menue;
            // Optionen deaktivieren, falls aktiv
            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[AGlobals.Raumgrafik].Checked = false ;
            // The old check is cleared while AGlobals.Raumgrafik still holds the previous value;
            // the order of these steps matters.
            BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[AGlobals.Raumgrafik].Checked = false ;
            // Raumgrafik einstellen
            AGlobals.Raumgrafik = m.Index;
            // Optionen aktivieren
            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[m.Index].Checked = true;
            // Both menus are checked with the new index so they stay in step.
            BGlobals.BasisKontextMenue.MenuItems[6].MenuItems[m.Index].Checked = true ;
            // Bodenraum anpassen oder neu setzen
            EProcs.Groessen(true);
            // Falls Dialog Anw1 erzeugt wurde, das Grafik_Init-Element aufrufen
            if (A1Dialog != null)
                A1Dialog.Grafik_Init(true, false);
        }

        /// <summary>
        /// The item index selects the row of RaumgrafikMenueTexte; column 1 holds the status-bar
        /// text.
        /// </summary>
        private void RaumgrafikMenueOnSelect(object menue, EventArgs e)
        {
            // The sender must be a MenuItem from one of the two Raumgrafik submenus.
            MenuItem m = (MenuItem)menue;
            // Anzeige im Statusbalken statt im Datenbalken
            BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[BGlobals.User_Language -1, m.Index, 1];
        }

        /// <summary>
        /// Context items 0 to 5 go to the base handler; 7 opens or activates the dialog, and 6 is
        /// the submenu, so it does nothing here.
        /// </summary>
        protected override void KontextMenueOnClick(object menue, EventArgs e)
        {
            // The same index-based dispatch as the main application menu, offset by 6.
            MenuItem m = (MenuItem)menue;
            // The base class owns the first six context-menu items.
            if (m.Index < 6)
            {
                // Base items keep their behaviour.
                base.KontextMenueOnClick(menue, e);
                // Returns so the application cases below see only their own items.
                return;
            }
            // Only index 7 has a case; other application indices do nothing.
            switch (m.Index)
            {
                // The context-menu route to the same single dialog instance that main-menu item 3
                // opens.
                case 7 : 
                    // A dialog that already exists is reused rather than created again.
                    if (A1Dialog == null)
                    {
                        // Dialog instanzieren
                        A1Dialog = new ANW1_DIALOG(AGlobals, BGlobals);
                        // Ownership ties the dialog's lifetime and z-order to the main form.
                        A1Dialog.Owner = this;
                        // The dialog is modeless, as with the main-menu route.
                        A1Dialog.Show();
                    }
                    else
                        A1Dialog.Activate();
                // Leaves the switch after the dialog has been shown or activated.
                break;
            }
        }

        /// <summary>
        /// Shows the status-bar help for the appended context items and leaves indices 0 to 5 to
        /// the base.
        /// </summary>
        protected override void KontextMenueOnSelect(object menue, EventArgs e)
        {
            // The sender must be a MenuItem.
            MenuItem m = (MenuItem)menue;
            // The base class owns the first six context-menu items.
            if (m.Index < 6)
            {
                // Base items keep their own status-bar help.
                base.KontextMenueOnSelect(menue, e);
                // Returns so the application table is not indexed with a negative row.
                return;
            }
            // Anzeige im Statusbalken statt im Datenbalken
            BGlobals.StBar.Panels[0].Text = ANW1_MENUE_TEXTE.KontextMenueTexte[BGlobals.User_Language -1, m.Index-6, 1];
        }

        /// <summary>
        /// Help-menu index 2 opens the table of contents, 3 opens the menu topic and 5 the info
        /// box; other indices fall through to no action.
        /// </summary>
        protected override void HilfeMenueOnClick(object menue, EventArgs e)
        {
            //  Hilfe Anw1
            switch (((MenuItem)menue).Index)
            {
                // Help_Language 1 to 7 selects the help file; any other value opens nothing.
                case 2 : 
                    // The help files are given as relative names and are resolved by
                    // Help.ShowHelp.
                    switch (BGlobals.Help_Language)
                    {
                        // Language 1 uses the German help file.
                        case 1 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_Deutsch.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 2 uses the English help file.
                        case 2 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_English.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 3 uses the Spanish help file.
                        case 3 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_Spanish.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 4 uses the Portuguese help file.
                        case 4 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_Portuguese.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 5 uses the Italian help file.
                        case 5 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_Italian.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 6 uses the French help file.
                        case 6 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_French.chm", HelpNavigator.TableOfContents);
                            break;
                        // Language 7 uses the file for other languages.
                        case 7 :
                            // Opens the table of contents of that file.
                            Help.ShowHelp(this, "Anw1_4_0_other.chm", HelpNavigator.TableOfContents);
                            // Ends the language switch for the table of contents.
                            break;
                    }
                    // Leaves the help-menu switch.
                    break;
                // Same language-to-file mapping, but it opens the page html/Menue.htm inside the
                // file.
                case 3 :
                    // An unmatched Help_Language opens nothing here either.
                    switch (BGlobals.Help_Language)
                    {
                        // Language 1: German file.
                        case 1 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_Deutsch.chm", @"html/Menue.htm");
                            break;
                        // Language 2: English file.
                        case 2 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_English.chm", @"html/Menue.htm");
                            break;
                        // Language 3: Spanish file.
                        case 3 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_Spanish.chm", @"html/Menue.htm");
                            break;
                        // Language 4: Portuguese file.
                        case 4 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_Portuguese.chm", @"html/Menue.htm");
                            break;
                        // Language 5: Italian file.
                        case 5 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_Italian.chm", @"html/Menue.htm");
                            break;
                        // Language 6: French file.
                        case 6 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_French.chm", @"html/Menue.htm");
                            break;
                        // Language 7: file for other languages.
                        case 7 :
                            // Opens the menu topic page.
                            Help.ShowHelp(this, "Anw1_4_0_other.chm", @"html/Menue.htm");
                            // Ends the language switch for the menu topic.
                            break;
                    }
                    // Leaves the help-menu switch.
                    break;
                // Builds the info box: the window title, a logo from resources, and a link label
                // laid over the description box.
                case 5 :
                    // A new info box is created for each click and disposed after it closes.
                    zenraTra.ABOUTBOX Info = new zenraTra.ABOUTBOX();
                    // The box and its product label both take the current window title.
                    Info.Text = Info.labelProductName.Text = this.Text;
                    // The logo is looked up by resource name; the as cast yields null if it is not
                    // an Image.
                    ComponentResourceManager resources = new ComponentResourceManager(typeof(ANWENDUNG1));
                    // Assigns the logo, which may be null.
                    Info.logoPictureBox.Image = resources.GetObject("Palette-Logo") as Image;
                    // Weblink anlegen und anzeigen
                    LinkLabel WebLink = new LinkLabel();
                    // The link label becomes a child of the description box and fills it, covering
                    // the text box, whose own text is cleared.
                    WebLink.Parent = Info.textBoxDescription;
                    // Docking with Fill makes the label follow the size of the description box.
                    WebLink.Dock = DockStyle.Fill;
                    // Every link in the label goes through the same handler, which opens its
                    // LinkData.
                    WebLink.LinkClicked += new LinkLabelLinkClickedEventHandler
                        (this.WebLinkLabel_LinkClicked);
                    // The label text is project text 1 in the user's language; the links below
                    // mark parts of that text by position.
                    WebLink.Text = ANW1_TEXTE.ProjektTexte[BGlobals.User_Language-1, 1];
                    // The text is centred in both directions inside the description box.
                    WebLink.TextAlign = ContentAlignment.MiddleCenter;
                    // Each link covers the first occurrence of ErsterName in the label text, with
                    // ErsterName.Length characters, and carries its own target address.
                    string ErsterName = "http://www.softwarehaus.example";
                    // The first link is added for every language.
                    WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                        @"http://www.vendor.example");
                    // The text box is emptied so only the label's text shows.
                    Info.textBoxDescription.Text = "";
                    // A second link is added for languages 1 to 6; language 7 gets only the first
                    // link.
                    switch (BGlobals.User_Language)
                    {
                        // Language 1: German marker word.
                        case 1: 
                            // The marker word must appear in ProjektTexte[0, 1] for the link to
                            // cover it.
                            ErsterName = "Entwickler";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                                @"http://www.vendor.example/Entwicklung.htm");
                            break;
                        // Language 2: English marker word.
                        case 2: 
                            // The marker word must appear in the label text of this language.
                            ErsterName = "developers";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length,
                                @"http://www.vendor.example/English/Development.htm");
                            break;
                        // Language 3: Spanish marker word.
                        case 3: 
                            // The marker word must appear in the label text of this language.
                            ErsterName = "diseñadores";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                                @"http://www.vendor.example/Spanish/Development.htm");
                            break;
                        // Language 4: Portuguese marker word.
                        case 4:
                            // The marker word must appear in the label text of this language.
                            ErsterName = "fomentador";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                                @"http://www.vendor.example/Portuguese/Development.htm");
                            break;
                        // Language 5: Italian marker word.
                        case 5: 
                            // The marker word must appear in the label text of this language.
                            ErsterName = "sviluppatore";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                                @"http://www.vendor.example/Italian/Development.htm");
                            break;
                        // Language 6: French marker word.
                        case 6: 
                            // The marker word must appear in the label text of this language.
                            ErsterName = "développeurs";
                            // Adds the link over the marker.
                            WebLink.Links.Add(WebLink.Text.IndexOf(ErsterName), ErsterName.Length, 
                                @"http://www.vendor.example/French/Development.htm");
                            break;
                    }
                    // The font is disposed at the end of the using block; this works because
                    // ShowDialog blocks until the box closes, and the box is disposed before that
                    // point.
                    using (Font NFont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel)) 
                    {
                        // The label and the text box share the same 12-pixel bold font.
                        WebLink.Font = NFont;
                        // The text box takes the same font as the link label.
                        Info.textBoxDescription.Font = NFont;
                        // Infobox anzeigen
                        Info.Owner = this;
                        // Blocks until the user closes the info box.
                        Info.ShowDialog();
                        // A form shown with ShowDialog is not disposed on close, so it is released
                        // here explicitly.
                        Info.Dispose();
                    }
                    // Leaves the help-menu switch.
                    break;
            }
        }

        /// <summary>
        /// Opens the LinkData of the clicked link.
        /// </summary>
        private void WebLinkLabel_LinkClicked(object sender, 
            LinkLabelLinkClickedEventArgs ea)
        {
            // With the .NET Framework, Process.Start with a single string uses the shell, so the
            // associated program opens the address.
            System.Diagnostics.Process.Start(ea.Link.LinkData as string);
        }

        /// <summary>
        /// Light-sensor events are posted to the UI thread without waiting. The base handler
        /// updates Lichtstaerke, which is then copied into AGlobals before the palette is
        /// recomputed.
        /// </summary>
        public override void Lichtsensor_Handler(object sender, EventArgs ea)
        {
            // Errors are logged through BGlobals.BPrj rather than through this instance.
            try
            {
                // Sensor events can arrive on a worker thread.
                if (this.InvokeRequired)
                {
                    // Delegaten für Win-Thread
                    // Sensor events may arrive on another thread and are posted to the UI thread
                    // without waiting.
                    this.BeginInvoke(new EventHandler(this.Lichtsensor_Handler), new object[] { sender, ea });
                    // Thread verlassen
                    return;
                }
                // Virtuelle Funktion der Basisklasse aufrufen
                base.Lichtsensor_Handler(sender, ea);
                // Umgebungslichtwert aus Lichtsensor-Objekt übernehmen
                AGlobals.Umgebungslichtwert = (int)this.Lichtstaerke;
                // The flag tells later code that the light value has changed; the code that reads
                // and resets it is not in this class.
                AGlobals.neuer_Umgebungslichtwert = true;
                // Farbpalette an Umgebungslicht anpassen
                EProcs.Groessen(false);
                // Falls Dialog Anw1 erzeugt wurde, das Grafik_Init-Element aufrufen
                if (A1Dialog != null)
                    A1Dialog.Grafik_Init(true, false);
            }
            catch (Exception AusnahmeObjekt)
            {
                // Protokollierung von Ausnahmen
                this.BGlobals.BPrj.Ausnahmeprotokollierung(AusnahmeObjekt, true);
            }
        }
        #endregion
    }
}
