/*
 * Builds a fixed-size modal info dialog entirely in code. It has a zoomed logo on the left, a
 * product-name label and a read-only multiline description on the right, and an OK button that
 * ends the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenraTra
{
    /// <summary>
    /// About window: the caller fills product name, logo and description.
    /// </summary>
    [CLSCompliant(true)]
    public class ABOUTBOX : Form
    {
        /// <summary>
        /// These fields are public so the creating window can set texts and image after
        /// construction and before ShowDialog; HilfeMenueOnClick fills the label and description
        /// this way.
        /// </summary>
        public Label labelProductName;
        public PictureBox logoPictureBox;
        public TextBox textBoxDescription;
        private Button okButton;

        public ABOUTBOX()
        {
            logoPictureBox = new PictureBox();
            logoPictureBox.Location = new Point(12, 12);
            logoPictureBox.Size = new Size(120, 200);
            // Zoom scales any logo to fit the 120 by 200 box and keeps its aspect ratio.
            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            labelProductName = new Label();
            labelProductName.Location = new Point(144, 12);
            labelProductName.Size = new Size(316, 20);
            textBoxDescription = new TextBox();
            textBoxDescription.Multiline = true;
            textBoxDescription.ReadOnly = true;
            textBoxDescription.Location = new Point(144, 40);
            textBoxDescription.Size = new Size(316, 172);
            okButton = new Button();
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(385, 224);
            Controls.AddRange(new Control[] { logoPictureBox, labelProductName, textBoxDescription, okButton });
            // Enter triggers OK, and because the button carries DialogResult.OK, ShowDialog
            // returns without any Click handler.
            AcceptButton = okButton;
            ClientSize = new Size(472, 259);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
