/*
 * Starts the program and hosts its MDI child windows. Main installs the exception handlers and
 * runs the form. OnLoad reads the settings file, opens the exception log, builds the status bar
 * and then the menu, and leaves the first LIZENZSCHUTZ check to a one-shot timer;
 * MenuCompleteHandler schedules another after menu use while TESTVERSION is false. Menus are
 * rebuilt from the multi-language text tables in MDIGlobals, and each item's ImageIndex serves as
 * its action code and as its row for status-bar hints. Programm_Init keeps settings in a 100-byte
 * file, and configurations save or restore them together with files for the ANWENDUNG1 windows.
 */
namespace MDIPrj {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;//FileMode
    using System.Linq;//OfType
    using System.Media;//SystemSounds
    using System.Runtime.InteropServices;//Marshal
    using System.Security.Cryptography;//SHA512Managed
    using System.Text;
    using System.Threading;//ThreadExceptionEventArgs
    using System.Windows.Forms;
    using System.Diagnostics;//Process

    [CLSCompliant(true)]
    public class MDI_FORM : Form {//Referenzen vom Typ:MDI_FORM
        /// <summary>
        /// Set once in Main; the static exception handlers reach the log through it, and Main
        /// rethrows instead of logging while it is still null.
        /// </summary>
        private static MDI_FORM MDIForm;
        private readonly System.ComponentModel.Container components;
        /// <summary>
        /// Gates everything Kontrollmethode does after disposing its timer.
        /// </summary>
        private bool Kontroll_Ablauf = true;  //Notwendig für fernbedienten Ablauf Test 				
        /// <summary>
        /// Passed into Kontrollablauf; when the check returns a nonzero code it chooses between
        /// running on in TESTVERSION mode and closing the application.
        /// </summary>
        private bool Lizenz_Ablauf = true;
        /// <summary>
        /// Passed unchanged as the first argument of every Kontrollablauf call.
        /// </summary>
        private string[] Kontroll_Pw = {
            "Ly6%9/5H6un",
            "cj-h6/og9j",
            "l5cjkh2lgb",
            "df§7j)-1gl",
            "pfgjpgju1"
        };
        //EIGENSCHAFTEN       
        private readonly string Init_Dateiname = "\\MDIInit_Daten.bin";
        /// <summary>
        /// Shared state of the main form: languages, text tables, menu item arrays, status bar, log
        /// writer and flags. It is created in the constructor with this form, so it exists before
        /// any handler runs.
        /// </summary>
        public MDIFORM_GLOBALS MDIGlobals;
        //DELEGATEN UND UNTERMETHODEN       
        private delegate void ErzeugeMDIFormMenueDelegate(ref MenuStrip BasisHauptMenue, int User_Language); //Delegate für ErzeugeMDIFormMenue
        //PROGRAMMSTART
        [STAThread]
        private static void Main() {
            // An exception escaping the constructor or Application.Run lands in the catch below.
            try {
                // Handlers are attached before the form exists, so exceptions thrown while
                // constructing or running it still reach Ausnahmeprotokollierung. The AppDomain
                // event covers other threads, and ThreadException covers exceptions thrown in UI
                // event handlers.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // Both calls must come before the first window is created, which is why they
                // precede new MDI_FORM().
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                MDIForm = new MDI_FORM();
                // Blocks until the main form closes; OnLoad, the check timers and all menu
                // handlers run inside this message loop.
                Application.Run(MDIForm);
            } catch (Exception Ausnahme) {
                // If construction failed there is neither MDIGlobals nor a log writer, so the
                // exception is rethrown unchanged.
                if (MDIForm == null) throw;//ohne Fenster kein Protokoll
                MDIForm.Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs uexcea) {
            // ExceptionObject need not be an Exception; the as-cast then yields null, which
            // Ausnahmeprotokollierung ignores.
            if (MDIForm != null) MDIForm.Ausnahmeprotokollierung(uexcea.ExceptionObject as Exception, true);
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs thexcea) {
            // Handling this event logs exceptions from UI event handlers and lets the message loop
            // continue.
            MDIForm.Ausnahmeprotokollierung(thexcea.Exception, true);
        }
        /// <summary>
        /// IsMdiContainer lets the windows created by the Programm menu be parented to this form.
        /// </summary>
        private void InitializeComponent() {
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(560, 492);
            this.MinimumSize = new Size(200, 250);
            IsMdiContainer = true;
            this.Name = "Multimedia Theater";
            this.Text = "Multimedia Theater";
        }
        //KONSTRUKTOR       
        public MDI_FORM() {//MDI_FORM Konstruktor
            // MDIGlobals is created before InitializeComponent and before OnLoad, which reads and
            // writes it at once.
            MDIGlobals = new MDIFORM_GLOBALS(this);
            InitializeComponent();
        }
        //Methoden
        private void Kontrollmethode(Object obj, EventArgs ea) {
            zenraTra.LIZENZSCHUTZ Kontroll_Objekt;
            try {
                // Each check uses its own timer. Stopping, unhooking and disposing it here makes
                // each scheduled Tick call this method only once. A failure at this step is only
                // logged, and the check still goes on.
                System.Windows.Forms.Timer tmr = (System.Windows.Forms.Timer)obj;
                tmr.Stop();
                tmr.Tick -= Kontrollmethode;
                tmr.Dispose();
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
            // A new LIZENZSCHUTZ object is created for every check and receives this form.
            Kontroll_Objekt = new zenraTra.LIZENZSCHUTZ(this);//Instanz von LIZENZSCHUTZ
            if (Kontroll_Ablauf) {//Notwendig für fernbedienten Ablauf Test
                int MasterLock_CD_GesamtLZ = 0;
                // Kontrollablauf returns a code and may write the language and the exception
                // counter back through the ref arguments; MasterLock_CD_GesamtLZ is a local that
                // is not read after the call.
                int Kennung =
                Kontroll_Objekt.Kontrollablauf(Kontroll_Pw, Lizenz_Ablauf,
                    ref MasterLock_CD_GesamtLZ, ref MDIGlobals.User_Language, ref MDIGlobals.catch_Ausnahmen);
                // The help language is reset to the user language the check left, so a separately
                // chosen help language does not survive a check.
                MDIGlobals.Help_Language = MDIGlobals.User_Language;
                // A nonzero code sets TESTVERSION; zero means a normal run.
                if (Kennung != 0) {
                    //Testbetrieb ist aktiv
                    MDIGlobals.TESTVERSION = true;
                    if (Lizenz_Ablauf) {
                        // Rebuilding the menu switches the window title to the TESTVERSION text,
                        // because ErzeugeMDIFormMenue picks the title from that flag.
                        ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue,
                             MDIGlobals.User_Language);
                        // Code 2 rebuilds the menu without the info dialog; every other nonzero
                        // code also shows MessageBoxTexte column 4 in a modal dialog.
                        if (Kennung != 2) {
                            zenraTra.INFODIALOG Info_Menue = new zenraTra.INFODIALOG(
                                 MDIGlobals.User_Language);
                            Info_Menue.Owner = this; Info_Menue.Text = Text;
                            Info_Menue.Info_TextBox.Text = MDIGlobals.MessageBoxTexte[
                                 MDIGlobals.User_Language - 1, 4];
                            Info_Menue.Owner = this;
                            Info_Menue.ShowDialog();
                            // Disposed explicitly because a form shown with ShowDialog is not
                            // disposed when it closes.
                            Info_Menue.Dispose();
                        }
                    } else {
                        // With Lizenz_Ablauf false, a nonzero code ends the program: Close runs
                        // OnClosed, which saves the settings, and Application.Exit stops the
                        // message loop.
                        Close();
                        Application.Exit();
                    }
                } else {
                    MDIGlobals.TESTVERSION = false;
                    // Bit 0 of Programmstart means the menu still has to be rebuilt after the
                    // first zero result. OnLoad sets 0xFFFF, and the first zero code clears bit 0
                    // (0xFFFF & 0xFFFE = 0xFFFE), so later checks scheduled by MenuCompleteHandler
                    // leave the menu alone.
                    if ((MDIGlobals.Programmstart & 1) != 0) {
                        MDIGlobals.Programmstart &= (int)0xFFFE;
                        ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue,
                             MDIGlobals.User_Language);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the status strip with a single spring label at Items[0]. Every OnSelect handler
        /// and StatusBarText_Init writes to that index, so the label must stay the first item.
        /// </summary>
        protected void ErzeugeMDIFormStatusBar(
             out StatusStrip StBar) {//StatusBar und Textanzeigen erzeugen			 
            // Setting Parent adds the strip to the form at once; docking keeps it below the MDI
            // area.
            StBar = new StatusStrip {
                Parent = this,
                ShowItemToolTips = true,
                Dock = DockStyle.Bottom,
                Cursor = Cursors.Help,
            };
            // The strip is created even when hidden, so hint texts can still be written into it
            // and the Fenster menu can show it later.
            if (MDIGlobals.StBarAnzeige == false) { StBar.Hide(); };
            ToolStripStatusLabel TextStatusLabel = new ToolStripStatusLabel();
            // Spring makes the label take all the free width of the strip.
            TextStatusLabel.Spring = true;
            TextStatusLabel.Alignment = ToolStripItemAlignment.Left;
            TextStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            TextStatusLabel.BorderStyle = Border3DStyle.Sunken;
            TextStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            TextStatusLabel.BackColor = SystemColors.MenuBar;
            // BasisTexte rows are indexed by User_Language - 1, so the language must be at least 1
            // here. Column 2 is the default hint and column 3 its tooltip.
            TextStatusLabel.Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 2];
            TextStatusLabel.ToolTipText = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 3];
            StBar.Items.Add(TextStatusLabel);
        }
        //OVERRIDES      
        public virtual void ErzeugeMDIFormMenue(ref MenuStrip MDIFormHauptMenue, int User_Language) {
            try {
                // When called from another thread, the call is queued onto the UI thread with the
                // same arguments and this call returns at once.
                if (InvokeRequired) {
                    BeginInvoke(new ErzeugeMDIFormMenueDelegate(ErzeugeMDIFormMenue),
                        new object[] { MDIFormHauptMenue, User_Language });
                    return;
                }
                //// // // // // // // // // // // // // // // // // // // // // // // // // // // 
                //Hauptmenü erzeugen
                MenuStrip MDIFormHauptMenueNew = new MenuStrip();
                // Language 1 and the value 0 both map to row 0; otherwise the row is User_Language
                // - 1. For example, language 3 uses row 2 of every menu text table.
                int MDIFormHauptMenueLanguageIndex;
                if (User_Language < 1) {
                    MDIFormHauptMenueLanguageIndex = User_Language;
                } else {
                    MDIFormHauptMenueLanguageIndex = User_Language - 1;
                };
                //// // // // // // // // // // // // // // // // // // // // // // // // // // // 
                //Hauptmenüeinträge erzeugen
                EventHandler MenuHoverEventHandler = HauptMenueOnSelect;
                // The second dimension of HauptMenueTexte sets the number of main entries. In the
                // third dimension, column 0 holds the caption and column 1 the status-bar hint.
                ToolStripMenuItem[] Hauptmenü_Items = new ToolStripMenuItem[
                    MDIGlobals.HauptMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.HauptMenueTexte.GetLength(1); i++) {
                    // ImageIndex records the entry's position. The handlers read it back as the
                    // action code and as the row of the hint text, so entries must keep the order
                    // of the text tables.
                    Hauptmenü_Items[i] = new ToolStripMenuItem {
                        Text = MDIGlobals.HauptMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                        ImageIndex = i
                    };
                    Hauptmenü_Items[i].MouseHover += MenuHoverEventHandler;
                    // Leaving an entry or closing its dropdown restores the status text and may
                    // schedule the next check through MenuCompleteHandler.
                    Hauptmenü_Items[i].MouseLeave += MenuCompleteHandler;
                    Hauptmenü_Items[i].DropDownClosed += MenuCompleteHandler;
                }//for i
                // Main entry 0 holds the Programm items and entry 1 the window items; their popups
                // enable or disable items according to the open child windows.
                Hauptmenü_Items[0].DropDownOpening += ProgrammMenueOnPopup;//performs on dropdown opening
                Hauptmenü_Items[1].DropDownOpening += FormenMenueOnPopup;//performs on dropdown opening
                MDIFormHauptMenueNew.Items.AddRange(Hauptmenü_Items);
                // Stored in MDIGlobals so the handlers reach the current items; every rebuild
                // replaces these arrays.
                MDIGlobals.HauptMenueItems = Hauptmenü_Items;

                //Hauptmenüeintrag "Programm" erzeugen
                MenuHoverEventHandler = ProgrammMenueOnSelect;
                EventHandler MenuClickEventHandler = ProgrammMenueOnClick;
                ToolStripMenuItem[] Progr_Items = new ToolStripMenuItem[MDIGlobals.ProgrammMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.ProgrammMenueTexte.GetLength(1); i++) {
                    // This constructor takes the caption, no image and the click handler, so
                    // ProgrammMenueOnClick is attached here.
                    Progr_Items[i] = new ToolStripMenuItem(MDIGlobals.ProgrammMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                                                           null, MenuClickEventHandler);
                    Progr_Items[i].MouseHover += MenuHoverEventHandler;
                    Progr_Items[i].ImageIndex = i;//IconIndex
                }
                MDIGlobals.ProgrammMenueItems = Progr_Items;//ToolStripMenuItem
                Hauptmenü_Items[0].DropDownItems.AddRange(Progr_Items);
                //Hauptmenüeintrag "Programm" fertig		
                Hauptmenü_Items[0].DropDownItems.Insert(2, new ToolStripSeparator());
                Hauptmenü_Items[0].DropDownItems.Insert(4, new ToolStripSeparator());
                Hauptmenü_Items[0].DropDownItems.Insert(7, new ToolStripSeparator());
                //Menüeintrag Konfigurationsmenü
                MenuClickEventHandler = KonfigurationsMenueOnClick;
                MenuHoverEventHandler = KonfigurationsMenueOnSelect;
                // The configuration items are built the same way and are handled by
                // KonfigurationsMenueOnClick.
                ToolStripMenuItem[] Konfig_Items = new ToolStripMenuItem[MDIGlobals.KonfigurationsMenueTexte.GetLength(1)];
                for (int Aktion = 0; Aktion < MDIGlobals.KonfigurationsMenueTexte.GetLength(1); Aktion++) {
                    Konfig_Items[Aktion] = new ToolStripMenuItem(MDIGlobals.KonfigurationsMenueTexte[MDIFormHauptMenueLanguageIndex, Aktion, 0],
                                                                 null, MenuClickEventHandler);
                    Konfig_Items[Aktion].MouseHover += MenuHoverEventHandler;
                    Konfig_Items[Aktion].ImageIndex = Aktion;//IconIndex
                }
                MDIGlobals.KonfigurationsMenueItems = Konfig_Items;//ToolStripMenuItem
                // Programm entry 2 only hosts the configuration submenu, which is why
                // ProgrammMenueOnClick has no case 2.
                Progr_Items[2].DropDownOpening += KonfigurationsMenueOnPopup;//performs on dropdown opening
                Progr_Items[2].DropDownItems.AddRange(Konfig_Items);
                //Menüeintrag Konfigurationsmenü hinzugefügt
                Progr_Items[2].DropDownItems.Insert(1, new ToolStripSeparator());
                Progr_Items[2].DropDownItems.Insert(5, new ToolStripSeparator());

                // // // // // // // // // // // // // // // // // // // // // // // // // // // // 
                //Hauptmenüeintrag "Fenster" erzeugen
                MenuClickEventHandler = FormenMenueOnClick;
                MenuHoverEventHandler = FormenMenueOnSelect;
                // The window items are built the same way and are handled by FormenMenueOnClick.
                ToolStripMenuItem[] Fenster_Items = new ToolStripMenuItem[MDIGlobals.FormenMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.FormenMenueTexte.GetLength(1); i++) {
                    Fenster_Items[i] = new ToolStripMenuItem(MDIGlobals.FormenMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                                                                                          null, MenuClickEventHandler);
                    Fenster_Items[i].MouseHover += MenuHoverEventHandler;
                    Fenster_Items[i].ImageIndex = i;//IconeIndex
                }
                MDIGlobals.FormenMenueItems = Fenster_Items;//ToolStripMenuItem
                // Entry 3 is the status-bar toggle; its check mark mirrors the stored StBarAnzeige
                // flag at every rebuild.
                Fenster_Items[3].Checked = MDIGlobals.StBarAnzeige;//Menüeintrag "Statusleiste" prüfen
                Hauptmenü_Items[1].DropDownItems.AddRange(Fenster_Items);
                //Hauptmenüeintrag "Fenster" fertig
                MDIFormHauptMenueNew.MdiWindowListItem = Hauptmenü_Items[1];
                // With entries F0–F7 the separators end up after F2 and after F5.
                Hauptmenü_Items[1].DropDownItems.Insert(3, new ToolStripSeparator());
                Hauptmenü_Items[1].DropDownItems.Insert(7, new ToolStripSeparator());

                //// // // // // // // // // // // // // // // // // // // // // // // // // // // 
                // Hauptmenüeintrag "Hilfe" erzeugen
                MenuClickEventHandler = HilfeMenueOnClick;
                MenuHoverEventHandler = HilfeMenueOnSelect;
                // The help items go under main entry 2.
                ToolStripMenuItem[] Themen_Items = new ToolStripMenuItem[MDIGlobals.HilfeMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.HilfeMenueTexte.GetLength(1); i++) {
                    Themen_Items[i] = new ToolStripMenuItem(MDIGlobals.HilfeMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                                                            null, MenuClickEventHandler);
                    Themen_Items[i].MouseHover += MenuHoverEventHandler;
                    Themen_Items[i].ImageIndex = i;//IconeIndex
                }
                // Help entry 1, the table-of-contents help, gets F1 as its shortcut.
                Themen_Items[1].ShortcutKeys = Keys.F1;
                MDIGlobals.HilfeMenueItems = Themen_Items;//ToolStripMenuItem
                Hauptmenü_Items[2].DropDownItems.AddRange(Themen_Items);

                // With entries H0–H3 the separators end up after H0 and after H2; H0 hosts the
                // language submenu.
                Hauptmenü_Items[2].DropDownItems.Insert(1, new ToolStripSeparator());
                Hauptmenü_Items[2].DropDownItems.Insert(4, new ToolStripSeparator());

                MenuClickEventHandler = SpracheMenueOnClick;
                MenuHoverEventHandler = SpracheMenueOnSelect;

                // The language submenu has its own text table, with the same row index as the
                // other menus.
                ToolStripMenuItem[] SpracheMenueItems = new ToolStripMenuItem[MDIGlobals.SpracheMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.SpracheMenueTexte.GetLength(1); i++) {
                    SpracheMenueItems[i] = new ToolStripMenuItem(MDIGlobals.SpracheMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                                                                 null, MenuClickEventHandler);
                    SpracheMenueItems[i].ImageIndex = i;//IconeIndex
                    SpracheMenueItems[i].MouseHover += MenuHoverEventHandler;
                    // Every entry starts unchecked, and the current language is then marked with
                    // the Indeterminate state instead of Checked.
                    SpracheMenueItems[i].CheckState = CheckState.Unchecked;
                }
                //Deutsch, Englisch, Spanisch, Portugiesisch, Italienisch, Französisch
                SpracheMenueItems[MDIFormHauptMenueLanguageIndex].CheckState = CheckState.Indeterminate;
                // The language submenu hangs under help entry 0.
                Themen_Items[0].DropDownItems.AddRange(SpracheMenueItems);
                MDIGlobals.SpracheMenueItems = SpracheMenueItems;//ToolStripMenuItem

                //Untermenü für Hilfe-Dokumente-Sprache
                MenuClickEventHandler = HilfeTextSpracheMenueOnClick;
                MenuHoverEventHandler = HilfeTextSpracheMenueOnSelect;
                // The help-language entries are built the same way; their positions map to
                // Help_Language 1, 2 and so on.
                ToolStripMenuItem[] HtSpracheMenueItems = new ToolStripMenuItem[MDIGlobals.HtSpracheMenueTexte.GetLength(1)];
                for (int i = 0; i < MDIGlobals.HtSpracheMenueTexte.GetLength(1); i++) {
                    HtSpracheMenueItems[i] = new ToolStripMenuItem(MDIGlobals.HtSpracheMenueTexte[MDIFormHauptMenueLanguageIndex, i, 0],
                                                                 null, MenuClickEventHandler);
                    HtSpracheMenueItems[i].ImageIndex = i;//IconeIndex
                    HtSpracheMenueItems[i].MouseHover += MenuHoverEventHandler;
                    HtSpracheMenueItems[i].CheckState = CheckState.Unchecked;
                }
                //Deutsch, Englisch, Spanisch, Portugiese, Italiano, Französisch, other
                HtSpracheMenueItems[MDIGlobals.Help_Language - 1].CheckState = CheckState.Indeterminate;
                // Language entry 6 hosts the help-language submenu, and SpracheMenueOnClick
                // ignores clicks on that entry.
                SpracheMenueItems[6].DropDownItems.AddRange(HtSpracheMenueItems);
                MDIGlobals.HtSpracheMenueItems = HtSpracheMenueItems;//ToolStripMenuItem

                // The new strip is finished before it replaces the old one. MainMenuStrip is
                // switched, the previous strip is disposed (none on the first call), and the new
                // one is stored through the ref parameter and added to the form.
                this.MainMenuStrip = MDIFormHauptMenueNew;
                MDIFormHauptMenue?.Dispose();
                MDIFormHauptMenue = MDIFormHauptMenueNew;
                // Setting Parent puts the strip among the form's controls; without it the menu
                // would not be shown.
                MDIFormHauptMenue.Parent = this;

                // The title depends on TESTVERSION, which is why Kontrollmethode rebuilds the menu
                // after changing that flag.
                if (MDIGlobals.TESTVERSION) {
                    Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 4];
                } else {
                    Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 0];
                };
                // Resets Items[0] to the default or configuration text in the new language. The
                // status bar must already exist, which OnLoad ensures by creating it first.
                StatusBarText_Init();
            } catch (Exception Ausnahme) {
                // A failure anywhere above is only logged, and the previous menu may stay in
                // place.
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        //OVERRIDES
        protected override void OnLoad(EventArgs e) { //FormOnLoad
            try {
                //GLOBALS Initialisierungen
                MDIGlobals.Programmstart = (0xFFFF);
                // Settings are read before any control is built, so the language, status-bar flag
                // and layout apply from the start. On failure the language is guessed from the
                // input language. The log writer does not exist yet, so exceptions during this
                // call are only counted.
                Programm_Init(1, Init_Dateiname);

                // The exception log sits in the program directory.
                string ProtokollDateiname = Application.StartupPath + "\\MMTheater_Exceptions.txt";
                FileInfo Infodatei = new FileInfo(ProtokollDateiname);
                // A log larger than 1,000,000 bytes is started anew (append false); otherwise new
                // entries are appended.
                if ((Infodatei.Exists) && (Infodatei.Length > 1000000)) {
                    MDIGlobals.SWriter = new StreamWriter(
                        ProtokollDateiname, false);//Protokoll neu beginnen
                } else {
                    MDIGlobals.SWriter = new StreamWriter(
                        ProtokollDateiname, true);//Protokoll fortsetzen
                };
                // AutoFlush writes each WriteLine at once, so entries remain in the file even if
                // the process ends abruptly.
                MDIGlobals.SWriter.AutoFlush = true;

                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI_FORM));
                // Both resources are read with an as-cast, so a missing or mistyped resource
                // leaves the value null.
                this.Icon = resources.GetObject("Palette-Logo") as Icon;
                this.BackgroundImage = resources.GetObject("Palette-Logo1") as Image;

                // The status bar comes first and the menu second, because building the menu ends
                // with StatusBarText_Init writing into the status bar.
                ErzeugeMDIFormStatusBar(out MDIGlobals.StBar);
                ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue,
                     MDIGlobals.User_Language);

                System.Windows.Forms.Timer MasterLock_ZeitStart;
                // A one-millisecond timer puts off the first LIZENZSCHUTZ check until the message
                // loop runs after loading; Kontrollmethode disposes the timer on its first tick.
                MasterLock_ZeitStart = new System.Windows.Forms.Timer {
                    Interval = 1
                };//Timer Instanz des System.Windows.Forms.Timer						
                MasterLock_ZeitStart.Tick += Kontrollmethode;
                MasterLock_ZeitStart.Start();
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
            // Called after the setup, so Load subscribers see the finished menu and status bar; it
            // also runs when the setup threw.
            base.OnLoad(e);
        }
        protected override void OnMdiChildActivate(EventArgs e) {
            // The base call raises MdiChildActivate first; without an active child there is
            // nothing to hand over.
            base.OnMdiChildActivate(e);
            if (ActiveMdiChild == null) {
                return;
            }
            try {
                // The first open ANW1_DIALOG, or null, is stored both in MDIGlobals and in the
                // active ANWENDUNG1, so one shared dialog follows whichever such window is active.
                if (ActiveMdiChild is Anw1.ANWENDUNG1)//den offenen Dialog der Anwendung 1 dem aktiven Fenster übergeben
                    MDIGlobals.Anw1_Dialog = ((Anw1.ANWENDUNG1)ActiveMdiChild).A1Dialog = Application.OpenForms.OfType<Anw1.ANW1_DIALOG>().FirstOrDefault();
                if ((ActiveMdiChild is Anw1.ANWENDUNG1) && (MDIGlobals.Anw1_Dialog != null)) {
                    // The dialog gets the active window's BGlobals and AGlobals and becomes owned
                    // by it, so its settings act on that window.
                    MDIGlobals.Anw1_Dialog.BGlobals = ((Anw1.ANWENDUNG1)ActiveMdiChild).BGlobals;
                    MDIGlobals.Anw1_Dialog.AGlobals = ((Anw1.ANWENDUNG1)ActiveMdiChild).AGlobals;
                    MDIGlobals.Anw1_Dialog.Owner = ActiveMdiChild;
                    // LoadHandler refills the dialog for the new window; it is skipped while the
                    // window's Text is still empty.
                    if (!(string.IsNullOrEmpty(((Anw1.ANWENDUNG1)ActiveMdiChild).Text))) {
                        MDIGlobals.Anw1_Dialog.LoadHandler(null, EventArgs.Empty);
                    }
                }
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        protected override void OnClosed(EventArgs e) {//FormOnClosing	
            // Settings are saved before anything is disposed, while MDIGlobals still holds the
            // final language, status-bar and layout values. This call sits outside the try.
            Programm_Init(2, Init_Dateiname);
            try {
                // Shows the total count of exceptions in this run, including those beyond the 25
                // written to the log.
                if (MDIGlobals.catch_Ausnahmen > 0) {
                    MessageBox.Show(MDIGlobals.catch_Ausnahmen.ToString() + MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 5],
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);//Anzeige max. Log-Count
                }
                // The status bar and menu are disposed and their references cleared; the writer is
                // closed last. The empty catch lets closing finish even if one of these steps
                // throws.
                MDIGlobals.StBar.Dispose(); MDIGlobals.StBar = null;
                MDIGlobals.HauptMenue.Dispose(); MDIGlobals.HauptMenue = null;
                if (MDIGlobals.SWriter != null) {
                    MDIGlobals.SWriter.Close();
                    MDIGlobals.SWriter.Dispose();
                    MDIGlobals.SWriter = null;
                }
            } catch { };
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Runs when the pointer leaves a main entry or a dropdown closes. It restores the status
        /// text, hands TESTVERSION to child windows and, outside TESTVERSION, schedules another
        /// LIZENZSCHUTZ check.
        /// </summary>
        protected void MenuCompleteHandler(object menue, EventArgs e) {
            StatusBarText_Init();
            int i;
            for (i = 0; i < MdiChildren.Length; i++) {
                // Each child is cast to BASISPROJEKT, so every MDI child has to derive from it.
                zenraTra.BASISPROJEKT Child = (zenraTra.BASISPROJEKT)MdiChildren[i];//Instanz Basisprojekt
                Child.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
                // The loop stops at the active child after forwarding the event to it. TESTVERSION
                // is therefore updated for the children up to and including the active one, in
                // MdiChildren order.
                if (Child == ActiveMdiChild) {
                    Child.MenuCompleteHandler(null, EventArgs.Empty);
                    break;
                }
            }//for i
            // Every completed menu use triggers a new check while TESTVERSION is false; once it is
            // true, no further checks are scheduled from here.
            if (MDIGlobals.TESTVERSION == false) {
                System.Windows.Forms.Timer MasterLock_ZeitStart;
                MasterLock_ZeitStart = new System.Windows.Forms.Timer {
                    Interval = 1
                };//Timer Instanz des System.Windows.Forms.Timer						
                MasterLock_ZeitStart.Tick += Kontrollmethode;
                MasterLock_ZeitStart.Start();
            }
        }

        //Menüs///////////////////////////////////////////////////////////////////////////////////////////////
        //Hauptmenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void HauptMenueOnSelect(object menue, EventArgs ea) {//ToolStripMenuItem MouseHoverEventHandler
            // The hovered entry's ImageIndex selects column 1, the hint, of its row in
            // HauptMenueTexte. The OnSelect handlers below work the same way with their own
            // tables.
            ToolStripMenuItem Head_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.HauptMenueTexte[
                MDIGlobals.User_Language - 1, Head_item.ImageIndex, 1];
        }

        //Programmmenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void ProgrammMenueOnPopup(object menue, EventArgs ea) {
            // Entries 3 and 4 act on open child windows, so they are enabled only while at least
            // one exists.
            if (MdiChildren.Length != 0) {//Menüeinträge 3 und 4 nur mit offenen Formen
                MDIGlobals.ProgrammMenueItems[3].Enabled = true;
                MDIGlobals.ProgrammMenueItems[4].Enabled = true;
            } else {
                MDIGlobals.ProgrammMenueItems[3].Enabled = false;
                MDIGlobals.ProgrammMenueItems[4].Enabled = false;
            }
        }
        protected virtual void ProgrammMenueOnClick(object menue, EventArgs ea) {
            try {
                // The ImageIndex set when the menu was built is the action code.
                int Aktion = ((ToolStripMenuItem)menue).ImageIndex;
                switch (Aktion) {
                    case 0://Eintrag "Neue Form (Typ 1)"
                        Anw1.ANWENDUNG1 Anwendung_1 = new Anw1.ANWENDUNG1();
                        // While ProgrammNr is still 0, the new window fills only slot 0 in
                        // Programmnummer's table, even if it is already listed among MdiChildren.
                        // The search for a free number skips slot 0.
                        Anwendung_1.MdiParent = this;
                        Anwendung_1.Activated += (s, e) => OnMdiChildActivate(EventArgs.Empty);//Mono meldet das Anklicken eines Fensters mit Zeichenfläche nur dem Fenster
                        // The number is assigned before Show, while BGlobals.ProgrammNr is still
                        // 0; a window that already has a number keeps it.
                        Programmnummer(Anwendung_1);
                        // The new window starts with the TESTVERSION flag and both languages of
                        // the main form.
                        Anwendung_1.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
                        Anwendung_1.BGlobals.User_Language = MDIGlobals.User_Language;
                        Anwendung_1.BGlobals.Help_Language = MDIGlobals.Help_Language;
                        // Show raises activation, and OnMdiChildActivate then hands the shared
                        // dialog to the new window.
                        Anwendung_1.Show();
                        break;
                    case 1://Eintrag "Neue Form (Typ 2)"
                        // The same steps as case 0, for a plain BASISPROJEKT and without the
                        // Activated hook.
                        zenraTra.BASISPROJEKT Basisprojekt = new zenraTra.BASISPROJEKT();
                        Basisprojekt.MdiParent = this;
                        Programmnummer(Basisprojekt);
                        Basisprojekt.BGlobals.TESTVERSION = MDIGlobals.TESTVERSION;
                        Basisprojekt.BGlobals.User_Language = MDIGlobals.User_Language;
                        Basisprojekt.BGlobals.Help_Language = MDIGlobals.Help_Language;
                        Basisprojekt.Show();
                        break;
                    case 3:
                        // Clicks entry 0 of each child's own Programm menu, as held in that
                        // child's BGlobals.
                        for (int i = 0; i < MdiChildren.Length; i++) {
                            ((zenraTra.BASISPROJEKT)MdiChildren[i]).BGlobals.ProgrammMenueItems[0].PerformClick();
                        };
                        break;

                    case 4://Eintrag "Alle Formen Schließen"
                        // The same prompt and close as the Fenster menu's entry 7.
                        Alle_Formen_Schliessen();
                        break;
                    case 5://Eintrag "Programm Beenden"
                        // Close runs OnClosed, which saves the settings, before Application.Exit
                        // ends the message loop.
                        Close(); Application.Exit();
                        break;
                    default:
                        break;
                }
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        protected virtual void ProgrammMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.ProgrammMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }
        //Konfigurationsmenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void KonfigurationsMenueOnPopup(object menue, EventArgs ea) {
            // Entries 1, 2 and 4 are hidden every time the submenu opens, so the user cannot click
            // them.
            MDIGlobals.KonfigurationsMenueItems[1].Visible = false;
            MDIGlobals.KonfigurationsMenueItems[2].Visible = false;
            MDIGlobals.KonfigurationsMenueItems[4].Visible = false;
            // In TESTVERSION the save entry 6 is disabled.
            if (MDIGlobals.TESTVERSION) {//Speichern-Submenü disabled				
                MDIGlobals.KonfigurationsMenueItems[6].Enabled = false;
            };
        }
        protected virtual void KonfigurationsMenueOnClick(object menue, EventArgs ea) {
            try {
                // The entry's ImageIndex is the action code of this submenu.
                int Aktion = ((ToolStripMenuItem)menue).ImageIndex;
                switch (Aktion) {
                    case 0://Eintrag="Alle Konfigurationen laden"
                        // Returns without restoring if the user cancels the close prompt;
                        // otherwise the windows are restored from the files in the program
                        // directory.
                        if (!Alle_Formen_Schliessen())
                            return;//Konfigurationslösung:Alle Fenster schließen?
                        MDI_Konfiguration(3);//3-Anwendungen wiederherstellen
                        break;

                    case 1:
                        if (!Alle_Formen_Schliessen())
                            return;//Konfigurationslösung:Alle Fenster schließen?
                        // Opens one window of each type by replaying Programm entries 0 and 1
                        // after closing all windows.
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        break;

                    case 2:
                        // Opens two windows of each type alternately; cases 3 and 4 open four
                        // windows of a single type each.
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        break;

                    case 3:
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        MDIGlobals.ProgrammMenueItems[0].PerformClick();
                        break;

                    case 4:
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        MDIGlobals.ProgrammMenueItems[1].PerformClick();
                        break;

                    case 5://Eintrag="Alle Konfigurationen aus Datei Laden"
                        // Loading from a file also requires closing all windows first.
                        if (!Alle_Formen_Schliessen())
                            return;//Konfigurationslösung:Alle Fenster schließen?
                        MDI_Konfiguration(1);//Aus Datei laden
                        break;

                    case 6://Eintrag="Für diese Anwendung abspeichern"						
                        // Saving keeps the open windows, because MDI_Konfiguration_Speichern
                        // writes their state while they are open.
                        MDI_Konfiguration(2);//in Datei speichern
                        break;

                    default: break;
                }
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        protected virtual void KonfigurationsMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.KonfigurationsMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }

        //Fenstermenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void FormenMenueOnPopup(object menue, EventArgs ea) {
            // Every layout and window entry needs at least one child; entry 3, the status-bar
            // toggle, stays enabled in both branches.
            if (MdiChildren.Length != 0) {
                MDIGlobals.FormenMenueItems[0].Enabled = true;
                MDIGlobals.FormenMenueItems[1].Enabled = true;
                MDIGlobals.FormenMenueItems[2].Enabled = true;
                MDIGlobals.FormenMenueItems[4].Enabled = true;//für Formen		
                MDIGlobals.FormenMenueItems[5].Enabled = true;
                MDIGlobals.FormenMenueItems[6].Enabled = true;
                MDIGlobals.FormenMenueItems[7].Enabled = true;
            } else {
                MDIGlobals.FormenMenueItems[0].Enabled = false;
                MDIGlobals.FormenMenueItems[1].Enabled = false;
                MDIGlobals.FormenMenueItems[2].Enabled = false;
                MDIGlobals.FormenMenueItems[4].Enabled = false;//für Formen		
                MDIGlobals.FormenMenueItems[5].Enabled = false;
                MDIGlobals.FormenMenueItems[6].Enabled = false;
                MDIGlobals.FormenMenueItems[7].Enabled = false;
            }//Enable abhängig von Menge der Instances 			
        }
        protected virtual void FormenMenueOnClick(object menue, EventArgs ea) {
            // The entry's ImageIndex is the action code, as in the other click handlers.
            int Aktion = ((ToolStripMenuItem)menue).ImageIndex;
            switch (Aktion) {
                case 0:
                    //Eintrag="Überlappend"
                    MDIGlobals.Formen_Anordnung = 0;
                    // Formen_Anordnung holds 0, 1 or 2 for the three layouts. Programm_Init stores
                    // it, and MDI_Konfiguration replays it by clicking the entry with that index.
                    LayoutMdi(MdiLayout.Cascade);//alle Formen überlappend anordnen
                    break;
                case 1:
                    //Eintrag="Nebeneinander"
                    MDIGlobals.Formen_Anordnung = 1;
                    LayoutMdi(MdiLayout.TileVertical); //alle Formen nebeneinander anordnnen
                    break;
                case 2:
                    //Eintrag="Untereinander"
                    MDIGlobals.Formen_Anordnung = 2;
                    LayoutMdi(MdiLayout.TileHorizontal); //alle Formen untereinander anordnen
                    break;
                case 3:
                    //Eintrag="Statusleiste"
                    MDIGlobals.StBar.Visible = !MDIGlobals.StBar.Visible;//Anzeige an-/abschalten
                    // The flag, the check mark and the visibility are kept in step after the
                    // toggle, so the next save writes the visible state.
                    MDIGlobals.StBarAnzeige = MDIGlobals.FormenMenueItems[3].Checked = MDIGlobals.StBar.Visible;
                    break;
                case 4:
                    //Eintrag="Alle Formen Minimieren"
                    foreach (Form Child in MdiChildren) {
                        // Applies to every child, including ones already in that state.
                        Child.WindowState = FormWindowState.Minimized;
                    }
                    break;
                case 5:
                    //Eintrag="Alle Formen Restaurieren"
                    foreach (Form Child in MdiChildren) {
                        // Normal restores minimized and maximized children alike.
                        Child.WindowState = FormWindowState.Normal;
                    }
                    break;
                case 6:
                    //Eintrag="Aktive Form schließen" 
                    ActiveMdiChild?.Close();
                    break;
                case 7:
                    //Eintrag="Alle Formen Schließen"
                    Alle_Formen_Schliessen();
                    break;
                default:
                    break;
            }
        }
        protected virtual void FormenMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.FormenMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }

        //Hilfemenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void HilfeMenueOnClick(object menue, EventArgs ea) {
            // Entries 1 and 2 pick the help file by Help_Language 1–7; any other value opens
            // nothing.
            int Aktion = ((ToolStripMenuItem)menue).ImageIndex;
            switch (Aktion) {
                case 1:
                    //Menuehelp-Hilfe						
                    switch (MDIGlobals.Help_Language) {
                        case 1:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Deutsch.chm", HelpNavigator.TableOfContents);
                            break;
                        case 2:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_English.chm", HelpNavigator.TableOfContents);
                            break;
                        case 3:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Spanish.chm", HelpNavigator.TableOfContents);
                            break;
                        case 4:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Portuguese.chm", HelpNavigator.TableOfContents);
                            break;
                        case 5:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Italian.chm", HelpNavigator.TableOfContents);
                            break;
                        case 6:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_French.chm", HelpNavigator.TableOfContents);
                            break;
                        case 7:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_other.chm", HelpNavigator.TableOfContents);
                            break;
                        default:
                            break;
                    }
                    break;
                // Opens the same per-language file at the page for this menu instead of at the
                // table of contents.
                case 2://kontext help					
                    switch (MDIGlobals.Help_Language) {
                        case 1:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Deutsch.chm", "html/MDI_Menue.htm");
                            break;
                        case 2:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_English.chm", "html/MDI_Menue.htm");
                            break;
                        case 3:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Spanish.chm", "html/MDI_Menue.htm");
                            break;
                        case 4:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Portuguese.chm", "html/MDI_Menue.htm");
                            break;
                        case 5:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_Italian.chm", "html/MDI_Menue.htm");
                            break;
                        case 6:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_French.chm", "html/MDI_Menue.htm");
                            break;
                        case 7:
                            Help.ShowHelp(this, "Multimedia_Theater5_0_other.chm", "html/MDI_Menue.htm");
                            break;
                        default:
                            break;
                    }
                    break;
                case 3://Menue-Über-das-Privatprogramm							
                    // The about dialog takes the window title as product name and shows the logo
                    // resource.
                    zenraTra.ABOUTBOX About_Menue = new zenraTra.ABOUTBOX();
                    About_Menue.Text = About_Menue.labelProductName.Text = Text;
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI_FORM));
                    About_Menue.logoPictureBox.Image = resources.GetObject("Palette-Logo1") as Image;
                    About_Menue.textBoxDescription.Text = "";
                    // The description text box is emptied and covered by a LinkLabel that fills it
                    // and carries the localized text from BasisTexte column 1.
                    LinkLabel WebLinkLabel = new LinkLabel {// Init in program inputlanguage
                        Parent = About_Menue.textBoxDescription,
                        TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                        Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 1],
                        Dock = DockStyle.Fill
                    };
                    WebLinkLabel.LinkClicked +=
                        new LinkLabelLinkClickedEventHandler(WebLinkLabel_LinkClicked);
                    string WWW_Kennung = "www.vendor-site.example";
                    // Link ranges are found by searching the localized text for each keyword, so
                    // every keyword here must appear verbatim in that language's text.
                    int LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                    // The link data holds the address that WebLinkLabel_LinkClicked opens.
                    WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                                 "http://" + WWW_Kennung);
                    // Each language adds two more links, a shop page and a developer page; for
                    // other User_Language values only the first link exists.
                    switch (MDIGlobals.User_Language) {
                        case 1:// Deutsch ist die Default-Sprache
                            WWW_Kennung = "Download-Shop";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Download-Shop.htm");
                            WWW_Kennung = "Entwickler";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Entwicklung.htm");
                            break;
                        case 2:
                            WWW_Kennung = "Download-Shop";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/English/Download-Shop-English.htm");
                            WWW_Kennung = "developers";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/English/Development.htm");
                            break;
                        case 3:
                            WWW_Kennung = "Descargar-tienda";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Spanish/Download-Shop-Spanish.htm");
                            WWW_Kennung = "diseñadores";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Spanish/Development.htm");
                            break;
                        case 4:
                            WWW_Kennung = "Baixar-loja";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Portuguese/Download-Shop-Portuguese.htm");
                            WWW_Kennung = "fomentador";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Portuguese/Development.htm");
                            break;
                        case 5:
                            WWW_Kennung = "Scarica-negozio";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Italian/Download-Shop-Italian.htm");
                            WWW_Kennung = "sviluppatore";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/Italian/Development.htm");
                            break;
                        case 6:
                            WWW_Kennung = "Téléchargez le magasin";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/French/Download-Shop-French.htm");
                            WWW_Kennung = "développeurs";
                            LinkStart_Index = WebLinkLabel.Text.IndexOf(WWW_Kennung);
                            WebLinkLabel.Links.Add(LinkStart_Index, WWW_Kennung.Length,
                                        "http://www.vendor-site.example/French/Development.htm");
                            break;
                        default:
                            break;
                    }
                    // The font is disposed when the using block ends, which comes after the modal
                    // dialog has closed and been disposed.
                    using (Font LinkFont = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Pixel)) {
                        WebLinkLabel.Font = LinkFont;
                        About_Menue.textBoxDescription.Font = LinkFont;
                        About_Menue.Owner = this;
                        About_Menue.ShowDialog();
                        About_Menue.Dispose();
                    }
                    break;
                default:
                    break;
            }
        }
        private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ea) {
            // Passes the address stored as LinkData when the link was added to Process.Start.
            Process.Start(ea.Link.LinkData as string);
        }
        protected virtual void HilfeMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.HilfeMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }

        //Sprachmenü///////////////////////////////////////////////////////////////////////////////////////////////////
        protected virtual void SpracheMenueOnClick(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            // Entries 0–5 set the program and help language together; for example, entry 2 gives
            // language 3. Entry 6 only holds the help-language submenu and does nothing here.
            if (Activ_item.ImageIndex < 6) {//Programmsprache und Hilfesprache gemeinsam setzen
                MDIGlobals.User_Language = MDIGlobals.Help_Language = Activ_item.ImageIndex + 1;
                // Rebuilding the menu applies the new texts, title and language check marks.
                ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
            }
        }
        protected virtual void SpracheMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.SpracheMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }
        protected virtual void HilfeTextSpracheMenueOnClick(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            // Changes only the help language; for example, entry 6 gives Help_Language 7. The
            // rebuild moves the check mark.
            MDIGlobals.Help_Language = Activ_item.ImageIndex + 1;
            ErzeugeMDIFormMenue(ref MDIGlobals.HauptMenue, MDIGlobals.User_Language);
        }
        protected virtual void HilfeTextSpracheMenueOnSelect(object menue, EventArgs ea) {
            ToolStripMenuItem Activ_item = (ToolStripMenuItem)menue;
            MDIGlobals.StBar.Items[0].Text = MDIGlobals.HtSpracheMenueTexte[
                 MDIGlobals.User_Language - 1, Activ_item.ImageIndex, 1];
        }

        //Initialisierungsdatei///////////////////////////////////////////////////////////////////////////////////////////////////
        private string Programm_Init(int Aktion, string FileName) {//1-Lesen, 2-Schreiben
            bool Fuellwert = true;
            FileStream Datei = null;
            string Dateipfad = Application.StartupPath + FileName;
            try {
                if (Aktion == 1) {
                    // Create replaces an existing file, so a write always starts from an empty
                    // file.
                    Datei = new FileStream(Dateipfad, FileMode.Open, FileAccess.Read);
                } else if (Aktion == 2) {
                    Datei = new FileStream(Dateipfad, FileMode.Create, FileAccess.Write);
                }
            } catch {
                // If the file cannot be opened for reading, the language is taken from the first
                // three letters of the input language's English name. For example, "Portuguese
                // (Brazil)" matches "Por" and gives 4. Without a match the languages stay as they
                // were.
                if (Aktion == 1) {//Sprache aus der Eingabesprache ermitteln
                    string Sprachname = Application.CurrentInputLanguage.Culture.EnglishName;
                    if (string.Compare(Sprachname, 0, "German", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 1;
                    } else if (string.Compare(Sprachname, 0, "English", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 2;
                    } else if (string.Compare(Sprachname, 0, "Spanish", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 3;
                    } else if (string.Compare(Sprachname, 0, "Portug", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 4;
                    } else if (string.Compare(Sprachname, 0, "Italian", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 5;
                    } else if (string.Compare(Sprachname, 0, "French", 0, 3, true) == 0) {
                        MDIGlobals.User_Language = MDIGlobals.Help_Language = 6;
                    }
                }
                // The same warning follows a failed open for reading or writing, and nothing is
                // read or written after it.
                MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 1],
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return Dateipfad;
            }
            BinaryReader Leser = null;
            BinaryWriter Schreiber = null;
            try {
                if (Aktion == 1) {
                    Leser = new BinaryReader(Datei);
                    // Record layout: Int32 user language, Int32 help language, Boolean status-bar
                    // flag and Int32 layout make 13 bytes, followed by one-byte Boolean padding up
                    // to position 100, that is 87 padding bytes.
                    MDIGlobals.User_Language = Leser.ReadInt32();
                    MDIGlobals.Help_Language = Leser.ReadInt32();
                    MDIGlobals.StBarAnzeige = Leser.ReadBoolean();
                    MDIGlobals.Formen_Anordnung = Leser.ReadInt32();
                    // A file shorter than 100 bytes ends in an end-of-stream exception, which
                    // shows the read warning; values already read stay set.
                    while (Datei.Position < 100) {//Reserve bis 100 Byte
                        Fuellwert = Leser.ReadBoolean();
                    }
                } else if (Aktion == 2) {
                    Schreiber = new BinaryWriter(Datei);
                    Schreiber.Write(MDIGlobals.User_Language);
                    Schreiber.Write(MDIGlobals.Help_Language);
                    Schreiber.Write(MDIGlobals.StBarAnzeige);
                    Schreiber.Write(MDIGlobals.Formen_Anordnung);
                    // The padding brings every written file to exactly 100 bytes, the size the
                    // reader expects.
                    while (Datei.Position < 100) {//Reserve bis 100 Byte
                        Schreiber.Write(Fuellwert);
                    }
                }
            } catch {
                // Read and write failures show different MessageBoxTexte columns, 2 and 3.
                if (Aktion == 1) {
                    MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 2],
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else if (Aktion == 2) {
                    MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 3],
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } finally {
                // Closing the reader or writer also closes the FileStream beneath it.
                Leser?.Close();
                Schreiber?.Close();
            }
            return Dateipfad;
        }
        /// <summary>
        /// Gives a new window the smallest free number from 1 upward among open windows of the same
        /// kind. ANWENDUNG1 windows and all other BASISPROJEKT windows are numbered separately.
        /// </summary>
        private void Programmnummer(zenraTra.BASISPROJEKT Programm) {//freie Programmnummer je Formtyp vergeben
            if (Programm == null || Programm.BGlobals.ProgrammNr != 0) {
                return;
            }
            try {
                int Max_Anw1 = 1;
                int Max_Basis = 1;
                int Nummer = 0;
                int[] Anw1_Nummern, Basis_Nummern;
                // The first pass finds the highest number in use for each kind, starting from 1.
                for (int i = 0; i < MdiChildren.Length; i++) {
                    zenraTra.BASISPROJEKT Child = (zenraTra.BASISPROJEKT)MdiChildren[i];
                    if (Child is Anw1.ANWENDUNG1) {
                        if (Max_Anw1 < Child.BGlobals.ProgrammNr) {
                            Max_Anw1 = Child.BGlobals.ProgrammNr;
                        }
                    } else if (Max_Basis < Child.BGlobals.ProgrammNr) {
                        Max_Basis = Child.BGlobals.ProgrammNr;
                    }
                }
                // Two extra slots keep index max+1 free, so the search below always stops inside
                // the array. For example, ANWENDUNG1 windows numbered 1 and 3 give length 5, slots
                // [0,1,0,3,0] and number 2; windows numbered 1 and 2 give length 4 and number 3.
                Anw1_Nummern = new int[Max_Anw1 + 2];
                Basis_Nummern = new int[Max_Basis + 2];
                for (int i = 0; i < MdiChildren.Length; i++) {
                    zenraTra.BASISPROJEKT Child = (zenraTra.BASISPROJEKT)MdiChildren[i];
                    if (Child is Anw1.ANWENDUNG1) {
                        // Each number in use marks its own slot.
                        Anw1_Nummern[Child.BGlobals.ProgrammNr] = Child.BGlobals.ProgrammNr;
                    } else {
                        Basis_Nummern[Child.BGlobals.ProgrammNr] = Child.BGlobals.ProgrammNr;
                    }
                }
                if (Programm is Anw1.ANWENDUNG1) {
                    for (Nummer = 1; Nummer < Anw1_Nummern.Length; Nummer++) {
                        if (Anw1_Nummern[Nummer] == 0) {
                            break;
                        }
                    }
                } else {
                    for (Nummer = 1; Nummer < Basis_Nummern.Length; Nummer++) {
                        if (Basis_Nummern[Nummer] == 0) {
                            break;
                        }
                    }
                }
                // Assigned only after the search, so a failure leaves ProgrammNr at 0.
                Programm.BGlobals.ProgrammNr = Nummer;
            } catch (Exception Ausnahme) {
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        /// <summary>
        /// Counts every non-null exception in MDIGlobals.catch_Ausnahmen and writes the time,
        /// message, source and stack trace of the first 25 in a run. Exceptions raised before
        /// OnLoad creates the writer are only counted.
        /// </summary>
        public void Ausnahmeprotokollierung(Exception exc, bool Messagebox) {
            if (exc == null) {
                return;
            }
            MDIGlobals.catch_Ausnahmen++;
            // Past 25 the counter keeps rising, and OnClosed reports the full count.
            if (MDIGlobals.SWriter != null && MDIGlobals.catch_Ausnahmen <= 25) {//max. 25 Einträge je Programmlauf
                MDIGlobals.SWriter.WriteLine(DateTime.Now.ToString());
                MDIGlobals.SWriter.WriteLine(exc.Message);
                MDIGlobals.SWriter.WriteLine(exc.Source + exc.StackTrace);
            }
        }

        //Konfigurationen///////////////////////////////////////////////////////////////////////////////////////////////////
        public bool MDI_Konfiguration(int Aktion) {//1-Laden, 2-Speichern, sonst Wiederherstellen
            try {
                if (Aktion == 1) {
                    // The dialog opens in the Konfigurationen subfolder of the program directory,
                    // with the settings file name preset.
                    string Konfig_Pfad = Application.StartupPath + "\\Konfigurationen" + Init_Dateiname;
                    OpenFileDialog Oeffnen_Dialog = new OpenFileDialog();
                    Oeffnen_Dialog.InitialDirectory = Path.GetDirectoryName(Konfig_Pfad);
                    Oeffnen_Dialog.FileName = Path.GetFileName(Konfig_Pfad);
                    Oeffnen_Dialog.AddExtension = false;
                    Oeffnen_Dialog.Filter = "MDI-Konfiguration | MDIInit_Daten.bin";
                    if (Oeffnen_Dialog.ShowDialog() != DialogResult.OK) {
                        return false;
                    }
                    // Only files below the program directory are accepted, because
                    // MDI_Konfiguration_Laden strips that prefix and Programm_Init adds it again.
                    if (!Oeffnen_Dialog.FileName.StartsWith(Application.StartupPath)) {//nur unterhalb des Programmverzeichnisses
                        SystemSounds.Hand.Play();
                        MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 6],
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    MDI_Konfiguration_Laden(Oeffnen_Dialog.FileName);
                } else if (Aktion == 2) {
                    string Konfig_Pfad = Application.StartupPath + "\\Konfigurationen" + Init_Dateiname;
                    SaveFileDialog Speichern_Dialog = new SaveFileDialog();
                    Speichern_Dialog.InitialDirectory = Path.GetDirectoryName(Konfig_Pfad);
                    Speichern_Dialog.FileName = Path.GetFileName(Konfig_Pfad);
                    Speichern_Dialog.AddExtension = false;
                    Speichern_Dialog.Filter = "MDI-Konfiguration | MDIInit_Daten.bin";
                    if (Speichern_Dialog.ShowDialog() != DialogResult.OK) {
                        return false;
                    }
                    // The same prefix rule applies to saving, since MDI_Konfiguration_Speichern
                    // strips the prefix too.
                    if (!Speichern_Dialog.FileName.StartsWith(Application.StartupPath)) {//nur unterhalb des Programmverzeichnisses
                        SystemSounds.Hand.Play();
                        MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 6],
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    MDI_Konfiguration_Speichern(Speichern_Dialog.FileName);
                } else {
                    MDI_Konfiguration_Wiederherstellen();
                }
                // Visibility and layout are taken from MDIGlobals, which loading or restoring may
                // just have changed.
                if (!MDIGlobals.StBarAnzeige) {
                    MDIGlobals.StBar.Hide();
                } else {
                    MDIGlobals.StBar.Show();
                }
                // Replays the layout through its Fenster entry, whose ImageIndex equals the stored
                // Formen_Anordnung.
                MDIGlobals.FormenMenueItems[MDIGlobals.Formen_Anordnung].PerformClick();
                return true;
            } catch (Exception Ausnahme) {
                // A failure plays a sound and is logged, and the caller gets false.
                SystemSounds.Question.Play();
                Ausnahmeprotokollierung(Ausnahme, true);
                return false;
            }
        }
        public void MDI_Konfiguration_Laden(string Konfig_FileName) {
            try {
                int Sprache = 1;
                int HilfeSprache = 1;
                StringBuilder Pfad = new StringBuilder(256);
                Pfad.Insert(0, Konfig_FileName);
                // Strips the program directory to get a relative path; for example, <program
                // dir>\Konfigurationen\A\MDIInit_Daten.bin becomes
                // \Konfigurationen\A\MDIInit_Daten.bin.
                Pfad.Replace(Application.StartupPath, "");
                MDIGlobals.Konfig_Dateiname.Remove(0, MDIGlobals.Konfig_Dateiname.Length);
                // Konfig_Dateiname receives the relative folder, in the example
                // \Konfigurationen\A, which StatusBarText_Init then shows in the status bar.
                MDIGlobals.Konfig_Dateiname.Insert(0, Path.GetDirectoryName(Pfad.ToString()));
                // The languages are saved around Programm_Init and put back, so loading a
                // configuration takes only the status-bar flag and layout from the file.
                Sprache = MDIGlobals.User_Language;//Sprachen bleiben erhalten
                HilfeSprache = MDIGlobals.Help_Language;
                Programm_Init(1, Pfad.ToString());
                MDIGlobals.User_Language = Sprache;
                MDIGlobals.Help_Language = HilfeSprache;
                //bisherige Anwendungsdateien löschen
                Pfad.Remove(0, Pfad.Length);
                // Anw1_Init_Dateiname is appended to the program directory, so it must be a
                // relative path that starts with a separator.
                Pfad.Insert(0, Application.StartupPath + MDIGlobals.Anw1_Init_Dateiname);
                string Verzeichnis = Path.GetDirectoryName(Pfad.ToString());
                string Basisname = Path.GetFileNameWithoutExtension(Pfad.ToString());
                DirectoryInfo Zielverzeichnis = new DirectoryInfo(Verzeichnis);
                // Every file named with that base name, any suffix and .bin is deleted, clearing
                // the existing set before the configuration's copies arrive.
                foreach (FileInfo Datei in Zielverzeichnis.GetFiles(Basisname + "*.bin")) {
                    File.Delete(Datei.FullName);
                }
                //Anwendungsdateien der Konfiguration kopieren und Anwendungen öffnen
                Pfad.Remove(0, Pfad.Length);
                Pfad.Insert(0, Konfig_FileName);
                // Source files are looked up beside the chosen configuration file under the same
                // base name.
                string Quellpfad = Path.GetDirectoryName(Pfad.ToString()) + "\\" + Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
                Verzeichnis = Path.GetDirectoryName(Quellpfad);
                Basisname = Path.GetFileNameWithoutExtension(Quellpfad);
                DirectoryInfo Quellverzeichnis = new DirectoryInfo(Verzeichnis);
                FileInfo[] Quelldateien = Quellverzeichnis.GetFiles(Basisname + "*.bin");
                // The first copy keeps the plain base name, and later ones get the base name plus
                // i+1. With three source files the targets are base.bin, base2.bin and base3.bin.
                for (int i = 0; i < Quelldateien.Length; i++) {
                    Pfad.Remove(0, Pfad.Length);
                    Pfad.Insert(0, Application.StartupPath + Path.GetDirectoryName(MDIGlobals.Anw1_Init_Dateiname) + "\\"
                        + Path.GetFileNameWithoutExtension(MDIGlobals.Anw1_Init_Dateiname));
                    if (i > 0) {
                        Pfad.Append((i + 1).ToString());
                    }
                    Pfad.Append(".bin");
                    // Overwrite is allowed, although the deletion above has already emptied the
                    // target names.
                    File.Copy(Quelldateien[i].FullName, Pfad.ToString(), true);
                    // One ANWENDUNG1 window is opened after each copy, once its file is in place.
                    ProgrammMenueOnClick(MDIGlobals.ProgrammMenueItems[0], EventArgs.Empty);
                }
            } catch (Exception Ausnahme) {
                SystemSounds.Question.Play();
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        public void MDI_Konfiguration_Speichern(string Konfig_FileName) {
            try {
                StringBuilder Pfad = new StringBuilder(256);
                // Existing ANWENDUNG1 files beside the target configuration file are deleted
                // first, so no file from an earlier save stays in that folder.
                string Anw1_Pfad = Path.GetDirectoryName(Konfig_FileName) + "\\" + Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
                string Verzeichnis = Path.GetDirectoryName(Anw1_Pfad);
                string Basisname = Path.GetFileNameWithoutExtension(Anw1_Pfad);
                DirectoryInfo Zielverzeichnis = new DirectoryInfo(Verzeichnis);
                foreach (FileInfo Datei in Zielverzeichnis.GetFiles(Basisname + "*.bin")) {
                    File.Delete(Datei.FullName);
                }
                Pfad.Remove(0, Pfad.Length);
                Pfad.Insert(0, Konfig_FileName);
                // Same relative-path handling as in MDI_Konfiguration_Laden; Programm_Init then
                // writes the main settings into the chosen file.
                Pfad.Replace(Application.StartupPath, "");
                MDIGlobals.Konfig_Dateiname.Remove(0, MDIGlobals.Konfig_Dateiname.Length);
                MDIGlobals.Konfig_Dateiname.Insert(0, Path.GetDirectoryName(Pfad.ToString()));
                Programm_Init(2, Pfad.ToString());
                // Each ANWENDUNG1 window gets the relative path of the ANWENDUNG1 file in the
                // configuration folder for its own Programm_Init(2, …); other window types are not
                // saved.
                Anw1_Pfad = Path.GetDirectoryName(Pfad.ToString()) + "\\" + Path.GetFileName(MDIGlobals.Anw1_Init_Dateiname);
                for (int i = 0; i < MdiChildren.Length; i++) {
                    zenraTra.BASISPROJEKT Child = (zenraTra.BASISPROJEKT)MdiChildren[i];
                    if (Child is Anw1.ANWENDUNG1) {
                        Child.Programm_Init(2, Anw1_Pfad);
                    }
                }
            } catch (Exception Ausnahme) {
                SystemSounds.Question.Play();
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        public void MDI_Konfiguration_Wiederherstellen() {
            try {
                int Sprache = 1;
                int HilfeSprache = 1;
                StringBuilder Pfad = new StringBuilder(256);
                Pfad.Insert(0, Application.StartupPath + Init_Dateiname);
                // The main settings file is read again only if it exists, keeping the current
                // languages as in loading.
                if (File.Exists(Pfad.ToString())) {
                    Sprache = MDIGlobals.User_Language;//Sprachen bleiben erhalten
                    HilfeSprache = MDIGlobals.Help_Language;
                    Programm_Init(1, Init_Dateiname);
                    MDIGlobals.User_Language = Sprache;
                    MDIGlobals.Help_Language = HilfeSprache;
                }
                Pfad.Remove(0, Pfad.Length);
                Pfad.Insert(0, Application.StartupPath + MDIGlobals.Anw1_Init_Dateiname);
                string Verzeichnis = Path.GetDirectoryName(Pfad.ToString());
                string Basisname = Path.GetFileNameWithoutExtension(Pfad.ToString());
                DirectoryInfo Anw1_Verzeichnis = new DirectoryInfo(Verzeichnis);
                // Nothing is copied here: one ANWENDUNG1 window is opened for each matching file
                // already in the program directory.
                FileInfo[] Anw1_Dateien = Anw1_Verzeichnis.GetFiles(Basisname + "*.bin");
                for (int i = 0; i < Anw1_Dateien.Length; i++) {//je Datei eine Anwendung öffnen
                    ProgrammMenueOnClick(MDIGlobals.ProgrammMenueItems[0], EventArgs.Empty);
                }
            } catch (Exception Ausnahme) {
                SystemSounds.Question.Play();
                Ausnahmeprotokollierung(Ausnahme, true);
            }
        }
        public bool Alle_Formen_Schliessen() {
            try {
                DialogResult Antwort = DialogResult.OK;
                // The prompt appears only when more than one window is open; zero or one window is
                // closed without asking.
                if (MdiChildren.Length > 1) {
                    Antwort = MessageBox.Show(MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 0],
                        Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }
                if (Antwort == DialogResult.OK) {
                    foreach (Form Child in MdiChildren) {
                        Child.Close();
                    }
                    // The shared ANW1_DIALOG reference is dropped, and OnMdiChildActivate looks it
                    // up again for the next ANWENDUNG1 window.
                    MDIGlobals.Anw1_Dialog = null;
                    return true;
                }
                // Cancel returns false, which makes the configuration handlers stop before
                // loading.
                return false;
            } catch (Exception Ausnahme) {
                SystemSounds.Question.Play();
                Ausnahmeprotokollierung(Ausnahme, true);
                return false;
            }
        }
        public void StatusBarText_Init() {
            ToolStripItemCollection StBar_Items = MDIGlobals.StBar.Items;
            // Once a configuration has been loaded or saved, Items[0] shows its relative folder
            // with MessageBoxTexte column 7 as tooltip, instead of the default hint.
            if (MDIGlobals.Konfig_Dateiname.Length != 0) {//geladene Konfiguration anzeigen
                StBar_Items[0].Text = MDIGlobals.Konfig_Dateiname.ToString();
                StBar_Items[0].ToolTipText = MDIGlobals.MessageBoxTexte[MDIGlobals.User_Language - 1, 7];
                return;
            }
            // Without a configuration, the default hint and tooltip from BasisTexte columns 2 and
            // 3 are shown, the same texts the status bar starts with.
            StBar_Items[0].Text = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 2];
            StBar_Items[0].ToolTipText = MDIGlobals.BasisTexte[MDIGlobals.User_Language - 1, 3];
        }
    }
}
