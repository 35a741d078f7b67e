/*
 * Polls a controller over TCP in repeated cycles and shows the results on the form, and it also
 * keeps the order and layout of the movable panels on it. On the UI thread, a Windows Forms timer
 * tick starts loadData on a new thread whenever isCommunicating shows that no load is running. On
 * later ticks it calls showData once the loader has set possibleToShowData. The loader and
 * showData share state through fields: settings, kdr04State, the status texts, statusLabelColor,
 * connectionStatus, errorCounter and the refresh flags. The loader writes them, and showData
 * copies them into labels and user controls. The start/stop button turns the timer on and off, and
 * activateOrDeactivateMonitoring reuses that handler by first setting the flag it tests.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.UserControls;
using KDR04Monitoring.Properties;
using System.Timers;
using Timer = System.Windows.Forms.Timer;

namespace KDR04Monitoring.Forms
{
    public partial class MonitoringForm : Form
    {

        /// <summary>
        /// Handles only the first visible control flagged IsForMoving, because of the break. That
        /// control is moved to the sender's location. When its stored LastActIndex differs from its
        /// current place in the visible list, its old coordinates and new index are recorded first,
        /// and after the view refresh the row heights and grid are rebuilt.
        /// </summary>
        private void Moved_Event(MoveableUserControl mucSender)
        {
            foreach (MoveableUserControl muc in visibleMoveableUserControls)
            {
                if (muc.IsForMoving)
                {
                    bool enlarged = false;

                    // LastActIndex tells whether the control has changed its place in the list
                    // since the last move. Only then is the costly row and grid recalculation run.
                    if (muc.LastActIndex != visibleMoveableUserControls.IndexOf(muc))
                    {
                        enlarged = true;
                        muc.XOld = muc.Location.X;
                        muc.YOld = muc.Location.Y;
                        muc.LastActIndex = visibleMoveableUserControls.IndexOf(muc);
                    }

                    muc.Location = mucSender.Location;
                    refreshViewAfterMoving(muc);

                    if (enlarged)
                    {
                        setRowHeights();
                        redrawGrid();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Orders listOfMUC by ascending Index. setVisibleMoveableUserControls adds controls in
        /// list order, so calling this first decides the display order.
        /// </summary>
        private void sortMucList()
        {
            listOfMUC.Sort(delegate(MUCData m1, MUCData m2) { return m1.Index.CompareTo(m2.Index); });
        }

        /// <summary>
        /// Rebuilds the visible list and the panel's children from scratch, in listOfMUC order.
        /// Entries with a negative Index are left out, which is how a panel is hidden.
        /// </summary>
        private void setVisibleMoveableUserControls()
        {
            visibleMoveableUserControls.Clear();
            backPanelForMoveableUserControls.Controls.Clear();
            foreach (MUCData mucData in listOfMUC)
            {
                if (mucData.Index >= 0)
                {
                    // The match is by object reference, so the entry must be the same MUCData
                    // instance a control holds as Data. If no control holds it, null is returned
                    // and added.
                    MoveableUserControl muc = getMoveableUserControl(mucData);
                    visibleMoveableUserControls.Add(muc);
                    backPanelForMoveableUserControls.Controls.Add(muc);
                }
            }
        }

        private void disableOrEnableMovingOfMoveableUserControls(bool isDisabledMoving)
        {
            foreach (MoveableUserControl muc in allMoveableUserControls)
            {
                muc.IsDisabledMoving = isDisabledMoving;
            }
        }

        private MoveableUserControl getMoveableUserControl(MUCData mucData)
        {
            foreach (MoveableUserControl muc in allMoveableUserControls)
            {
                if (ReferenceEquals(muc.Data, mucData))
                    return muc;
            }

            return null;
        }

        /// <summary>
        /// Copies Index from the new list onto existing entries that match on Type, Id and
        /// RegAreaId. The existing objects are kept, so the reference match in
        /// getMoveableUserControl still finds their controls. Existing entries with no match keep
        /// their old Index. When several new entries match one existing entry, the last one wins.
        /// </summary>
        private void actualizeListOfMuc(List<MUCData> newlistOfMUC)
        {
            foreach (MUCData newMUcData in newlistOfMUC)
            {
                foreach (MUCData mucData in listOfMUC)
                {
                    if ((newMUcData.Type == mucData.Type) && (newMUcData.Id == mucData.Id) && (newMUcData.RegAreaId == mucData.RegAreaId))
                    {
                        mucData.Index = newMUcData.Index;
                    }
                }
            }
        }

        private void someUserControlDimensionChanged()
        {
            // While isBlockedDimensionChangedEvent is set, size changes trigger no relayout. This
            // lets a caller make many changes and lay out once.
            if (!isBlockedDimensionChangedEvent)
            {
                // Focus is moved to the back panel before and after the layout work.
                backPanelForMoveableUserControls.Focus();
                setRowHeights();
                redrawGrid();
                backPanelForMoveableUserControls.Focus();
            }
        }

        /// <summary>
        /// Takes the first entry flagged IsForMoving out of the visible list and appends the moved
        /// control at the end, so it becomes the last visible control. The layout is then refreshed
        /// and the monitoring settings are saved.
        /// </summary>
        private void RefreshPositionsOfMUCAfterEndOfMoving_Event(MoveableUserControl muc)
        {
            for (int i = 0; i < visibleMoveableUserControls.Count; i++)
            {
                if (visibleMoveableUserControls[i].IsForMoving)
                {
                    visibleMoveableUserControls.RemoveAt(i);
                    break;
                }
            }

            visibleMoveableUserControls.Add(muc);
            refreshViewAfterMoving(muc);
            setRowHeights();
            redrawGrid();
            saveSettingsOfMonitoring();
        }

        private void unfocus()
        {
            backPanelForMoveableUserControls.Focus();
        }

        private void startStopMonitoringButtonCustom_ButtonClick(object sender, EventArgs e)
        {

            // Start branch. errorCounter and errorInCommunication are reset so an earlier failure
            // does not stop the new run on its first tick. connectionStatus stays
            // UnconnectedStopped until loadData succeeds and sets Connected.
            if (isMonitoringActive == false)
            {
                isMonitoringActive = true;
                connectionStatus = ConnectionStatus.UnconnectedStopped;
                connectionStatusText = "";
                lostConnectionLabel.Text = connectionStatusText;
                refreshTimer.Start();
                errorCounter = 0;
                errorInCommunication = false;
                toolTip.SetToolTip(startStopMonitoringButtonCustom, Translations.getTextForStoptMonitoringButtonCustom(language));
                startStopMonitoringButtonCustom.OriginalBackgroundImage = Resources.stopMonitoringButton;
                startStopMonitoringButtonCustom.refreshIcon();

                monitoringToolStripStatusLabel.ForeColor = Color.Green;
                statusLabelText = Translations.getTextForMonitoringIsActive(language);
                monitoringToolStripStatusLabel.Text = statusLabelText;
                monitoringToolStripProgressBar.Visible = true;
                lastMonitoringTimeToolStripStatusLabel.Visible = true;
                clockImageToolStripStatusLabel3.Visible = true;

                backPanelForMoveableUserControls.Enabled = true;
            }
            else
            {

                // Stop branch. It clears the shown controller state, stops the timer so no new
                // loader starts, then waits for a running load before closing the connection.
                isMonitoringActive = false;
                connectionStatus = ConnectionStatus.UnconnectedStopped;
                connectionStatusText = Translations.getTextForStoppedConnection(language);
                lostConnectionLabel.Text = connectionStatusText;
                kdr04State = StateKDR04.None;
                showKDR04State(kdr04State);
                refreshTimer.Stop();
                // Blocks the UI thread for up to 2000 ms while a background load is still using
                // tcpClient. The connection is closed only after that wait, or after the time runs
                // out.
                waitIfConnected(2000);
                closeConnection(tcpClient);
                // Cleared so that the next start can spawn a fresh loader even if the wait timed
                // out.
                isCommunicating = false;
                toolTip.SetToolTip(startStopMonitoringButtonCustom, Translations.getTextForStartMonitoringButtonCustom(language));
                startStopMonitoringButtonCustom.OriginalBackgroundImage = Resources.startMonitoringButton;
                startStopMonitoringButtonCustom.refreshIcon();

                monitoringToolStripStatusLabel.ForeColor = Color.Red;
                statusLabelText = Translations.getTextForMonitoringIsInactive(language);
                monitoringToolStripStatusLabel.Text = statusLabelText;
                monitoringToolStripProgressBar.Visible = false;
                lastMonitoringTimeToolStripStatusLabel.Visible = false;
                clockImageToolStripStatusLabel3.Visible = false;

                restertRegroupingButtonCustom.Enabled = false;

                backPanelForMoveableUserControls.Enabled = false;
            }
        }

        /// <summary>
        /// Each tick does one of three things. If the loader asked for a restart, the form closes
        /// with DialogResult.Retry. If errorInCommunication is set, monitoring stops. Otherwise the
        /// tick shows any data that is ready and starts a loader if none is running.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {

            if (needToRefreshMonitoring == true)
            {
                // needToRefreshMonitoring is set by loadData when the controller reports that
                // monitoring must restart. The caller of the form receives Retry.
                DialogResult = DialogResult.Retry;
                refreshTimer.Stop();
                activateOrDeactivateMonitoring(false);
                Close();
            }
            else
            {
                // From the first tick on, the timer fires every 10 ms. isCommunicating limits the
                // actual polling to one cycle at a time, and the fast tick mainly picks up
                // possibleToShowData quickly.
                refreshTimer.Interval = 10;
                if (errorInCommunication)
                {
                    refreshTimer.Stop();
                    activateOrDeactivateMonitoring(false);
                    Translations.getTextForConnectionToControllerFailed(language, IPaddress);
                }
                else
                {
                    refreshOnlyRegroupingStatus();
                    if (possibleToShowData)
                    {
                        // The flag is cleared before the redraw, so the loader can set it again
                        // during showData and the next tick redraws again.
                        possibleToShowData = false;
                        showData();
                        
                    }
                    if (!isCommunicating)
                    {
                        isCommunicating = true;
                        // A new thread is made for each cycle. Threads created this way are
                        // foreground by default, so a running load keeps the process alive until
                        // it returns.
                        new Thread(loadData).Start();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. It reuses a connected client or opens a new one after a
        /// connection test. It then reads the controller state and all monitored data into settings
        /// and sets the shared status fields for showData. In every case it ends by clearing
        /// isCommunicating.
        /// </summary>
        private void loadData()
        {
            bool connectionSuccess = false;

            try
            {
                if ((tcpClient.Client != null) && (tcpClient.Connected))
                {
                    connectionSuccess = true;
                }
                else
                {
                    if (SSSPcomFunctions.TestConnection(IPaddress, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() +
                                        " - Creating new TCP connection");
                        tcpClient = new TcpClient();

                        tcpClient.Connect(IPaddress, Constants.PORT);
                        // LingerOption(true, 0) makes closing the socket drop it at once, without
                        // waiting to send remaining data. NoDelay sends each small request
                        // immediately instead of buffering it.
                        tcpClient.Client.LingerState = new LingerOption(true, 0);
                        tcpClient.NoDelay = true;
                        sssp = new SSSP(tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);
                        connectionSuccess = true;
                    }
                    else
                    {
                        Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString() +
                                        " - Connection test failed");
                        // errorCounter is incremented before showLostConnection checks it. For
                        // example, the eleventh failed test in a row makes it 11, which is above
                        // 10, so the next tick stops monitoring.
                        errorCounter++;
                        showLostConnection();
                        // The worker sleeps 3 s while isCommunicating stays true, so the timer
                        // starts no new connection attempt during that time.
                        Thread.Sleep(3000);

                    }
                }

                if (connectionSuccess)
                {
                    Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString());
                    bool needToRestartMonitoringLocal = false;

                    // Also reports through out parameters whether the controller is connected to
                    // its server and whether monitoring must restart.
                    kdr04State = SSSPcomFunctions.getKDR04State(sssp, out isConnectedToServer, out needToRestartMonitoringLocal);

                    if (needToRestartMonitoringLocal)
                        needToRefreshMonitoring = true;
                        
                    // The advanced view, the MDI8 view, the electricity meter and the regrouping
                    // settings are read several times in one cycle, between the slower loads. Each
                    // read sets possibleToShowData, so those views can be redrawn before the whole
                    // cycle ends. Each meter read also adds a point to the live chart.
                    if (advancedMonitoring.Visible)
                    {
                        loadAdvancedSettingsData(sssp);
                        possibleToShowData = true;
                    }


                    if (mdi8Monitoring.Visible)
                    {
                        loadMDI8ModulesData(sssp);
                        possibleToShowData = true;
                    }
                    if (settings.KDR04.IsEnableElectricityMeter)
                        loadEletricityMeter(sssp);

                    loadRegroupingSettingsData(sssp);

                    loadAnalogDigitalInputsOutputsData(sssp);
                    loadRRIandDIgIOIArraysData(sssp);
                    loadSensorsData(sssp);
                    if (settings.KDR04.IsEnableElectricityMeter)
                        loadEletricityMeter(sssp);
                    if (advancedMonitoring.Visible)
                    {
                        loadAdvancedSettingsData(sssp);
                        possibleToShowData = true;
                    }

                    if (mdi8Monitoring.Visible)
                    {
                        loadMDI8ModulesData(sssp);
                        possibleToShowData = true;

                    }

                    // Regrouping settings are reread in the middle of the cycle only while
                    // regrouping is running. The unconditional read above covers each cycle once.
                    if (settings.KDR04.RegroupingMonitoring.Running)
                        loadRegroupingSettingsData(sssp);

                    loadPantersData(sssp);
                    loadGroupsData(sssp);

                    if (settings.KDR04.IsEnableElectricityMeter)
                        loadEletricityMeter(sssp);

                    if (advancedMonitoring.Visible)
                    {
                        loadAdvancedSettingsData(sssp);
                        possibleToShowData = true;
                    }

                    if (mdi8Monitoring.Visible)
                    {
                        loadMDI8ModulesData(sssp);
                        possibleToShowData = true;
                    }

                    if (settings.KDR04.RegroupingMonitoring.Running)
                        loadRegroupingSettingsData(sssp);

                    loadDimSecData(sssp);
                    loadRegAreacData(sssp);
                    loadMps4ModulesData(sssp);
                    loadAdvancedSettingsData(sssp);

                    if (monitoringSettings.AutomaticTimeSynchronizationEnabled)
                    {
                        // Sets the controller clock to the PC time once the interval has passed
                        // since the last sync. For example, with an interval of 24 and a last sync
                        // at 08:00, the next sync happens on the first cycle after 08:00 the
                        // following day.
                        if (DateTime.Now > lastAutoTimeSynchDateTime.AddHours(autoTimeSynchIntervalInHours))
                        {
                            SSSPcomFunctions.setDateTime(sssp, DateTime.Now);
                            lastAutoTimeSynchDateTime = DateTime.Now;

                        }
                    }

                    // The time of the last successful load is read from the controller clock, not
                    // the PC clock. Clearing errorCounter means only consecutive failures count
                    // toward the stop threshold.
                    settings.KDR04.LastSuccessfulLoadDataTime = SSSPcomFunctions.getDateTime(sssp);
                    errorCounter = 0;
                    statusLabelText = Translations.getTextForMonitoringIsActive(language);
                    connectionStatusText = "";
                    connectionStatus = ConnectionStatus.Connected;
                    statusLabelColor = Color.Green;
                    possibleToShowData = true;
                }
            }
            catch (Exception)
            {
                // Any failure drops the connection so the next cycle reconnects.
                showLostConnection();
                // errorCounter is not incremented in this handler, so only failed connection tests
                // count toward the threshold that stops monitoring.
                closeConnection(tcpClient);

            }
            // Reached on every path, including after an exception, so the timer can start the next
            // cycle.
            isCommunicating = false;
        }


        /// <summary>
        /// Marks the cycle as failed for showData. errorInCommunication, which makes the timer
        /// stop monitoring, is set only once errorCounter exceeds 10.
        /// </summary>
        private void showLostConnection()
        {
            // With errorCounter at 11 or more, the next timer tick stops monitoring.
            if (errorCounter > 10)
                errorInCommunication = true;
            possibleToShowData = true;
            statusLabelText = Translations.getTextForMonitoringIsInactive(language);
            connectionStatusText = Translations.getTextForLostConnection(language);
            connectionStatus = ConnectionStatus.LostConnection;
            statusLabelColor = Color.Red;
            // Clearing the state makes showData show no controller state while the connection is
            // lost.
            kdr04State = StateKDR04.None;
        }

        /// <summary>
        /// Polls every 10 ms until no load is running or the timeout has passed. With 2000, it
        /// returns after about 2 s at most, and it blocks the calling thread the whole time.
        /// </summary>
        private void waitIfConnected(int timeoutInMiliseconds)
        {
            DateTime dt = DateTime.Now;
            while ((isCommunicating) && (dt.AddMilliseconds(timeoutInMiliseconds) >= DateTime.Now))
            {
                Thread.Sleep(10);
            }
        }

        private void closeConnection(TcpClient tcpClient)
        {
            SSSPcomFunctions.closeConnection(tcpClient);
            // Clearing the flag here lets a new loader start on the next tick, even when this is
            // called from outside loadData.
            isCommunicating = false;
        }

        /// <summary>
        /// Sets the flag to the opposite of the wanted state so the toggle handler takes the
        /// matching branch. For example, activate = false sets isMonitoringActive to true, and the
        /// click then runs the stop branch.
        /// </summary>
        private void activateOrDeactivateMonitoring(bool activate)
        {
            isMonitoringActive = !activate;
            startStopMonitoringButtonCustom_ButtonClick(new object(), new EventArgs());
        }

        private void loadAnalogDigitalInputsOutputsData(SSSP sssp)
        {
            settings.refreshAllDigitalInputsAndOutputs(sssp);
            settings.refreshAllAnalogInputsValues(sssp);
            settings.refreshAllServerInputsValues(sssp);
            settings.refreshAllServerOutputValues(sssp);

        }

        /// <summary>
        /// Reads each sensor group, then each single sensor, with one request per item, and merges
        /// each answer into settings.
        /// </summary>
        private void loadSensorsData(SSSP sssp)
        {
            foreach (var gos in settings.GroupsOfSensorsSIO02)
            {
                GroupOfSensorsSIO02 groupOfSensors = SSSPcomFunctions.getGroupOfSensorsSIO02(sssp, gos.Id, settings);
                settings.actualizeSensorsGroupData(groupOfSensors);
            }

            foreach (var sensor in settings.SensorsSIO02)
            {
                SensorSIO02 sensorSio02 = SSSPcomFunctions.getSIO02Sensor(language, sssp, sensor.Address, false);
                settings.actualizeSensorSIO02Data(sensorSio02);
            }

        }

        /// <summary>
        /// Same pattern as the sensors: one request per group of panters, then one per panter unit,
        /// each merged into settings.
        /// </summary>
        private void loadPantersData(SSSP sssp)
        {

            foreach (var gop in settings.GroupsOfPanters)
            {
                GroupOfPanters groupOfPanters = SSSPcomFunctions.getGroupOfPantersIIIUnits(sssp, gop.Id, settings);
                settings.actualizePantersGroupData(groupOfPanters);
            }

                foreach (var panter in settings.Panters)
                {
                    Panter panterIIIUnit = SSSPcomFunctions.getPanterIIIUnit(language, sssp, panter.Address, false);
                    settings.actualizePanterIIIUnitData(panterIIIUnit);
                }
        }

        private void loadMps4ModulesData(SSSP sssp)
        {
            foreach (var mps4 in settings.ModulesMPS4)
            {
                ModuleMPS4 mps4Module = SSSPcomFunctions.getMPS4Module(language, sssp, mps4.Address, false);
                settings.actualizeMPS4Data(mps4Module);
            }
        }

        /// <summary>
        /// When the advanced view is visible, loadAdvancedSettingsData already reads the per-module
        /// MDI8 details, so here they are read only when that view is hidden.
        /// </summary>
        private void loadMDI8ModulesData(SSSP sssp)
        {
            SSSPcomFunctions.getInformationsForAllModules(sssp, settings);
            if (!advancedMonitoring.Visible)
                loadAdvancedMDI8ModulesData(sssp);
        }


        /// <summary>
        /// Each array in settings is replaced as a whole by the latest values read from the
        /// controller.
        /// </summary>
        private void loadRRIandDIgIOIArraysData(SSSP sssp)
        {
            settings.RRIData = SSSPcomFunctions.getRRIValuesArray(sssp);
            settings.DigIOIData = SSSPcomFunctions.getDigIOIValuesArray(sssp);
            settings.RRIScheduleID = SSSPcomFunctions.getRRIScheduleIDArray(sssp);
            settings.RRIScheduleEventIndex = SSSPcomFunctions.getRRIScheduleEventIndexArray(sssp);
            settings.RRIState = SSSPcomFunctions.getRRIStateArray(this.sssp);
            settings.DigIOIState = SSSPcomFunctions.getDigIOIStateIDArray(this.sssp);
        }

        /// <summary>
        /// Asks for each group in every dimming section of every regulation area. Only the live
        /// fields are copied onto the existing Group object, so its configuration stays as it is.
        /// </summary>
        private void loadGroupsData(SSSP sssp)
        {
            foreach (var regArea in this.settings.RegulationAreas)
                foreach (var dimSec in regArea.DimmingSections)
                    foreach (var grp in dimSec.Groups)
                    {
                        
                        Group grpNew = SSSPcomFunctions.getGroup(sssp, grp.Address, regArea.Id);
                        grp.Level = grpNew.Level;
                        grp.State = grpNew.State;
                        grp.ActCompensation = grpNew.ActCompensation;
                        grp.RepeatDimmingTimer = grpNew.RepeatDimmingTimer;
                        grp.IsOccupiedLevelActive = grpNew.IsOccupiedLevelActive;
                        grp.HoldOnAfterDigInOffTimer = grpNew.HoldOnAfterDigInOffTimer;
                    }


        }

        /// <summary>
        /// Updates only the current level and state of each existing dimming section.
        /// </summary>
        private void loadDimSecData(SSSP sssp)
        {
            foreach (var regArea in this.settings.RegulationAreas)
                foreach (var dimSec in regArea.DimmingSections)
                {
                    
                    DimmingSection dimSecNew = SSSPcomFunctions.getDimmingSection(sssp, settings, dimSec.Id, regArea);
                    dimSec.ActLevel = dimSecNew.ActLevel;
                    dimSec.State = dimSecNew.State;
                }
        }

        /// <summary>
        /// Only the state is copied from the freshly read area.
        /// </summary>
        private void loadRegAreacData(SSSP sssp)
        {
            foreach (var regArea in this.settings.RegulationAreas)
            {
                RegulationArea regAreaNew = SSSPcomFunctions.getRegulationArea(sssp, settings, regArea.Id, false);
                regArea.State = regAreaNew.State;
            }
        }

        private void loadRegroupingSettingsData(SSSP sssp)
        {
            SSSPcomFunctions.getKDR04RegroupingSettings(sssp, settings.KDR04);
        }

        /// <summary>
        /// Reads monitoring details for every area and section, and for MPS4 modules. Sensors and
        /// panters are read only when their Group is above 0. The meter, MDI8 details and
        /// controller counters are included too.
        /// </summary>
        private void loadAdvancedSettingsData(SSSP sssp)
        {
            foreach (var regArea in settings.RegulationAreas)
            {
                SSSPcomFunctions.getRegAreaMonitoringData(sssp, regArea);

                foreach (var dimSec in regArea.DimmingSections)
                {
                    SSSPcomFunctions.getDimSecMonitoringData(sssp, dimSec);
                }

            }


            foreach (var sensor in settings.SensorsSIO02)
            {
                if (sensor.Group > 0)
                {

                    SSSPcomFunctions.getSensorSIO02AdvancedData(sssp, sensor);
                }
            }

            foreach (var panter in settings.Panters)
            {
                if (panter.Group > 0)
                {
                    SSSPcomFunctions.getPanterIIIAdvancedData(sssp, panter);
                }
            }

            foreach (var mps4 in settings.ModulesMPS4)
            {
                SSSPcomFunctions.getSMPS4AdvancedData(sssp, mps4);
            }

            if (settings.KDR04.IsEnableElectricityMeter)
                loadEletricityMeter(sssp);

            loadAdvancedMDI8ModulesData(sssp);

            SSSPcomFunctions.getActualizationMonitoringData(sssp, settings.KDR04);
            SSSPcomFunctions.getKDR04DataCounts(sssp, settings.KDR04);
        }

        /// <summary>
        /// Reads the advanced data into the existing module, then copies the live fields from a
        /// freshly read module object.
        /// </summary>
        private void loadAdvancedMDI8ModulesData(SSSP sssp)
        {
            foreach (var mdi8 in settings.ModulesMDI8)
            {
                SSSPcomFunctions.getMDI8AdvancedData(sssp, mdi8);
                ModuleMDI8 mdi8Module = SSSPcomFunctions.getMDI8Module(language, sssp, mdi8.Address, false);
                mdi8.DINValues = mdi8Module.DINValues;
                mdi8.IsTemporaryDisabled = mdi8Module.IsTemporaryDisabled;
                mdi8.State = mdi8Module.State;
                mdi8.BusState = mdi8Module.BusState;
                mdi8.ModbusError = mdi8Module.ModbusError;
            }
        }

        /// <summary>
        /// Reads the measuring settings, which fill ElectricityMeter, and adds the value with the
        /// current time to the first live chart curve. Any exception is swallowed, so a meter
        /// failure neither ends the cycle nor drops the connection.
        /// </summary>
        private void loadEletricityMeter(SSSP sssp)
        {
            try
            {
                SSSPcomFunctions.getMeasuringConfigSettings(sssp, settings.KDR04);
                decimal counterNew = settings.KDR04.ElectricityMeter;
                liveChartCurvesData[0].addCurveValue(DateTime.Now, counterNew);
                // Logs the time, the milliseconds since the previous reading and the counter
                // value.
                Debug.WriteLine(DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond.ToString("000") + " | " + Math.Round((DateTime.Now - testingTime).TotalMilliseconds, 0).ToString("000") + " - " + counterNew.ToString());
                testingTime = DateTime.Now;
            }
            catch { }
        }
        #region refresh data

        /// <summary>
        /// Runs on the UI thread and copies the data and status left by loadData into the controls.
        /// The whole body is in a try with an empty catch, so an exception in one refresh silently
        /// skips the rest of that update.
        /// </summary>
        private void showData()
        {
            try
            {
                refreshAnalogDigitalInputsOutputs();
                refreshGroupsOfSensors();
                refreshGroupOfPanters();
                refreshRegulationAreas();
                refreshDimmingSections();
                refreshGroups();
                refreshMps4ModulesData();
                refreshRegroupingData();
                showKDR04State(kdr04State);
                advancedMonitoring.actualizeData();
                mdi8Monitoring.actualizeData();

                lostConnectionLabel.Text = connectionStatusText;
                monitoringToolStripStatusLabel.Text = statusLabelText;
                monitoringToolStripStatusLabel.ForeColor = statusLabelColor;
                // The progress bar is shown only while the loader reports a good connection
                // through the green status color.
                if (statusLabelColor == Color.Green)
                    monitoringToolStripProgressBar.Visible = true;
                else
                    monitoringToolStripProgressBar.Visible = false;
                lastMonitoringTimeToolStripStatusLabel.Text = settings.KDR04.LastSuccessfulLoadDataTime.ToLongTimeString();
                if (this.ActiveControl.Name != backPanelForMoveableUserControls.Name)
                {
                }

                if (settings.KDR04.IsEnableElectricityMeter)
                {
                    decimal newValue = settings.KDR04.ElectricityMeter;
                    // The value is scaled by ten and cast to int, which cuts toward zero. For
                    // example, 123.45 becomes 1234.
                    setElectrometer((int)(newValue * 10));

                    // Consumption data is recalculated and saved at most once every oneTimeStep
                    // minutes. For example, with a step of 15, a refresh at 10:00 is followed by
                    // the next save on the first redraw after 10:15.
                    if (lastConsumptionRefresh.AddMinutes(oneTimeStep) < DateTime.Now)
                    {
                        displayedPeriodChanged();
                        saveConsumptionDataToFile(settings.KDR04.Id);
                        lastConsumptionRefresh = DateTime.Now;
                    }
                }


            }
            catch (Exception)
            {

            }
        }
        #endregion refresh data

        /// <summary>
        /// Gives the version label the width left after the other visible items and their margins.
        /// For example, a width of 800, 500 used by the others and a label margin of 4 leave 296.
        /// Math.Max keeps the width from going negative.
        /// </summary>
        private void mainStatusStrip_Layout(object sender, LayoutEventArgs e)
        {
            // stretch the status label
            int space = mainStatusStrip.DisplayRectangle.Width;
            foreach (ToolStripItem item in mainStatusStrip.Items)
            {
                if (item != versionToolStripStatusLabel && item.Visible)
                {
                    space -= item.Width;
                    space -= item.Margin.Horizontal;
                }
            }
            versionToolStripStatusLabel.Width = Math.Max(0, space - versionToolStripStatusLabel.Margin.Horizontal);
        }

        private void refreshAnalogDigitalInputsOutputs()
        {
            //refreshing DIn
            for (byte i = 0; i < 8; i++)
            {
                setColorForDinPanels(i);
            }

            //refreshing Dout
            for (byte i = 0; i < 4; i++)
            {
                setColorForDoutPanels(i);
            }

            //refreshing Analog
            analogInput1DataLabel.Text = settings.AnalogInputs[0].AvgCalValue.ToString();
            // A value equal to MinValue or MaxValue counts as in range. For example, with a range
            // of 10 to 90, a value of 95 turns red with a tooltip ending in "(10% - 90%)".
            if ((settings.AnalogInputs[0].AvgCalValue > settings.AnalogInputs[0].MaxValue) || (settings.AnalogInputs[0].AvgCalValue < settings.AnalogInputs[0].MinValue))
            {
                analogInput1DataLabel.ForeColor = Color.Red;
                toolTip.SetToolTip(analogInput1DataLabel, Translations.getTextForValueOutOfRange(language) + " (" + settings.AnalogInputs[0].MinValue.ToString() + "% - " + settings.AnalogInputs[0].MaxValue.ToString() + "%)");
            }
            else
            {
                analogInput1DataLabel.ForeColor = Color.Black;
                toolTip.SetToolTip(analogInput1DataLabel, "");
            }

            analogInput2DataLabel.Text = settings.AnalogInputs[1].AvgCalValue.ToString();
            if ((settings.AnalogInputs[1].AvgCalValue > settings.AnalogInputs[1].MaxValue) || (settings.AnalogInputs[1].AvgCalValue < settings.AnalogInputs[1].MinValue))
            {
                analogInput2DataLabel.ForeColor = Color.Red;
                toolTip.SetToolTip(analogInput2DataLabel, Translations.getTextForValueOutOfRange(language) + " (" + settings.AnalogInputs[1].MinValue.ToString() + "% - " + settings.AnalogInputs[1].MaxValue.ToString() + "%)");
            }
            else
            {
                analogInput2DataLabel.ForeColor = Color.Black;
                toolTip.SetToolTip(analogInput2DataLabel, "");
            }

            analogInput3DataLabel.Text = settings.AnalogInputs[2].AvgCalValue.ToString();
            if ((settings.AnalogInputs[2].AvgCalValue > settings.AnalogInputs[2].MaxValue) || (settings.AnalogInputs[2].AvgCalValue < settings.AnalogInputs[2].MinValue))
            {
                analogInput3DataLabel.ForeColor = Color.Red;
                toolTip.SetToolTip(analogInput3DataLabel, Translations.getTextForValueOutOfRange(language) + " (" + settings.AnalogInputs[2].MinValue.ToString() + "% - " + settings.AnalogInputs[2].MaxValue.ToString() + "%)");
            }
            else
            {
                analogInput3DataLabel.ForeColor = Color.Black;
                toolTip.SetToolTip(analogInput3DataLabel, "");
            }

            analogInput4DataLabel.Text = settings.AnalogInputs[3].AvgCalValue.ToString();
            if ((settings.AnalogInputs[3].AvgCalValue > settings.AnalogInputs[3].MaxValue) || (settings.AnalogInputs[3].AvgCalValue < settings.AnalogInputs[3].MinValue))
            {
                analogInput4DataLabel.ForeColor = Color.Red;
                toolTip.SetToolTip(analogInput4DataLabel, Translations.getTextForValueOutOfRange(language) + " (" + settings.AnalogInputs[3].MinValue.ToString() + "% - " + settings.AnalogInputs[3].MaxValue.ToString() + "%)");
            }
            else
            {
                analogInput4DataLabel.ForeColor = Color.Black;
                toolTip.SetToolTip(analogInput4DataLabel, "");
            }
        }

        /// <summary>
        /// Finds controls by matching Id. Each control is updated once for every data entry with
        /// the same Id.
        /// </summary>
        private void refreshGroupsOfSensors()
        {
            foreach (GroupOfSensorsSIO02 gos in settings.GroupsOfSensorsSIO02)
            {
                foreach (GroupOfSensorsUserControl gosUserControl in gosUserControls)
                {
                    if(gos.Id == gosUserControl.groupOfSensors.Id)
                    {
                        gosUserControl.updateDataForSensors(gos);
                    }
                }
            }
        }

        private void refreshGroupOfPanters()
        {
            foreach (GroupOfPanters gop in settings.GroupsOfPanters)
            {
                foreach (GroupOfPantersUserControl gopUserControl in gopUserControls)
                {
                    if (gop.Id == gopUserControl.groupOfPanters.Id)
                    {
                        gopUserControl.updateDataForPanters(gop);
                    }
                }
            }
        }

        private void refreshDimmingSections()
        {
            foreach (RegulationArea reg in settings.RegulationAreas)
            {
                foreach (DimmingSection dimSec in reg.DimmingSections)
                {
                    foreach (DimmingSectionUserControl dimSecUserControl in dimSecUserControls)
                    {
                        if(dimSecUserControl.dimSec.Id == dimSec.Id)
                        {
                            dimSecUserControl.updateDataForDimSec(dimSec, settings.KDR04.LastSuccessfulLoadDataTime);
                        }
                    }
                }
            }
        }

        private void refreshRegulationAreas()
        {
            foreach (RegulationArea reg in settings.RegulationAreas)
            {

                foreach (RegulationAreaUserControl regUserControl in regAreaUserControls)
                {
                    if (reg.Id == regUserControl.regArea.Id)
                    {
                        regUserControl.updateDataForRegArea(reg, settings);
                        // For each group of panters used in this area's dimming sections, adds its
                        // total consumption with the current time to the area control.
                        List<Byte> gopIds = reg.getListOfGroupsOfPantersIdsInAllDimSec();
                        foreach (GroupOfPanters gop in settings.GroupsOfPanters)
                            if (gopIds.Contains(gop.Id))
                                regUserControl.addValueToList(gop.Id, (decimal)gop.ConsumptionTotal, DateTime.Now);
                        
                    }
                }


            }
        }

        /// <summary>
        /// A control matches only when both the group Address and the regulation area Id agree.
        /// Percent controls and motion controls are checked separately.
        /// </summary>
        private void refreshGroups()
        {
            foreach (RegulationArea reg in settings.RegulationAreas)
            {

                foreach (Group grp in reg.Groups)
                {
                    foreach (GroupPercLevelUserControl grpPercUserControl in percGroupsUserControls)
                    {
                        if ((grpPercUserControl.group.Address == grp.Address) && (grpPercUserControl.regArea.Id == reg.Id))
                        {
                            grpPercUserControl.updateDataForGroup(grp, settings.KDR04.LastSuccessfulLoadDataTime);
                        }
                    }
                    foreach (GroupMotionUserControl grpMotionUserControl in motionGroupsUserControls)
                    {
                        if ((grpMotionUserControl.group.Address == grp.Address) && (grpMotionUserControl.regArea.Id == reg.Id))
                        {   
                            grpMotionUserControl.updateDataForGroup(grp, reg, settings, settings.KDR04.LastSuccessfulLoadDataTime);
                        }
                    }
                }


            }

        }

        private void refreshMps4ModulesData()
        {
            foreach (ModuleMPS4 mps4 in settings.ModulesMPS4)
            {
                foreach (var mps4UC in mps4UserControls)
                {
                    if (mps4.Address == mps4UC.mps4.Address)
                    {
                        mps4UC.updateDataForMPS4Module(mps4);
                    }
                }
            }
        }

        /// <summary>
        /// Called on every tick, even while a load is running, so the indicator reacts without
        /// waiting for showData.
        /// </summary>
        private void refreshOnlyRegroupingStatus()
        {

            if (settings.KDR04.RegroupingMonitoring.Running)
            {
                regroupingRunningLabel.BackColor = Color.LimeGreen;
                restertRegroupingButtonCustom.Enabled = true;
            }
            else
            {
                regroupingRunningLabel.BackColor = Color.Red;
                // While regrouping is scheduled but not running, the label is WhiteSmoke on even
                // seconds and red on odd ones, so it blinks once per second.
                if ((settings.KDR04.RegroupingMonitoring.State == StateRegrouping.Scheduled) && (DateTime.Now.Second % 2 == 0))
                {
                    regroupingRunningLabel.BackColor = Color.WhiteSmoke;
                }

                restertRegroupingButtonCustom.Enabled = false;
            }

        }
    }
}
