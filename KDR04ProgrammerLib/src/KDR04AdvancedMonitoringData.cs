/*
 * Serializable holder of monitoring counts and of the state of an actualization run, with plain
 * getters and setters and no logic of its own. KDR04 keeps one in a NonSerialized field, so this
 * data is not saved with a serialized KDR04 even though the type itself is serializable.
 * KDR04.clone passes the same instance to the copy, so the original and the copy share it.
 */
using System;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class KDR04AdvancedMonitoringData
    {
        /// <summary>
        /// Each count is a byte, so it holds 0 to 255, and every count starts at zero.
        /// </summary>
        private byte countOfPanters = 0;                                // Количество пантеров
        private byte countOfPantersGroups = 0;                          // Количество групп пантеров
        private byte countOfSensors = 0;                                // Количество датчиков
        private byte countOfSensorsGroups = 0;                          // Количество групп датчиков
        private byte countOfDimmingSections = 0;                        // Количество секций диммирования
        private byte countOfRegulationAreas = 0;                        // Количество групп диммирования
        private byte countOfLightSources = 0;                           // Количество источников света

        /// <summary>
        /// A new instance starts with the run flag false, the type ACTUAL_NO and the progress IDLE,
        /// so it reports no actualization in progress.
        /// </summary>
        private bool isActualizationRunning = false;                    // Идет актуализация
        private ushort actualizationIntervalTimer = 0;                  // Таймер интервала актуализации
        private StateActualizationType actualizationType = StateActualizationType.ACTUAL_NO;                // Тип актуализации
        private StateActualizationProgress actualizationProgress= StateActualizationProgress.IDLE;       // Состояние передачи актуализации
        private byte actualizationCategory = 0;                         // Категория актуализационного сообщения

        public byte CountOfPanters
        {
            get { return countOfPanters; }
            set { countOfPanters = value; }
        }
        public byte CountOfPantersGroups
        {
            get { return countOfPantersGroups; }
            set { countOfPantersGroups = value; }
        }
        public byte CountOfSensors
        {
            get { return countOfSensors; }
            set { countOfSensors = value; }
        }
        public byte CountOfSensorsGroups
        {
            get { return countOfSensorsGroups; }
            set { countOfSensorsGroups = value; }
        }
        public byte CountOfDimmingSections
        {
            get { return countOfDimmingSections; }
            set { countOfDimmingSections = value; }
        }
        public byte CountOfRegulationAreas
        {
            get { return countOfRegulationAreas; }
            set { countOfRegulationAreas = value; }
        }
        public byte CountOfLightSources
        {
            get { return countOfLightSources; }
            set { countOfLightSources = value; }
        }
        public bool IsActualizationRunning
        {
            get { return isActualizationRunning; }
            set { isActualizationRunning = value; }
        }
        public ushort ActualizationIntervalTimer
        {
            get { return actualizationIntervalTimer; }
            set { actualizationIntervalTimer = value; }
        }
        public StateActualizationType ActualizationType
        {
            get { return actualizationType; }
            set { actualizationType = value; }
        }
        public StateActualizationProgress ActualizationProgress
        {
            get { return actualizationProgress; }
            set { actualizationProgress = value; }
        }
        /// <summary>
        /// KDR04.getActualizationCategory turns this code into a name whose table depends on the
        /// firmware version. Code 6 reads DIM_SECTIONS_GROUPS for version 1 with subversion 0x0D to
        /// 0x0F, but DIM_AREAS_SCHEDULES for subversion 0x10. A code with no entry, such as 30,
        /// comes back as its decimal text, here "30", and so does any code when the version is not
        /// 1.
        /// </summary>
        public byte ActualizationCategory
        {
            get { return actualizationCategory; }
            set { actualizationCategory = value; }
        }
    }
}
