/*
 * Moves the controller configuration between a .kdr file, the form and the KDR04 device.
 * openSchedule deserializes a file into this.settings and then walks every part of it, filling
 * null lists and objects, zero intervals and all-zero time windows with defaults, and moving
 * two-state compensation lists into the first regulation area, so the rest of the form can use a
 * complete object. saveScheduleAs serializes this.settings back to a file. Device transfers open a
 * TcpClient, wrap its stream in an SSSP stored in this.sssp, and run a worker inside a modal
 * ProgressForm. The workers shown here report failure by putting the exception in e.Result, and
 * the button handlers wrap each step with disabling and re-enabling of the periodic state refresh
 * and of the form's buttons and panels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.Forms;
using KDR04Programmer.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.ComponentModel;
using System.Diagnostics;



namespace KDR04Programmer
{
    public partial class MainForm : Form
    {
        #region loadSchedulr

         /// <summary>
        /// openSchedule
        /// </summary>
        private bool openSchedule()
        {
            // Any exception from the dialog, the deserializer or the normalization below lands in
            // the catch. Because this.settings is replaced before normalization starts, a failure
            // part-way leaves a partly processed object assigned until resetSettings is called
            // there.
            try
            {
               

                string fname = "";
                OpenFileDialog open = new OpenFileDialog();

                // The same filter string is used by saveScheduleAs, so files saved there show up
                // in this dialog.
                open.Filter = Constants.ApplicationName + " súbor (*.kdr)|*.kdr";
                open.Title = Translations.getTextForSelectKDR04SettingsFromFile(language);

                // Cancelling skips the whole block and falls through to return false with
                // this.settings unchanged.
                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fname = open.FileName;

                    Serializer serializer = new Serializer();
                    Settings newSettings = new Settings();

                    // Everything below treats null lists or objects and zero values in the
                    // deserialized result as not present and fills them. Later code and
                    // sendAllSettings can then iterate and dereference them without checks.
                    newSettings = serializer.deSerialize(fname);

                    // From here on every normalizing step edits the live settings object in place.
                    this.settings = newSettings;

                    
                 
                    // The controller address stored in the file is discarded in favour of the
                    // address currently in the IP control, so loading a file does not change which
                    // controller the form talks to.
                    this.settings.IPADDRESS = this.ipAddressControl1.Text;
                 

                    // Many later steps dereference this.settings.KDR04 (MDI8 and RS485 settings,
                    // intervals), so it must exist before them.
                    if (this.settings.KDR04 == null) this.settings.KDR04 = new KDR04ProgrammerLib.KDR04();

                    // Each sensor entry in a group is replaced by whatever
                    // this.settings.getSensorSIO02 returns for that entry's address, so the group
                    // holds the settings-level lookup result instead of its deserialized entry.
                    foreach (KDR04ProgrammerLib.GroupOfSensorsSIO02 group in this.settings.GroupsOfSensorsSIO02)
                    {
                        for (int i = 0; i < group.Sensors.Count; i++)
                        {
                            KDR04ProgrammerLib.SensorSIO02 sensor = this.settings.getSensorSIO02(group.Sensors[i].Address);
                            group.Sensors[i] = sensor;
                        }
                    }

                    // Same replacement for panter groups, looked up by panter address through
                    // getPanter.
                    foreach (KDR04ProgrammerLib.GroupOfPanters group in this.settings.GroupsOfPanters)
                    {
                        for (int i = 0; i < group.Panters.Count; i++)
                        {
                            KDR04ProgrammerLib.Panter panter = this.settings.getPanter(group.Panters[i].Address);
                            group.Panters[i] = panter;
                        }
                    }

                    foreach (KDR04ProgrammerLib.ModuleMPS4 module in this.settings.ModulesMPS4)
                    {
                        // Input and output values are never taken from the file. Each MPS4 module
                        // gets fresh four-element arrays of zeros on every load.
                        module.InputValues = new ushort[4];
                        module.OutputValues = new ushort[4];
                        if(module.AdvancedData == null) module.AdvancedData = new SensorSIO02AndMPS4AdvancedData();
                    }

                    foreach (KDR04ProgrammerLib.RegulationArea regArea in this.settings.RegulationAreas)
                    {
                        // Ids 0 to 3 are kept as stored. A larger id, for example 5, is replaced
                        // by the value of getFirstAvailableRegulationAreaId cast to a byte. This
                        // runs before default names and RegroupingId are derived from the id
                        // further down, so those use the new id.
                        if (regArea.Id > 3)
                        {
                            regArea.Id = (byte)this.settings.getFirstAvailableRegulationAreaId();
                        }

                        if (regArea.TwoStateCompensationsData == null) regArea.TwoStateCompensationsData = new List<ScheduleData>();
                    }

                    foreach (KDR04ProgrammerLib.GroupOfPanters groupOfPanters in this.settings.GroupsOfPanters)
                    {

                        // Settings-level panter groups get an empty dimming list here. Dimming
                        // sections repoint to these same objects below, so they see the filled
                        // list too.
                        if (groupOfPanters.GroupsForDimming == null) groupOfPanters.GroupsForDimming = new List<byte>();
                    }


                    //---vnutorny prepocet - dvojstavovy posun na kazdu regulacnu oblast
                    //pre spatnu kompatibilitu
                    if (this.settings.TwoStateCompensations.Count > 0)
                    {
                        // Two-state compensations held at the settings level are rebuilt as
                        // ScheduleData in the first regulation area, replacing whatever that area
                        // held. The settings-level list is emptied afterwards even when there is
                        // no area, so in that case its entries are dropped.
                        if (this.settings.RegulationAreas.Count > 0)
                        {
                            //pre istotu vymazem....
                            this.settings.RegulationAreas[0].TwoStateCompensationsData.Clear();

                            // Each entry is converted by the ScheduleData constructor and appended
                            // in the original order.
                            foreach (KDR04ProgrammerLib.TwoStateCompensation twoStateCompensation in this.settings.TwoStateCompensations)
                            {
                                ScheduleData temp = new ScheduleData(twoStateCompensation);
                                this.settings.RegulationAreas[0].TwoStateCompensationsData.Add(temp);
                            }
                        }
                        // Emptying the list keeps this conversion from running again on the same
                        // object. saveScheduleAs also empties it before writing.
                        this.settings.TwoStateCompensations.Clear();
                    }

                    //---vnutorny prepocet - dvojstavovy posun pre 1.2.1.x
                    if (this.settings.RegulationAreas.Count > 0)
                    {
                        // Only the first regulation area's own TwoStateCompensations list is
                        // converted this way. Other areas keep theirs untouched, and a null list
                        // skips the step.
                        if (this.settings.RegulationAreas[0].TwoStateCompensations != null)
                        {
                            // With an empty list nothing is converted and the area's ScheduleData
                            // list is not cleared, but the empty list is still cleared below.
                            if (this.settings.RegulationAreas[0].TwoStateCompensations.Count > 0)
                            {
                                //pre istotu vymazem....
                                this.settings.RegulationAreas[0].TwoStateCompensationsData.Clear();

                                foreach (KDR04ProgrammerLib.TwoStateCompensation twoStateCompensation in this.settings.RegulationAreas[0].TwoStateCompensations)
                                {
                                    ScheduleData temp = new ScheduleData(twoStateCompensation);
                                    this.settings.RegulationAreas[0].TwoStateCompensationsData.Add(temp);
                                }
                            }
                            this.settings.RegulationAreas[0].TwoStateCompensations.Clear();
                        }
                    }


                    foreach (KDR04ProgrammerLib.RegulationArea regArea in this.settings.RegulationAreas)
                    {
                        // A stored interval below the area's minimum duration is raised to it.
                        // With a minimum of 10 and a stored 4 the result is 10, while a stored 15
                        // stays 15.
                        UInt16 minimum = regArea.getDimmingIntervalMinimumDuration();
                        if (regArea.DimmingInterval < minimum) regArea.DimmingInterval = minimum;

                        //---vnutorny prepocet dimovacich sekcii
                        foreach (KDR04ProgrammerLib.DimmingSection dimSec in regArea.DimmingSections)
                        {
                            //---vnutorny prepocet - dennych svietidiel, kedze nepoznam ci bola v nastveniach vyplnena min a max hodnota pre den 
                            if (dimSec.MinDayDimmingValue == 0 && dimSec.MaxDayDimmingValue == 0)
                            {
                                // Both day limits at zero are read as never set. The day limits
                                // copy the general min and max, and the night limits are forced to
                                // 30 and 100 whatever the file held.
                                dimSec.MinDayDimmingValue = dimSec.MinDimmingValue;
                                dimSec.MaxDayDimmingValue = dimSec.MaxDimmingValue;

                                //na noci natvrdo....
                                dimSec.MinNightDimmingValue = 30;
                                dimSec.MaxNightDimmingValue = 100;                                
                            }

                            //treba doplnit ked sa udpatne zo starsej verzie.... aby tam nebol cudny cas -> napriklad nectiste 00:00 - 00:00
                            if (dimSec.StartOfDayTime.Hour == 0 && dimSec.StartOfDayTime.Minute == 0 && dimSec.EndOfDayTime.Hour == 0 && dimSec.EndOfDayTime.Minute == 0)
                            {
                                // A window whose start and end are both 00:00 (only hour and
                                // minute are compared, not the date) counts as unset and becomes
                                // today 06:00 to 22:00. A window such as 00:00 to 12:00 is kept.
                                dimSec.StartOfDayTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0);
                                dimSec.EndOfDayTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 0, 0);
                            }

                            //---vnutorny prepocet - kvoli dimovaniu z dennych do noci - potrebujem urcit kedy je den a kedy noc 
                            if (dimSec.StartTimeOfOnCompensation.Hour == 0 && dimSec.StartTimeOfOnCompensation.Minute == 0 && dimSec.EndTimeOfOnCompensation.Hour == 0 && dimSec.EndTimeOfOnCompensation.Minute == 0)
                            {
                                // Same all-zero rule and 06:00 to 22:00 default for the
                                // on-compensation window. Each window pair is checked on its own.
                                dimSec.StartTimeOfOnCompensation = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0);
                                dimSec.EndTimeOfOnCompensation =   new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 0, 0);
                            }
                            if (dimSec.StartTimeOfMixedMode.Hour == 0 && dimSec.StartTimeOfMixedMode.Minute == 0 && dimSec.EndTimeOfMixedMode.Hour == 0 && dimSec.EndTimeOfMixedMode.Minute == 0)
                            {
                                // Same rule for the mixed-mode window.
                                dimSec.StartTimeOfMixedMode = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0);
                                dimSec.EndTimeOfMixedMode   = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 0, 0);
                            }

                            //23.2.2010 - casu zakazu prejazdu osoby skupinou nov
                            if (dimSec.StartTimeOfBlockingMotion.Hour == 0 && dimSec.StartTimeOfBlockingMotion.Minute == 0 && dimSec.EndTimeOfBlockingMotion.Hour == 0 && dimSec.EndTimeOfBlockingMotion.Minute == 0)
                            {
                                // Same rule for the window that blocks motion triggers.
                                dimSec.StartTimeOfBlockingMotion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 6, 0, 0);
                                dimSec.EndTimeOfBlockingMotion = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 0, 0);
                            }

                            // Missing monitoring data and digital-input name are filled so later
                            // code can use them without null checks.
                            if (dimSec.MonitoringData == null) dimSec.MonitoringData = new DimSecMonitoringData();
                            if (dimSec.NameOfDigInForTwoStateComp == null) dimSec.NameOfDigInForTwoStateComp = "";
                            // The fallback name is the translated label plus the section id, e.g.
                            // id 2 gives the label followed by " 2".
                            if (dimSec.Name == null) dimSec.Name = Translations.getTextForDimmingSectionNameHighFirstLiteral(language) + " " + dimSec.Id.ToString();

                            //---vnutorny prepocet - GroupsOfPanters v DimSec - od verzie 1.1.2.0 sa aj v DimSec nachadzaju Panters Skupiny....
                            for (int i = 0; i < dimSec.GroupsOfPanters.Count; i++)
                            {
                                // Each panter group listed in the section is replaced by the
                                // settings-level group with the same Id, so both lists hold one
                                // shared object. If no Id matches, the deserialized copy stays in
                                // the section.
                                foreach (KDR04ProgrammerLib.GroupOfPanters original in this.settings.GroupsOfPanters)
                                {
                                    if (original.Id == dimSec.GroupsOfPanters[i].Id)
                                    {
                                        dimSec.GroupsOfPanters[i] = original;
                                        break;
                                    }
                                }

                                // Needed for groups that found no match, since only settings-level
                                // groups were filled earlier.
                                if (dimSec.GroupsOfPanters[i].GroupsForDimming == null) dimSec.GroupsOfPanters[i].GroupsForDimming = new List<byte>();

                                //esteze vnutorny prepocet aby som nastavil Id Regroupovania v GroupsOfPanters
                                dimSec.GroupsOfPanters[i].RegroupingId = regArea.Id;
                            }


                            //do 1.1.0 nebolo
                            if (dimSec.HoldOnAfterDigInOff == 0) dimSec.HoldOnAfterDigInOff = new DimmingSection().HoldOnAfterDigInOff;

                            // A null occupied-level list is taken as these fields being absent
                            // from the file. The two constant values are then also reset to
                            // DimmingSection defaults, overwriting what was read.
                            if (dimSec.OccupiedLevelSchedulesIds == null)
                            {
                                dimSec.OccupiedLevelSchedulesIds = new List<byte>();
                                dimSec.PercLevelConstantValue = new DimmingSection().PercLevelConstantValue;
                                dimSec.OccupiedLevelConstantValue = new DimmingSection().OccupiedLevelConstantValue;
                            }

                            // Empty lists instead of null let the UI and the send code iterate the
                            // section's schedule and mixed-mode references.
                            if (dimSec.PercLevelSchedulesIds == null)
                            {
                                dimSec.PercLevelSchedulesIds = new List<byte>();                                
                            }

                            if (dimSec.DimmingSectionForMixedMode == null)
                            {
                                dimSec.DimmingSectionForMixedMode = new List<byte>();
                            }
                        }

                        
                        //---vnutorny prepocet - kvoli casovacom v regulacnej oblasti....
                        if (regArea.LuxRequestSchedulesData == null)
                            regArea.LuxRequestSchedulesData = new List<ScheduleData>();

                        // The area's schedule lists are created empty when null, so the schedule
                        // loops here and in sendAllSettings can iterate them.
                        if (regArea.PercentageLevelSchedulesData == null)
                            regArea.PercentageLevelSchedulesData = new List<ScheduleData>();

                        if(regArea.CompensationsSchledulesData == null)
                            regArea.CompensationsSchledulesData = new List<ScheduleData>();

                        // The default name uses the area id after any renumbering done above.
                        if (regArea.Name == null) regArea.Name = Translations.getTextForRegulationAreaNameHighFirstLiteral(language) + " " + regArea.Id.ToString();

                        //---14.7.2008 - oznamujem KLASICKU zmenu v indexacii - kvoli starsiemu nastaveniu, kedze ked starsie nastavenia obsahuju napriklad TwoStateCompensationsData pre 1.2.0.0, tak by sa mali upravit pre 3            
                        if (this.settings.ApplicationVersionFromDeserialization[0] == 1 && this.settings.ApplicationVersionFromDeserialization[1] <= 1)
                        {
                            // Shown when the stored version's first two parts are 1 and 0 or 1.
                            // The check sits inside the area loop, so the notice appears once per
                            // regulation area and not at all when there are none. The version
                            // array needs four elements, otherwise the indexing throws into the
                            // catch.
                            System.Windows.Forms.MessageBox.Show("Loaded settings saved from older aplication with version: " + this.settings.ApplicationVersionFromDeserialization[0].ToString() + "." + this.settings.ApplicationVersionFromDeserialization[1].ToString() + "." +
                                this.settings.ApplicationVersionFromDeserialization[2].ToString() + "." + this.settings.ApplicationVersionFromDeserialization[3].ToString() + ".",
                            Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }

                        //--- u casovacov ktore zatial neboli nastavene... nastav na default int
                        foreach (ScheduleData sch in regArea.TwoStateCompensationsData)
                        {
                            // Every entry in the area's two-state list is forced to the
                            // Compensation mode, whatever mode was stored.
                            if (sch.Mode != ScheduleType.Compensation) sch.Mode = ScheduleType.Compensation;
                            //kvoli spistvovaniu - 5.1.2010 - nema vyznam posuvat tak do stredu osi...
                            if (this.settings.ApplicationVersionFromDeserialization[0] == 1 && this.settings.ApplicationVersionFromDeserialization[1] <= 1)
                            {
                                // Only for those older versions, both offsets are divided by -1.5
                                // and truncated toward zero by the int cast. 30 becomes -20 and 10
                                // becomes -6 (from -6.67).
                                sch.CompensationOn = (int)(sch.CompensationOn / -1.5);
                                sch.CompensationOff = (int)(sch.CompensationOff / -1.5);
                            }
                        }

                        
                        //---nabordel kvoli vnotorenym veciam
                        foreach (KDR04ProgrammerLib.Group group in regArea.Groups)
                        {
                            // The fallback group name is the translated label plus the group
                            // address.
                            if (group.Name == null) group.Name = Translations.getTextForGroupNameHighFirstLiteral(language) + " " + group.Address.ToString();

                            //do 1.1.0 nebolo---------------
                            if (group.HoldOnAfterDigInOff == 0) group.HoldOnAfterDigInOff = new KDR04ProgrammerLib.Group().HoldOnAfterDigInOff;

                            // As for dimming sections, a null occupied-level list also resets both
                            // constant values to the defaults of a new Group.
                            if (group.OccupiedLevelSchedulesIds == null)
                            {
                                group.OccupiedLevelSchedulesIds = new List<byte>();
                                group.PercLevelConstantValue = new KDR04ProgrammerLib.Group().PercLevelConstantValue;
                                group.OccupiedLevelConstantValue = new KDR04ProgrammerLib.Group().OccupiedLevelConstantValue;
                            }

                            if (group.PercLevelSchedulesIds == null)
                            {
                                group.PercLevelSchedulesIds = new List<byte>();
                            }

                            // The motion-mode digital input list is created empty when absent.
                            if (group.MotionModeDigIOI == null)
                            {
                                group.MotionModeDigIOI = new List<byte>();
                            }
                            //do 1.1.0 nebolo---------------
                        }
                        //---nabordel kvoli vnotorenym veciam
                    }


                    //---29.1.2010 - nekompatibilita aplikácie pri změně počtu zón na čidle. serverDataClientType u starších nastavení.
                    if (this.settings.ServerValInputs == null)
                    {
                        // A null server input array is the trigger for
                        // initializeServerInputsOutputs to set up the server inputs and outputs.
                        this.settings.initializeServerInputsOutputs();
                    }

                    //---21.2.2010 - nekompatibilita aplikácie - pridaný premenná pre RRI
                    if (this.settings.RRIScheduleID == null)
                    {
                        // Sized by Constants.RRICount with all entries zero. The event index and
                        // RRI state arrays below use the same size.
                        this.settings.RRIScheduleID = new byte[Constants.RRICount];
                    }

                   //---21.2.2010 - nekompatibilita aplikácie - pridaný premenná pre RRI
                    if (this.settings.RRIScheduleEventIndex == null)
                    {
                        this.settings.RRIScheduleEventIndex = new byte[Constants.RRICount];
                    }

                   //---21.2.2010 - nekompatibilita aplikácie - pridaný zoznam
                    if (this.settings.ModulesMDI8 == null)
                    {
                        // An empty MDI8 list lets sendAllSettings and the MDI8 view iterate
                        // without checks.
                        this.settings.ModulesMDI8 = new List<ModuleMDI8>();
                    }

                    //---21.2.2010 - nekompatibilita aplikácie - pridaný premenná pre nastaveni DIN modulu MDI8
                    if (this.settings.KDR04.Mdi8ModulesSetting == null)
                    {
                        // The KDR04 object is guaranteed non-null by the earlier step, so its
                        // nested settings can be filled here.
                        this.settings.KDR04.Mdi8ModulesSetting = new MDI8ModulesSettings();
                    }

                   
                    if (this.settings.KDR04.Rs485Settings == null)
                    {
                        // Default RS485 settings object when the file had none.
                        this.settings.KDR04.Rs485Settings = new RS485Settings();
                    }

                    //---23.2.2010 - nekompatibilita aplikácie - pridaný premenná pre stavy RRI
                    if (this.settings.RRIState == null)
                        this.settings.RRIState = new byte[Constants.RRICount];

                    //---23.2.2010 - nekompatibilita aplikácie - pridaný premenná pre stavy DIgitalnych vstupov
                    if (this.settings.DigIOIState == null)
                        this.settings.DigIOIState = new byte[Constants.DigIOICount];

                    // defaultVal is a freshly constructed Settings used only as the source of
                    // default KDR04 intervals below. Each interval is replaced only when it is
                    // zero.
                    Settings defaultVal = new Settings();
                    // Unlike the other intervals, this one falls back to the fixed value 5 rather
                    // than to defaultVal.
                    if (this.settings.KDR04.ActualizationInterval == 0)
                        this.settings.KDR04.ActualizationInterval = 5;  //5 sec

                    if (this.settings.KDR04.ServerOutputsSendingInterval == 0)
                        this.settings.KDR04.ServerOutputsSendingInterval = defaultVal.KDR04.ServerOutputsSendingInterval;

                    if (this.settings.KDR04.ConsumptionSendingInterval == 0)
                        this.settings.KDR04.ConsumptionSendingInterval = defaultVal.KDR04.ConsumptionSendingInterval;

                    if (this.settings.KDR04.ConsumptionReadingnterval == 0)
                        this.settings.KDR04.ConsumptionReadingnterval = defaultVal.KDR04.ConsumptionReadingnterval;

                    // Monitoring objects are created empty when absent so monitoring code can
                    // write into them.
                    if (this.settings.KDR04.AdvancedMonitoringData == null)
                        this.settings.KDR04.AdvancedMonitoringData = new KDR04AdvancedMonitoringData(); 

                    if (this.settings.KDR04.RegroupingMonitoring == null)
                        this.settings.KDR04.RegroupingMonitoring = new RegroupingMonitoring();

                  //--- aktualizácia informácii
                    this.settings.resetLightSourcesToDefault(false);


                    // The only path returning true. Callers show and enable the UI only on this
                    // result.
                    return true;

                }
            }
            catch (Exception e)
            {
                // The exception message is embedded in the translated error text before
                // resetSettings is called.
                System.Windows.Forms.MessageBox.Show(Translations.getTextForErrorDuringLoadingSettingsFromFile(language, e.Message), Constants.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                resetSettings();
            }
            // Reached when the dialog was cancelled or after an error was reported.
            return false;
        }

        /// <summary>
        /// resetAndSendAllSettingToDefault
        /// </summary>
        private void resetAndSendAllSettingToDefault(ProgressForm sender, DoWorkEventArgs e)
        {
            // Runs as a ProgressForm worker in a fixed order: activate config mode, reset the
            // hardware settings to default, then send everything. The numeric control's value is
            // converted to a byte, which truncates a fraction (12.7 gives 12) and throws for
            // values outside 0 to 255. Any failing step stops the later ones.
            try
            {
                //aktivuj konfiguracny mod
                SSSPcomFunctions.activateConfigMode(this.language, this.sssp, (byte)this.timeInConfigModeNumericUpDown.Value);

                //resetuj nastavenia v HW na default
                SSSPcomFunctions.resetSettingsToDefault(this.sssp);

                //nahraj vsetky nastavenia....
                sendAllSettings();
            }
            catch (Exception ex)
            {
                // The exception is stored in e.Result instead of propagating out of the worker.
                e.Result = ex;
            }
        }

        /// <summary>
        /// sendAllSettings
        /// </summary>
        private void sendAllSettings()
        {            
            //--------------------------------------------------------------------
            //  INPUTS & OUTPUTS & RRI
            //--------------------------------------------------------------------         
            SSSPcomFunctions.setAllInputsAndOutputsAndRRIAndDigIOI(this.sssp, this.settings);

            //--------------------------------------------------------------------
            //  KML, KDR04, & RS485 & MDI8
            //--------------------------------------------------------------------
            SSSPcomFunctions.setKMLConfigSettings(this.sssp, this.settings.KDR04);
            // After the I/O, RRI and KML blocks, the KDR04 configuration, regrouping, MDI8 and
            // RS485 settings are written from this.settings.KDR04. The method has no error
            // handling of its own, so the first failing call aborts the rest and its exception
            // reaches the caller, such as resetAndSendAllSettingToDefault.
            SSSPcomFunctions.setKDR04ConfigSettings(this.sssp, this.settings.KDR04);
            SSSPcomFunctions.setKDR04RegroupinggSettings(this.sssp, this.settings.KDR04);
            SSSPcomFunctions.setMDI8ModulesSettings(this.sssp, this.settings.KDR04.Mdi8ModulesSetting);
            SSSPcomFunctions.setRS485Settings(this.sssp, this.settings.KDR04);

            //--------------------------------------------------------------------
            //  LIGHT SOURCES
            //--------------------------------------------------------------------
            SSSPcomFunctions.setAllLightSources(this.sssp, this.settings);

            //--------------------------------------------------------------------
            //  PANTERS
            //--------------------------------------------------------------------
            //pridaj vsetky panters
            foreach (Panter panter in this.settings.Panters)
            {
                // Every panter unit is added with its address and consumption before the loop
                // below sends the groups, whose members are identified by address.
                SSSPcomFunctions.addNewPanterIIIUnit(this.sssp, panter.Address, panter.Consumption);
            }
            //nastav skupiny v panterch
            foreach (GroupOfPanters group in this.settings.GroupsOfPanters)
            {
                // One call per group, sending the whole group object.
                SSSPcomFunctions.setGroupOfPantersIIIUnits(this.sssp, group);
            }

            //--------------------------------------------------------------------
            //  MODULE SIO02
            //--------------------------------------------------------------------
            foreach (SensorSIO02 sensorSIO02 in this.settings.SensorsSIO02)
            {
                // Each sensor is registered first and then given its bottom and top calibration
                // pairs. The lux values are narrowed to float for the call.
                SSSPcomFunctions.addNewSensorSIO02(this.sssp, sensorSIO02.Address);
                SSSPcomFunctions.setSIO02SensorCalibrationBottomValues(this.sssp, sensorSIO02.Address, sensorSIO02.RawValueBottom, (float)sensorSIO02.LuxValueBottom);
                SSSPcomFunctions.setSIO02SensorCalibrationTopValues(this.sssp, sensorSIO02.Address, sensorSIO02.RawValueTop, (float)sensorSIO02.LuxValueTop);
            }
            foreach (GroupOfSensorsSIO02 groupOfSensorSIO02 in this.settings.GroupsOfSensorsSIO02)
            {
                // Sensor groups are sent only after every sensor has been added.
                SSSPcomFunctions.setGroupOfSensorsSIO02(this.sssp, groupOfSensorSIO02);
            }

            //--------------------------------------------------------------------
            //  MODULE MPS4 and RRI
            //--------------------------------------------------------------------
            if (this.settings.ModulesMPS4.Count > 0)
            {
                // Only the first MPS4 module in the list is sent, and nothing when the list is
                // empty. Its RRI setting follows the module itself.
                SSSPcomFunctions.addOrEditMPS4Module(this.sssp, this.settings.ModulesMPS4[0]);
                SSSPcomFunctions.setRRIForMPS4Module(this.sssp, this.settings.ModulesMPS4[0]);
            }

            //--------------------------------------------------------------------
            //  MODULES MDI8
            //--------------------------------------------------------------------
            foreach (ModuleMDI8 item in settings.ModulesMDI8)
            {
                // Each MDI8 module is added or edited by address with its remote flag, before
                // sendAllModulesMDI8 sends the collected module settings.
                SSSPcomFunctions.addOrEditMDI8Module(this.sssp, item.Address, item.IsRemoteDINmodule);
            }
            SSSPcomFunctions.sendAllModulesMDI8(this.sssp, this.settings);

            //--------------------------------------------------------------------
            //  LIGHT SOURCES
            //--------------------------------------------------------------------
            foreach (LightSource ls in this.settings.LightSources)
            {
                // Each light source is also sent individually, after the bulk setAllLightSources
                // call earlier.
                SSSPcomFunctions.setLightSource(sssp, ls);
            }

            //--------------------------------------------------------------------
            //  REGULATION AREAS
            //--------------------------------------------------------------------
            foreach (RegulationArea regArea in this.settings.RegulationAreas)
            {
                // Per area the order is: the area itself (with the true flag), its two-state
                // compensations, its groups, its schedules, then its dimming sections.
                SSSPcomFunctions.setRegulationArea(this.sssp, regArea, true);

                foreach (ScheduleData sch in regArea.TwoStateCompensationsData)
                {
                    SSSPcomFunctions.setTwoStateCompensation(this.sssp, sch, regArea);
                }
                SSSPcomFunctions.actualizeAllGroupsInRegArea(this.sssp, regArea);
                SSSPcomFunctions.actualizeAllSchedulesInRegArea(this.sssp, regArea);

                foreach (DimmingSection dimmingSc in regArea.DimmingSections)
                {
                    // Dimming sections are addressed through the id of their owning area.
                    SSSPcomFunctions.setDimmingSection(this.sssp, dimmingSc, regArea.Id);
                }
            }          
        }

        #endregion loadSchedule

        #region Export Schedule
        private void exportSettingsToFileButton_Click(object sender, EventArgs e)
        {
            // Same save path as the offline save button.
            saveScheduleAs();
        }

        private void saveScheduleAs()
        {
            // The dialog proposes Constants.SaveSettingsName with a .kdr extension added when
            // missing and uses the same filter as openSchedule.
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.DefaultExt = "kdr";
            dialog.Filter = Constants.ApplicationName + " súbor (*.kdr)|*.kdr";
            dialog.AddExtension = true;
            dialog.RestoreDirectory = true;
            dialog.Title = Translations.getTextForSelectFolderForSavingSettings(language);
            dialog.FileName = Constants.SaveSettingsName;
            dialog.DereferenceLinks = true;


            // Cancelling leaves settings and files untouched.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Serializer serializer = new Serializer();
                
                //vymaz kvoli spatnej kompatibilite 
                this.settings.TwoStateCompensations.Clear();
                
                // The settings-level two-state list is emptied on this.settings itself before
                // writing, so the file holds compensations only in the regulation areas'
                // ScheduleData lists, where openSchedule puts them.
                serializer.serializeSettings(dialog.FileName, this.settings);
            }
        }
        #endregion Export Schedule

        #region settings buttons

        private void kdr04SettingsButtonCustom_Click(object sender, EventArgs e)
        {
            // Refresh is paused while the modal settings dialog is open and resumed afterwards
            // whatever the dialog result.
            disableAutoRefreshOfKdr04State();
            KDR04SettingsForm settingsForm = new KDR04SettingsForm(this.language, this.settings);
            settingsForm.ShowDialog();

            if (settingsForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the dialog's KDR04 object replaces the current one and the status bar
                // shows its Id. On any other result the settings stay as they were.
                this.settings.KDR04 = settingsForm.KDR04;

                this.kdrIdToolStripStatusLabel.Text = Translations.getTextForIDWithColon(this.language) + this.settings.KDR04.Id.ToString();
            }
            enableAutoRefreshOfKdr04State();
        }
       
        #endregion settings buttons
      
        #region show HW info Button
        private void showHWinfoButtonCustom_Click(object sender, EventArgs e)
        {
            // The hardware usage form gets the current settings and the false flag, and nothing is
            // read back after it closes.
            ShowKDR04HardwareUsingForm temp = new ShowKDR04HardwareUsingForm(this.language, this.settings, false);
            temp.ShowDialog();
        }
        #endregion show HW info Button

        #region loadSettingsInOfflineModeButtonCustom

        private void loadSettingsInOfflineModeButtonCustom_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show(Translations.getTextForAreYouSureLoadSettingFromFile(this.language),
                Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only an explicit Yes proceeds. Otherwise nothing changes.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Settings are reset and the UI disabled before the file dialog opens, so
                // cancelling or a failed load leaves reset settings and disabled controls.
                disableAutoRefreshOfKdr04State();
                resetSettings();
                disableButtonsAndPanels();

                // Views are refilled and controls enabled only when openSchedule reports success.
                if (openSchedule())
                {
                    showAllSettings();
                    enableButtonsAndPanels();
                    // The status bar shows the Id from the loaded file's KDR04 object.
                    this.kdrIdToolStripStatusLabel.Text = Translations.getTextForIDWithColon(this.language) + this.settings.KDR04.Id.ToString();
                }
            }
        }
        #endregion loadSettingsInOfflineModeButtonCustom

        #region createNewSettingsOffline

        private void createNewSettingsOffline_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show(Translations.getTextForAreYouSureCreateNewSettings(language),
                Constants.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Starts from reset settings without touching a file or the device, then shows
                // them with the controls enabled.
                resetSettings();
                enableButtonsAndPanels();
                showAllSettings();
            }
        }
        #endregion createNewSettingsOffline

        #region saveSettingsInOfflineModeButtonCustom

        private void saveSettingsInOfflineModeButtonCustom_Click(object sender, EventArgs e)
        {
            // Same as the export button.
            saveScheduleAs();
        }
        #endregion saveSettingsInOfflineModeButtonCustom

        #region loadDataFromKDR04ButtonCustom

        /// <summary>
        /// loadDataFromKDR04ButtonCustom_Click
        /// </summary>
        private void loadDataFromKDR04ButtonCustom_Click(object sender, EventArgs e)
        {
            // Refresh stays paused for the whole exchange and is resumed at the end on every path.
            disableAutoRefreshOfKdr04State();

            // A new client is created per operation. NoDelay turns off Nagle's algorithm so small
            // protocol frames are sent at once.
            this.tcpClient = new TcpClient();
            this.tcpClient.NoDelay = true;
            // The address is probed with a timeout first, and a real connect is attempted only
            // when the probe succeeds.
            if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {                    
                    // Settings are reset before any data arrives, so a failed load leaves reset
                    // settings rather than stale ones.
                    resetSettings();
                    this.tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
                    // The SSSP over the stream is stored in this.sssp because the worker
                    // loadDevices reads it from there.
                    this.sssp = new SSSP(this.tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm sendingForm = new ProgressForm(this.language);
                    // loadDevices runs as the progress worker, and ShowDialog blocks until it has
                    // finished.
                    sendingForm.DoWork += new ProgressForm.DoWorkEventHandler(loadDevices);
                    sendingForm.ShowDialog();

                    // On OK the monitor and save actions are offered and the load button is
                    // swapped for the EEPROM save button.
                    if (sendingForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.showMonitorButtonCustom.Enabled = true;
                        this.saveSettingsInOfflineModeButtonCustom.Visible = true;

                        this.activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = false;
                        this.saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = true;
                        showAllSettings();
                        enableButtonsAndPanels();
                    }
                    else if(sendingForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                       // On Ignore the code reads sendingForm.exception. A message exactly equal
                       // to "Not compatibile" is shown as a version mismatch using the version
                       // parts read from the controller, and any other exception is rethrown into
                       // the catch below.
                       if (sendingForm.exception.Message == "Not compatibile")
                       {
                           MessageBox.Show(Translations.getTextForApplicationIsNotCompatibleWithVersion(this.language,
                                settings.KDR04.VersionKDR04.ToString() + "." + this.settings.KDR04.SubVersionKDR04.ToString(),
                                Constants.getCompatibileKDR04Version()),
                                Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                       }
                       else throw sendingForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    // Every communication error, including rethrown worker errors, ends in this
                    // one message box.
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message),
                                Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // Reached when the probe fails, and no connect is attempted.
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS),
                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // closeConnection runs on every path, including when no connection was opened.
            closeConnection(tcpClient);
            enableAutoRefreshOfKdr04State();
        }

        /// <summary>
        /// loadDevices
        /// </summary>
        private void loadDevices(ProgressForm sender, DoWorkEventArgs e)
        {
         
            try
            {
                // Start time for the debug timing trace at the end.
                DateTime startTime = DateTime.Now;

                //---nacitaj a skontroluj kompatibilitu KDR04 controlera....
                //a nastav verziu od KDR04 a jeho kompatibilitu s programom....
                //(pozor ak je toto nulove je problem - z prveho zadania)....
                SSSPcomFunctions.loadKDR04ConfigSettingsAndCheckCompatibility(this.settings, this.sssp);

                // Monitoring-only loads skip the state check and config mode activation.
                if (!this.loadingDevicesOnlyForMonitoring)
                {
                    //---do pamati si uloz stav v akom bol controler, potom ho pouzijem...
                    this.kdr04State = SSSPcomFunctions.getKDR04State(this.sssp, out this.isConnectedToServer);
                       
                    // The state is read into this.kdr04State and this.isConnectedToServer. When
                    // the device is not yet in config mode, config mode is activated for the time
                    // in the numeric control and the state is read again so these fields reflect
                    // the new mode.
                    if (this.kdr04State != StateKDR04.ConfigMode)
                    {
                        SSSPcomFunctions.activateConfigMode(this.language, this.sssp, (byte)this.timeInConfigModeNumericUpDown.Value);

                        this.kdr04State = SSSPcomFunctions.getKDR04State(this.sssp, out this.isConnectedToServer);
                    }
                } 

                //nacitaj vsetky nastavenia....
                SSSPcomFunctions.loadAllSettings(this.language, this.settings, this.sssp, this.language);

                // Prints only the seconds and milliseconds parts of the elapsed time, dropping
                // minutes. 3.045 s prints "3:45", and a whole 2 s prints "2:" because "####"
                // writes nothing for zero.
                Debug.WriteLine((DateTime.Now - startTime).Seconds.ToString() + ":" + (DateTime.Now - startTime).Milliseconds.ToString("####"));
            }
            catch (Exception ex)
            {
                // Any failure, including the compatibility check, is handed back through e.Result.
                e.Result = ex;
            }
        }

        /// <summary>
        /// showAllSettings
        /// </summary>
        private void showAllSettings()
        {
            //---funkcie, ktore rozbaluju schedule do prehladnejsej struktury....
            this.refreshButtonsForSensorsSIO02();

            this.refreshRichTextBoxForModulesMDI8();

            this.refreshButtonsForPanters();

            this.refreshGroupOfPantersCombobox();

            this.refreshGroupsOfSensorsSIO02Combobox();

            this.refreshRegAreasCombobox();

            this.refreshModulesMPS4Buttons();

            // The panel is made visible only after every view has been refilled from the current
            // settings.
            this.settingsPanel.Visible = true;
        }
        #endregion loadDataFromKDR04ButtonCustom

        #region saveSettingsToEEPROMandActivateAutomaticModeButton

        /// <summary>
        /// saveSettingsToEEPROMandActivateAutomaticModeButton_Click
        /// </summary>
        private void saveSettingsToEEPROMandActivateAutomaticModeButton_Click(object sender, EventArgs e)
        {
            // Refresh stays paused for the whole exchange and is resumed at the end on every path.
            disableAutoRefreshOfKdr04State();

            this.tcpClient = new TcpClient();
            this.tcpClient.NoDelay = true;
            // As when loading, a timed probe guards the real connect.
            if (SSSPcomFunctions.TestConnection(this.settings.IPADDRESS, Constants.PORT, Constants.TCP_CONNECT_TIMEOUT))
            {
                try
                {
                    this.tcpClient.Connect(this.settings.IPADDRESS, Constants.PORT);
                    this.sssp = new SSSP(this.tcpClient.GetStream(), Constants.readTimeout2s, Constants.writeTimeout3s);

                    ProgressForm sendingForm = new ProgressForm(this.language);
                    // The progress window shows the config mode deactivation text while the worker
                    // runs.
                    sendingForm.DefaultStatusText = Translations.getTextForCONFIGmodeDeactivationProgressText(this.language);
                    sendingForm.DoWork += new ProgressForm.DoWorkEventHandler(saveSettingsToEEPROMandActivateAutomaticMode);
                    sendingForm.ShowDialog();

                    // On OK the controls are disabled, the settings panel hidden and the load
                    // button offered again in place of this one.
                    if (sendingForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        disableButtonsAndPanels();
                        this.settingsPanel.Visible = false;

                        this.saveSettingsToEEPROMandActivateAutomaticModeButton.Visible = false;
                        this.activateConfingAndLoadDataFromKDR04ButtonCustom.Visible = true;
                    }
                    else if (sendingForm.DialogResult == System.Windows.Forms.DialogResult.Ignore)
                    {
                        // A worker exception whose message is exactly "NOT ACTIVE CONFIG MODE"
                        // gets its own message, and any other is rethrown into the catch below.
                        if (sendingForm.exception.Message.Equals("NOT ACTIVE CONFIG MODE"))
                        {
                            MessageBox.Show(Translations.getTextForCannotExecuteRequestNotActivateConfigMode(this.language), Constants.ApplicationName,
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            throw sendingForm.exception;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Translations.getTextForErrorInCommunicationWithKDR04ControllerAndMessage(this.language, ex.Message),
                                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Translations.getTextForConnectionToKDR04ControllerAtAddressFailed(this.language, this.settings.IPADDRESS),
                    Constants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // closeConnection runs on every path, including when the probe failed.
            closeConnection(tcpClient);
            enableAutoRefreshOfKdr04State();
        }
        #endregion saveSettingsToEEPROMandActivateAutomaticModeButton
    }
}
