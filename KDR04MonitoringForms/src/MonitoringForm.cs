using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

using KDR04ProgrammerLib;

namespace KDR04Monitoring.Forms
{
    public partial class MonitoringForm : Form
    {
        /// <summary>
        /// Only appends to the control lists and listOfMUC, so building a second time without
        /// resetAllLists keeps the previous controls alongside the new ones. monitoringSettings may
        /// be null, in which case a default grid is computed and a fresh MonitoringSettings is
        /// stored.
        /// </summary>
        private void showMonitoringComponents(Settings settings, MonitoringSettings monitoringSettings)
        {
            this.settings = settings;

            // The sub-forms receive this.settings, so they must be created after the assignment
            // above.
            advancedMonitoring = new AdvancedMonitoringForm(this.settings);
            mdi8Monitoring = new MDI8MonitoringForm(language, this.settings);
            showKDR04HardwareUsing = new KDR04ProgrammerLib.Forms.ShowKDR04HardwareUsingForm(language, this.settings, true);

            this.monitoringSettings = monitoringSettings;

            // The status bar shows the device address and the KDR04 id, both prefixed by
            // translated labels.
            ipAddressLabelToolStripStatusLabel.Text = Translations.getTextForAddressIp(language) + IPaddress.ToString();
            ipAddressLabelToolStripStatusLabel.Visible = true;

            kdrIdToolStripStatusLabel.Text = Translations.getTextForKDR04ID(language) + this.settings.KDR04.Id.ToString();
            kdrIdToolStripStatusLabel.Visible = true;

            // Reserves the right panel's width plus a 20 px margin; getMaxPossibleCountInRow
            // subtracts this from the screen width to decide how many controls fit in a row.
            offset = rightPanelGradientPanelCustom.Width + 20;

            // The handler is attached every time this method runs, and the timer fires every 10 ms
            // once started.
            refreshTimer.Tick += new EventHandler(refreshTimer_Tick);
            refreshTimer.Interval = 10;

            // Consumption data for this KDR04 id is appended as one more entry in
            // liveChartCurvesData.
            liveChartCurvesData.Add(loadConsumptionDataFromFile(settings.KDR04.Id));

            // The curves must be initialized before addCurve, and oneTimeStep is read only after
            // the curve exists.
            perfChart.initializeCurves();

            perfChart.addCurve(0);  //skupina modulatorov v celom projekte

            oneTimeStep = perfChart.getOneTimeStepInMinutes();



            // Display-period changes of the chart are routed to perfChart_DisplayPeriodChanged.
            perfChart.DisplayPeriodChanged += new PerfChart.DisplayPeriodChangedHandler(perfChart_DisplayPeriodChanged);


            // j is a single running counter across every control kind, so Data.Position records
            // creation order: each area, its sections and their groups, then MPS4 modules, sensor
            // groups and panter groups.
            int j = 0;
            foreach (RegulationArea regArea in this.settings.RegulationAreas)
            {

                KDR04ProgrammerLib.UserControls.RegulationAreaUserControl regAreaUserControl = new KDR04ProgrammerLib.UserControls.RegulationAreaUserControl(regArea, settings.getIndexForUserControlColor(regArea.Id));

                // Every control starts on row yDef, one pixel further right per control already
                // shown (for example, with xDef = 10 the fifth control sits at X = 14). The
                // distinct, increasing X values let the first Y-then-X sort in
                // sortMoveableUserControls keep the creation order.
                regAreaUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);
                
                // The dimension, moving and unfocus handlers are shared by all control kinds
                // except MPS4, which gets only the moving handlers.
                regAreaUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                regAreaUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                regAreaUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                regAreaUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                regAreaUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);

                //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                regAreaUserControls.Add(regAreaUserControl);

                //potrebujem ich pri zobrazovani
                visibleMoveableUserControls.Add(regAreaUserControl);  //visibleMoveableUserControls su vsetky ktore nie su 1)Hidden, plati to aj pre user control v KDR04programmeri, 2)sensors; 3)panters; 4)MPS4
                //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                allMoveableUserControls.Add(regAreaUserControl);

                // Adding the control to the back panel makes it a child there; it is made visible
                // only after the layout at the end of this method.
                backPanelForMoveableUserControls.Controls.Add(regAreaUserControl);

                regAreaUserControl.Data.Position = j++;
                listOfMUC.Add(regAreaUserControl.Data);


                //for perfChart
                regAreaUserControl.initializeLiveChart("Skupina modulátorov");
                // One live-chart curve is added per group id the area reports across all its
                // dimming sections.
                List<byte> list = regArea.getListOfGroupsOfPantersIdsInAllDimSec();
                foreach (byte oneGroupId in list)
                {
                    regAreaUserControl.addLiveChartCurve(oneGroupId);  //plni aj legendu
                }




                // Sections are created right after their area, and their groups right after each
                // section, which fixes the order used by the first sort.
                foreach (DimmingSection dimSection in regArea.DimmingSections)
                {
                    KDR04ProgrammerLib.UserControls.DimmingSectionUserControl dimSectionUserControl = new KDR04ProgrammerLib.UserControls.DimmingSectionUserControl(dimSection, this.settings, regArea.Id, settings.getIndexForUserControlColor(regArea.Id));

                    dimSectionUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                    dimSectionUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                    dimSectionUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                    dimSectionUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                    dimSectionUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                    dimSectionUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);

                    // Section controls also forward lux-request schedules, two-state compensation,
                    // compensation schedules and advanced settings changes to the form.
                    dimSectionUserControl.LuxRequestSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(DimSecLuxRequestsSchedulesChanged_Event);
                    dimSectionUserControl.TwoSTateCompensationChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.TwoStateCompensationsChangedHandler(TwoStateCompensationChanged_Event);
                    dimSectionUserControl.CompensationSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(CompensationSchedulesChanged_Event);

                    dimSectionUserControl.AdvancedSettingsChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.AdvancedSettingsDimSecChangedHandler(AdvancedSettingsChanged_Event);

                    //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                    dimSecUserControls.Add(dimSectionUserControl);
                    //potrebujem ich pri zobrazovani
                    visibleMoveableUserControls.Add(dimSectionUserControl);
                    //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                    allMoveableUserControls.Add(dimSectionUserControl);

                    backPanelForMoveableUserControls.Controls.Add(dimSectionUserControl);

                    dimSectionUserControl.Data.Position = j++;
                    listOfMUC.Add(dimSectionUserControl.Data);



                    foreach (Group group in dimSection.Groups)
                    {
                        // A group gets a control only if PercLevelRRI is positive or
                        // PercLevelConstantValue is zero or more; for example, RRI 0 with a
                        // constant value of -1 produces no control. setMaxCountInEachRow applies
                        // the same test to size the group row.
                        if (group.PercLevelRRI > 0 || group.PercLevelConstantValue >= 0)
                        {
                            // Motion groups and percentage-level groups use different control
                            // types, but both get the same set of event handlers.
                            if (group.IsMotionGroup)
                            {
                                KDR04ProgrammerLib.UserControls.GroupMotionUserControl groupMotionUserControl = new KDR04ProgrammerLib.UserControls.GroupMotionUserControl(group, this.settings, regArea.Id, settings.getIndexForUserControlColor(regArea.Id));

                                groupMotionUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                                groupMotionUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                                groupMotionUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                                groupMotionUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                                groupMotionUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                                groupMotionUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);
                                

                                groupMotionUserControl.PercLevelSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(GroupPercLevelSchedulesChanged_Event);
                                groupMotionUserControl.GroupParametersChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.GroupParametersChangedHandler(GroupParametersChanged_Event);

                                groupMotionUserControl.CompensationSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(CompensationSchedulesChanged_Event);
                                groupMotionUserControl.CompensationTwoStateChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(TwoStateCompensationChanged_Event);

                                //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                                motionGroupsUserControls.Add(groupMotionUserControl);
                                //potrebujem ich pri zobrazovani
                                visibleMoveableUserControls.Add(groupMotionUserControl);
                                //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                                allMoveableUserControls.Add(groupMotionUserControl);

                                backPanelForMoveableUserControls.Controls.Add(groupMotionUserControl);
                                
                                groupMotionUserControl.Data.Position = j++;
                                listOfMUC.Add(groupMotionUserControl.Data);
                            }
                            else
                            {
                                KDR04ProgrammerLib.UserControls.GroupPercLevelUserControl groupPercLevelUserControl = new KDR04ProgrammerLib.UserControls.GroupPercLevelUserControl(group, this.settings, regArea.Id, settings.getIndexForUserControlColor(regArea.Id));

                                groupPercLevelUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                                groupPercLevelUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                                groupPercLevelUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                                groupPercLevelUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                                groupPercLevelUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                                groupPercLevelUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);
                                
                                groupPercLevelUserControl.PercLevelSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(GroupPercLevelSchedulesChanged_Event);
                                groupPercLevelUserControl.GroupParametersChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.GroupParametersChangedHandler(GroupParametersChanged_Event);

                                groupPercLevelUserControl.CompensationSchedulesChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(CompensationSchedulesChanged_Event);
                                groupPercLevelUserControl.CompensationTwoStateChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.SchedulesChangedHandler(TwoStateCompensationChanged_Event);

                                //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                                percGroupsUserControls.Add(groupPercLevelUserControl);
                                //potrebujem ich pri zobrazovani
                                visibleMoveableUserControls.Add(groupPercLevelUserControl);
                                //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                                allMoveableUserControls.Add(groupPercLevelUserControl);

                                backPanelForMoveableUserControls.Controls.Add(groupPercLevelUserControl);
                                
                                groupPercLevelUserControl.Data.Position = j++;
                                listOfMUC.Add(groupPercLevelUserControl.Data);
                            }
                        }
                    }
                }
            }
            
            foreach (ModuleMPS4 mps4Module in this.settings.ModulesMPS4)
            {
                // MPS4 modules that report isUsed() as false get no control and no Position.
                if (mps4Module.isUsed())
                {
                    // The unit names default to those of a fresh MonitoringSettings and are
                    // replaced by the saved Mps4Units only when both the parameter and its array
                    // are non-null.
                    string[] mps4Units = (new MonitoringSettings()).Mps4Units;
                    if (monitoringSettings != null)
                        if (monitoringSettings.Mps4Units != null)
                            mps4Units = monitoringSettings.Mps4Units;
                    KDR04ProgrammerLib.UserControls.MPS4ModuleUserControl mouc = new KDR04ProgrammerLib.UserControls.MPS4ModuleUserControl(mps4Module, mps4Units);

                    mouc.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                    // MPS4 controls subscribe to the three moving events and PhysicalUnitChanged
                    // only; no DimensionChanged or UnFocused handler is attached.
                    mouc.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                    mouc.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                    mouc.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);

                    mouc.PhysicalUnitChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MPS4PhysicalUnitChangedHandler(PhysicalUnitChanged_Event);

                    //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                    mps4UserControls.Add(mouc);
                    //potrebujem ich pri zobrazovani
                    visibleMoveableUserControls.Add(mouc);
                    //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                    allMoveableUserControls.Add(mouc);
                    

                    backPanelForMoveableUserControls.Controls.Add(mouc);
                    
                    mouc.Data.Position = j++;
                    listOfMUC.Add(mouc.Data);

                }
            }

            foreach (GroupOfSensorsSIO02 gos in this.settings.GroupsOfSensorsSIO02)
            {
                // Only sensor groups with a positive RRI are shown; their colour index is looked
                // up from the group object itself.
                if (gos.RRI > 0)
                {
                    KDR04ProgrammerLib.UserControls.GroupOfSensorsUserControl gosUserControl = new KDR04ProgrammerLib.UserControls.GroupOfSensorsUserControl(gos, this.settings.getIndexForUserControlColor(gos));

                    gosUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                    gosUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                    gosUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                    gosUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                    gosUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                    gosUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);

                    //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                    gosUserControls.Add(gosUserControl);
                    //potrebujem ich pri zobrazovani
                    visibleMoveableUserControls.Add(gosUserControl);
                    //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                    allMoveableUserControls.Add(gosUserControl);

                    backPanelForMoveableUserControls.Controls.Add(gosUserControl);
                    gosUserControl.Data.Position = j++;
                    listOfMUC.Add(gosUserControl.Data);
                }
            }

            foreach (GroupOfPanters gop in this.settings.GroupsOfPanters)
            {
                // Panter groups are filtered by settings.isUsedGroupOfPanters, and their colour
                // index comes from a separate getter keyed by gop.Id.
                if (this.settings.isUsedGroupOfPanters(gop))
                {
                    KDR04ProgrammerLib.UserControls.GroupOfPantersUserControl gopUserControl = new KDR04ProgrammerLib.UserControls.GroupOfPantersUserControl(gop, this.settings.getIndexForUserControlColorForGOP(gop.Id));

                    gopUserControl.Location = new Point(xDef + visibleMoveableUserControls.Count, yDef);

                    gopUserControl.DimensionChanged += new KDR04ProgrammerLib.UserControls.MoveableUserControl.DimensionChangedHandler(someUserControlDimensionChanged);

                    gopUserControl.EndedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.EndedMovingHandler(RefreshPositionsOfMUCAfterEndOfMoving_Event);
                    gopUserControl.StartedMoving += new KDR04ProgrammerLib.UserControls.MoveableUserControl.StartedMovingHandler(startedMoving_Event);
                    gopUserControl.Moved += new KDR04ProgrammerLib.UserControls.MoveableUserControl.MovedHandler(Moved_Event);
                    gopUserControl.UnFocused += new KDR04ProgrammerLib.UserControls.MoveableUserControl.UnFocusedHandler(unfocus);

                    //potrebujem ich aj ak chcem robit perfChart, inak to nemusi byt List, mohla by stacit jedna premenna
                    gopUserControls.Add(gopUserControl);
                    //potrebujem ich pri zobrazovani
                    visibleMoveableUserControls.Add(gopUserControl);
                    //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
                    allMoveableUserControls.Add(gopUserControl);

                    backPanelForMoveableUserControls.Controls.Add(gopUserControl);
                    gopUserControl.Data.Position = j++;
                    listOfMUC.Add(gopUserControl.Data);
                }
            }



            // Becomes true only when the saved layout has been fully applied without an exception.
            bool endShowingMonitoring = false;
            if (monitoringSettings != null)
            {
                // Any exception while restoring the saved layout is swallowed and the flag stays
                // false, so the default grid below is computed instead, provided there is at least
                // one regulation area.
                try
                {
                    showOrHidePanels();
                    applyMonitoringSettings();
                    disableOrEnableMovingOfMoveableUserControls(this.monitoringSettings.IsDisabledMUCMoving);
                    endShowingMonitoring = true;
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // Without saved settings a fresh MonitoringSettings is stored, so
                // this.monitoringSettings is non-null afterwards.
                this.monitoringSettings = new MonitoringSettings();
            }
            // With no regulation areas and no applied saved layout, the controls keep their
            // staggered starting positions on row yDef.
            if (settings.RegulationAreas.Count > 0 && !endShowingMonitoring)
            {
                // The default row counts are derived from the settings and then split so that no
                // row is wider than the screen.
                setMaxCountInEachRow();
                adaptMaxCountInEachRowToMaxPossibleCountInRow();

                // rowHeights is sized only after both row-count steps, because the clamp can
                // append rows.
                rowHeights = new int[maxCountInEachRow.Count];
                sortMoveableUserControls();
                setRowHeights();
                redrawGrid();
            }


            // All created controls are shown, including any that are not in the visible list.
            foreach (KDR04ProgrammerLib.UserControls.MoveableUserControl oneMUC in allMoveableUserControls)
            {
                oneMUC.Visible = true;
            }
            
            // The eight din panels and the four dout panels start in the gray colour.
            setGrayColorForPanelGradientCustom(din1GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din2GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din3GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din4GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din5GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din6GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din7GradientPanelCustom);
            setGrayColorForPanelGradientCustom(din8GradientPanelCustom);

            setGrayColorForPanelGradientCustom(dout1GradientPanelCustom);
            setGrayColorForPanelGradientCustom(dout2GradientPanelCustom);
            setGrayColorForPanelGradientCustom(dout3GradientPanelCustom);
            setGrayColorForPanelGradientCustom(dout4GradientPanelCustom);

            activateOrDeactivateMonitoring(true);
            
            // Calls the hide-advanced button handler directly, with placeholder sender and
            // arguments, as if the button had been clicked.
            hideAdvancedForAllButtonCustom_Click(new object(), new EventArgs());

        }


        /// <summary>
        /// Replaces the lists instead of clearing them, so any other reference to an old list still
        /// holds the old controls. maxCountInEachRow and rowHeights are left untouched here.
        /// </summary>
        private void resetAllLists()
        {
            //tymito odrezem vsetky panely z panelForMoveableUserControls, a vymazem aj vsetky zaznamy
            backPanelForMoveableUserControls.Controls.Clear();

            regAreaUserControls = new List<KDR04ProgrammerLib.UserControls.RegulationAreaUserControl>();
            dimSecUserControls = new List<KDR04ProgrammerLib.UserControls.DimmingSectionUserControl>();
            gosUserControls = new List<KDR04ProgrammerLib.UserControls.GroupOfSensorsUserControl>();
            gopUserControls = new List<KDR04ProgrammerLib.UserControls.GroupOfPantersUserControl>();
            mps4UserControls = new List<KDR04ProgrammerLib.UserControls.MPS4ModuleUserControl>();
            percGroupsUserControls = new List<KDR04ProgrammerLib.UserControls.GroupPercLevelUserControl>();
            motionGroupsUserControls = new List<KDR04ProgrammerLib.UserControls.GroupMotionUserControl>();

            //potrebujem ich pri zobrazovani
            visibleMoveableUserControls = new List<KDR04ProgrammerLib.UserControls.MoveableUserControl>();
            //potrebujem ich na odchytavanie zmien toolTipov zo Settings.cs
            allMoveableUserControls = new List<KDR04ProgrammerLib.UserControls.MoveableUserControl>();

            listOfMUC = new List<KDR04ProgrammerLib.MUCData>();
        }

        /// <summary>
        /// Restores a saved layout. It merges the saved MUC data, sorts it, and takes the saved row
        /// counts. It then fits those counts to the controls that are visible now and to the screen
        /// width before recomputing heights and positions.
        /// </summary>
        private void applyMonitoringSettings()
        {
            if (monitoringSettings != null)
            {
                actualizeListOfMuc(monitoringSettings.ListOfMUCData);
                sortMucList();
                maxCountInEachRow = monitoringSettings.MaxCountInEachRow;

                // Fitting to the visible count must come before the screen clamp: trimming works
                // from the last row, and the clamp may append new rows at the end.
                adaptMaxCountInEachRowToOnlyVisibleMUCs();

                adaptMaxCountInEachRowToMaxPossibleCountInRow();

                // Reallocated after the adapt steps, since they can change the number of rows.
                rowHeights = new int[maxCountInEachRow.Count];
                // The visible list must be rebuilt before setRowHeights and redrawGrid, which walk
                // it row by row.
                setVisibleMoveableUserControls();
                setRowHeights();
                redrawGrid();

            }
            else
            {
                // With no saved settings, only an error message is shown and the layout is left as
                // it was.
                MessageBox.Show(Translations.getTextForProblemLoadingSettingsOfMonitoringFailed(language, settings.KDR04.Id), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //pokial sedi mi pocet komponent, tak tu sa nic nebude diat
        private void adaptMaxCountInEachRowToOnlyVisibleMUCs()
        {
            // Makes the row counts add up to the number of visible controls. Shrinking takes from
            // the last row: rows [3,4] with 5 visible controls become [3,3] and then [3,2].
            // Growing fills the last row up to the screen limit and then starts new rows: rows [3]
            // with 5 visible controls and a limit of 4 become [4] and then [4,1].
            int countInMaxCountInEachRow = 0;
            for (int i = 0; i < maxCountInEachRow.Count; i++)
            {
                countInMaxCountInEachRow += maxCountInEachRow[i];
            }

            int countOfMUCinListOfMUCData = 0;
            foreach (KDR04ProgrammerLib.MUCData mucData in listOfMUC)
            {
                // Index is -1 for every control missing from the visible list
                // (sortMoveableUserControls resets it), so this counts only visible controls.
                if (mucData.Index >= 0)
                    countOfMUCinListOfMUCData++;
            }

            if (countInMaxCountInEachRow > countOfMUCinListOfMUCData)
            {
                int difference = countInMaxCountInEachRow - countOfMUCinListOfMUCData;
                for (int j = 0; j < difference; j++)
                {
                    // Stops once every row has been removed, even if part of the difference is
                    // still left.
                    if (maxCountInEachRow.Count == 0)
                        return;

                    if (maxCountInEachRow[maxCountInEachRow.Count - 1] > 0)
                    {
                        maxCountInEachRow[maxCountInEachRow.Count - 1]--;

                        if (maxCountInEachRow[maxCountInEachRow.Count - 1] == 0)
                            maxCountInEachRow.RemoveAt(maxCountInEachRow.Count - 1);
                    }
                    else
                    {
                        // A row already at zero is dropped, and this still uses up one step of the
                        // difference.
                        maxCountInEachRow.RemoveAt(maxCountInEachRow.Count - 1);
                    }
                }
            }
            else if (countInMaxCountInEachRow < countOfMUCinListOfMUCData)
            {
                int difference = countOfMUCinListOfMUCData - countInMaxCountInEachRow;
                int maxPossibleCountInRow = getMaxPossibleCountInRow();
                // An empty row list gets a zero row first, so the last-row index below is valid.
                if (maxCountInEachRow.Count == 0)
                    maxCountInEachRow.Add(0);
                for (int j = 0; j < difference; j++)
                {
                    // Rows are filled only up to the number of controls the screen width allows.
                    if (maxCountInEachRow[maxCountInEachRow.Count - 1] < maxPossibleCountInRow)
                    {
                        maxCountInEachRow[maxCountInEachRow.Count - 1]++;
                    }
                    else
                    {
                        maxCountInEachRow.Add(1);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the default rows. Each area gives a row with the area plus its sections and, if
        /// any groups qualify, a row of groups. For example, an area with 2 sections and 3
        /// qualifying groups gives rows 3 and 3. These are followed by one shared sensor/MPS4 row
        /// and one panter row.
        /// </summary>
        private void setMaxCountInEachRow()
        {
            int count = 0;

            maxCountInEachRow.Clear();

            foreach (RegulationArea regArea in settings.RegulationAreas)
            {
                maxCountInEachRow.Add(1 + regArea.DimmingSections.Count);

                count = 0;
                // Groups are counted over regArea.Groups with the same filter used when the group
                // controls were created.
                foreach (Group group in regArea.Groups)
                {
                    if (group.PercLevelRRI > 0 || group.PercLevelConstantValue >= 0)
                    {
                        count++;
                    }
                }

                if (count > 0)
                    maxCountInEachRow.Add(count);

            }

            // Uses the full collection counts, including modules and sensor groups that got no
            // control. Because setRowHeights and redrawGrid cap each row at the controls left, any
            // surplus only leaves the trailing rows short or empty.
            count = settings.GroupsOfSensorsSIO02.Count + settings.ModulesMPS4.Count;

            if (count > 0)
                maxCountInEachRow.Add(count);

            if (settings.GroupsOfPanters.Count > 0)
                maxCountInEachRow.Add(settings.GroupsOfPanters.Count);
        }

        /// <summary>
        /// Splits any row wider than the screen allows, carrying the excess forward. With a limit
        /// of 4, rows [6,2] become [4,4], and rows [9] become [4,5] and then [4,4,1].
        /// </summary>
        private void adaptMaxCountInEachRowToMaxPossibleCountInRow()
        {
            int maxPossibleCountInRow = getMaxPossibleCountInRow();

            for (int i = 0; i < maxCountInEachRow.Count; i++)
            {
                if (maxCountInEachRow[i] > maxPossibleCountInRow)
                {
                    // The excess is added to the next row, which the next loop iteration checks
                    // again, so an overflow can cascade down several rows.
                    if (i + 1 < maxCountInEachRow.Count)
                    {
                        maxCountInEachRow[i + 1] = maxCountInEachRow[i + 1] + maxCountInEachRow[i] - maxPossibleCountInRow;
                        maxCountInEachRow[i] = maxPossibleCountInRow;
                    }
                    else
                    {
                        // At the last row the excess becomes a new row; the loop re-reads Count,
                        // so that new row is checked as well.
                        maxCountInEachRow.Add(maxCountInEachRow[i] - maxPossibleCountInRow);
                        maxCountInEachRow[i] = maxPossibleCountInRow;
                    }
                }
            }
        }

        /// <summary>
        /// A throwaway MoveableUserControl is created only to read its default width. The primary
        /// screen's width, not the form's, is used, and integer division drops the remainder: a
        /// 1920 px screen, an offset of 320 and a width of 200 give 1600 / 200 = 8.
        /// </summary>
        private int getMaxPossibleCountInRow()
        {
            //just for take count of width of any MoveableUserControl
            UserControl oneMUC = new KDR04ProgrammerLib.UserControls.MoveableUserControl();

            Screen monitor = Screen.PrimaryScreen;
            return (monitor.Bounds.Width - offset) / (oneMUC.Width);
        }

        

        /// <summary>
        /// Sorts the visible list into reading order (top to bottom, then left to right by
        /// Location) and stores each control's position in that order as Data.Index.
        /// </summary>
        private void sortMoveableUserControls()
        {
            visibleMoveableUserControls.Sort(delegate(KDR04ProgrammerLib.UserControls.MoveableUserControl p1, KDR04ProgrammerLib.UserControls.MoveableUserControl p2)
            {
                int koef = p1.Location.Y.CompareTo(p2.Location.Y);
                if (koef.Equals(0))
                    return p1.Location.X.CompareTo(p2.Location.X);
                else
                    return koef;
            });

            foreach (KDR04ProgrammerLib.MUCData mucData in listOfMUC)
            {
                // -1 marks controls that are not in the visible list;
                // adaptMaxCountInEachRowToOnlyVisibleMUCs relies on this.
                mucData.Index = -1;
            }

            foreach (KDR04ProgrammerLib.UserControls.MoveableUserControl mucOneVisible in visibleMoveableUserControls)
            {
                // IndexOf returns the first match, so Index equals the sorted position as long as
                // each control appears once in the list.
                mucOneVisible.Data.Index = visibleMoveableUserControls.IndexOf(mucOneVisible);
            }           
        }

        /// <summary>
        /// Gives every control in a row the height of the tallest one in that row. A control's
        /// height is its advanced height if its groups panel is visible, otherwise its non-advanced
        /// height; rows of 150 and 220 px controls all become 220 px. rowHeights must have at least
        /// one slot per row.
        /// </summary>
        private void setRowHeights()
        {
            int indexInAllUserControls = 0;
            for (int i = 0; i < maxCountInEachRow.Count; i++)
            {
                int countInRow = maxCountInEachRow[i];

                // The last rows are capped at the controls that are left. If the row counts exceed
                // the list, this becomes zero or negative, no loop runs, and the row height stays
                // 0.
                int countAllUserControlsBehindCurrent = visibleMoveableUserControls.Count - indexInAllUserControls;
                if (countAllUserControlsBehindCurrent < maxCountInEachRow[i])
                {
                    countInRow = countAllUserControlsBehindCurrent;
                }

                rowHeights[i] = 0;
                for (int j = 0; j < countInRow; j++)
                {
                    int index = indexInAllUserControls + j;
                    int height;

                    if (visibleMoveableUserControls[index].IsVisibleGroupsPanel)
                    { height = visibleMoveableUserControls[index].AdvancedHeight; }
                    else
                    { height = visibleMoveableUserControls[index].NonAdvancedHeight; }

                    if (height > rowHeights[i])
                    {
                        rowHeights[i] = height;
                    }
                }
                // A second pass is needed because the tallest height is known only after the whole
                // row has been scanned.
                for (int j = 0; j < countInRow; j++)
                {
                    int index = indexInAllUserControls + j;
                    visibleMoveableUserControls[index].Height = rowHeights[i];
                }
                // Advances by the configured count rather than the capped one; this makes no
                // difference, because a cap happens only once the list is exhausted.
                indexInAllUserControls = indexInAllUserControls + maxCountInEachRow[i];
            }
        }

        /// <summary>
        /// Places the visible controls row by row using maxCountInEachRow and rowHeights, which
        /// setRowHeights must have filled in first.
        /// </summary>
        private void redrawGrid()
        {
            int indexInAllUserControls = 0;
            // AutoScrollPosition is negative when the panel is scrolled, so adding it keeps the
            // grid anchored to the panel's content rather than to its visible area.
            int actualRowHeight = backPanelForMoveableUserControls.AutoScrollPosition.Y + yDef;
            for (int i = 0; i < maxCountInEachRow.Count; i++)
            {
                int countInRow = maxCountInEachRow[i];

                int countAllUserControlsBehindCurrent = visibleMoveableUserControls.Count - indexInAllUserControls;
                if (countAllUserControlsBehindCurrent < maxCountInEachRow[i])
                {
                    countInRow = countAllUserControlsBehindCurrent;
                }

                int nextColumnX = backPanelForMoveableUserControls.AutoScrollPosition.X + xDef;
                for (int j = 0; j < countInRow; j++)
                {
                    int index = indexInAllUserControls + j;

                    if (i > 0)
                    {
                        int actualRowY = actualRowHeight;
                        // A row's top is the first row's top plus each earlier row's height and
                        // verticalSpace. With yDef 10, heights [200,150] and a spacing of 5, the
                        // rows start at 10, 215 and 370.
                        for (int k = 0; k < i; k++)
                        {
                            actualRowY = actualRowY + rowHeights[k] + verticalSpace;
                        }

                        visibleMoveableUserControls[index].Location = new Point(nextColumnX, actualRowY);
                    }
                    else
                    {
                        visibleMoveableUserControls[index].Location = new Point(nextColumnX, actualRowHeight);
                    }
                    // Controls in a row sit side by side, each followed by horizontalSpace,
                    // whatever their widths.
                    nextColumnX = nextColumnX + visibleMoveableUserControls[index].Width + horizontalSpace;
                }

                indexInAllUserControls = indexInAllUserControls + maxCountInEachRow[i];
            }
        }

        /// <summary>
        /// Snaps a dropped control to the top of the row its top edge lands in, then resorts and
        /// redraws so the grid closes up around it.
        /// </summary>
        private void refreshViewAfterMoving(KDR04ProgrammerLib.UserControls.MoveableUserControl muc)
        {
            int actualRowHeight = backPanelForMoveableUserControls.AutoScrollPosition.Y + yDef;

            int nextRowHeight = backPanelForMoveableUserControls.AutoScrollPosition.Y + yDef;
            
            // Only the control's top edge decides its row, so a control overlapping two rows joins
            // the upper one.
            int tagY = muc.Location.Y;

            for (int i = 0; i < rowHeights.Length; i++)
            {
                // Builds the lower boundary of row i, including spacing; the first row whose
                // boundary lies below tagY is the target. nextRowHeight trails one row behind and
                // holds that row's top.
                actualRowHeight = actualRowHeight + rowHeights[i] + verticalSpace;
                if (tagY < actualRowHeight)
                {
                    // When moved right or down, the X position is kept. When moved left or up, X
                    // is shifted left by the control's width, so the sort places it before the
                    // control it was dropped on. For example, a 200 px control dropped at X 450
                    // after moving left is sorted as X 250.
                    if ((muc.Location.X - muc.XOld) >= 0 && !((muc.Location.Y - muc.YOld) < 0))
                    {
                        muc.Location = new Point(muc.Location.X, nextRowHeight);
                    }
                    else
                    {
                        muc.Location = new Point(muc.Location.X - muc.Width, nextRowHeight);
                    }

                    break;
                }
                nextRowHeight = nextRowHeight + rowHeights[i] + verticalSpace;
            }
            // If the top lies below every row, the control is not snapped; its larger Y then sorts
            // it after all the others.
            sortMoveableUserControls();
            redrawGrid();
        }

        /// <summary>
        /// Called when a drag begins. A clone takes the original's place in the visible list, and
        /// the original is kept in actuallyMovedMUC. Sorting and indexing then work on the clone
        /// while the original is being dragged; the clone is not added to the back panel here.
        /// </summary>
        private void startedMoving_Event(KDR04ProgrammerLib.UserControls.MoveableUserControl muc)
        {
            KDR04ProgrammerLib.UserControls.MoveableUserControl movingMUC = muc.clone();
            actuallyMovedMUC = muc;

            // The original is removed by reference, and only its first occurrence.
            for (int i = 0; i < visibleMoveableUserControls.Count; i++)
            {
                if (visibleMoveableUserControls[i] == muc)
                {
                    visibleMoveableUserControls.RemoveAt(i);
                    break;
                }
            }

            // Appending and then sorting puts the clone into reading order according to its
            // Location and reassigns every Data.Index.
            visibleMoveableUserControls.Add(movingMUC);
            sortMoveableUserControls();
        }

    }
}
