/*
 * Part of the regulation-area editor: it validates the inputs that gate saving, keeps the
 * dimming-section grid and the four schedule preview panels in step with the area being edited,
 * and asks for confirmation on close. Almost every action works on two shared fields, regArea and
 * settingsCloned. Child dialogs receive them and, on OK, often hand back replacement objects that
 * overwrite both. After each such change the grid is rebuilt, the digital-output combo box,
 * dimming interval and standby state are refreshed, and the previews are recreated so they point
 * at the new objects. The save button's Enabled state is recomputed after changes through
 * isPossibleToEnableSaveButton.
 */
namespace KDR04Programmer.Forms
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using System.Drawing;
  
  public partial class RegulationAreaForm : Form
  {
    /// <summary>
    /// Checks every save precondition in turn and paints each failing control's frame panel red and
    /// each passing one back to normal. It does not stop at the first failure, so all problems are
    /// highlighted at once. The result is only returned; callers assign it to
    /// saveChangesButtonCustom.Enabled.
    /// </summary>
    private bool isPossibleToEnableSaveButton()
    {
      bool possibleToSave = true;

      // SelectedIndex below 1 counts as no choice, so both -1 and the first entry fail. For
      // example, a checked box with index 0 fails, and index 2 passes.
      if (switchOffByRequestCheckBox.Checked && requestForSwitchingOffComboBoxCustom.SelectedIndex < 1)
      {
        requestForSwitchingOffComboBoxCustomPanel.BackColor = Color.Red;
        possibleToSave = false;
      }
      else
      {
        requestForSwitchingOffComboBoxCustomPanel.BackColor = Color.Transparent;
        // Reached also when switching off by request is unchecked. A server-input index is only
        // required when the selected request source equals the server-input constant.
        if (requestForSwitchingOffComboBoxCustom.SelectedItem.Equals(KDR04ProgrammerLib.Constants.serverInputComboboxName) && serverInputIndexComboBoxCustom.SelectedIndex < 0)
        {
          serverInputIndexComboBoxCustomPanel.BackColor = Color.Red;
          possibleToSave = false;
        }
        else
        {
          serverInputIndexComboBoxCustomPanel.BackColor = Color.Transparent;
        }
      }

      if (switchOffByDigInCheckBox.Checked && digInForSwitchingOffComboBoxCustom.SelectedIndex < 1)
      {
        digInForSwitchingOffComboBoxCustomPanel.BackColor = Color.Red;
        possibleToSave = false;
      }
      else
      {
        digInForSwitchingOffComboBoxCustomPanel.BackColor = Color.Transparent;
      }

      // The digital output is demanded only in digital-output mode and only when at least one
      // switch-off trigger (by digital input or by request) is checked. With both triggers
      // unchecked the combo box may stay at index 0.
      if(digOutSwitchOffModeRadioButton.Checked && digOutForSwitchOffComboBoxCustom.SelectedIndex < 1 && (switchOffByDigInCheckBox.Checked || switchOffByRequestCheckBox.Checked)){
        digOutForSwitchOffComboBoxCustomPanel.BackColor = Color.Red;
        possibleToSave = false;
      }else{
        digOutForSwitchOffComboBoxCustomPanel.BackColor = Color.Transparent;
      }

      // An area must hold at least one dimming section. When it holds none, the red border panel
      // is shown and the title panel is moved to the border's X so the two line up. Otherwise the
      // title panel goes back to the grid's X.
      if (regArea.DimmingSections.Count == 0)
      {
        redBorderForDimSecDataGridViewPanelCustom.Visible = true;
        listTitlePanelGradientPanelCustom.BorderColor = Color.Red;
        listTitlePanelGradientPanelCustom.Location = new Point(redBorderForDimSecDataGridViewPanelCustom.Location.X, listTitlePanelGradientPanelCustom.Location.Y);
        possibleToSave = false;
      }
      else
      {
        redBorderForDimSecDataGridViewPanelCustom.Visible = false;
        listTitlePanelGradientPanelCustom.BorderColor = Color.Black;
        listTitlePanelGradientPanelCustom.Location = new Point(dimmingSectionsListDataGridView.Location.X, listTitlePanelGradientPanelCustom.Location.Y);
      }

      // A name fails when it is empty or has no letter or digit at all. For example, "  --" fails
      // and "A-1" passes.
      if (nameTextBox.Text.Length == 0)
      {
        possibleToSave = false;
        nameTextBoxPanel.BackColor = Color.Red;
      }
      else if (!nameTextBox.Text.Any(char.IsLetterOrDigit))
      {
        possibleToSave = false;
        nameTextBoxPanel.BackColor = Color.Red;
      }
      else
      {
        nameTextBoxPanel.BackColor = System.Drawing.SystemColors.Window;
      }

      return possibleToSave;
    }

    private void closeButtonCustom_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// A confirmation is asked for only when DialogResult is not OK. The wording depends on whether
    /// offline mode is on. Answering No sets e.Cancel, which keeps the form open. Answering Yes
    /// lets it close.
    /// </summary>
    private void RegulationAreaForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
      {
        string message = "";
        if (KDR04ProgrammerLib.Constants.isOfflineMode)
        {
          message = KDR04ProgrammerLib.Translations.getTextForAreYouSureCloseWindowsAllChangesLost(language);
        }
        else
        {
          message = KDR04ProgrammerLib.Translations.getTextForAreYouSureCloseWindowsWithoutSendingToKDR04(language);
        }
        if (MessageBox.Show(message, KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
        }
        else
        {
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Index 0 and no selection both disable the three UPS backup values. Only a real input choice
    /// (index 1 or higher) enables them.
    /// </summary>
    private void digInForUPSBackupComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (digInForUPSBackupComboBoxCustom.SelectedIndex > 0)
      {
        basicLevelUPSBackupNumericUpDown.Enabled = true;
        saveEnergyModeLevelUPSBackupNumericUpDown.Enabled = true;
        timeToSaveEnergyModeUPSBackupNumericUpDown.Enabled = true;
      }
      else
      {
        basicLevelUPSBackupNumericUpDown.Enabled = false;
        saveEnergyModeLevelUPSBackupNumericUpDown.Enabled = false;
        timeToSaveEnergyModeUPSBackupNumericUpDown.Enabled = false;
      }
    }

    /// <summary>
    /// Follows the same rule as the UPS handler: the DA backup level can be edited only when an
    /// input above index 0 is chosen.
    /// </summary>
    private void digInForDABackupComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (digInForDABackupComboBoxCustom.SelectedIndex > 0)
      {
        levelDABackupNumericUpDown.Enabled = true;
      }
      else
      {
        levelDABackupNumericUpDown.Enabled = false;
      }
    }

    /// <summary>
    /// On OK, the new id is stored on the area. The same value is written to RegroupingId of every
    /// group in every section of the area. The address spinner is updated last so it shows that id.
    /// </summary>
    private void changeIdButtonCustom_Click(object sender, EventArgs e)
    {
      ChangeRegAreaIdForm form = new ChangeRegAreaIdForm(language, regArea, settingsCloned);
      if (form.ShowDialog() == DialogResult.OK)
      {
        this.regArea.Id = form.NewId;
        foreach (KDR04ProgrammerLib.DimmingSection DimSec in this.regArea.DimmingSections)
        {
          foreach (KDR04ProgrammerLib.GroupOfPanters gop in DimSec.GroupsOfPanters)
          {
            gop.RegroupingId = (int)this.regArea.Id;
          }
        }
        this.addressNumericUpDown.Value = (Decimal)this.regArea.Id;
      }
    }

    private void addDimSecWithFeedbacklButtonCustom_Click(object sender, EventArgs e)
    {
      // Adding is refused with a message once the area holds MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA
      // sections.
      if (regArea.DimmingSections.Count < KDR04ProgrammerLib.Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA)
      {
        try
        {
          // saveChanges runs before the dialog is built, so the dialog receives settingsCloned and
          // regArea as they stand after that call.
          saveChanges();
          // Unlike the edit path, which passes the section's own Id and false, this call passes 0
          // and true. dimSectionsForRemoving is passed along too, so the dialog sees the ids
          // removed in this session.
          DimmingSectionForm form = new DimmingSectionForm(language, KDR04ProgrammerLib.DimmingType.Feedback, settingsCloned, regArea.Id, 0, true, dimSectionsForRemoving);
          if (form.ShowDialog() == DialogResult.OK)
          {
            // The dialog's settings and area replace the form's copies. setRegulationArea then
            // stores the returned area into the returned settings.
            settingsCloned = form.Settings;
            regArea = form.RegArea;
            settingsCloned.setRegulationArea(regArea);
            // The grid is rebuilt first because it sorts the sections. After that the combo box,
            // interval, previews and standby state are refreshed against the new objects, and the
            // save button is re-evaluated last.
            this.refreshDimSecList();
            this.initializeDigOutComboBox();
            this.actualizeDimmingInterval();
            this.refreshTwoStateCompensationsPreview();
            this.refreshLuxSchedulesPreview();
            this.refreshPercLevelSchedulesPreview();
            this.refreshCompensationsSchedulesPreview();
            enableOrDisableSTANDBY();
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
          }
        }
        catch (Exception e1)
        { }
      }
      else
      {
        MessageBox.Show(KDR04ProgrammerLib.Translations.getTextForCannotAddDimmingSectionToDimAreaExceededMaxCountInDimArea(language), KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Same flow as the feedback button, but the new section is created with
    /// DimmingType.DirectNoFeedback.
    /// </summary>
    private void addDimSecDirectDimmingButtonCustom_Click(object sender, EventArgs e)
    {
      if (regArea.DimmingSections.Count < KDR04ProgrammerLib.Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA)
      {
        try
        {
          saveChanges();
          DimmingSectionForm form = new DimmingSectionForm(language, KDR04ProgrammerLib.DimmingType.DirectNoFeedback, settingsCloned, regArea.Id, 0, true, dimSectionsForRemoving);
          if (form.ShowDialog() == DialogResult.OK)
          {
            settingsCloned = form.Settings;
            regArea = form.RegArea;
            settingsCloned.setRegulationArea(regArea);
            this.refreshDimSecList();
            this.initializeDigOutComboBox();
            this.actualizeDimmingInterval();
            this.refreshTwoStateCompensationsPreview();
            this.refreshLuxSchedulesPreview();
            this.refreshPercLevelSchedulesPreview();
            this.refreshCompensationsSchedulesPreview();
            enableOrDisableSTANDBY();
            saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
          }
        }
        catch (Exception e1)
        { }
      }
      else
      {
        MessageBox.Show(KDR04ProgrammerLib.Translations.getTextForCannotAddDimmingSectionToDimAreaExceededMaxCountInDimArea(language), KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// A message naming regArea.DimmingInterval is shown only when isChangedDimmingIntervalValue
    /// returns true.
    /// </summary>
    private void actualizeDimmingInterval()
    {
      if (this.isChangedDimmingIntervalValue())
      {
        MessageBox.Show(KDR04ProgrammerLib.Translations.getTextForDimmingIntervalWasSetToMinimum(language, regArea.DimmingInterval), KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Rebuilds the grid from scratch in sorted order and resizes the grid to fit its rows. It also
    /// decides whether more sections may be added.
    /// </summary>
    private void refreshDimSecList()
    {
      dimmingSectionsListDataGridView.Rows.Clear();
      regArea.sortDimmingSections();
      foreach (KDR04ProgrammerLib.DimmingSection dimSec in regArea.DimmingSections)
      {
        this.addDimmingSection(dimSec);
      }
      // Row heights come from addDimmingSection. The loop indexes rows by section position, which
      // works because the grid was just cleared and one row was added per section.
      int heightSum = 0;
      for (int i = 0; i < regArea.DimmingSections.Count; i++)
      {
        heightSum += dimmingSectionsListDataGridView.Rows[i].Height;
      }
      // Example: two rows of 42 give 39 + 84 = 123 for the grid and 127 for the red border panel
      // behind it.
      dimmingSectionsListDataGridView.Height = 39 + heightSum;
      redBorderForDimSecDataGridViewPanelCustom.Height = dimmingSectionsListDataGridView.Height + 4;
      // Both add buttons need room in two limits: the section ids used across all settings must
      // stay below MAX_COUNT_DIM_SECTIONS, and this area's count must stay below the per-area
      // maximum.
      if (settingsCloned.getUsedDimSecIds().Count < KDR04ProgrammerLib.Constants.MAX_COUNT_DIM_SECTIONS && regArea.DimmingSections.Count < KDR04ProgrammerLib.Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA)
      {
        addDimSecWithFeedbacklButton.Enabled = true;
        addDimSecDirectDimmingButton.Enabled = true;
      }
      else
      {
        addDimSecWithFeedbacklButton.Enabled = false;
        addDimSecDirectDimmingButton.Enabled = false;
      }
    }

    /// <summary>
    /// Appends one grid row. Column 0 holds the section id, read back later by the click handler.
    /// Column 1 is the type icon with a text tooltip. Columns 2 to 4 hold the name and group texts.
    /// Columns 5 and 6 hold the edit and remove icons.
    /// </summary>
    private void addDimmingSection(KDR04ProgrammerLib.DimmingSection dimSec)
    {
      dimmingSectionsListDataGridView.Rows.Add();
      dimmingSectionsListDataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      int lastRowIndex = dimmingSectionsListDataGridView.Rows.Count - 1;

      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[0].Value = dimSec.Id;
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[1].Value = dimSec.getTypeOfRegInImage();
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[1].ToolTipText = dimSec.getTypeOfReg(language);
      ((DataGridViewImageCell)dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[1]).ImageLayout = DataGridViewImageCellLayout.Normal; 
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[2].Value = dimSec.Name;
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[3].Value = dimSec.getPanterIIIGroups();
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[4].Value = dimSec.getGroupsInString();

      string innerGroups = dimSec.getGroupsInString();
      // Rows are 42 high by default. Above 20 groups the height becomes 32 + (count / 10) * 10
      // with integer division. For example, 21 groups give 52, 25 give 52, and 57 give 82. Exactly
      // 20 groups still give 42.
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Height = 42;

      if (dimSec.Groups.Count > 20)
      {
        dimmingSectionsListDataGridView.Rows[lastRowIndex].Height = 32 + (dimSec.Groups.Count / 10) * 10;
      }
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[4].Value = dimSec.getGroupsInString();
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[5].Value = Properties.Resources.edit;
      ((DataGridViewImageCell)dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[5]).ImageLayout = DataGridViewImageCellLayout.Zoom;
      dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[6].Value = Properties.Resources.remove;
      ((DataGridViewImageCell)dimmingSectionsListDataGridView.Rows[lastRowIndex].Cells[6]).ImageLayout = DataGridViewImageCellLayout.Zoom;
    }

    /// <summary>
    /// Acts only on image-column clicks in data rows (RowIndex 0 or above). Column 5 edits a
    /// section and column 6 removes one.
    /// </summary>
    private void dimmingSectionsListDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      DataGridView DGV = (DataGridView)sender;
      if (DGV.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
      {
        #region EDIT
        if (e.ColumnIndex == 5)
        {
          // While this flag is set, the hover handlers leave icons unchanged. It is cleared after
          // the dialog, and CellMouseLeave is then called directly to put the plain edit icon
          // back.
          isDisabledCellImageChange = true;
          saveChanges();
          // The unboxing cast requires the id stored in column 0 by addDimmingSection to be a
          // boxed byte. Any other type throws.
          KDR04ProgrammerLib.DimmingSection dimSec = regArea.getDimmingSection((byte)dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
          DimmingSectionForm form = new DimmingSectionForm(language, dimSec.Type, settingsCloned, regArea.Id, dimSec.Id, false, dimSectionsForRemoving);
          if (form.ShowDialog() == DialogResult.OK)
          {
            settingsCloned = form.Settings;
            regArea = form.RegArea;
            refreshDimSecList();
            this.initializeDigOutComboBox();
            this.actualizeDimmingInterval();
            this.refreshTwoStateCompensationsPreview();
            this.refreshLuxSchedulesPreview();
            this.refreshPercLevelSchedulesPreview();
            this.refreshCompensationsSchedulesPreview();
            enableOrDisableSTANDBY();
          }
          isDisabledCellImageChange = false;
          this.dimmingSectionsListDataGridView_CellMouseLeave(sender, e);
        }
        #endregion

        #region REMOVE
        else if (e.ColumnIndex == 6)
        {
          KDR04ProgrammerLib.DimmingSection dimSec = regArea.getDimmingSection((byte)dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[0].Value);
          isDisabledCellImageChange = true;
          // A section the area refuses to release gets a stop message instead. Otherwise the user
          // must confirm before anything changes.
          if (regArea.isPossibleToRemoveDimmingSection(dimSec))
          {
            DialogResult result = MessageBox.Show(KDR04ProgrammerLib.Translations.getTextForAreYouSureRemoveDimmingSectionFromDimArea(language), KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
              idOfDimmingSectionForRemoving = dimSec.Id;
              // The section's IO is reset while it is still in the area, and only then is it
              // removed. Its id is then added to dimSectionsForRemoving, the list later passed to
              // DimmingSectionForm.
              dimSec.resetAllIOBeforeRemoving(settingsCloned, regArea);
              regArea.removeDimmingSection(dimSec.Id);
              dimSectionsForRemoving.Add(dimSec.Id);
              refreshDimSecList();
              this.initializeDigOutComboBox();
              this.actualizeDimmingInterval();
              enableOrDisableSTANDBY();
              saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
            }
          }
          else
          {
            DialogResult result = MessageBox.Show(KDR04ProgrammerLib.Translations.getTextForCannotRemoveDimmingSectionUsedInCombinedMode(language), KDR04ProgrammerLib.Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
          }
          isDisabledCellImageChange = false;
          // Removal can shrink the grid. For example, deleting the last of three rows leaves two,
          // so RowIndex 2 is no longer valid and the icon reset is skipped.
          if(e.RowIndex < dimmingSectionsListDataGridView.Rows.Count)
            this.dimmingSectionsListDataGridView_CellMouseLeave(sender, e);
        }
        #endregion
      }
    }

    /// <summary>
    /// Swaps in the highlighted edit or remove icon on hover, unless a dialog launched from the
    /// grid has set isDisabledCellImageChange.
    /// </summary>
    private void dimmingSectionsListDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (!isDisabledCellImageChange)
      {
        DataGridView DGV = (DataGridView)sender;
        if (DGV.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
        {
          if (e.ColumnIndex == 5)
          {
            dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[5].Value = Properties.Resources.editGreen;
          }
          else if (e.ColumnIndex == 6)
          {
            dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[6].Value = Properties.Resources.removeRed;
          }

        }
      }
    }

    /// <summary>
    /// Restores the plain icons. It is also called directly from the click handler after a dialog
    /// closes.
    /// </summary>
    private void dimmingSectionsListDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
      if (!isDisabledCellImageChange)
      {
        DataGridView DGV = (DataGridView)sender;
        if (DGV.Columns[e.ColumnIndex] is DataGridViewImageColumn && e.RowIndex >= 0)
        {
          if (e.ColumnIndex == 5)
          {
            dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[5].Value = Properties.Resources.edit;
          }
          else if (e.ColumnIndex == 6)
          {
            dimmingSectionsListDataGridView.Rows[e.RowIndex].Cells[6].Value = Properties.Resources.remove;
          }

        }
      }
    }

    /// <summary>
    /// Each preview is rebuilt rather than updated. The old panel is taken off its tab, and a new
    /// one is built over the current regArea and settingsCloned and added. This preview alone is
    /// sorted first, is subscribed to RemovedSchedule, and uses a 425-high panel placed at y 125.
    /// The other three are 520 high at y 33.
    /// </summary>
    private void refreshTwoStateCompensationsPreview()
    {
      this.twoStateCompensationsTabPage.Controls.Remove(twoStateCompPreview);
      regArea.sortTwoStateCompensations();
      twoStateCompPreview = new KDR04ProgrammerLib.CustomizedControls.SchedulesPreviewPanel(language, settingsCloned, regArea, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.TwoStateCompensation, regArea.TwoStateCompensationsData, new System.Drawing.Size(555, 425), new System.Drawing.Point(5, 125), new System.Drawing.Point(5, 5), 175, 110, false, null);
      twoStateCompPreview.RemovedSchedule += compensationsPreview_RemovedSchedule;
      this.twoStateCompensationsTabPage.Controls.Add(twoStateCompPreview);
      this.twoStateCompensationsTabPage.Refresh();
    }

    private void refreshLuxSchedulesPreview()
    {
      this.luxRequestSchedulesTabPage.Controls.Remove(luxRequestSchedulesPreview);
      luxRequestSchedulesPreview = new KDR04ProgrammerLib.CustomizedControls.SchedulesPreviewPanel(language, settingsCloned, regArea, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.LuxRequest, regArea.LuxRequestSchedulesData, new System.Drawing.Size(555, 520), new System.Drawing.Point(5, 33), new System.Drawing.Point(5, 5), 175, 98, false, null);
      this.luxRequestSchedulesTabPage.Controls.Add(luxRequestSchedulesPreview);
      this.luxRequestSchedulesTabPage.Refresh();
    }

    private void refreshPercLevelSchedulesPreview()
    {
      this.percentageLevelSchedulesTabPage.Controls.Remove(percentageLevelSchedulesPreview);
      percentageLevelSchedulesPreview = new KDR04ProgrammerLib.CustomizedControls.SchedulesPreviewPanel(language, settingsCloned, regArea, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.PercentageLevel, regArea.PercentageLevelSchedulesData, new System.Drawing.Size(555, 520), new System.Drawing.Point(5, 33), new System.Drawing.Point(5, 5), 175, 98, false, null);
      this.percentageLevelSchedulesTabPage.Controls.Add(percentageLevelSchedulesPreview);
      this.percentageLevelSchedulesTabPage.Refresh();
    }

    private void refreshCompensationsSchedulesPreview()
    {
      this.compensationsSchedulesTabPage.Controls.Remove(compensationsSchedulesPreview);
      compensationsSchedulesPreview = new KDR04ProgrammerLib.CustomizedControls.SchedulesPreviewPanel(language, settingsCloned, regArea, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.Compensations, regArea.CompensationsSchledulesData, new System.Drawing.Size(555, 520), new System.Drawing.Point(5, 33), new System.Drawing.Point(5, 5), 175, 98, false, null);
      this.compensationsSchedulesTabPage.Controls.Add(compensationsSchedulesPreview);
      this.compensationsSchedulesTabPage.Refresh();
    }

    /// <summary>
    /// Clears the first selected cell whenever the selection changes, so the grid does not keep a
    /// cell shown as selected.
    /// </summary>
    private void dimmingSectionsListDataGridView_SelectionChanged(object sender, EventArgs e)
    {
      if (dimmingSectionsListDataGridView.SelectedCells.Count > 0)
      {
        dimmingSectionsListDataGridView.SelectedCells[0].Selected = false;
      }
    }

    private void showCompensationsButtonCustom_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The starting data depends on the chosen mode. A digital-input compensation carries the
    /// input's name and its IOI from settings. A time compensation carries an empty name and IOI 0,
    /// and takes its on and off times from the two pickers. Both use the range -100 to 100 and the
    /// area's first free two-state index.
    /// </summary>
    private void addNewTwoStateCompensationButtonCustom_Click(object sender, EventArgs e)
    {
      KDR04ProgrammerLib.ScheduleData schData;
      if (twoStateDigInCompensationRadioButton.Checked)
      {
        schData = new KDR04ProgrammerLib.ScheduleData(KDR04ProgrammerLib.ScheduleType.TwoStateCompensation, -100, 100, true, regArea.getFirstFreeIndexForTwoStateCompensation(), (string)digInForTwoStateCompensationComboBox.SelectedItem, settingsCloned.getDigInputIOI((string)digInForTwoStateCompensationComboBox.SelectedItem, language));
      }
      else
      {
        schData = new KDR04ProgrammerLib.ScheduleData(KDR04ProgrammerLib.ScheduleType.TwoStateCompensation, -100, 100, false, regArea.getFirstFreeIndexForTwoStateCompensation(), "", (byte)0);
        schData.StartTimeOfOnCompensation = timePicker1.Value;
        schData.EndTimeOfOnCompensation = timePicker2.Value;
      }

      KDR04ProgrammerLib.Forms.CompensationForm form = new KDR04ProgrammerLib.Forms.CompensationForm(language, schData, false);
      if (form.ShowDialog() == DialogResult.OK)
      {
        // The data is appended to the area's list before the preview is told about it, so Count -
        // 1 is the new item's position in that list.
        regArea.TwoStateCompensationsData.Add(form.TscSchedule.ScheduleData);
        twoStateCompPreview.addNewSchedule(form.TscSchedule.ScheduleData, regArea.TwoStateCompensationsData.Count - 1);
        twoStateCompPreview.recalculateYMaxRange();
        twoStateCompPreview.setLocationsForSchedules();
        twoStateCompPreview.setToolTips();
      }
    }

    /// <summary>
    /// Time mode locks the input combo box at index 0 and always allows adding.
    /// </summary>
    private void twoStateTimeCompensationRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      if (twoStateTimeCompensationRadioButton.Checked)
      {
        timePicker1.Enabled = true;
        timePicker2.Enabled = true;
        digInForTwoStateCompensationComboBox.Enabled = false;
        digInForTwoStateCompensationComboBox.SelectedIndex = 0;
        addNewCompensationButtonCustom.Enabled = true;
      }
    }

    /// <summary>
    /// Digital-input mode disables adding until an input is chosen. The combo box handler below
    /// then re-enables it.
    /// </summary>
    private void twoStateDigInCompensationRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      if (twoStateDigInCompensationRadioButton.Checked)
      {
        timePicker1.Enabled = false;
        timePicker2.Enabled = false;
        digInForTwoStateCompensationComboBox.Enabled = true;
        addNewCompensationButtonCustom.Enabled = false;
      }
    }

    /// <summary>
    /// Adding is blocked only in digital-input mode with index 0 or none selected. In time mode it
    /// is always enabled.
    /// </summary>
    private void digInForTwoStateCompensationComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (digInForTwoStateCompensationComboBox.SelectedIndex <= 0 && twoStateDigInCompensationRadioButton.Checked)
      {
        addNewCompensationButtonCustom.Enabled = false;
      }
      else
      {
        addNewCompensationButtonCustom.Enabled = true;
      }
    }

    private void timePicker1_ValueChanged(object sender, EventArgs e)
    {
      // Keeps the end time at least two minutes after the start. For example, a start of 18:00
      // sets the earliest end to 18:02.
      timePicker2.MinDate = timePicker1.Value.AddMinutes(2);
    }

    /// <summary>
    /// Only the two-state preview is subscribed to this handler. For a removed digital-input
    /// compensation, its IOI is handed back to settings through resetDigInputIOIIfPossible. Time
    /// compensations were created with IOI 0 and are skipped.
    /// </summary>
    private void compensationsPreview_RemovedSchedule(KDR04ProgrammerLib.ScheduleData schData, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType schPreviewType)
    {
      switch (schPreviewType)
      {
        case KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.LuxRequest:
          break;
        case KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.PercentageLevel:
          break;
        case KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.TwoStateCompensation:
          #region TWO STATE COMPENSATIONS
          if (schData.DigIOI > 0)
          {
            settingsCloned.resetDigInputIOIIfPossible(schData.DigIOI);
          }
          #endregion
          break;
        case KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.Compensations:
          break;
      }
    }

    private void addLuxRequestScheduleButtonCustom_Click(object sender, EventArgs e)
    {
      // Lux schedules range from 0 to luxRequestTopValue. Their index comes from settingsCloned,
      // not from the area as two-state compensations do.
      KDR04ProgrammerLib.Forms.ScheduleForm form = new KDR04ProgrammerLib.Forms.ScheduleForm(language, new KDR04ProgrammerLib.ScheduleData(KDR04ProgrammerLib.ScheduleType.LuxRequest, 0, KDR04ProgrammerLib.Constants.luxRequestTopValue), settingsCloned.getFirstFreeIndexForSchedule(), KDR04ProgrammerLib.Constants.luxRequestScheduleDefaultName);
      if (form.ShowDialog() == DialogResult.OK)
      {
        regArea.LuxRequestSchedulesData.Add(form._Schedule.ScheduleData);
        this.luxRequestSchedulesPreview.addNewSchedule(form._Schedule.ScheduleData, regArea.LuxRequestSchedulesData.Count - 1);
        luxRequestSchedulesPreview.recalculateYMaxRange();
        luxRequestSchedulesPreview.setLocationsForSchedules();
        luxRequestSchedulesPreview.setToolTips();
      }
    }

    private void addPercentageLevelScheduleButtonCustom_Click(object sender, EventArgs e)
    {
      // Percentage schedules range from 0 to 100. Their index comes from the first free schedule
      // index in settings.
      KDR04ProgrammerLib.Forms.ScheduleForm form = new KDR04ProgrammerLib.Forms.ScheduleForm(language, new KDR04ProgrammerLib.ScheduleData(KDR04ProgrammerLib.ScheduleType.PercentageLevel, 0, 100), settingsCloned.getFirstFreeIndexForSchedule(), KDR04ProgrammerLib.Constants.percentageLevelScheduleDefaultName);
      if (form.ShowDialog() == DialogResult.OK)
      {
        regArea.PercentageLevelSchedulesData.Add(form._Schedule.ScheduleData);
        this.percentageLevelSchedulesPreview.addNewSchedule(form._Schedule.ScheduleData, regArea.PercentageLevelSchedulesData.Count - 1);
        percentageLevelSchedulesPreview.recalculateYMaxRange();
        percentageLevelSchedulesPreview.setLocationsForSchedules();
        percentageLevelSchedulesPreview.setToolTips();
      }
    }

    private void addNewScheduleCompensationButtonCustom_Click(object sender, EventArgs e)
    {
      // Compensation schedules range from -100 to 100 and otherwise follow the lux and percentage
      // pattern.
      KDR04ProgrammerLib.Forms.ScheduleForm form = new KDR04ProgrammerLib.Forms.ScheduleForm(language, new KDR04ProgrammerLib.ScheduleData(KDR04ProgrammerLib.ScheduleType.Compensations, -100, 100), settingsCloned.getFirstFreeIndexForSchedule(), KDR04ProgrammerLib.Constants.compensationsScheduleDefaultName);
      if (form.ShowDialog() == DialogResult.OK)
      {
        regArea.CompensationsSchledulesData.Add(form._Schedule.ScheduleData);
        this.compensationsSchedulesPreview.addNewSchedule(form._Schedule.ScheduleData, regArea.CompensationsSchledulesData.Count - 1);
        compensationsSchedulesPreview.recalculateYMaxRange();
        compensationsSchedulesPreview.setLocationsForSchedules();
        compensationsSchedulesPreview.setToolTips();
      } 
    }

    private void showLuxRequestSchedulesSelectionButton_Click(object sender, EventArgs e)
    {
      // The dialog caption is built as the translated area label, the id, and the name in
      // brackets. For example, id 3 named Hall gives the label followed by "3 (Hall)".
      string regAreaText = KDR04ProgrammerLib.Translations.getTextForRegulationAreaName(language) + " " + regArea.Id.ToString() + " (" + regArea.Name + ")";
      this.getRRIrequestForSwitchingOff();
      KDR04ProgrammerLib.Forms.SchedulesSelectionForm form = new KDR04ProgrammerLib.Forms.SchedulesSelectionForm(language, settingsCloned, regArea, regArea.LuxRequestSchedulesIds, regArea.SwitchOffLuxRequestSchedulesRRI, KDR04ProgrammerLib.CustomizedControls.SchedulePreviewType.LuxRequest, regAreaText);
      if (form.ShowDialog() == DialogResult.OK)
      {
        // After OK the settings are replaced and the area is looked up again by its id in them, so
        // regArea is the instance held by the new settings. The selected schedule ids are then
        // stored on it before the preview is rebuilt.
        settingsCloned = form.Settings;
        regArea = settingsCloned.getRegulationArea(regArea.Id);
        regArea.LuxRequestSchedulesIds = form.SelectedSchedulesIDs;
        refreshLuxSchedulesPreview();
      }
    }

    private void serverInputIndexComboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Revalidation is skipped while blockedAnInComboboxesEvent is set.
      if (!blockedAnInComboboxesEvent)
      {
        saveChangesButtonCustom.Enabled = isPossibleToEnableSaveButton();
      }
    }
  }
}
