/*
 * Fills the dimming-section form's controls from the cloned settings (`settingsCloned`), the
 * edited section (`dimSec`), its area (`regArea`) and the current `language`. It builds the
 * digital-input, digital-output and level-source combo boxes, sets which group and section
 * checkbox items are enabled or checked, picks free bus addresses, and writes every caption
 * through `Translations`. Each rebuild adds a blank first entry, lists the candidates, then
 * restores the stored selection by its display name. The flags `blockedDigInComboboxesEvent`,
 * `blockedAnInComboboxesEvent`, `isBlockedCheckedChangedEvent` and `isBlockedNumericUpDownEvent`
 * are raised around these programmatic edits and lowered afterwards. This lets change handlers
 * tell UI setup apart from user input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JR.Utils.GUI.Forms;
using KDR04ProgrammerLib;

namespace KDR04Programmer.Forms
{
	/// <summary>
	/// Predstavlja formu s vlastnostmi pásma regulace.
	/// </summary>
	public partial class DimmingSectionForm : Form
	{
		/// <summary>
		/// Lists the digital outputs offered for switching the section off. A blank entry comes
		/// first, followed by the matching output names in settings order.
		/// </summary>
		private void initializeDigOutComboboxe()
		{
			digOutForSwitchOffComboBoxCustom.Items.Add("");
			foreach (DigitalOutput digOut in settingsCloned.DigitalOutputs)
			{
				// An output is listed when its `DigIOI` is 0 or equals the section's own
				// `DigOutIOIForSwitchOff`. An output carrying any other nonzero `DigIOI` is left
				// out.
				if (digOut.DigIOI == 0 || dimSec.DigOutIOIForSwitchOff == digOut.DigIOI)
					digOutForSwitchOffComboBoxCustom.Items.Add(digOut.Name);
			}

			// Index 0 is the blank entry added above. The box therefore starts on the empty choice
			// whatever output the section currently uses.
			digOutForSwitchOffComboBoxCustom.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds six digital-input combo boxes with one identical list: a blank entry, then the
		/// plain digital inputs, then eight inputs per remote DIN module. Each box then gets its
		/// stored selection back by name.
		/// </summary>
		private void initializeDigInComboboxe()
		{
			// The flag is raised before clearing, because `Clear` and the later `SelectedItem`
			// assignments change the selection of each box.
			blockedDigInComboboxesEvent = true;
			digInForSwitchingOffComboBoxCustom.Items.Clear();
			digInForSwitchingOffComboBoxCustom.Items.Add("");
			digInForManualRegComboBoxCustom.Items.Clear();
			digInForManualRegComboBoxCustom.Items.Add("");
			digInForTwoStateCompCombobox.Items.Clear();
			digInForTwoStateCompCombobox.Items.Add("");
			digInForDayNightChangeComboBox.Items.Clear();
			digInForDayNightChangeComboBox.Items.Add("");
			digInForMixedModeComboBox.Items.Clear();
			digInForMixedModeComboBox.Items.Add("");
			digInForBlockingMotionComboBox.Items.Clear();
			digInForBlockingMotionComboBox.Items.Add("");

			// Plain inputs go in before module inputs. An item's index therefore depends on how
			// many digital inputs the settings hold, which is why selections are restored by name
			// rather than index.
			foreach (DigitalInput digIn in settingsCloned.DigitalInputs)
			{
				string actDigIn = digIn.Name;
				digInForSwitchingOffComboBoxCustom.Items.Add(actDigIn);
				digInForManualRegComboBoxCustom.Items.Add(actDigIn);
				digInForTwoStateCompCombobox.Items.Add(actDigIn);
				digInForDayNightChangeComboBox.Items.Add(actDigIn);
				digInForBlockingMotionComboBox.Items.Add(actDigIn);
				digInForMixedModeComboBox.Items.Add(actDigIn);
			}

			foreach (ModuleMDI8 actModuleMDI8 in settingsCloned.ModulesMDI8)
			{
				// Only MDI8 modules marked `IsRemoteDINmodule` contribute. Each contributes
				// exactly inputs 0 to 7, named in the current language.
				if (actModuleMDI8.IsRemoteDINmodule)
				{
					for (int i = 0; i < 8; i++)
					{
						string actDigIn = actModuleMDI8.getNameForInput(i, language);
						digInForSwitchingOffComboBoxCustom.Items.Add(actDigIn);
						digInForManualRegComboBoxCustom.Items.Add(actDigIn);
						digInForTwoStateCompCombobox.Items.Add(actDigIn);
						digInForDayNightChangeComboBox.Items.Add(actDigIn);
						digInForBlockingMotionComboBox.Items.Add(actDigIn);
						digInForMixedModeComboBox.Items.Add(actDigIn);
					}
				}
			}

			// Selections are matched against the stored names, so they survive the rebuild as long
			// as a name is still present in the new list.
			digInForSwitchingOffComboBoxCustom.SelectedItem = digInNameForSwitchOff;
			digInForManualRegComboBoxCustom.SelectedItem = digInNameForManualReg;
			digInForTwoStateCompCombobox.SelectedItem = digInNameForTwoStateComp;
			digInForDayNightChangeComboBox.SelectedItem = digInNameForDayNightChange;
			digInForBlockingMotionComboBox.SelectedItem = digInNameForBlockingMotion;
			digInForMixedModeComboBox.SelectedItem = digInNameForMixedMode;
			// The flag is lowered only after all six selections are set.
			blockedDigInComboboxesEvent = false;
		}

		/// <summary>
		/// Sets the enabled and checked state of the group-of-panters checkbox items. Each item is
		/// first reset to enabled and unchecked, then adjusted by which limit applies. The whole
		/// body is skipped while `isBlockedCheckedChangedEvent` is already set.
		/// </summary>
		private void initializeGroupsOfPantersCheckBoxCustomCombobox()
		{
			if (!isBlockedCheckedChangedEvent)
			{
				isBlockedCheckedChangedEvent = true;

				// Items are addressed from index 1. The k-th group in
				// `settingsCloned.GroupsOfPanters` maps to item k+1, so the combo must hold at
				// least the group count plus one item.
				int actCheckBoxIndex = 1;

				foreach (GroupOfPanters actGroup in settingsCloned.GroupsOfPanters)
				{
					groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
					groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = false;

					// Section limit reached: every item is disabled except groups the section
					// already contains. Those stay enabled and checked, so the user can only
					// uncheck.
					if (dimSec.GroupsOfPanters.Count >= Constants.MAX_COUNT_PANTER_GROUPS_IN_DIM_SECTION)
					{
						groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = false;
						if (dimSec.containsGroupOfPanters(actGroup.Id))
						{
							groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
							groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = true;
						}
					}
					else if (regArea.getCountOfGroupsOfPantersInAllDimSec(dimSec) >= Constants.MAX_COUNT_PANTER_GROUPS_IN_DIM_AREA)
					{
						// Area-wide limit reached (counted over the area's sections via
						// `getCountOfGroupsOfPantersInAllDimSec`): items are disabled by default.
						// Groups this section contains become enabled and checked. While the
						// section is still below its own limit, groups that
						// `isUsedGroupOfPantersInSomeDimSec` reports as used are re-enabled but
						// left unchecked.
						groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = false;
						if (dimSec.containsGroupOfPanters(actGroup.Id))
						{
							groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
							groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = true;
						}
						else if (dimSec.GroupsOfPanters.Count < Constants.MAX_COUNT_PANTER_GROUPS_IN_DIM_SECTION)
						{
							if (regArea.isUsedGroupOfPantersInSomeDimSec(actGroup))
							{
								groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
							}
						}
					}
					else
					{
						// No limit reached. A group whose `RegroupingId` equals the area id keeps
						// its reset state, and is checked only if the section contains it. A group
						// with a different positive `RegroupingId` is disabled. A `RegroupingId`
						// of 0 or below leaves it enabled and unchecked.
						if (actGroup.RegroupingId == regArea.Id)
						{
							if (dimSec.containsGroupOfPanters(actGroup.Id))
							{
								groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
								groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = true;
							}
						}
						else if (actGroup.RegroupingId > 0)
							groupsOfpantersCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = false;
					}
					// The index advances for every group, disabled ones included, so items stay
					// aligned with the settings list.
					actCheckBoxIndex++;
				}

				// Cleared only at the end, after every item state has been written.
				isBlockedCheckedChangedEvent = false;
			}
		}

		/// <summary>
		/// Prepares the mixed-mode section list from the other sections in the area that use
		/// `DimmmingWithFeedback`. It also disables the mixed-mode checkbox when none of them can
		/// be paired.
		/// </summary>
		private void initializeMixedModeDimmingSectionsCheckBoxCustomCombobox()
		{
			// Becomes true once any candidate section is not yet mixed with another. This method
			// only ever disables the checkbox; it never re-enables it.
			bool canBeActivated = false;

			int actCheckBoxIndex = 1;

			foreach (DimmingSection actDimSec in regArea.DimmingSections)
			{
				// The section being edited and sections of other types get no item. The item order
				// must therefore match this filtered order of `regArea.DimmingSections`.
				if (actDimSec.Type == DimmingType.DimmmingWithFeedback && actDimSec.Id != dimSec.Id)
				{
					dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = true;
					dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = false;

					// The pair check passes the candidate id first and this section's id second. A
					// section already mixed gets a disabled item.
					if (regArea.isAlreadyMixedSection(actDimSec.Id, dimSec.Id))
					{
						dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Enabled = false;
					}
					else
					{
						canBeActivated = true;
					}

					// Checking happens independently of the enabled state. A section listed in
					// `DimmingSectionForMixedMode` can therefore appear checked yet disabled.
					if (dimSec.DimmingSectionForMixedMode.Contains(actDimSec.Id))
						dimmingSectionsCheckBoxComboBoxCustom.CheckBoxItems[actCheckBoxIndex].Checked = true;


					// Unlike the group checkbox method, the index advances only for candidates
					// that passed the filter.
					actCheckBoxIndex++;
				}
			}

			if (!canBeActivated)
				isMixedDimmingModeActivatedCheckBox.Enabled = false;
		}

		/// <summary>
		/// Rebuilds the inactive-level source list in this order: a blank entry, free analog
		/// inputs, free MPS4 module inputs, the dimming-schedule entry, the server entry when
		/// syncing is enabled, and the constant-value entry. Helper controls for the stored source
		/// are shown; none are hidden here.
		/// </summary>
		private void initializePercLevelSourceCombobox()
		{
			blockedAnInComboboxesEvent = true;
			percLevelSourceComboBoxCustom.Items.Clear();
			percLevelSourceComboBoxCustom.Items.Add("");

			foreach (AnalogInput actAnIn in settingsCloned.AnalogInputs)
			{
				// An input with `RRI` of 0 or less is always offered. A positive `RRI` is offered
				// only if `isUsedRRIAsActValue` is false for it. For example, an input with `RRI`
				// 3 disappears once 3 is used as an actual value.
				if (actAnIn.RRI <= 0 || !settingsCloned.isUsedRRIAsActValue(actAnIn.RRI))
					percLevelSourceComboBoxCustom.Items.Add(actAnIn.Name);
			}

			foreach (ModuleMPS4 actModuleMPS4 in settingsCloned.ModulesMPS4)
			{
				for (int i = 0; i < 4; i++)
				{
					// Each MPS4 module has exactly four inputs, 0 to 3, each filtered by its own
					// `InputRRI` entry like the analog inputs above.
					string anInputName = actModuleMPS4.getNameForInput(i, language);
					if (actModuleMPS4.InputRRI[i] <= 0 || !settingsCloned.isUsedRRIAsActValue(actModuleMPS4.InputRRI[i]))
						percLevelSourceComboBoxCustom.Items.Add(anInputName);
				}

			}

			//A value is also given by an active dimming schedule
			percLevelSourceComboBoxCustom.Items.Add(Translations.getTextForDimmingSchedule(language));
			// Matching uses the localized text, so the stored `percLevelSourceName` must be in the
			// current language for the schedule button to appear.
			if (percLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
				percLevelSchedulesSelectionButton.Visible = true;

			//Jsou inicializovany se servera
			if (settingsCloned.KDR04.ServerSyncInterval > 0)
			{
				// The server entry and index list exist only when `ServerSyncInterval` is
				// positive. With syncing off, a stored server source finds no matching item.
				percLevelSourceComboBoxCustom.Items.Add(Constants.serverInputComboboxName);

				if (percLevelSourceName.Equals(Constants.serverInputComboboxName))
				{
					percLevelServerInputIndexComboBoxCustom.Visible = true;
					percLevelIdInputLabel.Visible = true;
				}

				// Refills the index combo with exactly `MAX_COUNT_SERVER_INPUTS` ids, taken in
				// order from `ServerValInputs`. That list must have at least that many entries.
				percLevelServerInputIndexComboBoxCustom.Items.Clear();

				for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
				{
					percLevelServerInputIndexComboBoxCustom.Items.Add(settingsCloned.ServerValInputs[i].Id.ToString());
				}

				// The selection compares strings, so a stored id of 5 selects the item "5".
				percLevelServerInputIndexComboBoxCustom.SelectedItem = serverValueIdForPercLevel.ToString();
			}

			//Je mozne nastavit pevnou hodnotu
			percLevelSourceComboBoxCustom.Items.Add(Translations.getTextForConstantValue(language));
			// The constant-value entry is always added last. Its numeric field and label appear
			// only when it is the stored source.
			if (percLevelSourceName.Equals(Translations.getTextForConstantValue(language)))
			{
				percLevelConstantValueNumericUpDown.Visible = true;
				percLevelConstantValueLabel.Visible = true;
			}

			// Selection is applied after every item exists, still under the shared analog flag
			// that `initializeOccupiedLevelSourceCombobox` uses as well.
			percLevelSourceComboBoxCustom.SelectedItem = percLevelSourceName;
			blockedAnInComboboxesEvent = false;
		}


		/// <summary>
		/// Builds the active-level (occupied) source list with exactly the same steps and filters
		/// as the inactive-level list. It uses the occupied-level fields, buttons and server id
		/// instead.
		/// </summary>
		private void initializeOccupiedLevelSourceCombobox()
		{
			blockedAnInComboboxesEvent = true;
			occupiedLevelSourceComboBoxCustom.Items.Clear();
			occupiedLevelSourceComboBoxCustom.Items.Add("");

			foreach (AnalogInput actAnIn in settingsCloned.AnalogInputs)
			{
				if (actAnIn.RRI <= 0 || !settingsCloned.isUsedRRIAsActValue(actAnIn.RRI))
					occupiedLevelSourceComboBoxCustom.Items.Add(actAnIn.Name);
			}

			foreach (ModuleMPS4 actModuleMPS4 in settingsCloned.ModulesMPS4)
			{
				for (int i = 0; i < 4; i++)
				{
					string anInputName = actModuleMPS4.getNameForInput(i, language);
					if (actModuleMPS4.InputRRI[i] <= 0 || !settingsCloned.isUsedRRIAsActValue(actModuleMPS4.InputRRI[i]))
						occupiedLevelSourceComboBoxCustom.Items.Add(anInputName);
				}

			}

			//A value is also given by an active dimming schedule
			occupiedLevelSourceComboBoxCustom.Items.Add(Translations.getTextForDimmingSchedule(language));
			// Compared against the localized schedule text, so the stored name must be in the
			// current language.
			if (occupiedLevelSourceName.Equals(Translations.getTextForDimmingSchedule(language)))
				occupiedLevelSchedulesSelectionButton.Visible = true;

			//Jsou inicializovany se servera
			if (settingsCloned.KDR04.ServerSyncInterval > 0)
			{
				// Added only while server syncing is enabled, as in the inactive-level list.
				occupiedLevelSourceComboBoxCustom.Items.Add(Constants.serverInputComboboxName);

				if (occupiedLevelSourceName.Equals(Constants.serverInputComboboxName))
				{
					occupiedLevelServerInputIndexComboBoxCustom.Visible = true;
					occupiedLevelIdInputLabel.Visible = true;
				}

				// Lists exactly `MAX_COUNT_SERVER_INPUTS` server ids as strings, then selects
				// `serverValueIdForOccupiedLevel` by its string form.
				occupiedLevelServerInputIndexComboBoxCustom.Items.Clear();

				for (int i = 0; i < Constants.MAX_COUNT_SERVER_INPUTS; i++)
				{
					occupiedLevelServerInputIndexComboBoxCustom.Items.Add(settingsCloned.ServerValInputs[i].Id.ToString());
				}

				occupiedLevelServerInputIndexComboBoxCustom.SelectedItem = serverValueIdForOccupiedLevel.ToString();
			}

			//Je mozne nastavit pevnou hodnotu
			occupiedLevelSourceComboBoxCustom.Items.Add(Translations.getTextForConstantValue(language));
			if (occupiedLevelSourceName.Equals(Translations.getTextForConstantValue(language)))
			{
				occupiedLevelConstantValueNumericUpDown.Visible = true;
				occupiedLevelConstantValueLabel.Visible = true;
			}

			// Selection is applied after all items have been added, and the shared flag is lowered
			// right after.
			occupiedLevelSourceComboBoxCustom.SelectedItem = occupiedLevelSourceName;
			blockedAnInComboboxesEvent = false;
		}

		/// <summary>
		/// Runs when the form is first shown. A non-empty `outOfRangeErrorMesage` is passed into
		/// the localized error text and displayed once, after the form is visible rather than
		/// during setup.
		/// </summary>
		private void DimmingSectionForm_Shown(object sender, EventArgs e)
		{
			if (outOfRangeErrorMesage.Length > 0)
				FlexibleMessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(language, outOfRangeErrorMesage), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Nastavuje adresu do numeric updown a kontroluje platnost adresy.
		/// Pokud je adresa jiz pouzita pak je na prvni mozne misto nastavena nova zvolena adresa.
		/// </summary>
		/// <param name="addressNumericUpDown"></param>
		/// <param name="usedIds">Jiz akcepovane adresy</param>
		private void setAddressNumericUpDown(NumericUpDown addressNumericUpDown, List<byte> usedIds)
		{
			//True zvetseni hodnoty, false snizeni
			bool isUp = true;
			// The search direction comes from comparing the current value with `oldValue`. For
			// example, going from 5 to 4 gives `isUp` false, so a taken address is skipped
			// downward.
			if (this.addressNumericUpDown.Value < oldValue)
				isUp = false;

			// While the flag is set the check is skipped. If assigning `Value` below re-enters
			// this method, it only records `oldValue`.
			if (!isBlockedNumericUpDownEvent)
			{
				if (!isFreeAddrees((int)this.addressNumericUpDown.Value, usedIds))
				{
					isBlockedNumericUpDownEvent = true;
					byte firstFreeAddress = getFirstFreeAddress((int)this.addressNumericUpDown.Value, isUp, usedIds);
					// Zero is the "no free address" result from `getFirstFreeAddress`. The user is
					// told, and the value is left unchanged.
					if (firstFreeAddress == 0)
						MessageBox.Show(Translations.getTextForAllAddressesWasUsed(language), Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					else
						this.addressNumericUpDown.Value = firstFreeAddress;
					isBlockedNumericUpDownEvent = false;
				}
			}
			// Updated on every call, blocked or not, so the next direction comparison starts from
			// the latest value.
			oldValue = (byte)this.addressNumericUpDown.Value;
		}

		/// <summary>
		/// Kontroluje jestli je zvolena adresa unikatni.
		/// </summary>
		/// <param name="address">Nastavovana adresa</param>
		/// <param name="usedIds">Jiz akcepovane adresy</param>
		/// <returns></returns>
		private bool isFreeAddrees(int address, List<byte> usedIds)
		{
			// An address is rejected if it appears in `usedIds`. For example, with `usedIds` {1,
			// 2}, address 2 is rejected and 3 is accepted.
			foreach (byte actUsedId in usedIds)
			{
				if (actUsedId == address)
				{
					return false;
				}
			}

			// 0 and 256 lie one step outside the range 1 to 255. They are reported as taken so the
			// search in `getFirstFreeAddress` wraps them around.
			if (address == 0 || address == 256)
				return false;

			return true;
		}

		/// <summary>
		/// Pokud je zvolena adresa jiz obsazena, pak nastavi uzivateli
		/// nasledujici v poradi co se tyce zvetsovani ci zmenseni Id.
		/// </summary>
		/// <param name="address">Adresa</param>
		/// <param name="isUp">True zvetseni hodnoty, false snizeni</param>
		/// <param name="usedIds">Jiz akcepovane adresy</param>
		/// <returns></returns>
		private byte getFirstFreeAddress(int address, bool isUp, List<byte> usedIds)
		{
			// With 255 entries, all addresses 1 to 255 count as taken. Zero is returned as the
			// "none free" signal, since 0 is never a valid address.
			if (usedIds.Count == 255)
				return 0;

			// Wraps past the ends: 256 becomes 1 and 0 becomes 255. For example, with `usedIds`
			// {254, 255} and address 254 going up, the search goes 255, then 256, which wraps to
			// 1, and 1 is returned.
			if (address == 256)
				address = 1;
			else if (address == 0)
				address = 255;

			// On a hit the address moves one step in the chosen direction, and the recursive call
			// rescans the whole list, so each step costs one more scan.
			foreach (byte actUsedId in usedIds)
			{
				if (actUsedId == address)
				{
					if (isUp)
						address++;
					else
						address--;
					return getFirstFreeAddress(address, isUp, usedIds);
				}
			}

			// Reached only when no used id matches the address, so the returned value is the first
			// free one in the search direction.
			return (byte)address;
		}

		/// <summary>
		/// Writes every caption for the current `language`: the form title, tab pages, group boxes,
		/// labels, radio buttons, checkboxes, grid column headers, tooltips and buttons. Several
		/// controls share one text, such as the ID labels and the four decision-mode labels.
		/// </summary>
		private void applyLanguage()
		{
			Text = Translations.getTextForDimmingSectionNameHighFirstLiteral(language);

			basicSettingsTabPage.Text = Translations.getTextForBasicSettingsTabPage(language);
			dimmingSettingsTabPage.Text = Translations.getTextForDimmingTabPage(language);
			groupsLuxReqTabPage.Text = Translations.getTextForLuminairesGroupsTabPage(language);
			groupsPercLevelTabPage.Text = Translations.getTextForLuminairesGroupsTabPage(language);
			switchOffTabPage.Text = Translations.getTextForSwitchingOffTabPage(language);
			motionDetectionTabPage.Text = Translations.getTextForMotionModeTabPage(language);

			percLevelDimmingTitleLabel.Text = Translations.getTextForDirectDimmingMotionDimming(language);

			luxDimSecTitleLabel.Text = Translations.getTextForConstantIlluminanceControl(language);

			idDimSecLabel.Text = Translations.getTextForIDWithColon(language);
			idInputLabel.Text = Translations.getTextForIDWithColon(language);
			idOutputLabel.Text = Translations.getTextForIDWithColon(language);
			dimSecNameLabel.Text = Translations.getTextForNameWitchColon(language);

			dataSourceSettingsGroupBoxCustom.Text = Translations.getTextForDataSourceSettingsGroupBoxCustom(language);
			anInForRequestLabel.Text = Translations.getTextForRequestedIlluminanceSource(language);
			anInForActValueLabel.Text = Translations.getTextForRequestedMesauredIlluminanceSource(language);
			anOutForResponseLabel.Text = Translations.getTextForRequestedMesauredIlluminanceOutput(language);

			manualRegulationGroupBoxCustom.Text = Translations.getTextForManualControl(language);
			digInForManualRegLabel.Text = Translations.getTextForDigitalInputWithColon(language);
			manualRegLevelLabel.Text = Translations.getTextForDimmingLevelWithPerc(language);

			modulatorsGroupsSettingsGroupBoxCustom.Text = Translations.getTextForModulatorsGroupsSettings(language);
			modulatorsGroupsLabel.Text = Translations.getTextForModulatorsGroupsWithColon(language);

			mixedDimmingModeGroupBoxCustom.Text = Translations.getTextForMixedDimmingModeGroupBoxCustom(language);
			isMixedDimmingModeActivatedCheckBox.Text = Translations.getTextForIsMixedDimmingModeActivatedCheckBox(language);
			dimmingSectionLabel.Text = Translations.getTextForDimmingSectionsWithColon(language);
			decisionModeLabel.Text = Translations.getTextForDecisionMode(language);
			mixedDimmingModeByTimeRadioButton.Text = Translations.getTextForTime(language);
			mixedDimmingModeByDINRadioButton.Text = Translations.getTextForDigitalInput(language);

			dimmingRangeGroupBoxCustom.Text = Translations.getTextForDimmingRangeGroupBoxCustom(language);
			maxDayDimmingValueLabel.Text = Translations.getTextForMaxDayDimmingValueLabel(language);
			minDayDimmingValueLabel.Text = Translations.getTextForMinDayDimmingValueLabel(language);
			dayLabel.Text = Translations.getTextForDayLabel(language);
			useNightMinMaxDimLevelCheckBox.Text = Translations.getTextForUseNightMinMaxDimLevelCheckBox(language);
			decisionModeLabel1.Text = Translations.getTextForDecisionMode(language);
			useDayNightChangeByTimeRadioButton.Text = Translations.getTextForTimeAndDay(language);
			useDayNightChangeByDigInRadioButton.Text = Translations.getTextForDigitalInput(language);


			lightSourceTypeGroupBoxCustom.Text = Translations.getTextForLightSourceTypeGroupBoxCustom(language);
			lightSourceTypeLabel.Text = Translations.getTextForLightSourceTypeLabel(language);

			dimmingParametersGroupBoxCustom.Text = Translations.getTextForDimmingParametersGroupBoxCustom(language);
			repeatIntervalLabel.Text = Translations.getTextForRepeateIntervalLabel(language);
			smallStepLabel.Text = Translations.getTextForSmallStepLabel(language);
			actValueHysteresisLabel.Text = Translations.getTextMeasuredIlluminanceHysteresis(language);
			bigStepLabel.Text = Translations.getTextForBigStepLabel(language);
			bigStepHysteresisLabel.Text = Translations.getTextMeasuredIlluminanceHysteresis(language);

			activateStandbySwitchOffValueOverRequestCheckBox.Text = Translations.getTextForActivate(language);

			addNewGroupsLuxReqButtonCustom.Text = Translations.getTextForAddButtonText(language);
			titleForGroupsLuxReqDataGridViewLabel.Text = Translations.getTextForLuminaireGroupsList(language);
			// The lux-request grid is labelled by fixed column positions 0 to 3, so reordering its
			// columns would put headers on the wrong columns.
			groupsLuxReqDataGridView.Columns[0].HeaderText = Translations.getTextForAddressForDataGridViewHeader(language);
			groupsLuxReqDataGridView.Columns[1].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
			groupsLuxReqDataGridView.Columns[2].HeaderText = Translations.getTextForCompesantionForDataGridViewHeader(language);
			groupsLuxReqDataGridView.Columns[3].HeaderText = Translations.getTextForBottomLimitForDataGridViewHeader(language);

			twoLevelCompensationsSettingsGroupBoxCustom.Text = Translations.getTextForTwoLevelCompensationsSettingsGroupBoxCustom(language);
			useTwoStateCompForAllGroupsCheckBox.Text = Translations.getTextForUseTwoStateCompForAllGroupsCheckBox(language);
			applyTSCChangesButtonCustom.Text = Translations.getTextForApplyTSCChangesButtonCustom(language);
			decisionModeLabel2.Text = Translations.getTextForDecisionMode(language);
			isTwoStateTimeCompRadioButton.Text = Translations.getTextForTimeAndDay(language);
			isTwoStateDINCompRadioButton.Text = Translations.getTextForDigitalInput(language);

			titleForGroupsDirectDimDataGridViewLabel.Text = Translations.getTextForDirectDimingDimmingTypeShortVersion(language);
			titleForGroupsMotionDetectionDataGridViewLabel.Text = Translations.getTextForMotionDimmingDimmingTypeShortVersion(language);

			addNewGroupsPercLevelButtonCustom.Text = Translations.getTextForAddButtonText(language);


			// For the direct-dimming grid only columns 1 to 4 are relabelled; column 0 keeps its
			// designer header.
			groupsDirectDimmingDataGridView.Columns[1].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
			groupsDirectDimmingDataGridView.Columns[2].HeaderText = Translations.getTextForSourceOfControlLevelForDataGridViewHeader(language);
			groupsDirectDimmingDataGridView.Columns[3].HeaderText = Translations.getTextForBottomLimitForDataGridViewHeader(language);
			groupsDirectDimmingDataGridView.Columns[4].HeaderText = Translations.getTextForDINManualDataGridViewHeader(language);

			groupsMotionDetectionDataGridView.Columns[1].HeaderText = Translations.getTextForNameForDataGridViewHeader(language);
			// Column 2 of the motion grid gets an empty header. Columns 1 and 3 take the name and
			// manual-DIN texts.
			groupsMotionDetectionDataGridView.Columns[2].HeaderText = "";
			groupsMotionDetectionDataGridView.Columns[3].HeaderText = Translations.getTextForDINManualDataGridViewHeader(language);

			sourceOfControlLevelDataGridLabel.Text = Translations.getTextForSourceOfControlLevelForDataGridViewHeader(language);

			inactiveLevelDataGridLabel.Text = Translations.getTextForInactiveLevelDataGridViewHeader(language);
			activeLevelDataGridLabel.Text = Translations.getTextForActiveLevelDataGridViewHeader(language);


			blockingMotionGroupBoxCustom.Text = Translations.getTextForBlockingMotionGroupBoxCustom(language);
			isBlockingMotionActivatedCheckBox.Text = Translations.getTextForActivate(language);
			decisionModeLabel3.Text = Translations.getTextForDecisionMode(language);
			blockedMotionByTimeRadioButton.Text = Translations.getTextForTime(language);
			blockedMotionByDINRadioButton.Text = Translations.getTextForDigitalInput(language);

			globalMotionSettingsGroupBoxCustom.Text = Translations.getTextForGlobalMotionSettingsGroupBoxCustom(language);
			isGlobalMotionSettingsActivatedCheckBox.Text = Translations.getTextForActivate(language);
			holdOnAfterDigInOffLabel.Text = Translations.getTextForHoldOnAfterDigInOffLabel(language);

			// Tooltips pair the inactive-level picture with the inactive-level text and the
			// occupied-level picture with the active-level text.
			toolTip.SetToolTip(percLevelPictureBox, Translations.getTextForInactiveLevel(language));
			toolTip.SetToolTip(occupiedLevelPictureBox, Translations.getTextForActiveLevel(language));

			typeOfSwitchOffSettingsGroupBoxCustom.Text = Translations.getTextForTypeOfSwitchOffSettingsGroupBoxCustom(language);
			modeOfSwtchinOffGroupBoxCustom.Text = Translations.getTextForModeOfSwtchinOffGroupBoxCustom(language);
			requestValueForSwitchOffLabel.Text = Translations.getTextForRequestValueForSwitchOffLabel(language);
			toleranceOfRequestForSwitchOffLabel.Text = Translations.getTextForToleranceOfRequestForSwitchOffLabel(language);
			digInForSwitchingOffLabel.Text = Translations.getTextForDigitalInputWithColon(language);
			digOutForSwitchOffLabel.Text = Translations.getTextForDigitaloutputWithColon(language);
			switchOffByRequestCheckBox.Text = Translations.getTextForSwitchOffByRequestCheckBox(language);
			switchOffByDigInCheckBox.Text = Translations.getTextForSwitchOffByDigInCheckBox(language);
			standbySwitchOffModeRadioButton.Text = Translations.getTextForStandby(language);
			digOutSwitchOffModeRadioButton.Text = Translations.getTextForDigOutSwitchOffModeRadioButton(language);
			levelDigOutSwitchOffLabel.Text = Translations.getTextForLevelDigOutSwitchOffLabel(language);
			timeDigOutSwitchOffLabel.Text = Translations.getTextForTimeDigOutSwitchOffLabel(language);

			standbyForIlluminanceOverRequestGroupBoxCustom.Text = Translations.getTextForStandbyForIlluminanceOverRequestGroupBoxCustom(language);
			valueOverRequestForStandbyLabel.Text = Translations.getTextForValueOverRequestForStandbyLabel(language);

			saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
			closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
		}
	}
}
