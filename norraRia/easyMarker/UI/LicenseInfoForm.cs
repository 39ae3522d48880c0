/*
 * Shows the given messages in a read-only, unwrapped text box that scrolls both ways, above an OK
 * button. When the form runs through ShowDialog, the button or the Enter key (AcceptButton) closes
 * it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace norraRia.easyMarker.UI
{
    /// <summary>
    /// Lists the messages of the last licence validation, one a line.
    /// </summary>
    public class LicenseInfoForm : Form
    {
        private TextBox _messages;
        private Button _close;

        public LicenseInfoForm(string[] messages)
        {
            Text = "License";
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;

            _close = new Button();
            _close.Text = "OK";
            _close.Dock = DockStyle.Bottom;
            _close.DialogResult = DialogResult.OK;

            _messages = new TextBox();
            _messages.Multiline = true;
            _messages.ReadOnly = true;
            _messages.ScrollBars = ScrollBars.Both;
            _messages.WordWrap = false;
            _messages.Dock = DockStyle.Fill;
            _messages.Lines = messages;

            // Docking lays out the last-added control first, so the button takes the bottom strip
            // and the Fill text box gets the space left over.
            Controls.Add(_messages);
            Controls.Add(_close);
            AcceptButton = _close;
        }
    }
}
