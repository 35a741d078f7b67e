// STAND-IN, not project code: a plain stand-in for the outside library JR.Utils.GUI.Forms (a message box
// that fits long text), which this project can't have. Written from this project's callers; it has only the
// member they use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JR.Utils.GUI.Forms
{
    public static class FlexibleMessageBox
    {
        /// <summary>
        /// Shows text in a modal box with a scrollable read-only text field sized to the text, at most
        /// about two thirds of the screen, and the buttons asked for. Returns the button pressed.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (Form form = new Form())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.Sizable;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Padding = new Padding(10);

                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                int maxTextWidth = screen.Width * 2 / 3;
                int maxTextHeight = screen.Height * 2 / 3;

                TextBox textBox = new TextBox();
                textBox.Multiline = true;
                textBox.ReadOnly = true;
                textBox.BorderStyle = BorderStyle.None;
                textBox.BackColor = form.BackColor;
                textBox.WordWrap = true;
                textBox.TabStop = false;
                textBox.Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                Size textSize = TextRenderer.MeasureText(textBox.Text, textBox.Font, new Size(maxTextWidth, 0),
                    TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl);
                bool tooHigh = textSize.Height > maxTextHeight;
                textBox.ScrollBars = tooHigh ? ScrollBars.Vertical : ScrollBars.None;
                int textWidth = Math.Min(maxTextWidth, textSize.Width + (tooHigh ? SystemInformation.VerticalScrollBarWidth : 0) + 8);
                int textHeight = Math.Min(maxTextHeight, textSize.Height + 8);
                textBox.Dock = DockStyle.Fill;

                Icon shownIcon = getIcon(icon);
                PictureBox iconBox = null;
                if (shownIcon != null)
                {
                    iconBox = new PictureBox();
                    iconBox.Image = shownIcon.ToBitmap();
                    iconBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    iconBox.Dock = DockStyle.Left;
                    iconBox.Margin = new Padding(0);
                }

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
                buttonPanel.FlowDirection = FlowDirection.RightToLeft;
                buttonPanel.Dock = DockStyle.Bottom;
                buttonPanel.AutoSize = true;
                buttonPanel.Padding = new Padding(0, 8, 0, 0);

                // Buttons in reading order; the first one is the default, the last one answers Esc.
                DialogResult[] results = getResults(buttons);
                Button[] shownButtons = new Button[results.Length];
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button();
                    button.Text = results[i].ToString();
                    button.DialogResult = results[i];
                    button.AutoSize = true;
                    button.MinimumSize = new Size(75, 0);
                    buttonPanel.Controls.Add(button);
                    shownButtons[i] = button;
                }
                form.AcceptButton = shownButtons[0];
                form.CancelButton = shownButtons[shownButtons.Length - 1];

                Panel textPanel = new Panel();
                textPanel.Dock = DockStyle.Fill;
                textPanel.Padding = new Padding(iconBox != null ? 10 : 0, 0, 0, 0);
                textPanel.Controls.Add(textBox);

                form.Controls.Add(textPanel);
                if (iconBox != null) form.Controls.Add(iconBox);
                form.Controls.Add(buttonPanel);

                int iconWidth = iconBox != null ? iconBox.Width + 10 : 0;
                int iconHeight = iconBox != null ? iconBox.Height : 0;
                form.ClientSize = new Size(
                    Math.Max(textWidth + iconWidth, buttonPanel.PreferredSize.Width) + form.Padding.Horizontal,
                    Math.Max(textHeight, iconHeight) + buttonPanel.PreferredSize.Height + form.Padding.Vertical);
                form.MinimumSize = form.Size;
                form.Shown += delegate { shownButtons[0].Focus(); };

                return form.ShowDialog();
            }
        }

        static Icon getIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;                 // also Hand and Stop
                case MessageBoxIcon.Warning: return SystemIcons.Warning;             // also Exclamation
                case MessageBoxIcon.Information: return SystemIcons.Information;     // also Asterisk
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }

        static DialogResult[] getResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
