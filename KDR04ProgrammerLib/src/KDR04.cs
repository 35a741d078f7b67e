using System;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Fields marked NonSerialized are skipped by binary serialization, and field initializers do
    /// not run on deserialization. So regroupingMonitoring and advancedMonitoringData come back
    /// null, and lastSuccessfulLoadDataTime comes back as DateTime.MinValue. Set them again before
    /// calling getRemainingTime or getActualizationCategory.
    /// </summary>
    [Serializable]
    public class KDR04
    {
        private StateKDR04 state = StateKDR04.Start;
        private byte startTime = 10;
        private byte versionKDR04 = 0x00;
        private byte subVersionKDR04 = 0x00;
        private byte versionKML = 0x00;
        private byte subVersionKML = 0x00;
        private ushort id = 1;
        private byte[] macAddressLAN2 = new byte[6];
        private ushort serverSyncInterval = 30;
        private ushort serverCommTimeout = 1000;
        private byte regroupingLevel = 70;
        private byte countOfCommandsInOneSequence = 1;
        private byte pauseBetweenCommandsInOneSequence = 1;
        private byte actualizationInterval = 5;
        private ushort serverOutputsSendingInterval = 5;
        private ushort consumptionSendingInterval = 60;
        private ushort consumptionReadingnterval = 10;
        bool isEnableElectricityMeter = false;
        private ushort impulseConstantPerKWh = 3200;
        private decimal electricityMeter = 0;
        private bool isEnableDST = false;
        [NonSerialized]
        private RegroupingMonitoring regroupingMonitoring = new RegroupingMonitoring();
        private byte threeWordCommandTime = 40;
        private RS485Settings rs485Settings = new RS485Settings();
        private MDI8ModulesSettings mdi8ModulesSetting = new MDI8ModulesSettings();
        [NonSerialized]
        private KDR04AdvancedMonitoringData advancedMonitoringData = new KDR04AdvancedMonitoringData();
        [NonSerialized]
        private DateTime lastSuccessfulLoadDataTime = DateTime.Now;


        public StateKDR04 State
        {
            get { return state; }
            set { state = value; }
        }
        public byte VersionKDR04
        {
            get { return versionKDR04; }
            set { versionKDR04 = value; }
        }
        public byte SubVersionKDR04
        {
            get { return subVersionKDR04; }
            set { subVersionKDR04 = value; }
        }
        public byte StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        public byte VersionKML
        {
            get { return versionKML; }
            set { versionKML = value; }
        }
        public byte SubVersionKML
        {
            get { return subVersionKML; }
            set { subVersionKML = value; }
        }
        public ushort Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// The setter accepts any array, but getMacAddressForLAN2 needs at least six elements.
        /// </summary>
        public byte[] MacAddressLAN2
        {
            get { return macAddressLAN2; }
            set { macAddressLAN2 = value; }
        }
        public ushort ServerSyncInterval
        {
            get { return serverSyncInterval; }
            set { serverSyncInterval = value; }
        }
        public ushort ServerCommTimeout
        {
            get { return serverCommTimeout; }
            set { serverCommTimeout = value; }
        }
        public byte RegroupingLevel
        {
            get { return regroupingLevel; }
            set { regroupingLevel = value; }
        }
        /// <summary>
        /// getRemainingTime divides by this, so it must stay above 0.
        /// </summary>
        public byte CountOfCommandsInOneSequence
        {
            get { return countOfCommandsInOneSequence; }
            set { countOfCommandsInOneSequence = value; }
        }
        /// <summary>
        /// getRemainingTime adds this once per complete sequence of commands.
        /// </summary>
        public byte PauseBetweenCommandsInOneSequence
        {
            get { return pauseBetweenCommandsInOneSequence; }
            set { pauseBetweenCommandsInOneSequence = value; }
        }
        public byte ActualizationInterval
        {
            get { return actualizationInterval; }
            set { actualizationInterval = value; }
        }
        public ushort ServerOutputsSendingInterval
        {
            get { return serverOutputsSendingInterval; }
            set { serverOutputsSendingInterval = value; }
        }
        public ushort ConsumptionSendingInterval
        {
            get { return consumptionSendingInterval; }
            set { consumptionSendingInterval = value; }
        }
        public ushort ConsumptionReadingnterval
        {
            get { return consumptionReadingnterval; }
            set { consumptionReadingnterval = value; }
        }
        public bool IsEnableElectricityMeter
        {
            get { return isEnableElectricityMeter; }
            set { isEnableElectricityMeter = value; }
        }
        public ushort ImpulseConstantPerKWh
        {
            get { return impulseConstantPerKWh; }
            set { impulseConstantPerKWh = value; }
        }

        public decimal ElectricityMeter
        {
            get { return electricityMeter; }
            set { electricityMeter = value; }
        }
        public bool IsEnableDST
        {
            get { return isEnableDST; }
            set { isEnableDST = value; }
        }

        public RegroupingMonitoring RegroupingMonitoring
        {
            get { return regroupingMonitoring; }
            set { regroupingMonitoring = value; }
        }
        /// <summary>
        /// getRemainingTime divides the product of command count and this value by 10, so 3
        /// commands at 40 add 12.
        /// </summary>
        public byte ThreeWordCommandTime
        {
            get { return threeWordCommandTime; }
            set { threeWordCommandTime = value; }
        }
        public RS485Settings Rs485Settings
        {
            get { return rs485Settings; }
            set { rs485Settings = value; }
        }
        public MDI8ModulesSettings Mdi8ModulesSetting
        {
            get { return mdi8ModulesSetting; }
            set { mdi8ModulesSetting = value; }
        }
        public KDR04AdvancedMonitoringData AdvancedMonitoringData
        {
            get { return advancedMonitoringData; }
            set { advancedMonitoringData = value; }
        }

        /// <summary>
        /// Starts at the construction time of the object, taken from DateTime.Now in local time.
        /// </summary>
        public DateTime LastSuccessfulLoadDataTime
        {
            get { return lastSuccessfulLoadDataTime; }
            set { lastSuccessfulLoadDataTime = value; }
        }



        public KDR04()
        {
        }

        /// <summary>
        /// Copies the settings into a new instance. The MAC array and both monitoring objects are
        /// shared with the copy, so changing their contents affects both. RS485 and MDI8 settings
        /// are cloned; a null rs485Settings or mdi8ModulesSetting throws NullReferenceException
        /// here.
        /// </summary>
        public KDR04 clone()
        {
            KDR04 newKDR04 = new KDR04();
            newKDR04.State = this.state;
            newKDR04.VersionKDR04 = this.versionKDR04;
            newKDR04.SubVersionKDR04 = this.subVersionKDR04;
            newKDR04.StartTime = this.startTime;
            newKDR04.VersionKML = this.versionKML;
            newKDR04.SubVersionKML = this.subVersionKML;
            newKDR04.Id = this.id;
            newKDR04.MacAddressLAN2 = this.macAddressLAN2;
            newKDR04.ServerSyncInterval = this.serverSyncInterval;
            newKDR04.ServerCommTimeout = this.serverCommTimeout;
            newKDR04.RegroupingLevel = this.regroupingLevel;
            newKDR04.CountOfCommandsInOneSequence = this.countOfCommandsInOneSequence;
            newKDR04.PauseBetweenCommandsInOneSequence = this.pauseBetweenCommandsInOneSequence;
            newKDR04.ActualizationInterval = this.actualizationInterval;
            newKDR04.AdvancedMonitoringData = this.advancedMonitoringData;
            newKDR04.RegroupingMonitoring = this.regroupingMonitoring;
            newKDR04.ServerOutputsSendingInterval = this.serverOutputsSendingInterval;
            newKDR04.ConsumptionSendingInterval = this.consumptionSendingInterval;
            newKDR04.ConsumptionReadingnterval = this.ConsumptionReadingnterval;
            newKDR04.IsEnableElectricityMeter = this.IsEnableElectricityMeter;
            newKDR04.ImpulseConstantPerKWh = this.impulseConstantPerKWh;
            newKDR04.ElectricityMeter = this.electricityMeter;
            newKDR04.Rs485Settings = this.rs485Settings.clone();
            newKDR04.Mdi8ModulesSetting = this.mdi8ModulesSetting.clone();
            newKDR04.IsEnableDST = this.isEnableDST;
            newKDR04.ThreeWordCommandTime = this.threeWordCommandTime;

            return newKDR04;
        }

        /// <summary>
        /// Formats the MAC bytes as lowercase two-digit hex joined by colons; 0x0A 0x1B 0x2C 0x3D
        /// 0x4E 0x5F gives "0a:1b:2c:3d:4e:5f". The array must hold at least six bytes, and any
        /// beyond the sixth are ignored.
        /// </summary>
        public string getMacAddressForLAN2()
        {
            string macAddress = this.macAddressLAN2[0].ToString("x2");
            for (int i = 1; i < 6; i++)
            {
                macAddress += ":" + this.macAddressLAN2[i].ToString("x2");
            }
            return macAddress;
        }

        /// <summary>
        /// Version 0.0 gives an empty string. The parts print in decimal, so 1 and 0x10 give
        /// "1.16".
        /// </summary>
        public string getVersionOfSoftwareForKDR04()
        {
            if (this.versionKDR04 == 0 && this.subVersionKDR04 == 0)
                return "";
            else
                return this.versionKDR04.ToString() + "." + this.subVersionKDR04.ToString();
        }

        /// <summary>
        /// Same rule as the KDR04 version: 0.0 gives an empty string, otherwise "major.minor" in
        /// decimal.
        /// </summary>
        public string getVersionOfSoftwareForKML()
        {
            if (this.versionKML == 0 && this.subVersionKML == 0)
                return "";
            else
                return this.versionKML.ToString() + "." + this.subVersionKML.ToString();
        }

        /// <summary>
        /// Estimates the remaining regrouping time from the packet counters in
        /// regroupingMonitoring. Each command costs threeWordCommandTime / 10, and each complete
        /// sequence of countOfCommandsInOneSequence commands adds
        /// pauseBetweenCommandsInOneSequence. All division is integer, so fractions are dropped.
        /// countOfCommandsInOneSequence must be nonzero, or the division throws
        /// DivideByZeroException.
        /// </summary>
        public int getRemainingTime()
        {
            int time_ms = 0;
            int restOfDivision = 0;
            // On the last packet the command count comes from CountOfCommands, or from the first
            // entry of RestCountOfCommandsInPanterBuffers when that list has entries.
            if (this.regroupingMonitoring.CountOfProcessedPackets == this.regroupingMonitoring.TotalCountOfPackets - 1)
            {
                int iteration = this.regroupingMonitoring.CountOfCommands;
                if (this.regroupingMonitoring.RestCountOfCommandsInPanterBuffers.Count > 0)
                    iteration = this.regroupingMonitoring.RestCountOfCommandsInPanterBuffers[0];

                // Only complete sequences earn a pause. Take 25 commands, a sequence of 3, a pause
                // of 1 and threeWordCommandTime 40: 25/3 = 8 pauses, plus 25*40/10 = 100, which
                // gives 108.
                time_ms = ((iteration / this.countOfCommandsInOneSequence) * this.pauseBetweenCommandsInOneSequence);
                time_ms += (iteration * this.threeWordCommandTime / 10);
            }
            else
            {
                // Walks every packet not yet processed. Each counts as
                // Constants.numberOfCommandsInOnePacket commands, except the current one, which
                // uses the first rest entry when there is one. If CountOfProcessedPackets is
                // already at or past TotalCountOfPackets, the loop does not run and 0 is returned.
                for (int i = this.regroupingMonitoring.CountOfProcessedPackets; i < this.regroupingMonitoring.TotalCountOfPackets; i++)
                {
                    int iteration = Constants.numberOfCommandsInOnePacket;
                    if (i == this.regroupingMonitoring.CountOfProcessedPackets && this.regroupingMonitoring.RestCountOfCommandsInPanterBuffers.Count > 0)
                    {
                        iteration = this.regroupingMonitoring.RestCountOfCommandsInPanterBuffers[0];
                    }

                    int time = ((iteration + restOfDivision) / this.countOfCommandsInOneSequence) * this.pauseBetweenCommandsInOneSequence;
                    // The remainder of this packet's own commands is added to the next packet's
                    // count before that division. With a sequence of 2, a current packet of 5
                    // commands gives 2 pauses and carries 1.
                    restOfDivision = (iteration % this.countOfCommandsInOneSequence);
                    time += (iteration * this.threeWordCommandTime / 10);
                    time_ms += time;
                }
            }

            return time_ms;
        }

        /// <summary>
        /// Names the current actualization category. The numbering depends on firmware: only
        /// versionKDR04 1 picks a table, chosen by subVersionKDR04. The same code can name
        /// different categories; for example, 14 is REGROUPING for 0x0D to 0x0F but
        /// SENSORS_SETTINGS in the other tables.
        /// </summary>
        public string getActualizationCategory()
        {
            if (versionKDR04 == 1)
                switch (subVersionKDR04)
                {
                    // Sub-versions 0x0D to 0x0F use the shortest table, codes 0 to 18, with END at
                    // 18.
                    case 0x0D:
                    case 0x0E:
                    case 0x0F:
                        switch (advancedMonitoringData.ActualizationCategory)
                        {
                            case 0x00: return "NOTHING";
                            case 1: return "DIM_AREAS_SETTINGS";	// Уровень групп диммирования (номер 1) - приём-передача массива групп диммирования
                            case 2: return "DIM_AREAS_SECTIONS"; 	// Уровень групп диммирования (номер 2) - приём-передача индекса идущих подряд секций диммирования
                            case 3: return "DIM_SECTIONS_SETTINGS";						// Уровень секций диммирования - приём-передача массива секций диммирования
                            case 4: return "DIM_AREAS_2ST_COMPENS"; 					// Уровень величин ступеней компенсации - приём-передача массива величин ступеней компенсации
                            case 5: return "DIM_AREAS_GROUPS";   						// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций диммирования
                            case 6: return "DIM_SECTIONS_GROUPS";   					// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций групп ДУ
                            case 7: return "DIM_SECTIONS_PANTER_GROUPS";   	// Уровень групп дискретного управления - приём-передача индекса идущих подряд групп пантеров ДУ
                            case 8: return "PANTER_GROUPS_SETTINGS";	// Уровень групп пантеров - приём-передача массива групп пантеров
                            case 9: return "PANTER_GROUPS_PANTERS";	// Уровень групп пантеров - приём-передача индекса идущих подряд пантеров из массива пантеров
                            case 10: return "SENSOR_GROUPS_SETTINGS";							// Уровень групп датчиков - приём-передача массива групп датчиков
                            case 11: return "SENSOR_GROUPS_SENSORS";							// Уровень групп датчиков - приём-передача индекса идущих подряд датчиков из массива датчиков
                            case 12: return "PANTERS_CONSUMPTION";							// Состояние пантеров - приём-передача состояния пантеров
                            case 13: return "SENSORS_SETTINGS"; 							// Состояние датчиков - приём-передача состояния датчиков
                            case 14: return "REGROUPING";
                            case 15: return "SERVER_IO_VALUES"; 							// Значения входов-выходов универсального сервера - приём-передача значений входов-выходов универсального сервера
                            case 16: return "SERVER_IO_SETTINGS"; 					// Настройки входов-выходов универсального сервера - приём-передача настроек входов-выходов универсального сервера
                            case 17: return "DATETIME";
                            case 18: return "END";
                        }
                        break;
                    
                    // Sub-version 0x10 inserts DIM_AREAS_SCHEDULES at 6, which shifts the
                    // following codes up by one. It also adds the module, light-source and
                    // analog-input categories, and ends at 24.
                    case 0x10:
                        switch (advancedMonitoringData.ActualizationCategory)
                        {
                            case 0x00: return "NOTHING";
                            case 1: return "DIM_AREAS_SETTINGS";	// Уровень групп диммирования (номер 1) - приём-передача массива групп диммирования
                            case 2: return "DIM_AREAS_SECTIONS"; 	// Уровень групп диммирования (номер 2) - приём-передача индекса идущих подряд секций диммирования
                            case 3: return "DIM_SECTIONS_SETTINGS";						// Уровень секций диммирования - приём-передача массива секций диммирования
                            case 4: return "DIM_AREAS_2ST_COMPENS"; 					// Уровень величин ступеней компенсации - приём-передача массива величин ступеней компенсации
                            case 5: return "DIM_AREAS_GROUPS";   						// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций диммирования
                            case 6: return "DIM_AREAS_SCHEDULES";   						// Уровень групп дискретного управления - приём-передача списка расписаний групп ДУ
                            case 7: return "DIM_SECTIONS_GROUPS";   					// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций групп ДУ
                            case 8: return "DIM_SECTIONS_PANTER_GROUPS";   	// Уровень групп дискретного управления - приём-передача индекса идущих подряд групп пантеров ДУ
                            case 9: return "PANTER_GROUPS_SETTINGS";	// Уровень групп пантеров - приём-передача массива групп пантеров
                            case 10: return "PANTER_GROUPS_PANTERS";	// Уровень групп пантеров - приём-передача индекса идущих подряд пантеров из массива пантеров
                            case 11: return "SENSOR_GROUPS_SETTINGS";							// Уровень групп датчиков - приём-передача массива групп датчиков
                            case 12: return "SENSOR_GROUPS_SENSORS";							// Уровень групп датчиков - приём-передача индекса идущих подряд датчиков из массива датчиков
                            case 13: return "PANTERS_CONSUMPTION";							// Состояние пантеров - приём-передача состояния пантеров
                            case 14: return "SENSORS_SETTINGS"; 							// Состояние датчиков - приём-передача состояния датчиков
                            case 15: return "MODULS_MPS4"; 													// Модуль MPS4 - приём-передача состояния модулей МПС4
                            case 16: return "MODULS_MDI8"; 													// Модуль MDI8 - приём-передача состояния контроллеров датчиков
                            case 17: return "MODULS_SETTINGS"; 						// Состояние модулей - приём-передача состояния модулей
                            case 18: return "LIGHT_SOURCES"; 									// Состояние источников света - приём-передача состояния источников света
                            case 19: return "ANALOG_INPUTS_SETTINGS";		// Состояние аналоговых входов - приём-передача состояния аналоговых входов
                            case 20: return "REGROUPING";													// Информация о перегруппировке - приём-передача информации о перегруппировке
                            case 21: return "SERVER_IO_VALUES"; 							// Значения входов-выходов универсального сервера - приём-передача значений входов-выходов универсального сервера
                            case 22: return "SERVER_IO_SETTINGS"; 					// Настройки входов-выходов универсального сервера - приём-передача настроек входов-выходов универсального сервера
                            case 23: return "DATETIME"; 																	// Дата и время - приём-передача даты и времени
                            case 24: return "END";
                        }
                        break;
                    
                    // Every other sub-version, including those below 0x0D, uses the longest table.
                    // It adds three categories at 24 to 26 and moves END to 27.
                    default:
                        switch (advancedMonitoringData.ActualizationCategory)
                        {
                            case 0x00: return "NOTHING";
                            case 1: return "DIM_AREAS_SETTINGS";	// Уровень групп диммирования (номер 1) - приём-передача массива групп диммирования
                            case 2: return "DIM_AREAS_SECTIONS";   // Уровень групп диммирования (номер 2) - приём-передача индекса идущих подряд секций диммирования
                            case 3: return "DIM_SECTIONS_SETTINGS";	// Уровень секций диммирования - приём-передача массива секций диммирования
                            case 4: return "DIM_AREAS_2ST_COMPENS";   	// Уровень величин ступеней компенсации - приём-передача массива величин ступеней компенсации
                            case 5: return "DIM_AREAS_GROUPS";   			// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций диммирования
                            case 6: return "DIM_AREAS_SCHEDULES";   	// Уровень групп дискретного управления - приём-передача списка расписаний групп ДУ
                            case 7: return "DIM_SECTIONS_GROUPS";   	// Уровень групп дискретного управления - приём-передача индекса идущих подряд секций групп ДУ
                            case 8: return "DIM_SECTIONS_PANTER_GROUPS";   	// Уровень групп дискретного управления - приём-передача индекса идущих подряд групп пантеров ДУ
                            case 9: return "PANTER_GROUPS_SETTINGS";	// Уровень групп пантеров - приём-передача массива групп пантеров
                            case 10: return "PANTER_GROUPS_PANTERS";	// Уровень групп пантеров - приём-передача индекса идущих подряд пантеров из массива пантеров
                            case 11: return "SENSOR_GROUPS_SETTINGS";	// Уровень групп датчиков - приём-передача массива групп датчиков
                            case 12: return "SENSOR_GROUPS_SENSORS";	// Уровень групп датчиков - приём-передача индекса идущих подряд датчиков из массива датчиков
                            case 13: return "PANTERS_CONSUMPTION";	// Состояние пантеров - приём-передача состояния пантеров
                            case 14: return "SENSORS_SETTINGS";		// Состояние датчиков - приём-передача состояния датчиков
                            case 15: return "MODULS_MPS4"; // Модуль MPS4 - приём-передача состояния модулей МПС4
                            case 16: return "MODULS_MDI8"; // Модуль MDI8 - приём-передача состояния контроллеров датчиков
                            case 17: return "MODULS_SETTINGS"; // Состояние модулей - приём-передача состояния модулей
                            case 18: return "LIGHT_SOURCES";// Состояние источников света - приём-передача состояния источников света
                            case 19: return "ANALOG_INPUTS_SETTINGS";			// Состояние аналоговых входов - приём-передача состояния аналоговых входов
                            case 20: return "REGROUPING";// Информация о перегруппировке - приём-передача информации о перегруппировке
                            case 21: return "SERVER_IO_VALUES";	// Значения входов-выходов универсального сервера - приём-передача значений входов-выходов универсального сервера
                            case 22: return "SERVER_IO_SETTINGS";// Настройки входов-выходов универсального сервера - приём-передача настроек входов-выходов универсального сервера
                            case 23: return "DATETIME";	// Дата и время - приём-передача даты и времени
                            case 24: return "RRI_IOI_ARRAYS";			// Состояние массивов Режимов, ОИ и ВИ - приём-передача состояния массивов Режимов, ОИ и ВИ
                            case 25: return "KDR04_SETTINGS";			// Состояние настроек КДР04 - приём-передача состояния настроек КДР04
                            case 26: return "MONITORING_INFO";		// Состояние информации для мониторинга - приём-передача состояния информации для мониторинга
                            case 27: return "END";// end - конец передачи в аппаратуру
                        }
                        break;
                }

            // Codes outside the selected table fall through to the decimal code itself, e.g. "30".
            // The same happens for any versionKDR04 other than 1.
            return this.advancedMonitoringData.ActualizationCategory.ToString();
        }

    }
}
