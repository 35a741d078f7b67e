// STAND-IN, not project code: a plain stand-in for the outside library IPAddressControlLib (an IPv4 address
// input), which this project can't have. Written from this project's callers; it has only the members they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>
    /// Four number fields (0 to 255) with dots between them. Text gives and takes "a.b.c.d"; an empty
    /// field stays empty in the text ("..." when all are empty). Key events of the fields are raised as the
    /// control's own KeyDown, KeyPress and KeyUp.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        readonly TextBox[] fields = new TextBox[4];
        readonly Label[] dots = new Label[3];
        bool allowInternalTab = false;
        bool autoHeight = true;
        bool readOnly = false;

        public IPAddressControl()
        {
            SuspendLayout();
            for (int i = 0; i < fields.Length; i++)
            {
                TextBox field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.TextAlign = HorizontalAlignment.Center;
                field.MaxLength = 3;
                field.TabStop = i == 0;
                field.Tag = i;
                field.KeyDown += field_KeyDown;
                field.KeyPress += field_KeyPress;
                field.KeyUp += field_KeyUp;
                field.TextChanged += field_TextChanged;
                fields[i] = field;
                Controls.Add(field);
                if (i < dots.Length)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.AutoSize = false;
                    dot.TextAlign = ContentAlignment.MiddleCenter;
                    dot.BackColor = Color.Transparent;
                    dots[i] = dot;
                    Controls.Add(dot);
                }
            }
            BackColor = SystemColors.Window;
            ResumeLayout(false);
            layoutFields();
        }

        /// <summary>When true, Tab moves from field to field before it leaves the control.</summary>
        public bool AllowInternalTab
        {
            get { return allowInternalTab; }
            set
            {
                allowInternalTab = value;
                for (int i = 1; i < fields.Length; i++) fields[i].TabStop = value;
            }
        }

        /// <summary>When true, the height follows the font.</summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set
            {
                autoHeight = value;
                if (value) Height = preferredHeight();
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                foreach (TextBox field in fields) field.ReadOnly = value;
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return fields[0].Text + "." + fields[1].Text + "." + fields[2].Text + "." + fields[3].Text;
            }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i].Text = i < parts.Length ? parts[i].Trim() : "";
                }
            }
        }

        public override string ToString()
        {
            return Text;
        }

        int preferredHeight()
        {
            return fields[0].PreferredHeight + (Height - ClientSize.Height) + 2;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The base constructor sets the size before the fields exist.
            if (autoHeight && fields[0] != null) height = preferredHeight();
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (fields[0] == null) return;
            if (autoHeight) Height = preferredHeight();
            layoutFields();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            layoutFields();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Again after the form's automatic scaling, which scales the fields themselves too.
            layoutFields();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (fields[0] == null) return;
            // Set on each field, because a read-only text box would otherwise turn grey.
            foreach (TextBox field in fields) field.BackColor = BackColor;
        }

        void layoutFields()
        {
            if (fields[3] == null) return;
            int dotWidth = TextRenderer.MeasureText(".", Font).Width / 2 + 2;
            int fieldWidth = Math.Max(1, (ClientSize.Width - 3 * dotWidth) / 4);
            int fieldHeight = fields[0].PreferredHeight;
            int top = Math.Max(0, (ClientSize.Height - fieldHeight) / 2);
            int x = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetBounds(x, top, fieldWidth, fieldHeight);
                x += fieldWidth;
                if (i < dots.Length)
                {
                    dots[i].SetBounds(x, 0, dotWidth, ClientSize.Height);
                    x += dotWidth;
                }
            }
        }

        void field_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox field = (TextBox)sender;
            int index = (int)field.Tag;
            // Arrows and Backspace step into the next or previous field at its edge.
            if (e.KeyCode == Keys.Left && field.SelectionStart == 0 && field.SelectionLength == 0 && index > 0)
            {
                focusField(index - 1, true);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Right && field.SelectionStart == field.TextLength && index < fields.Length - 1)
            {
                focusField(index + 1, false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Back && field.SelectionStart == 0 && field.SelectionLength == 0 && index > 0)
            {
                focusField(index - 1, true);
            }
            OnKeyDown(e);
        }

        void field_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox field = (TextBox)sender;
            int index = (int)field.Tag;
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                // A dot ends the field; right after a full field moved on by itself (all selected), it is
                // that field's dot and is swallowed.
                if (index < fields.Length - 1 && field.TextLength > 0 && field.SelectionLength < field.TextLength) focusField(index + 1, false);
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            OnKeyPress(e);
        }

        void field_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        void field_TextChanged(object sender, EventArgs e)
        {
            TextBox field = (TextBox)sender;
            int value;
            if (int.TryParse(field.Text, out value) && value > 255)
            {
                field.Text = "255";
                field.SelectionStart = field.TextLength;
            }
            // A full field moves on to the next one while the user types.
            if (field.Focused && field.TextLength == 3 && field.SelectionStart == 3 && (int)field.Tag < fields.Length - 1)
            {
                focusField((int)field.Tag + 1, false);
            }
        }

        void focusField(int index, bool caretAtEnd)
        {
            fields[index].Focus();
            if (caretAtEnd) fields[index].Select(fields[index].TextLength, 0);
            else fields[index].SelectAll();
        }
    }
}
