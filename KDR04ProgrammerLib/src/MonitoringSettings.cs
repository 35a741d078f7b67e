using System;
using System.Collections.Generic;
using KDR04ProgrammerLib.UserControls;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Marked serializable so the whole settings object, including its module list, row layout and
    /// unit names, can be persisted as one unit; any field added here must itself be serializable.
    /// </summary>
    [Serializable]
    public class MonitoringSettings
    {
        private int idKDR04 = 0;
        /// <summary>
        /// IP адрес KDR04
        /// </summary>
        private string ipAddress = "";

        /// <summary>
        /// Список информаии о подключенных МУС
        /// </summary>
        private List<MUCData> listOfMUCData = new List<MUCData>();
        
        /// <summary>
        /// Содержит макс. количество видимых для вывода МУС в строке окна мониторинга.
        /// </summary>
        private List<int> maxCountInEachRow = new List<int>();
        /// <summary>
        /// Флаг "Показывать панель управления I/O (ВВОД/ВЫВОД)".
        /// </summary>
        private bool showIOPanel = false;
        /// <summary>
        /// Флаг "Показывать панель управления группированием".
        /// </summary>
        private bool showRegroupingPanel = false;
        /// <summary>
        /// Флаг "Показывать панель управления измерениями".
        /// </summary>
        private bool showMeasuringPanel = false;
        /// <summary>
        /// Флаг "Запретить перемещение МУС на панели мониторинга".
        /// </summary>
        private bool disableMUCMoving = false;
        /// <summary>
        /// Флаг "Авт. синхр. времени KDR04 в ведущ. режиме".
        /// </summary>
        private bool automaticTimeSynchronizationEnabled = false;

        /// <summary>
        /// Eight unit labels, one per sensor channel, all starting as lux; the array length is what
        /// callers index by, so a replacement array should keep eight entries.
        /// </summary>
        private string[] mps4Units = new string[] { "lx", "lx", "lx", "lx", "lx", "lx", "lx", "lx" };

        /// <summary>
        /// ID KDR04
        /// </summary>
        public int IdKDR04
        {
            get
            {
                return idKDR04;
            }
            set
            {
                idKDR04 = value;
            }
        }



        /// <summary>
        /// IP адрес KDR04
        /// </summary>
        public string IPAddress
        {
            get
            {
                return ipAddress;
            }
            set
            {
                ipAddress = value;
            }
        }


        /// <summary>
        /// Список информаии о подключенных МУС
        /// </summary>
        public List<MUCData> ListOfMUCData
        {
            get
            {
                return listOfMUCData;
            }
            set
            {
                listOfMUCData = value;
            }
        }

        /// <summary>
        /// Содержит макс. количество видимых для вывода МУС в строках окна мониторинга.
        /// </summary>
        public List<int> MaxCountInEachRow
        {
            get
            {
                return maxCountInEachRow;
            }
            set
            {
                maxCountInEachRow = value;
            } 
        }// end property MaxCountInEachRow

        /// <summary>
        /// Флаг "Показывать панель управления I/O (ВВОД/ВЫВОД)".
        /// </summary>
        public bool ShowIOPanel
        {
            get
            {
                return showIOPanel;
            }
            set
            {
                showIOPanel = value;
            }
        }
        /// <summary>
        /// Флаг "Показывать панель управления группированием".
        /// </summary>
        public bool ShowRegroupingPanel
        {
            get
            {
                return showRegroupingPanel;
            }
            set
            {
                showRegroupingPanel = value;
            }
        }
        /// <summary>
        /// Флаг "Показывать панель управления измерениями".
        /// </summary>
        public bool ShowMeasuringPanel
        {
            get
            {
                return showMeasuringPanel;
            }
            set
            {
                showMeasuringPanel = value;
            }
        }
        /// <summary>
        /// Флаг "Запретить перемещение МУС на панели мониторинга".
        /// </summary>
        public bool IsDisabledMUCMoving
        {
            get
            {
                return disableMUCMoving;
            }
            set
            {
                disableMUCMoving = value;
            }
        }
        /// <summary>
        /// Флаг "Авт. синхр. времени KDR04 в ведущ. режиме".
        /// </summary>
        public bool AutomaticTimeSynchronizationEnabled
        {
            get
            {
                return automaticTimeSynchronizationEnabled;
            }
            set
            {
                automaticTimeSynchronizationEnabled = value;
            }
        }

        /// <summary>
        /// Returns the live array, so callers that change an element change the stored settings
        /// too.
        /// </summary>
        public string[] Mps4Units
        {
            get 
            { 
                return mps4Units; 
            }
            set 
            {
                mps4Units = value;
            }
        }
    }
}
