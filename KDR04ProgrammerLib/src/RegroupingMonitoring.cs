/*
 * Serializable record of one regrouping run's progress: its state, running flag, ID, remaining
 * time, packet and command counts, packet receive state, timeout and retry counters, and the count
 * of commands left in each Panter buffer. No field is NonSerialized, so the whole record, list
 * included, is saved. The three methods only read the state or the list to build display text and
 * colours; fields change only through the setters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Contains data normally synced with module, if synd option is activated
    /// </summary>
    [Serializable]
    public class RegroupingMonitoring
    {
        /// <summary>
        /// Starts at IDLE, which getTextForRegroupingState and getColorForRegroupingState handle
        /// through their default branch.
        /// </summary>
        private StateRegrouping state = StateRegrouping.IDLE;

        /// <summary>
        /// Kept apart from state: setting Running does not change State, nor the reverse, so the
        /// two can disagree.
        /// </summary>
        private bool running = false;

        private UInt16 id = 0;

        private int reminingTime = 0;

        /// <summary>
        /// The byte counters and timers below default to 0 and hold 0 to 255.
        /// </summary>
        private byte totalCountOfPackets;
 
        private byte countOfCommands;

        private byte countOfProcessedPackets;
        
        private StatePacket packetState = StatePacket.IDLE;
        
        private byte timoutsCounter;
        
        private byte timoutTimer;
        
        private byte countOfFailedRegroupingExecution;
        
        private byte timeToNextRegroupingExecutionCheck;

        /// <summary>
        /// Starts empty; the setter stores the given list by reference, so later changes made to
        /// that list show through here.
        /// </summary>
        private List<byte> restCountOfCommandsInPanterBuffers = new List<byte>();

        public StateRegrouping State
        {
            get { return state; }
            set { state = value; }
        }

        public Boolean Running
        {
            get { return running; }
            set { running = value; }
        }

        public UInt16 ID
        {
            get { return id; }
            set { id = value; }
        }

        public int ReminingTime
        {
            get { return reminingTime; }
            set { reminingTime = value; }
        }

        public byte TotalCountOfPackets
        {
            get { return totalCountOfPackets; }
            set { totalCountOfPackets = value; }
        }

        public byte CountOfCommands
        {
            get { return countOfCommands; }
            set { countOfCommands = value; }
        }
        public byte CountOfProcessedPackets
        {
            get { return countOfProcessedPackets; }
            set { countOfProcessedPackets = value; }
        }

        public StatePacket PacketState
        {
            get { return packetState; }
            set { packetState = value; }
        }

        /// <summary>
        /// This property and the next read and write the fields timoutsCounter and timoutTimer
        /// despite their longer names.
        /// </summary>
        public byte TimoutsCounterForPacketReceiving
        {
            get { return timoutsCounter; }
            set { timoutsCounter = value; }
        }

        public byte TimoutTimerForPacketReceiving
        {
            get { return timoutTimer; }
            set { timoutTimer = value; }
        }

        public byte CountOfFailedRegroupingExecution
        {
            get { return countOfFailedRegroupingExecution; }
            set { countOfFailedRegroupingExecution = value; }
        }

        public byte TimeToNextRegroupingExecutionCheck
        {
            get { return timeToNextRegroupingExecutionCheck; }
            set { timeToNextRegroupingExecutionCheck = value; }
        }

        public List<byte> RestCountOfCommandsInPanterBuffers
        {
            get { return restCountOfCommandsInPanterBuffers; }
            set { restCountOfCommandsInPanterBuffers = value; }
        }

        public RegroupingMonitoring()
        {
        }

        /**
                 * Return text for state of regrouping
                 * 
                 * @param - actual language
                 * @return - text for state of regrouping
                 */

        public String getTextForRegroupingState(Language language)
        {
              // PREPARED, RUNNING, INTERRUPTED and COMPLETE get their own text; IDLE and any other
              // value fall to the default idle text.
              switch (this.state)
                    {
                        case StateRegrouping.PREPARED:
                            return Translations.getTextForPreparedStatusOfRegrouping(language);
                        case StateRegrouping.RUNNING:
                            return Translations.getTextForInProgressStatusOfRegrouping(language);
                        case StateRegrouping.INTERRUPTED:
                            return Translations.getTextForInterruptedStatusOfRegrouping(language);
                        case StateRegrouping.COMPLETE:
                            return Translations.getTextForCompletedStatusOfRegrouping(language);
                        default:
                            return Translations.getTextForIdleStatusOfRegrouping(language);
                    }
        }

        /**
         * Return color for state of regrouping
         * 
         * @return - color for state of regrouping
         */

        public Color getColorForRegroupingState()
        {
            // RUNNING is Green and COMPLETE is LimeGreen, two close shades; IDLE and any unlisted
            // state are Black.
            switch (this.state)
            {
                case StateRegrouping.PREPARED:
                    return Color.Orange;
                case StateRegrouping.RUNNING:
                    return Color.Green;
                case StateRegrouping.INTERRUPTED:
                    return Color.Red;
                case StateRegrouping.COMPLETE:
                    return Color.LimeGreen;
                default:
                    return Color.Black;
            }
        }

          /**
				 * Method returns text containing count of commands in Panters in
				 * format count1, count2, count3, ...
				 * 
				 * @return text containing count of commands in Panters in format
				 *         count1, count2, count3, ...
				 */

        public String getPantersBuffersText()
        {
            String text = "";
            // Every entry, the last included, is followed by ", ": the list {3, 0, 7} gives "3, 0,
            // 7, ", and an empty list gives an empty string.
            for (int i = 0; i < restCountOfCommandsInPanterBuffers.Count; i++)
            {
                text += restCountOfCommandsInPanterBuffers[i] + ", ";
            }
            // The text is rebuilt by concatenation on each call; nothing is cached between calls.
            return text;
        }
    }
}
