/*
 * Builds a two-page settings form in code and lets it change the shared state of Application 1
 * while it is open. Every handler writes straight into AGlobals or BGlobals, or clicks a base menu
 * item, so OK only has to close. LoadHandler must run before the controls mean anything. It fills
 * the texts, copies the graphic values into the _Alt fields for Cancel, and only then sets
 * Anw1Dialog_Init. Every handler checks that flag, so filling controls in code changes no setting.
 * Closing disposes the timer and clears AGlobals.Anw1.A1Dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Anw1
{
	/// <summary>
	/// Modeless settings dialog of Application 1: page "Program" (pause / start, calls per
	/// second, about) and page "Graphic" (room graphic, ambient light, light sensor). Changes
	/// take effect at once; Cancel restores the values from when the dialog was loaded.
	/// </summary>
	[CLSCompliant(true)]
	public class ANW1_DIALOG : Form
	{
		// Das MDI-Fenster richtet beide auf das aktive Fenster der Anwendung 1 aus
		public ANW1_GLOBALS AGlobals ;
		public zenraTra.BASIS_GLOBALS BGlobals ;
		/// <summary>
		/// Dialogtexte is indexed [language, entry]; the other tables are indexed [language, entry,
		/// text kind].
		/// </summary>
		private ANW1_DIALOG_TEXTE Texte = new ANW1_DIALOG_TEXTE() ;
		private TabControl Seiten ;
		private TabPage Seite_1, Seite_2 ;
		private Button PauseButton, InfoButton, SensorButton, OKButton, AbbrechenButton, HilfeButton ;
		private Label AufrufeLabel, AufrufeWert, RaumgrafikLabel, UmgebungslichtLabel ;
		private ComboBox RaumgrafikBox ;
		private NumericUpDown UmgebungslichtBox ;
		private CheckBox SensorBox ;
		private ToolTip Hinweise = new ToolTip() ;
		private Timer Anzeige = new Timer() ;		// Aufrufe / s einmal je Sekunde
		private Form Besitzer = null ;				// Besitzer beim letzten Laden
		
		public ANW1_DIALOG (ANW1_GLOBALS AGlobals, zenraTra.BASIS_GLOBALS BGlobals)
		{
			this.AGlobals = AGlobals ;
			this.BGlobals = BGlobals ;
			InitializeComponent () ;
		}
		
		/// <summary>
		/// Setting Parent adds the control to Eltern.Controls, so no separate Add is needed; the
		/// height stays at the control's default.
		/// </summary>
		private T Element<T> (Control Eltern, int x, int y, int Breite) where T : Control, new()
		{
			T Neu = new T() ;
			Neu.Location = new Point(x, y) ;
			Neu.Width = Breite ;
			Neu.Parent = Eltern ;
			return Neu ;
		}
		
		private void InitializeComponent ()
		{
			// The tab control spans x 8 to 312 and y 8 to 178 inside the 320 x 220 client area.
			// The three 75-wide buttons at x 71, 154 and 237 therefore end at 312, flush with its
			// right edge, at y 186 below it.
			Seiten = Element<TabControl>(this, 8, 8, 304) ;
			Seiten.Height = 170 ;
			Seite_1 = new TabPage() ;
			Seite_2 = new TabPage() ;
			Seiten.TabPages.AddRange(new TabPage[] { Seite_1, Seite_2 }) ;
			PauseButton = Element<Button>(Seite_1, 12, 12, 130) ;
			AufrufeLabel = Element<Label>(Seite_1, 12, 54, 130) ;
			AufrufeWert = Element<Label>(Seite_1, 150, 54, 120) ;
			InfoButton = Element<Button>(Seite_1, 12, 92, 130) ;
			RaumgrafikLabel = Element<Label>(Seite_2, 12, 15, 110) ;
			RaumgrafikBox = Element<ComboBox>(Seite_2, 130, 12, 150) ;
			RaumgrafikBox.DropDownStyle = ComboBoxStyle.DropDownList ;
			UmgebungslichtLabel = Element<Label>(Seite_2, 12, 55, 110) ;
			UmgebungslichtBox = Element<NumericUpDown>(Seite_2, 130, 52, 70) ;
			SensorButton = Element<Button>(Seite_2, 12, 92, 110) ;
			SensorBox = Element<CheckBox>(Seite_2, 130, 95, 30) ;
			OKButton = Element<Button>(this, 71, 186, 75) ;
			AbbrechenButton = Element<Button>(this, 154, 186, 75) ;
			HilfeButton = Element<Button>(this, 237, 186, 75) ;
			// Enter clicks OK and Esc clicks Abbrechen, so Esc also restores the loaded values
			// instead of only closing.
			AcceptButton = OKButton ;
			CancelButton = AbbrechenButton ;
			ClientSize = new Size(320, 220) ;
			FormBorderStyle = FormBorderStyle.FixedDialog ;
			MaximizeBox = MinimizeBox = false ;
			ShowInTaskbar = false ;
			StartPosition = FormStartPosition.CenterParent ;
			Anzeige.Interval = 1000 ;
			Anzeige.Tick += (s, e) => AufrufeWert.Text = BGlobals.AufrufFilterAnz.ToString() ;
			Load += new EventHandler(LoadHandler) ;
			// The page is stored only after loading, so the SelectedIndex assignment in
			// LoadHandler writes nothing back, and the next load reopens the page the user chose.
			Seiten.SelectedIndexChanged += (s, e) => { if (AGlobals.Anw1Dialog_Init) AGlobals.Anw1DialogSeite = Seiten.SelectedIndex ; } ;
			PauseButton.Click += (s, e) => BGlobals.Pause = !BGlobals.Pause ;
			InfoButton.Click += (s, e) => BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[5].PerformClick() ;
			RaumgrafikBox.SelectedIndexChanged += (s, e) => { if (AGlobals.Anw1Dialog_Init) Raumgrafik_Waehlen(RaumgrafikBox.SelectedIndex) ; } ;
			UmgebungslichtBox.ValueChanged += new EventHandler(Umgebungslicht_Changed) ;
			SensorBox.CheckedChanged += new EventHandler(Sensor_Changed) ;
			// CheckedChanged fires only on a change, so this does nothing if the box is already
			// checked; otherwise Sensor_Changed does the switching.
			SensorButton.Click += (s, e) => SensorBox.Checked = true ;
			OKButton.Click += (s, e) => Close() ;
			AbbrechenButton.Click += new EventHandler(Abbrechen_Click) ;
			HilfeButton.Click += new EventHandler(Hilfe_Click) ;
		}
		
		/// <summary>
		/// Column 0 is the caption and column 1 the tooltip, e.g. (OKButton, Basistexte, 1, 0) uses
		/// Basistexte[1, 0, 0] and Basistexte[1, 0, 1].
		/// </summary>
		private void Beschriften (Control Steuerelement, string[,,] Tabelle, int lang, int Nummer)
		{
			Steuerelement.Text = Tabelle[lang, Nummer, 0] ;
			Hinweise.SetToolTip(Steuerelement, Tabelle[lang, Nummer, 1]) ;
		}
		
		/// <summary>
		/// Loads texts and values, e.g. after a change of language or of the active MDI window;
		/// the values now are the ones Cancel restores.
		/// </summary>
		public void LoadHandler (object sender, EventArgs e)
		{
			// User_Language counts from 1 and the tables from 0, so language 1 reads row 0.
			int lang = BGlobals.User_Language - 1 ;
			// Mono zeigt einen Dialog, dessen Besitzer wechselt, erst in einem neuen Fenster wieder an
			bool Besitzerwechsel = (Besitzer != null && Owner != Besitzer) ;
			// On the first load Besitzer is still null, so no handle is recreated then.
			Besitzer = Owner ;
			if (Besitzerwechsel)
				RecreateHandle() ;
			// beim Setzen der Steuerelemente nichts auslösen
			AGlobals.Anw1Dialog_Init = false ;
			Text = Texte.Dialogtexte[lang, 0] + ANW1_TEXTE.ProjektTexte[lang, 0] ;
			Seite_1.Text = Texte.Dialogtexte[lang, 1] ;
			Seite_2.Text = Texte.Dialogtexte[lang, 2] ;
			Beschriften(OKButton, Texte.Basistexte, lang, 0) ;
			Beschriften(AbbrechenButton, Texte.Basistexte, lang, 1) ;
			Beschriften(HilfeButton, Texte.Basistexte, lang, 2) ;
			Beschriften(PauseButton, Texte.Seite_1_Texte, lang, 0) ;
			Beschriften(AufrufeLabel, Texte.Seite_1_Texte, lang, 1) ;
			Beschriften(InfoButton, Texte.Seite_1_Texte, lang, 5) ;
			AufrufeWert.Text = BGlobals.AufrufFilterAnz.ToString() ;
			// This snapshot is what Abbrechen_Click restores, and every reload (new language or
			// new active window) takes a fresh one.
			AGlobals.Raumgrafik_Alt = AGlobals.Raumgrafik ;
			AGlobals.Umgebungslichtwert_Alt = AGlobals.Umgebungslichtwert ;
			AGlobals.Lichtsensor_aktiv_Alt = AGlobals.Lichtsensor_aktiv ;
			Grafik_Init(true, true) ;
			Seiten.SelectedIndex = AGlobals.Anw1DialogSeite ;
			Anzeige.Start() ;
			// The guard is set last, after every control holds its loaded value, so none of the
			// assignments above reached a handler.
			AGlobals.Anw1Dialog_Init = true ;
		}
		
		/// <summary>
		/// Refreshes the graphic page: its values, its texts or both.
		/// </summary>
		public void Grafik_Init (bool Werte_laden, bool Texte_laden)
		{
			int lang = BGlobals.User_Language - 1 ;
			// The guard is saved, cleared and then restored at the end. Called from LoadHandler it
			// is already false and stays false until LoadHandler sets it. Called on an open dialog
			// it is true and is switched back on afterwards.
			bool Init = AGlobals.Anw1Dialog_Init ;
			AGlobals.Anw1Dialog_Init = false ;
			if (Texte_laden)
			{
				Beschriften(RaumgrafikLabel, Texte.Seite_2_Texte, lang, 0) ;
				Hinweise.SetToolTip(RaumgrafikBox, Texte.Seite_2_Texte[lang, 0, 1]) ;
				Beschriften(SensorBox, Texte.Seite_2_Texte, lang, 1) ;
				Beschriften(UmgebungslichtLabel, Texte.Seite_2_Texte, lang, 2) ;
				Hinweise.SetToolTip(UmgebungslichtBox, Texte.Seite_2_Texte[lang, 2, 1]) ;
				Beschriften(SensorButton, Texte.Seite_2_Texte, lang, 3) ;
				RaumgrafikBox.Items.Clear() ;
				for (int i = 0; i < ANW1_MENUE_TEXTE.RaumgrafikMenueTexte.GetLength(1); i++)
					RaumgrafikBox.Items.Add(ANW1_MENUE_TEXTE.RaumgrafikMenueTexte[lang, i, 0].Replace("&", "")) ;
			}
			if (Werte_laden)
			{
				// AGlobals.Raumgrafik must be a valid item index, 0 to 2 with the three table
				// entries, or the assignment throws.
				RaumgrafikBox.SelectedIndex = AGlobals.Raumgrafik ;
				// The value is clamped to the box's default range of 0 to 100, because an
				// out-of-range Value throws. For example, 130 shows as 100 and -5 as 0, while
				// AGlobals keeps the unclamped number.
				UmgebungslichtBox.Value = Math.Max(0, Math.Min(AGlobals.Umgebungslichtwert, 100)) ;
				SensorBox.Checked = AGlobals.Lichtsensor_aktiv ;
				UmgebungslichtBox.Enabled = !AGlobals.Lichtsensor_aktiv ;
			}
			AGlobals.Anw1Dialog_Init = Init ;
		}
		
		// über das Menü, damit die Markierungen in Haupt- und Kontextmenü mitgehen
		private void Raumgrafik_Waehlen (int Raumgrafik)
		{
			BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[2].MenuItems[Raumgrafik].PerformClick() ;
		}
		
		private void Umgebungslicht_Changed (object sender, EventArgs e)
		{
			if (!AGlobals.Anw1Dialog_Init)
				return ;
			AGlobals.Umgebungslichtwert = (int)UmgebungslichtBox.Value ;
			AGlobals.neuer_Umgebungslichtwert = true ;
			AGlobals.Anw1.EProcs.Groessen(false) ;
		}
		
		// eingeschaltet liefert der Sensor den Umgebungslichtwert
		private void Sensor_Changed (object sender, EventArgs e)
		{
			if (!AGlobals.Anw1Dialog_Init)
				return ;
			AGlobals.Lichtsensor_aktiv = SensorBox.Checked ;
			// A failed switch-on sets Checked to false. That re-enters this handler, which resets
			// Lichtsensor_aktiv to false before the message is shown.
			if (AGlobals.Lichtsensor_aktiv && !AGlobals.Anw1.Lichtsensor_Einschalten())
			{
				SensorBox.Checked = false ;
				MessageBox.Show(ANW1_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 0], Text,
					MessageBoxButtons.OK, MessageBoxIcon.Information) ;
			}
			// This line runs after that nested call too, so a failed switch-on ends with the
			// manual box enabled.
			UmgebungslichtBox.Enabled = !AGlobals.Lichtsensor_aktiv ;
		}
		
		private void Abbrechen_Click (object sender, EventArgs e)
		{
			// The light value is flagged as new, the same as after an edit, and the room graphic
			// goes through the menu like a user choice.
			AGlobals.Umgebungslichtwert = AGlobals.Umgebungslichtwert_Alt ;
			AGlobals.neuer_Umgebungslichtwert = true ;
			AGlobals.Lichtsensor_aktiv = AGlobals.Lichtsensor_aktiv_Alt ;
			Raumgrafik_Waehlen(AGlobals.Raumgrafik_Alt) ;
			Close() ;
		}
		
		// erweiterte Hilfe gibt es nur für die Aufrufe / s auf der Seite "Programm"
		private void Hilfe_Click (object sender, EventArgs e)
		{
			int lang = BGlobals.User_Language - 1 ;
			MessageBox.Show(Seiten.SelectedIndex == 0 ? Texte.Seite_1_Texte[lang, 1, 2] : Texte.Dialogtexte[lang, 4], Text,
				MessageBoxButtons.OK, MessageBoxIcon.Information) ;
		}
		
		protected override void OnFormClosed (FormClosedEventArgs e)
		{
			// Disposing the timer stops the once-a-second updates, so no tick touches the labels
			// of the closed form.
			Anzeige.Dispose() ;
			// das nächste Öffnen legt einen neuen Dialog an
			AGlobals.Anw1.A1Dialog = null ;
			base.OnFormClosed(e) ;
		}
	}
}
