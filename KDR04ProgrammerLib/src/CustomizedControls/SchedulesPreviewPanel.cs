/*
 * Shows a set of schedules as a scrolling grid of flat buttons, each carrying a rendered preview
 * image of one schedule, and lets the user select, edit, duplicate and remove them. Three lists
 * are kept aligned by index: schedulesData, buttons and isScheduleUsed, and a button is mapped
 * back to its index by its generated name through getIndexOfButton. In a selectable preview a left
 * click toggles a schedule's Id in selectedSchedules; the weekdays and date intervals of the whole
 * selection are then recomputed, and unselected buttons that would clash are disabled before
 * SelectedSchedulesChanged is raised. A right click opens a menu whose actions act on the
 * remembered button, and a double click opens the editor directly. After any change that can move
 * event values, recalculateYMaxRange must run so that every universal preview is redrawn against
 * one shared vertical range.
 */
using KDR04ProgrammerLib.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KDR04ProgrammerLib.CustomizedControls
{
    public class SchedulesPreviewPanel : Panel
    {
        /// <summary>
        /// Start value before the constructor overwrites it; the property setter only stores the
        /// value, and menu texts are taken from it in the constructor and in
        /// initializeRightClickOnLampContextMenuStrip.
        /// </summary>
        private Language language = Constants.defaultLanguage;
        /// <summary>
        /// Reads and writes the language field; setting it changes no text already shown.
        /// </summary>
        public Language Language
        {
            get
            {
                return language;
            }

            set
            {
                language = value;
            }
        }

        private Settings settings;
        private RegulationArea regArea;
        private List<Button> buttons = new List<Button>();
        /// <summary>
        /// The constructor stores the caller's list itself, not a copy, so schedules added,
        /// replaced or removed here also change that list.
        /// </summary>
        private List<ScheduleData> schedulesData = new List<ScheduleData>();
        /// <summary>
        /// The constructor overwrites this with imageWidth, so a button is exactly as wide as its
        /// preview image.
        /// </summary>
        private int buttonWidth = 160;
        /// <summary>
        /// Overwritten by the constructor with imageHeight plus 25, leaving a strip above the image
        /// for the name, which is drawn top-centered while the image sits bottom-centered.
        /// </summary>
        private int buttonHeight = 125;
        /// <summary>
        /// Used by the mouse-wheel step and the column count; the grid positions in
        /// setLocationsForSchedules use a literal 5, the same value.
        /// </summary>
        private int spaceBetweenColumns = 5;
        /// <summary>
        /// Replaced by a new instance on each call to setToolTips.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        private int imageWidth = 0;
        private int imageHeight = 0;
        private Color selectedColor = Color.LimeGreen;
        private Color notSelectedColor = Color.WhiteSmoke;
        /// <summary>
        /// Chooses the renderer for the preview images, the editor form and which remove and
        /// duplicate paths are taken.
        /// </summary>
        private SchedulePreviewType schedulePreviewType;

        private ContextMenuStrip rightClickOnLampContextMenuStrip;
        private ToolStripMenuItem removeScheduleMenuItem;
        private ToolStripMenuItem editScheduleMenuItem;
        private ToolStripMenuItem duplicateScheduleMenuItem;
        /// <summary>
        /// The button the last right click or double click was on; edit, duplicate and remove all
        /// act on this one.
        /// </summary>
        private Button buttonForContextMenu;

        /// <summary>
        /// True while the context menu is open, so the leave event caused by the menu taking the
        /// mouse does not clear the highlight.
        /// </summary>
        private bool disabledLeaveEvent = false;

        /// <summary>
        /// Ids of the selected schedules, in the order they were selected; exposed by reference
        /// through SelectedSchedules.
        /// </summary>
        private List<byte> selectedSchedules = new List<byte>();
        private bool isSelectablePreview = true;

        /// <summary>
        /// One entry per weekday, true when any selected schedule uses that day; rebuilt by
        /// selectUsedDaysInSelection.
        /// </summary>
        private bool[] usedDaysInSelection = new bool[7];
        /// <summary>
        /// Date intervals of the selected schedules that use one; the entries are the schedules'
        /// own interval objects, not copies.
        /// </summary>
        private List<DateTimeInterval> usedDateIntervalsInSelection = new List<DateTimeInterval>();

        /// <summary>
        /// Parallel to buttons and schedulesData: true when the schedule at that index is in the
        /// selection.
        /// </summary>
        private List<bool> isScheduleUsed = new List<bool>();

        /// <summary>
        /// Shared top of the vertical axis for all universal previews, so their images are drawn on
        /// the same scale.
        /// </summary>
        private int yMaxRangeValue = 0;
        private int counter = 0;
        /// <summary>
        /// Only ever increases, so button names stay unique even after buttons are removed and
        /// others shift position.
        /// </summary>
        private int buttonNameCounter = 0;

        private System.ComponentModel.IContainer components = null;

        //Control properties
        private Point firstSchedulePreviewLocation;

        #region Events
        /// <summary>
        /// Raised only by the two-state compensation remove path, before the schedule is taken out,
        /// so handlers still find it in the lists.
        /// </summary>
        public delegate void RemoveScheduleHandler(ScheduleData scheduleData, SchedulePreviewType schType);
        public event RemoveScheduleHandler RemovedSchedule;

        /// <summary>
        /// Raised after each selection toggle and after each removal.
        /// </summary>
        public delegate void SelectedSchedulesChangedHandler();
        public event SelectedSchedulesChangedHandler SelectedSchedulesChanged;

        /// <summary>
        /// Raised after the edit path finishes, whether the editor dialog was confirmed or
        /// cancelled.
        /// </summary>
        public delegate void EditedScheduleHandler();
        public event EditedScheduleHandler EditedSchedule;
        #endregion

        #region Filter properties
        /// <summary>
        /// Returns the live list, so the caller sees later changes and any change the caller makes
        /// acts on the selection itself.
        /// </summary>
        public List<byte> SelectedSchedules { get { return selectedSchedules; } }
        /// <summary>
        /// Live array that is filled in again in place on each recompute, so a held reference stays
        /// current.
        /// </summary>
        public bool[] UsedDaysInSelection { get { return usedDaysInSelection; } }
        /// <summary>
        /// Live list that is cleared and refilled on each recompute.
        /// </summary>
        public List<DateTimeInterval> UsedDateDaysInSelection { get { return usedDateIntervalsInSelection; } }
        #endregion

        /// <summary>
        /// Builds one button per schedule, hides those that are not offered, marks and highlights
        /// the preselected ones, then computes the shared range, the clash state, the layout and
        /// the tooltips in that order.
        /// </summary>
        public SchedulesPreviewPanel(Language language, Settings settings, RegulationArea regArea, SchedulePreviewType schedulePreviewType, List<ScheduleData> schedulesData, Size size, Point panelLocation, 
            Point firstSchedulePreviewLocation, int imageWidth, int imageHeight, 
            bool isSelectablePreview, List<byte> selectedSchedulesIds)
        {
            // Sets a default border and size that the lines below overwrite.
            InitializeComponent();
            this.language = language;
            this.DoubleBuffered = true;
            this.isSelectablePreview = isSelectablePreview;
            this.settings = settings;
            this.regArea = regArea;
            this.schedulesData = schedulesData;
            this.imageWidth = imageWidth;
            this.buttonWidth = imageWidth;
            this.imageHeight = imageHeight;
            // Example: an image height of 100 gives buttons 125 high.
            this.buttonHeight = this.imageHeight + 25;
            this.Size = size;
            this.Location = panelLocation;
            this.firstSchedulePreviewLocation = firstSchedulePreviewLocation;
            // AutoScroll sizes the scrollable area to the buttons while both scroll bars are
            // disabled for the user; scrolling goes through OnMouseWheel instead.
            this.AutoScroll = true;
            this.VerticalScroll.Enabled = false;
            this.HorizontalScroll.Enabled = false;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.schedulePreviewType = schedulePreviewType;
            // The menu items must exist before applyLanguage sets their texts further down.
            initializeRightClickOnLampContextMenuStrip();

            // Because addNewSchedule appends one button per schedule in this same order, this
            // counter is the index of both the schedule and its button.
            int counter = 0;
            foreach(ScheduleData schData in this.schedulesData)
            {
                // The selection is still empty at this point, so the recompute inside
                // addNewSchedule leaves every button enabled.
                addNewSchedule(schData, counter);

                //schedules control type
                if (isSelectablePreview)
                {
                    // In a selectable preview a schedule with a positive RRI stays visible only
                    // when its Id is among the preselected ones; with no list at all every such
                    // schedule is hidden.
                    if (schData.RRI > 0)
                    {
                        //ziskane schedules pri selectable prieviewe nemusia byt vsetky pouzite
                        if(selectedSchedulesIds != null)
                        {
                            if (!selectedSchedulesIds.Contains(schData.Id))
                            {
                                buttons[counter].Visible = false;
                            }
                        }
                        else
                        {
                            buttons[counter].Visible = false;
                        }
                    }

                    // A two-state compensation that regArea reports as not removable is hidden
                    // when the preselected list is empty or begins with another Id; with a null
                    // list it stays visible.
                    if (schedulePreviewType == SchedulePreviewType.TwoStateCompensation)
                    {
                        string nameOfGroup = "";
                        if (!regArea.isPossibleToRemoveCompensation(this.schedulesData[counter].Id, out nameOfGroup))
                        {
                            if(selectedSchedulesIds != null && ( selectedSchedulesIds.Count == 0 || (selectedSchedulesIds.Count > 0 && this.schedulesData[counter].Id != selectedSchedulesIds[0])))
                            {
                                buttons[counter].Visible = false;
                            }
                        }
                    }
                }

                counter++;
            }

            //ak je vyber schedulov, selectne sa ich obrazok
            if(isSelectablePreview && selectedSchedulesIds != null)
            {
                // Marks each preselected schedule as used and draws it highlighted; an Id that
                // appears twice in the list is added twice to selectedSchedules.
                foreach (byte usedSchId in selectedSchedulesIds)
                {
                    int index = getIndexOfSchedule(usedSchId);
                    isScheduleUsed[index] = true;
                    selectedSchedules.Add(this.schedulesData[index].Id);
                    setSelectedColorToButton(index);
                }
            }
            // Runs after visibility is set, since only visible schedules count toward the range;
            // its redraw reads isScheduleUsed, so the highlights just set are kept.
            recalculateYMaxRange();
            //disable/enable schedules
            selectUsedDaysInSelection();
            disableOrEnableSchedulesButtonsUse();

            int numberOfColumns = this.Width / (buttonWidth + spaceBetweenColumns);
            // Layout comes after hiding, because hidden buttons take no grid cell.
            this.setLocationsForSchedules();
            setToolTips();
            applyLanguage();

            this.Invalidate();
        }

        /// <summary>
        /// Puts the translated texts for the current language on the three menu items.
        /// </summary>
        private void applyLanguage()
        {
            this.removeScheduleMenuItem.Text = Translations.getTextForRemoveText(language);
            this.editScheduleMenuItem.Text = Translations.getTextForEditText(language);
            this.duplicateScheduleMenuItem.Text = Translations.getTextForDuplicateScheduleMenuItem(language);
        }

        /// <summary>
        /// The schedule must already be at this index in schedulesData, because the button takes
        /// its name from schedulesData[index] and the schData argument is not read; index must
        /// equal buttons.Count so the lists stay aligned. The button gets no image or position
        /// here; recalculateYMaxRange and setLocationsForSchedules do that.
        /// </summary>
        public void addNewSchedule(ScheduleData schData, int index)
        {
            Button newBtn = this.addButtonForPreview(index);
            isScheduleUsed.Add(false);

            //disable/enable schedules
            if (isSelectablePreview)
            {
                selectUsedDaysInSelection();
                disableOrEnableSchedulesButtonsUse();
            }
        }

        /// <summary>
        /// Collects the events of the visible schedules only, asks Constants for the nearest range
        /// value that covers them and redraws every button with it. Expects buttons and
        /// schedulesData to have equal length.
        /// </summary>
        public void recalculateYMaxRange()
        {
            List<EventSch> eventsSch = new List<EventSch>();
            for (int i = 0; i < schedulesData.Count; i++)
            {
                if(buttons[i].Visible)
                    eventsSch.AddRange(schedulesData[i].EventsSch);
            }
            yMaxRangeValue = Constants.getNearestYRangeValue(eventsSch);
            refreshSchedulesImage();
        }

        /// <summary>
        /// Redraws every button, with the selected background where isScheduleUsed is set and the
        /// plain one elsewhere; two-state compensations use their own renderer, which takes no
        /// vertical range.
        /// </summary>
        private void refreshSchedulesImage()
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                Button newBtn = buttons[i];
                Color scheduleBackColor = this.notSelectedColor;
                if (isScheduleUsed[i]) scheduleBackColor = this.selectedColor;

                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                    case SchedulePreviewType.PercLevel:
                    case SchedulePreviewType.Compensations:
                        newBtn.Image = Constants.getImageForUniversalSchedule(schedulesData[i], imageWidth, imageHeight, scheduleBackColor, yMaxRangeValue, false, DateTime.Now, Color.White, 0, 100);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        newBtn.Image = Constants.getImageForTwoStateComp(schedulesData[i], imageWidth, imageHeight, scheduleBackColor, false, 0);
                        break;
                }

            }
        }

        #region Custom behaviour
        /// <summary>
        /// Scrolls a quarter of one grid row per wheel notch, clamped to the scroll range. Example:
        /// buttonHeight 125 gives (125 + 5) / 4 = 32 pixels after integer division; a positive
        /// Delta (wheel away from the user) moves toward Minimum.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int value = 0;
            if (e.Delta > 0)
                value = ((this.buttonHeight + spaceBetweenColumns) / 4) * -1;
            else
                value = (this.buttonHeight + spaceBetweenColumns) / 4;

            if (this.VerticalScroll.Value + value < this.VerticalScroll.Minimum)
                this.VerticalScroll.Value = this.VerticalScroll.Minimum;
            else if (this.VerticalScroll.Value + value > this.VerticalScroll.Maximum)
                this.VerticalScroll.Value = this.VerticalScroll.Maximum;
            else
                this.VerticalScroll.Value += value;
            // The base call gets a zero delta so that no second scroll is added, while MouseWheel
            // listeners are still called.
            base.OnMouseWheel(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0));
        }
        #endregion

        /// <summary>
        /// Creates the context menu with edit, duplicate and remove in that order, wires each item
        /// to its handler, and hooks Closing so the highlight is restored when the menu goes away.
        /// </summary>
        private void initializeRightClickOnLampContextMenuStrip()
        {
            rightClickOnLampContextMenuStrip = new ContextMenuStrip();
            removeScheduleMenuItem = new ToolStripMenuItem();
            editScheduleMenuItem = new ToolStripMenuItem();
            duplicateScheduleMenuItem = new ToolStripMenuItem();

            // 
            // rightClickContextMenuStrip
            // 
            this.rightClickOnLampContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editScheduleMenuItem,this.duplicateScheduleMenuItem,
            this.removeScheduleMenuItem});
            this.rightClickOnLampContextMenuStrip.Name = "rightClickContextMenuStrip";
            this.rightClickOnLampContextMenuStrip.Size = new System.Drawing.Size(151, 26);
            this.rightClickOnLampContextMenuStrip.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.rightClickOnLampContextMenuStrip_Closing);
            // 
            // removeMenuItem
            // 
            this.removeScheduleMenuItem.Name = "removeMenuItem";
            this.removeScheduleMenuItem.Size = new System.Drawing.Size(150, 22);
            this.removeScheduleMenuItem.Text = Translations.getTextForRemoveText(this.language);
            this.removeScheduleMenuItem.Click += new System.EventHandler(this.removeSchedule);
            // 
            // editMenuItem
            // 
            this.editScheduleMenuItem.Name = "editMenuItem";
            this.editScheduleMenuItem.Size = new System.Drawing.Size(150, 22);
            this.editScheduleMenuItem.Text = Translations.getTextForEditText(this.language);
            this.editScheduleMenuItem.Click += new System.EventHandler(this.editSchedule);
            // 
            // duplicateMenuItem
            // 
            this.duplicateScheduleMenuItem.Name = "duplicateMenuItem";
            this.duplicateScheduleMenuItem.Size = new System.Drawing.Size(150, 22);
            this.duplicateScheduleMenuItem.Text = Translations.getTextForDuplicateScheduleMenuItem(this.language);
            this.duplicateScheduleMenuItem.Click += new System.EventHandler(this.duplicateSchedule);
        }

        /// <summary>
        /// The name "button_" plus a running number is the key getIndexOfButton matches. MouseClick is wired
        /// only in a selectable preview; double-click always opens the editor. The highlight starts
        /// on hover, not on enter.
        /// </summary>
        private Button addButtonForPreview(int index)
        {
            DoubleClickButton newBtn = new DoubleClickButton();
            //
            // newBtn
            //
            newBtn.BackColor = System.Drawing.Color.Transparent;
            newBtn.FlatAppearance.BorderSize = 0;
            // With transparent hover and press colors the flat button shows no color change of its
            // own; the highlight comes only from redrawing the image.
            newBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            newBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            newBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            newBtn.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            // getIndexOfButton finds this button again by this name, so it must not be changed.
            newBtn.Name = "button_" + (buttonNameCounter++).ToString();
            newBtn.Size = new System.Drawing.Size(buttonWidth, buttonHeight);
            newBtn.TabIndex = 76;
            newBtn.Text = schedulesData[index].Name;
            newBtn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            newBtn.UseVisualStyleBackColor = false;
            newBtn.MouseHover += new System.EventHandler(scheduleButtons_MouseEnter);
            newBtn.MouseLeave += new System.EventHandler(this.scheduleButtons_MouseLeave);
            newBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scheduleButtons_MouseUp);
            // Gives focus back to the panel so the wheel keeps reaching OnMouseWheel.
            newBtn.GotFocus += new System.EventHandler(this.button_GotFocus);
            if (isSelectablePreview)
            {
                newBtn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            }
            newBtn.DoubleClick += new System.EventHandler(this.button_MouseDoubleClick);
            // Appended last, so its position in buttons matches the schedule's position only when
            // schedules are added in index order.
            buttons.Add(newBtn);
            this.Controls.Add(newBtn);
            return newBtn;
        }

        /// <summary>
        /// Packs the visible buttons left to right, top to bottom, skipping hidden ones. The column
        /// count leaves a 5-pixel margin, plus 20 more when the vertical scroll bar shows. Example:
        /// Width 446 and buttonWidth 160 give (446 - 5) / 165 = 2 columns. If not even one column
        /// fits, no button is moved.
        /// </summary>
        public void setLocationsForSchedules()
        {
            int width = 5;
            // AutoScrollPosition.Y is zero or negative when scrolled; adding it places buttons in
            // the current scrolled client coordinates so relayout does not jump back to the top.
            int yScrollPos = this.AutoScrollPosition.Y;
            if (this.VerticalScroll.Visible)
                width += 20;
            int numberOfColumns = (this.Width - width) / (buttonWidth + spaceBetweenColumns);
            if (numberOfColumns > 0)
            {
                int number = 0;
                for (int i = 0; i < buttons.Count; i++)
                {
                    if (buttons[i].Visible)
                    {
                        // Example: the third visible button has number 2, so with 2 columns it
                        // goes to row 1, column 0, which with buttonHeight 125 is 130 pixels below
                        // the first row.
                        int row = number / numberOfColumns;
                        int column = number % numberOfColumns;
                        buttons[i].Location = new Point(firstSchedulePreviewLocation.X + column * (buttonWidth + 5),
                            firstSchedulePreviewLocation.Y + yScrollPos + row * (buttonHeight + 5));
                        number++;
                    }
                }
            }
            this.Invalidate();
        }

        /// <summary>
        /// Hooked to MouseHover; draws the hovered thumbnail in the selected color whatever its
        /// selection state.
        /// </summary>
        private void scheduleButtons_MouseEnter(object sender, EventArgs e)
        {
            int number = getIndexOfButton(((Button)sender).Name);
            this.setSelectedColorToButton(number);
        }

        /// <summary>
        /// While the context menu is open this does nothing, keeping the highlight. Outside a
        /// selectable preview the thumbnail always returns to the unselected color. A thumbnail
        /// just removed under the mouse still gets its leave, and is no longer in the lists.
        /// </summary>
        private void scheduleButtons_MouseLeave(object sender, EventArgs e)
        {
            int number = getIndexOfButton(((Button)sender).Name);
            if (!disabledLeaveEvent && number >= 0)
            {
                Color backColor = this.notSelectedColor;
                // Only a selectable preview keeps a selected thumbnail in the selected color after
                // the mouse leaves.
                if (isSelectablePreview && isScheduleUsed[number])
                {
                    backColor = this.selectedColor;
                }

                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                    case SchedulePreviewType.PercLevel:
                    case SchedulePreviewType.Compensations:
                        buttons[number].Image = Constants.getImageForUniversalSchedule(schedulesData[number], imageWidth, imageHeight, backColor, yMaxRangeValue, false, DateTime.Now, Color.White, 0, 100);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        buttons[number].Image = Constants.getImageForTwoStateComp(schedulesData[number], imageWidth, imageHeight, backColor, false, 0);
                        break;
                }
                
                buttons[number].Invalidate();
            }
        }

        /// <summary>
        /// A right click opens the context menu at the click point, which is converted from button
        /// coordinates to panel coordinates and then to the screen. The leave event is blocked
        /// first so the highlight set next survives the menu taking the mouse.
        /// </summary>
        private void scheduleButtons_MouseUp(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            if (e.Button == MouseButtons.Right)
            {
                disabledLeaveEvent = true;
                rightClickOnLampContextMenuStrip.Show(this.PointToScreen(new Point(btn.Location.X + e.X, btn.Location.Y + e.Y)));
                buttonForContextMenu = btn;
                //selectne aj obrazok, pretoze pri rightclicku sa nevola mos enterevent
                setSelectedColorToButton(getIndexOfButton(buttonForContextMenu.Name));
            }
        }

        /// <summary>
        /// A left click toggles the schedule in or out of the selection, redraws it, rebuilds the
        /// selection's days and intervals, re-runs the clash check on the other buttons and raises
        /// SelectedSchedulesChanged.
        /// </summary>
        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                System.Diagnostics.Debug.WriteLine(DateTime.Now.ToShortTimeString() + ":" + DateTime.Now.Millisecond + " - " + counter.ToString());
                int index = getIndexOfButton(((Button)sender).Name);
                Color backColor = this.selectedColor;
                if (!isScheduleUsed[index])
                {
                    isScheduleUsed[index] = true;
                    selectedSchedules.Add(schedulesData[index].Id);
                    backColor = this.selectedColor;
                }
                else
                {
                    isScheduleUsed[index] = false;
                    // Removes only the first matching Id from the selection.
                    selectedSchedules.Remove(schedulesData[index].Id);
                    backColor = this.notSelectedColor;
                }

                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                    case SchedulePreviewType.PercLevel:
                    case SchedulePreviewType.Compensations:
                        buttons[index].Image = Constants.getImageForUniversalSchedule(schedulesData[index], imageWidth, imageHeight, backColor, yMaxRangeValue, false, DateTime.Now, Color.White, 0, 100);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        buttons[index].Image = Constants.getImageForTwoStateComp(schedulesData[index], imageWidth, imageHeight, backColor, false, 0);
                        break;
                }
                
                buttons[index].Invalidate();
                //disable/enable schedules
                selectUsedDaysInSelection();
                // Only unselected buttons are re-checked, so the clicked button stays enabled and
                // can be clicked again to deselect it.
                disableOrEnableSchedulesButtonsUse();

                SelectedSchedulesChanged();
            }
        }

        /// <summary>
        /// Sets the remembered button first so the shared edit handler works the same as from the
        /// menu.
        /// </summary>
        private void button_MouseDoubleClick(object sender, EventArgs e)
        {
            buttonForContextMenu = (Button)sender;
            editSchedule(sender, e);
        }

        private void button_GotFocus(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            this.Focus(); //parde kvoli scrollovaniu
        }

        /// <summary>
        /// Opens the editor that fits the preview type for the remembered button, then rebuilds the
        /// selection's days, re-runs the clash check and recalculates the shared range, since the
        /// edit may have changed days, intervals or event values.
        /// </summary>
        private void editSchedule(object sender, EventArgs e)
        {
            if (buttonForContextMenu != null)
            {
                int number = getIndexOfButton(buttonForContextMenu.Name);
                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                    case SchedulePreviewType.PercLevel:
                    case SchedulePreviewType.Compensations:
                        editSchedule(number);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        editTwoStateCompSchedule(number);
                        break;
                }
                
                //disable/enable schedules
                selectUsedDaysInSelection();
                disableOrEnableSchedulesButtonsUse();

                recalculateYMaxRange();

                if (EditedSchedule != null) this.EditedSchedule();
            }
        }

        /// <summary>
        /// Takes a new free Id, from settings or, for two-state compensations, from regArea, and
        /// builds a default name ending in a space and that Id. Example: Id 7 gives the lux default
        /// name followed by " 7". A two-state compensation with a positive DigIOI instead gets a
        /// name built around its DigInName.
        /// </summary>
        private void duplicateSchedule(object sender, EventArgs e)
        {
            if (buttonForContextMenu != null)
            {
                int number = getIndexOfButton(buttonForContextMenu.Name);

                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                        byte luxId = settings.getFirstFreeIndexForSchedule();
                        string luxReqName = Constants.luxRequestScheduleDefaultName + " " + luxId.ToString();
                        this.duplicateSchedule(number, luxId, luxReqName);
                        break;
                    case SchedulePreviewType.PercLevel:
                        byte percLId = settings.getFirstFreeIndexForSchedule();
                        string percLName = Constants.percentageLevelScheduleDefaultName + " " + percLId.ToString();
                        this.duplicateSchedule(number, percLId, percLName);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        byte tscId = regArea.getFirstFreeIndexForTwoStateCompensation();
                        string tscName = Constants.twoStateTimeComp + " " + tscId.ToString();
                        if (schedulesData[number].DigIOI > 0) tscName = Constants.twoStateDINComp1 + schedulesData[number].DigInName + Constants.twoStateDINComp2 + " " + tscId.ToString();
                        this.duplicateTwoStateCompSchedule(number, tscId, tscName);
                        break;
                    case SchedulePreviewType.Compensations:
                        byte compId = settings.getFirstFreeIndexForSchedule();
                        string compName = Constants.compensationsScheduleDefaultName + " " + compId.ToString();
                        this.duplicateSchedule(number, compId, compName);
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the remembered button's schedule to the remove path for the preview type; those
        /// paths refuse a schedule that is in use. The range is recalculated afterwards because the
        /// removed schedule may have set it.
        /// </summary>
        private void removeSchedule(object sender, EventArgs e)
        {
            int number = getIndexOfButton(buttonForContextMenu.Name);
            switch (schedulePreviewType)
            {
                case SchedulePreviewType.LuxRequest:
                    this.removeLuxRequestSchedule(number, true);
                    break;
                case SchedulePreviewType.PercLevel:
                    this.removePercentageLevelSchedule(number, true);
                    break;
                case SchedulePreviewType.TwoStateCompensation:
                    this.removeScheduleForTwoStateCompensation(number, true);
                    break;
                case SchedulePreviewType.Compensations:
                    this.removeCompensationsSchedule(number, true);
                    break;

            }
            recalculateYMaxRange();
        }

        /// <summary>
        /// Clears the block first and then replays the leave, so the thumbnail that opened the menu
        /// falls back to the color its selection state calls for.
        /// </summary>
        private void rightClickOnLampContextMenuStrip_Closing(object sender, EventArgs e)
        {
            disabledLeaveEvent = false;
            scheduleButtons_MouseLeave(buttonForContextMenu, e);
        }

        /// <summary>
        /// Takes the schedule at index out of the selection and of the three parallel lists,
        /// tells the selection's listeners, then repacks the layout.
        /// </summary>
        private void removeScheduleAt(int index)
        {
            // The Id must be read before schedulesData loses this entry below.
            selectedSchedules.Remove(schedulesData[index].Id);
            // Removing from Controls takes the button off the panel; the three RemoveAt calls keep
            // the parallel lists aligned.
            this.Controls.Remove(buttons[index]);
            buttons.RemoveAt(index);
            this.isScheduleUsed.RemoveAt(index);
            schedulesData.RemoveAt(index);
            selectUsedDaysInSelection();
            disableOrEnableSchedulesButtonsUse();
            if (SelectedSchedulesChanged != null) SelectedSchedulesChanged();
            this.setLocationsForSchedules();
        }

        /// <summary>
        /// Removes only a schedule whose RRI is zero; otherwise, when showMessage is set, tells the
        /// user where it is used. removeAllUnusedSchedules passes false so nothing is shown.
        /// </summary>
        private void removeLuxRequestSchedule(int index, bool showMessage)
        {
            if (schedulesData[index].RRI == 0)
            {
                removeScheduleAt(index);
            }
            else
            {
                if(showMessage)
                    MessageBox.Show(Translations.getTextForCannotToRemoveScheduleBecauseIsCurrentlyUsed(this.language) + regArea.getTextForLuxRequestScheduleDataId(schedulesData[index].Id, language) + ".",
                                Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
        /// <summary>
        /// Same rule as the lux request path: RRI zero means removable; otherwise the message lists
        /// the groups regArea reports.
        /// </summary>
        private void removePercentageLevelSchedule(int index, bool showMessage)
        {
            if (schedulesData[index].RRI == 0)
            {
                removeScheduleAt(index);
            }
            else
            {
                if(showMessage)
                    MessageBox.Show(Translations.getTextForCannotToRemoveScheduleBecauseIsCurrentlyUsedBySomeGroup(this.language) + regArea.getListOfGroupsOfUsingPercLevelSchedule(schedulesData[index].Id),
                                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same rule again for compensation schedules, with the message built from regArea's list
        /// for this Id.
        /// </summary>
        private void removeCompensationsSchedule(int index, bool showMessage)
        {
            if (schedulesData[index].RRI == 0)
            {
                removeScheduleAt(index);
            }
            else
            {
                if (showMessage)
                    MessageBox.Show(Translations.getTextForCannotToRemoveScheduleBecauseIsCurrentlyUsedBySomeGroup(this.language) + regArea.getListOfCompensationSchDataIds(schedulesData[index].Id)?.ToString(),
                                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// In a selectable preview a two-state compensation is always removed; otherwise only when
        /// regArea reports it removable, which also yields the names of the groups using it for the
        /// message.
        /// </summary>
        private void removeScheduleForTwoStateCompensation(int index, bool showMessage)
        {
            string nameOfGroupsWithUsedComp = "";
            if (isSelectablePreview || regArea.isPossibleToRemoveCompensation(schedulesData[index].Id, out nameOfGroupsWithUsedComp))
            {
                // Raised before removal so handlers get the schedule data while it is still in the
                // lists.
                if (RemovedSchedule != null) RemovedSchedule(schedulesData[index], schedulePreviewType);
                removeScheduleAt(index);
            }
            else
            {
                if (showMessage)
                    MessageBox.Show("Nie je možné odstrániť túto kompenzáciu, lebo je aktuálne používaná v niektorej regulačnej skupine."
                                    + " Zoznam skupín: " + nameOfGroupsWithUsedComp + ".",
                                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works out which weekdays or date intervals other schedules already hold and passes them
        /// to ScheduleForm as blocked. In a selectable preview that applies only to a selected
        /// schedule and is taken from the selection; otherwise regArea supplies it, and
        /// compensation schedules get no blocked weekdays. On OK the edited data replaces the
        /// entry, which is also the caller's list entry, and the button's name and image are
        /// redrawn.
        /// </summary>
        private void editSchedule(int index)
        {
            bool[] usedDays = new bool[7];
            List<DateTimeInterval> usedDateIntervals = new List<DateTimeInterval>();

            if (isSelectablePreview)
            {
                //editacia pri vybere schedulov
                if (isScheduleUsed[index])
                {
                    //dni, v ktorych je pouzivany vyber
                    usedDays = getUsedDaysByOtherSchedules(schedulesData[index].UsedDays);
                    if (schedulesData[index].UseDateInterval)
                        usedDateIntervals = getUsedDateIntervalsByOtherSchedules(schedulesData[index].DateInterval);
                }
            }
            else
            {
                //editacia pri zobrazeni vsetkych schedulov
                if (!schedulesData[index].UseDateInterval)
                {
                    switch (schedulePreviewType)
                    {
                        case SchedulePreviewType.LuxRequest:
                            usedDays = regArea.getUsedDaysByOtherSchedulesForLuxRequest(schedulesData[index].Id, schedulesData[index].UsedDays);
                            break;
                        case SchedulePreviewType.PercLevel:
                            usedDays = regArea.getUsedDaysByOtherSchedulesForPercentageLevel(schedulesData[index].Id, schedulesData[index].UsedDays);
                            break;
                        case SchedulePreviewType.Compensations:
                            break;
                    }
                }
                else
                {
                    switch (schedulePreviewType)
                    {
                        case SchedulePreviewType.LuxRequest:
                            usedDateIntervals = regArea.getUsedDateIntervalsByOtherSchedulesForLuxRequest(schedulesData[index].Id, schedulesData[index].DateInterval);
                            break;
                        case SchedulePreviewType.PercLevel:
                            usedDateIntervals = regArea.getUsedDateIntervalByOtherSchedulesForPercentageLevel(schedulesData[index].Id, schedulesData[index].DateInterval);
                            break;
                        case SchedulePreviewType.Compensations:
                            usedDateIntervals = regArea.getUsedDateIntervalByOtherSchedulesForCompensation(schedulesData[index].Id, schedulesData[index].DateInterval);
                            break;
                    }
                }
            }

            ScheduleForm schForm = new ScheduleForm(language, schedulesData[index], usedDays, usedDateIntervals);
            if (schForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                schedulesData[index] = schForm._Schedule.ScheduleData;
                Button btn = buttons[index];
                btn.Text = schedulesData[index].Name;
                Color backColor = this.notSelectedColor;
                if (isScheduleUsed[index]) backColor = this.selectedColor;

                // This always uses the universal renderer with the current shared range; the
                // caller recalculates the range afterwards.
                buttons[index].Image = Constants.getImageForUniversalSchedule(schedulesData[index], imageWidth, imageHeight, backColor, yMaxRangeValue, false, DateTime.Now, Color.White, 0, 100);
                buttons[index].Invalidate();
            }
        }

        /// <summary>
        /// Returns the selection's weekdays with the edited schedule's own days cleared. Example:
        /// the schedule uses day 0, the selection uses days 0 and 1, so only day 1 comes back as
        /// blocked. This is exact only while no other selected schedule shares those days, which
        /// the clash check keeps for selections made by clicking.
        /// </summary>
        private bool[] getUsedDaysByOtherSchedules(bool[] scheduleUsedDays)
        {
            bool[] result = new bool[7];
            for(int i = 0; i < 7; i++)
            {
                if(scheduleUsedDays[i])
                {
                    result[i] = false;
                }
                else
                {
                    result[i] = usedDaysInSelection[i];
                }
            }
            return result;
        }

        /// <summary>
        /// Returns copies of every selection interval not equal to the edited one, so the form
        /// cannot alter the selection's own interval objects.
        /// </summary>
        private List<DateTimeInterval> getUsedDateIntervalsByOtherSchedules(DateTimeInterval dateInterval)
        {
            List<DateTimeInterval> result = new List<DateTimeInterval>();
            foreach(DateTimeInterval usedDateinterval in usedDateIntervalsInSelection)
            {
                if (!usedDateinterval.equals(dateInterval))
                    result.Add(usedDateinterval.clone());
            }
            return result;
        }

        /// <summary>
        /// Opens CompensationForm for the schedule; on OK stores the result and redraws the button,
        /// always in the unselected color.
        /// </summary>
        private void editTwoStateCompSchedule(int index)
        {
            CompensationForm compForm = new CompensationForm(language, schedulesData[index], false);
            if (compForm.ShowDialog() == DialogResult.OK)
            {
                schedulesData[index] = compForm.TscSchedule.ScheduleData;
                Button btn = buttons[index];
                buttons[index].Image = Constants.getImageForTwoStateComp(schedulesData[index], imageWidth, imageHeight, notSelectedColor, false, 0);
                buttons[index].Text = schedulesData[index].Name;
                buttons[index].Invalidate();
            }
        }

        /// <summary>
        /// Appends a copy with a new Id and name and RRI reset to zero, so the copy counts as
        /// unused and can be removed. It is added to schedulesData before addNewSchedule so the
        /// lists stay aligned, drawn through recalculateYMaxRange, placed, and then opened in the
        /// editor; cancelling the editor still leaves the copy in place.
        /// </summary>
        private void duplicateSchedule(int index, byte id, string name)
        {
            ScheduleData newSchedule = schedulesData[index].clone();
            newSchedule.Id = id;
            newSchedule.Name = name;
            newSchedule.RRI = 0;
            schedulesData.Add(newSchedule);
            addNewSchedule(schedulesData[schedulesData.Count - 1], schedulesData.Count - 1);
            recalculateYMaxRange();
            setLocationsForSchedules();
            editSchedule(schedulesData.Count - 1);
        }

        /// <summary>
        /// Same as the other duplicate, but RRI is copied unchanged and the two-state editor is
        /// opened.
        /// </summary>
        private void duplicateTwoStateCompSchedule(int index, byte id, string name)
        {
            ScheduleData newSchedule = schedulesData[index].clone();
            newSchedule.Id = id;
            newSchedule.Name = name;
            schedulesData.Add(newSchedule);
            addNewSchedule(schedulesData[schedulesData.Count - 1], schedulesData.Count - 1);
            recalculateYMaxRange();
            setLocationsForSchedules();
            editTwoStateCompSchedule(schedulesData.Count - 1);
        }

        /// <summary>
        /// Redraws one button in the selected color, using the renderer for the preview type.
        /// </summary>
        private void setSelectedColorToButton(int index)
        {
            switch (schedulePreviewType)
            {
                case SchedulePreviewType.LuxRequest:
                case SchedulePreviewType.PercLevel:
                case SchedulePreviewType.Compensations:
                    buttons[index].Image = Constants.getImageForUniversalSchedule(schedulesData[index], imageWidth, imageHeight, selectedColor, yMaxRangeValue, false, DateTime.Now, Color.White, 0, 100);
                    break;
                case SchedulePreviewType.TwoStateCompensation:
                    buttons[index].Image = Constants.getImageForTwoStateComp(schedulesData[index], imageWidth, imageHeight, selectedColor, false, 0);
                    break;
            }
            
            buttons[index].Invalidate();
        }

        /// <summary>
        /// Rebuilds the selection's weekday union and its interval list from selectedSchedules.
        /// Example: selected A uses days 0 and 1, selected B uses day 5, giving true at 0, 1 and 5
        /// only. The break leaves only the inner loop; the result is the same.
        /// </summary>
        private void selectUsedDaysInSelection()
        {
            for (int j = 0; j < 7; j++)
            {
                usedDaysInSelection[j] = false;
                foreach (byte selectedScheduleID in selectedSchedules)
                {
                    foreach (ScheduleData schData in schedulesData)
                    {
                        if (schData.Id == selectedScheduleID)
                        {
                            if (schData.UsedDays[j])
                            {
                                usedDaysInSelection[j] = true;
                                break;
                            }
                        }
                    }
                }
            }

            usedDateIntervalsInSelection.Clear();
            foreach (byte selectedScheduleID in selectedSchedules)
            {
                foreach (ScheduleData schData in schedulesData)
                {
                    if (schData.Id == selectedScheduleID && schData.UseDateInterval)
                    {
                        usedDateIntervalsInSelection.Add(schData.DateInterval);
                    }
                }
            }
        }

        /// <summary>
        /// Enables each unselected button only when its schedule does not clash with the current
        /// selection; selected buttons keep their state.
        /// </summary>
        private void disableOrEnableSchedulesButtonsUse()
        {
            for (int i = 0; i < isScheduleUsed.Count; i++)
            {
                if (!isScheduleUsed[i])
                {
                    if (isPossibleToUseSchedule(schedulesData[i], usedDaysInSelection, usedDateIntervalsInSelection))
                    {
                        buttons[i].Enabled = true;
                    }
                    else
                    {
                        buttons[i].Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// For two-state compensations any selection at all blocks the rest, so at most one can be
        /// chosen by clicking. For other types a schedule clashes when it shares a weekday with the
        /// selection, or when it uses a date interval that intersects any selected interval.
        /// </summary>
        private bool isPossibleToUseSchedule(ScheduleData schData, bool[] usedDaysInSchedule, List<DateTimeInterval> usedDateIntervals)
        {
            if (schedulePreviewType == SchedulePreviewType.TwoStateCompensation)
            {
                if (selectedSchedules.Count > 0) return false;
            }
            else
            {
                //ak je vybrany den v istom schedule a v pridavanom, nemoze sa pouzit!
                for (int i = 0; i < 7; i++)
                {
                    if (schData.UsedDays[i] && usedDaysInSchedule[i])
                    {
                        return false;
                    }
                }

                if (schData.UseDateInterval)
                {
                    foreach (DateTimeInterval usedInterval in usedDateIntervals)
                    {
                        if (usedInterval.intersectInterval(schData.DateInterval))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Vrati index buttonu z list alebo -1 ak nic nenajde
        /// </summary>
        /// <param name="nameOfButton"></param>
        /// <returns></returns>
        private int getIndexOfButton(string nameOfButton)
        {
            // Works because names are never reused; after a removal the same name is found at its
            // new, shifted index.
            for (int i = 0; i < buttons.Count; i++)
            {
                if (buttons[i].Name == nameOfButton) return i;
            }
            return -1;
        }

        /// <summary>
        /// Loops over buttons.Count while reading schedulesData, so both lists must have equal
        /// length; with duplicate Ids the first match wins, and -1 means not found.
        /// </summary>
        private int getIndexOfSchedule(byte scheduleID)
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                if (schedulesData[i].Id == scheduleID) return i;
            }
            return -1;
        }

        /// <summary>
        /// Goes from the last index down so each RemoveAt only shifts entries already visited. No
        /// messages are shown; in a selectable two-state preview this removes every schedule.
        /// </summary>
        public void removeAllUnusedSchedules()
        {
            for (int i = schedulesData.Count-1; i >= 0 ; i--)
            {
                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                        this.removeLuxRequestSchedule(i, false);
                        break;
                    case SchedulePreviewType.PercLevel:
                        this.removePercentageLevelSchedule(i, false);
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        this.removeScheduleForTwoStateCompensation(i, false);
                        break;
                    case SchedulePreviewType.Compensations:
                        this.removeCompensationsSchedule(i, false);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a new ToolTip with, for each schedule, the groups regArea reports as using it, or
        /// a not-used text when that report is an empty string. Lux request, percentage and
        /// compensation schedules get tooltips only outside a selectable preview; two-state
        /// compensations always get one, and a used one is shown in bold.
        /// </summary>
        public void setToolTips()
        {
            toolTip = new ToolTip();
            for (int i = 0; i < schedulesData.Count; i++)
            {
                switch (schedulePreviewType)
                {
                    case SchedulePreviewType.LuxRequest:
                        if (!isSelectablePreview)
                        {
                            //nie je vyber, tooltip s informaciou, v ktorych skupinach je pouzity
                            string text = regArea.getTextForLuxRequestScheduleDataId(schedulesData[i].Id, language);
                            if (text.Equals(""))
                            {
                                text = Translations.getTextForNotUsedSchedule(language);
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            else
                            {
                                text = Translations.getTextForIsUsedIn(language) + text;
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            toolTip.SetToolTip(buttons[i], text);
                        }
                        break;
                    case SchedulePreviewType.PercLevel:
                        if (!isSelectablePreview)
                        {
                            //nie je vyber, tooltip s informaciou, v ktorych skupinach je pouzity
                            string text = regArea.getListOfGroupsOfUsingPercLevelSchedule(schedulesData[i].Id);
                            if (text.Equals(""))
                            {
                                text = Translations.getTextForNotUsedSchedule(language);
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            else
                            {
                                text = Translations.getTextForIsUsedInGroupsSchedule(language) + text;
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            toolTip.SetToolTip(buttons[i], text);
                        }
                        break;
                    case SchedulePreviewType.TwoStateCompensation:
                        string text1 = regArea.getListOfGroupsOfUsingCompensation(schedulesData[i].Id);
                        if (text1.Equals(""))
                        {
                            text1 = Translations.getTextForNotUsedCompensation(language);
                            buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                        }
                        else
                        {
                            text1 = Translations.getTextForIsUsedInGroupsCompensation(language) + text1;
                            buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Bold);
                        }
                        toolTip.SetToolTip(buttons[i], text1);
                        break;
                    case SchedulePreviewType.Compensations:
                        if (!isSelectablePreview)
                        {
                            //nie je vyber, tooltip s informaciou, v ktorych skupinach je pouzity
                            string text = regArea.getListOfGroupsOfUsingCompensation(schedulesData[i].Id);
                            if (text.Equals(""))
                            {
                                text = Translations.getTextForNotUsedCompensation(language);
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            else
                            {
                                text = Translations.getTextForIsUsedInGroupsSchedule(language) + text;
                                buttons[i].Font = new Font(buttons[i].Font.FontFamily, buttons[i].Font.Size, FontStyle.Regular);
                            }
                            toolTip.SetToolTip(buttons[i], text);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// True only when the selection covers all 7 weekdays; date intervals are not considered.
        /// </summary>
        public bool allDaysUsed()
        {
            for(int i = 0; i < 7; i++)
            {
                if (!usedDaysInSelection[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a copy, unlike SelectedSchedules, so the caller can change it without touching
        /// the selection.
        /// </summary>
        public List<byte> getListOfSelectedSchedulesIDs()
        {
            List<byte> result = new List<byte>();
            foreach (byte id in this.selectedSchedules)
            {
                result.Add(id);
            }
            return result;
        }

        /// <summary>
        /// components is disposed only when set; the base call handles the rest of the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer defaults for border and size, which the constructor then overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // SchedulesPreviewPanel
            // 
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Size = new Size(446, 344);
            ResumeLayout(false);

        }
    }
}
