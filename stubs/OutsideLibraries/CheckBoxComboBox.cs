// STAND-IN, not project code: a plain stand-in for the outside library PresentationControls (a combo box
// whose drop-down lists check boxes), which this project can't have. Written from this project's callers;
// it has only the members they use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PresentationControls
{
    /// <summary>Look of the check boxes in the drop-down.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CheckBoxProperties
    {
        Color foreColor = SystemColors.ControlText;

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
    }

    /// <summary>The check box that stands for one entry of the combo's Items.</summary>
    [ToolboxItem(false)]
    public class CheckBoxComboBoxItem : CheckBox
    {
        internal readonly object ComboBoxItem;

        internal CheckBoxComboBoxItem(object comboBoxItem)
        {
            ComboBoxItem = comboBoxItem;
        }
    }

    /// <summary>
    /// A drop-down list whose entries are check boxes. Entry 0 of Items is put there by the control
    /// itself: it is the one the closed combo shows, and its text is the checked entries joined with
    /// ", ". Entries added with Items.Add follow it, and CheckBoxItems[i] stands for Items[i], so the
    /// entries of the caller start at index 1. The drop-down lists them from index 1.
    /// </summary>
    public class CheckBoxComboBox : ComboBox
    {
        readonly List<CheckBoxComboBoxItem> checkBoxItems = new List<CheckBoxComboBoxItem>();
        readonly Panel checkBoxPanel;
        readonly ToolStripDropDown dropDown;
        CheckBoxProperties checkBoxProperties = new CheckBoxProperties();
        string displayMemberSingleItem = "";

        /// <summary>Raised when any check box is checked or unchecked, also from code.</summary>
        public event EventHandler CheckBoxCheckedChanged;

        public CheckBoxComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            // The list of the combo itself is closed again at once; keep it as small as it goes.
            IntegralHeight = false;
            DropDownHeight = 1;

            checkBoxPanel = new Panel();
            checkBoxPanel.BorderStyle = BorderStyle.FixedSingle;
            checkBoxPanel.Margin = Padding.Empty;
            checkBoxPanel.Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(checkBoxPanel);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            dropDown = new ToolStripDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Closed += delegate { Invalidate(); };

            Items.Add(new SummaryItem(this));
            SelectedIndex = 0;
        }

        /// <summary>One check box per entry of Items, at the same index.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                synchronizeItems();
                return checkBoxItems;
            }
        }

        public CheckBoxProperties CheckBoxProperties
        {
            get { return checkBoxProperties; }
            set
            {
                checkBoxProperties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem item in checkBoxItems) item.ForeColor = checkBoxProperties.ForeColor;
            }
        }

        /// <summary>Property of an entry whose value is the text of its check box; empty means the entry's own text.</summary>
        [DefaultValue("")]
        public string DisplayMemberSingleItem
        {
            get { return displayMemberSingleItem; }
            set { displayMemberSingleItem = value ?? ""; }
        }

        /// <summary>True while the drop-down with the check boxes is open.</summary>
        protected bool IsCheckBoxListDroppedDown
        {
            get { return dropDown.Visible; }
        }

        /// <summary>Makes CheckBoxItems follow Items, one check box per entry.</summary>
        void synchronizeItems()
        {
            int i = 0;
            while (i < checkBoxItems.Count && i < Items.Count && ReferenceEquals(checkBoxItems[i].ComboBoxItem, Items[i])) i++;
            // From the first difference on, the check boxes are made anew.
            while (checkBoxItems.Count > i)
            {
                CheckBoxComboBoxItem old = checkBoxItems[checkBoxItems.Count - 1];
                checkBoxItems.RemoveAt(checkBoxItems.Count - 1);
                checkBoxPanel.Controls.Remove(old);
                old.Dispose();
            }
            for (; i < Items.Count; i++)
            {
                CheckBoxComboBoxItem item = new CheckBoxComboBoxItem(Items[i]);
                item.Text = getItemText(Items[i]);
                item.ForeColor = checkBoxProperties.ForeColor;
                item.AutoSize = false;
                item.Visible = i > 0;
                item.CheckedChanged += checkBox_CheckedChanged;
                checkBoxItems.Add(item);
                checkBoxPanel.Controls.Add(item);
            }
        }

        string getItemText(object item)
        {
            if (displayMemberSingleItem.Length > 0)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item)[displayMemberSingleItem];
                if (property != null) return Convert.ToString(property.GetValue(item));
            }
            return GetItemText(item);
        }

        void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The closed combo shows the checked entries.
            if (Items.Count > 0) RefreshItem(0);
            Invalidate();
            EventHandler handler = CheckBoxCheckedChanged;
            if (handler != null) handler(sender, e);
        }

        internal string CheckedItemsText()
        {
            string text = "";
            for (int i = 1; i < checkBoxItems.Count; i++)
            {
                if (checkBoxItems[i].Checked) text += (text.Length > 0 ? ", " : "") + checkBoxItems[i].Text;
            }
            return text;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Only the summary entry is ever selected.
            if (SelectedIndex != 0 && Items.Count > 0)
            {
                SelectedIndex = 0;
                return;
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // The list of the combo closes and the check boxes open in its place.
            BeginInvoke(new MethodInvoker(showCheckBoxes));
        }

        void showCheckBoxes()
        {
            DroppedDown = false;
            synchronizeItems();
            int width = Width;
            int y = 0;
            for (int i = 1; i < checkBoxItems.Count; i++)
            {
                width = Math.Max(width, checkBoxItems[i].PreferredSize.Width + 8);
            }
            for (int i = 1; i < checkBoxItems.Count; i++)
            {
                int height = checkBoxItems[i].PreferredSize.Height + 2;
                checkBoxItems[i].SetBounds(2, y, width - 2, height);
                y += height;
            }
            // The two pixels left of the check boxes take their colour.
            if (checkBoxItems.Count > 1) checkBoxPanel.BackColor = checkBoxItems[1].BackColor;
            Size panelSize = new Size(width + 2, y + 2);
            dropDown.Items[0].Size = panelSize;
            // Placed after the host is sized, as the host may move the panel when it is resized.
            checkBoxPanel.Bounds = new Rectangle(Point.Empty, panelSize);
            dropDown.Show(this, new Point(0, Height));
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Entry 0 of Items: its text is what the closed combo shows.</summary>
        sealed class SummaryItem
        {
            readonly CheckBoxComboBox owner;

            public SummaryItem(CheckBoxComboBox owner)
            {
                this.owner = owner;
            }

            public override string ToString()
            {
                return owner.CheckedItemsText();
            }
        }
    }
}
