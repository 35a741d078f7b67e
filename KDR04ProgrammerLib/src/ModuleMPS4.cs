using System;
using System.Collections.Generic;
using System.Drawing;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Settings for a module with four analog inputs and four outputs. Transient state, bus state,
    /// error and advanced data are not serialized.
    /// </summary>
    [Serializable]
    public class ModuleMPS4
    {
        private byte address = 0;

        [NonSerialized]
        private StateMPS4Module state = StateMPS4Module.NOT_CONNECTED;

        [NonSerialized]
        private BusState busState = BusState.IDLE;

        [NonSerialized]
        private ModbusError modbusError = ModbusError.NO_ERROR;

        /// <summary>
        /// The value, RRI and sampling-time arrays hold four entries each. clone(),
        /// cloneForCombobox(), getInputs(), getOutputs() and isUsed() index 0 to 3.
        /// </summary>
        private ushort[] inputValues = new ushort[4];

        private byte[] inputRRI = new byte[4];

        private ushort[] outputValues = new ushort[4];

        private byte[] outputRRI = new byte[4];

        /// <summary>
        /// The default sampling time is 5 for each of the four inputs.
        /// </summary>
        private byte[] samplingTime = new byte[] { 5, 5, 5, 5 };

        private byte maxCountOfTimeouts = 30;

        private ushort timeForReconnection = 60;

        private bool isTemporaryDisabled = false;

        [NonSerialized]
        private SensorSIO02AndMPS4AdvancedData advancedData = new SensorSIO02AndMPS4AdvancedData();

        public byte Address
        {
            get { return address; }
            set { address = value; }
        }

        public StateMPS4Module State
        {
            get { return state; }
            set { state = value; }
        }

        public BusState BusState
        {
            get { return busState; }
            set { busState = value; }
        }

        public ModbusError ModbusError
        {
            get { return modbusError; }
            set { modbusError = value; }
        }

        public ushort[] InputValues
        {
            get { return inputValues; }
            set { inputValues = value; }
        }

        public byte[] InputRRI
        {
            get { return inputRRI; }
            set { inputRRI = value; }
        }

        public ushort[] OutputValues
        {
            get { return outputValues; }
            set { outputValues = value; }
        }

        public byte[] OutputRRI
        {
            get { return outputRRI; }
            set { outputRRI = value; }
        }

        public byte[] SamplingTime
        {
            get { return samplingTime; }
            set { samplingTime = value; }
        }

        public byte MaxCountOfTimeouts
        {
            get { return maxCountOfTimeouts; }
            set { maxCountOfTimeouts = value; }
        }

        public ushort TimeForReconnection
        {
            get { return timeForReconnection; }
            set { timeForReconnection = value; }
        }

        public bool IsTemporaryDisabled
        {
            get { return isTemporaryDisabled; }
            set { isTemporaryDisabled = value; }
        }

        public SensorSIO02AndMPS4AdvancedData AdvancedData
        {
            get { return advancedData; }
            set { advancedData = value; }
        }

        public ModuleMPS4()
        {
        }

        public ModuleMPS4(byte address)
        {
            this.address = address;
        }

        public ModuleMPS4(byte address, byte[] inputRRI, byte[] outputRRI,
                byte[] samplingTime, byte maxCountOfTimeouts, ushort timeForReconnection)
        {

            this.address = address;
            // Arrays are stored by reference, not copied. Each must hold at least four bytes.
            this.inputRRI = inputRRI;
            this.outputRRI = outputRRI;
            this.samplingTime = samplingTime;
            this.maxCountOfTimeouts = maxCountOfTimeouts;
            this.timeForReconnection = timeForReconnection;
        }

        /// <summary>
        /// Arrays are copied element by element. Advanced data stays shared with the source.
        /// </summary>
        public ModuleMPS4 clone()
        {
            ModuleMPS4 module = new ModuleMPS4();

            module.Address = address;
            module.State = state;
            module.BusState = busState;
            module.ModbusError = modbusError;

            for (int i = 0; i < 4; i++)
            {
                module.InputValues[i] = inputValues[i];
                module.InputRRI[i] = inputRRI[i];
                module.OutputValues[i] = outputValues[i];
                module.OutputRRI[i] = outputRRI[i];
                module.SamplingTime[i] = samplingTime[i];
            }
            module.MaxCountOfTimeouts = maxCountOfTimeouts;
            module.TimeForReconnection = timeForReconnection;
            module.IsTemporaryDisabled = this.isTemporaryDisabled;
            module.advancedData = this.advancedData;

            return module;
        }

        /**
	 * 
	 * @param getOnlyNotUsedInputs - flag for getting only inputs which aren't
	 *            used for any purpose. regAreaRRIForSwitchOff - RRI register
	 *            area for analog input turn off
	 * @param name
	 *            - name of an actual analog input which is always kept in
	 *            the list
	 * @return list with names of analog inputs - only not used inputs or not
	 *         used inputs + actual analog input or all inputs
	 */
        public List<string> getInputs(bool getOnlyNotUsedInputs,
                byte regAreaRRIForSwitchOff, string name, Language language)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                string mpsInput = getNameForInput(i, language);

                // An input is skipped only when filtering is on, its RRI is neither zero nor the
                // switch-off area, and it is not the named current input. So free inputs,
                // switched-off inputs and the current selection always stay in the list.
                if (getOnlyNotUsedInputs
                        && inputRRI[i] != 0
                        && inputRRI[i] != regAreaRRIForSwitchOff
                        && name != mpsInput)
                    continue;

                list.Add(mpsInput);
            }
            return list;
        }

        /**
	 * 
	 * @param getOnlyNotUsedoutputs
	 *            - flag for getting only outputs which aren't used for any
	 *            purpose.
	 * @param name
	 *            - name of an actual analog output which is always kept in
	 *            the list
	 * @return list with names of analog outputs - only not used outputs or
	 *         not used output + actual analog output or all outputs
	 */
        public List<string> getOutputs(bool getOnlyNotUsedoutputs, string name, Language language)
        {
            List<string> list = new List<string>();

            for (int i = 0; i < 4; i++)
            {
                string panterOutput = getNameForOutput(i, language);
                // Unlike inputs, outputs have no switch-off area. Any non-zero RRI hides the
                // output unless it is the named current one.
                if (getOnlyNotUsedoutputs && outputRRI[i] != 0 && panterOutput != name)
                    continue;

                list.Add(panterOutput);
            }
            return list;
        }

        /**
	 * Methods returns name of analog input.
	 * 
	 * @param index
	 *            - index of analog input - <0;3>
	 * @return name of MPS input
	 */
        public String getNameForInput(int index, Language language)
        {
            // The address is padded to two digits and the index is shown one-based. Address 7,
            // index 0 gives "MPS4[<symbol>:07] AIN1".
            return string.Format("MPS4[{0}:{1:00}] AIN", Translations.getTextForAdrSymbol(language), address) + (index + 1);

        }

        /**
	 * Methods returns name of analog output.
	 * 
	 * @param index
	 *            - index of analog output - <0;3>
	 * @return name of MPS output
	 */
        public String getNameForOutput(int index, Language language)
        {
            return string.Format("MPS4[{0}:{1:00}] AOUT", Translations.getTextForAdrSymbol(language), address) + (index + 1);
        }

        /**
	 * Method clones object which contains data for using in combobox.
	 * 
	 * @return cloned object for combobox MPS4
	 */
        public ModuleMPS4 cloneForCombobox()
        {
            // Only the address and the RRI arrays are copied. Values, sampling times, timeouts and
            // flags keep their constructor defaults.
            ModuleMPS4 module = new ModuleMPS4();
            module.Address = address;

            for (int i = 0; i < 4; i++)
            {
                module.inputRRI[i] = inputRRI[i];
                module.outputRRI[i] = outputRRI[i];
            }
            return module;
        }

        /** Returns text for actual state of module defined with Language enum.
	 * 
	 * @param actual language
	 * @return text for actual state of module 
	 */
        public String getTextForState(Language language)
        {
            // This module has no offline-mode check and no power-supply state, unlike MDI8.
            switch (state)
            {
                case StateMPS4Module.CONNECTED_OK:
                    return Translations.getTextForState_CONNECTED_OK(language);
                case StateMPS4Module.UNKNOWN:
                    return Translations.getTextForState_UNKNOWN(language);
                case StateMPS4Module.TIMEOUT:
                    return Translations.getTextForState_Timeout(language);
            }
            return Translations.getTextForNotConnectedStatus(language);
        }

        /** Returns color for actual state of module.
         * 
         * @return color for actual state of module 
         */
        public Color getColorForState()
        {
            switch (state)
            {
                case StateMPS4Module.CONNECTED_OK:
                    return Constants.green;
                case StateMPS4Module.UNKNOWN:
                    return Color.Magenta;
                case StateMPS4Module.TIMEOUT:
                    return Color.Red;
            }
            return Color.Black;
        }


        /// <summary>
        /// The module is used if any input or output has a non-zero RRI.
        /// </summary>
        public bool isUsed()
        {
            for (int i = 0; i < 4; i++)
            {
                if (inputRRI[i] > 0)
                    return true;
                if (outputRRI[i] > 0)
                    return true;
            }
            return false;
        }

    }
}
