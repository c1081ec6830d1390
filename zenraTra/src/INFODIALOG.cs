/*
 * Builds a fixed-size dialog in code, with a read-only multiline text box above an OK button that
 * closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenraTra
{
    /// <summary>
    /// Modal information window: the caller sets the title and the text of Info_TextBox.
    /// </summary>
    [CLSCompliant(true)]
    public class INFODIALOG : Form
    {
        /// <summary>
        /// Public so the caller can fill in the text before showing the dialog.
        /// </summary>
        public TextBox Info_TextBox;
        private Button OK_Button;

        public INFODIALOG(int User_Language)
        {
            Info_TextBox = new TextBox();
            Info_TextBox.Multiline = true;
            Info_TextBox.ReadOnly = true;
            Info_TextBox.Location = new Point(12, 12);
            Info_TextBox.Size = new Size(296, 80);
            OK_Button = new Button();
            OK_Button.Text = "OK";
            // Clicking OK closes a dialog opened with ShowDialog and returns DialogResult.OK,
            // without a click handler.
            OK_Button.DialogResult = DialogResult.OK;
            OK_Button.Location = new Point(233, 104);
            Controls.Add(Info_TextBox);
            Controls.Add(OK_Button);
            // Pressing Enter also triggers OK, even while the text box has focus.
            AcceptButton = OK_Button;
            ClientSize = new Size(320, 139);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            // Centers over the owner window when shown modally.
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
