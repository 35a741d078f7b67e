using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// MPS4 and MDI8 modules (category 36).
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        #region MPS4

        // MPS4 = [adresa, RRI vstupov x4, RRI vystupov x4, vzorkovanie x4, max. timeoutov, cas na znovupripojenie u16]
        private static byte[] getMPS4Record(ModuleMPS4 mps4)
        {
            List<byte> data = new List<byte>();
            data.Add(mps4.Address);
            data.AddRange(mps4.InputRRI);
            data.AddRange(mps4.OutputRRI);
            data.AddRange(mps4.SamplingTime);
            data.Add(mps4.MaxCountOfTimeouts);
            data.AddRange(getBytes(mps4.TimeForReconnection));
            return data.ToArray();
        }

        private static List<byte> getListOfMPS4ModulesIds(SSSP sssp)
        {
            return new List<byte>(request(sssp, 36, 1));
        }

        /// <summary>
        /// Live data (MPS4LIVE) and configuration of the module. With probe the device also answers
        /// for an address that is not configured yet.
        /// </summary>
        public static ModuleMPS4 getMPS4Module(Language language, SSSP sssp, byte address, bool probe)
        {
            byte[] data = request(sssp, 36, 2, new byte[] { address, (byte)(probe ? 1 : 0) });
            int i = 20;
            ModuleMPS4 mps4 = new ModuleMPS4(data[i], new byte[4], new byte[4], new byte[4], data[i + 13], getUShortFromTwoBytes(data[i + 14], data[i + 15]));
            Array.Copy(data, i + 1, mps4.InputRRI, 0, 4);
            Array.Copy(data, i + 5, mps4.OutputRRI, 0, 4);
            Array.Copy(data, i + 9, mps4.SamplingTime, 0, 4);
            i = 0;
            mps4.State = (StateMPS4Module)data[i++];
            mps4.BusState = (BusState)data[i++];
            mps4.ModbusError = (ModbusError)data[i++];
            mps4.IsTemporaryDisabled = data[i++] != 0;
            for (int j = 0; j < 4; j++)
            {
                mps4.InputValues[j] = getUShort(data, ref i);
            }
            for (int j = 0; j < 4; j++)
            {
                mps4.OutputValues[j] = getUShort(data, ref i);
            }
            return mps4;
        }

        public static void addOrEditMPS4Module(SSSP sssp, ModuleMPS4 mps4)
        {
            request(sssp, 36, 3, getMPS4Record(mps4));
        }

        public static void setRRIForMPS4Module(SSSP sssp, ModuleMPS4 mps4)
        {
            List<byte> data = new List<byte>();
            data.Add(mps4.Address);
            data.AddRange(mps4.InputRRI);
            data.AddRange(mps4.OutputRRI);
            request(sssp, 36, 4, data.ToArray());
        }

        public static void removeMPS4Module(Language language, SSSP sssp, byte address)
        {
            request(sssp, 36, 5, new byte[] { address });
        }

        public static void getSMPS4AdvancedData(SSSP sssp, ModuleMPS4 mps4)
        {
            if (mps4.AdvancedData == null) mps4.AdvancedData = new SensorSIO02AndMPS4AdvancedData();
            setAdvancedData(mps4.AdvancedData, request(sssp, 36, 6, new byte[] { mps4.Address }));
        }

        /// <summary>
        /// Replaces all MPS4 modules of the device with those of the settings.
        /// </summary>
        public static void actualizeAllModulesMPS4(SSSP sssp, Settings settings)
        {
            List<byte[]> records = new List<byte[]>();
            foreach (ModuleMPS4 mps4 in settings.ModulesMPS4)
            {
                records.Add(getMPS4Record(mps4));
            }
            request(sssp, 36, 7, getBytesForRecords(records));
        }

        #endregion

        #region MDI8

        // MDI8 = [adresa, vzdialeny DIN modul, DigIOI x8]
        private static byte[] getMDI8Record(ModuleMDI8 mdi8)
        {
            List<byte> data = new List<byte>();
            data.Add(mdi8.Address);
            data.AddRange(getBytes(mdi8.IsRemoteDINmodule));
            data.AddRange(mdi8.DINIOI);
            return data.ToArray();
        }

        private static List<byte> getListOfMDI8ModulesIds(SSSP sssp)
        {
            return new List<byte>(request(sssp, 36, 11));
        }

        // MDI8LIVE = [stav, zbernica, modbus chyba, docasne vypnuty, DIN ako bitova maska]
        private static void setMDI8LiveData(ModuleMDI8 mdi8, byte[] data, int i)
        {
            mdi8.State = (StateMDI8Module)data[i++];
            mdi8.BusState = (BusState)data[i++];
            mdi8.ModbusError = (ModbusError)data[i++];
            mdi8.IsTemporaryDisabled = data[i++] != 0;
            for (int j = 0; j < 8; j++)
            {
                mdi8.DINValues[j] = ((data[i] >> j) & 1) != 0;
            }
        }

        /// <summary>
        /// Live data (MDI8LIVE) and configuration of the module. With probe the device also answers
        /// for an address that is not configured yet (state Disconnected if nothing answers there).
        /// </summary>
        public static ModuleMDI8 getMDI8Module(Language language, SSSP sssp, byte address, bool probe)
        {
            byte[] data = request(sssp, 36, 12, new byte[] { address, (byte)(probe ? 1 : 0) });
            int i = 5;
            ModuleMDI8 mdi8 = new ModuleMDI8(data[i], new byte[8]);
            mdi8.IsRemoteDINmodule = data[i + 1] != 0;
            Array.Copy(data, i + 2, mdi8.DINIOI, 0, 8);
            setMDI8LiveData(mdi8, data, 0);
            return mdi8;
        }

        public static void addOrEditMDI8Module(SSSP sssp, byte address, bool isRemoteDINmodule)
        {
            request(sssp, 36, 13, new byte[] { address, (byte)(isRemoteDINmodule ? 1 : 0) });
        }

        public static void removeMDI8Module(Language language, SSSP sssp, byte address)
        {
            request(sssp, 36, 14, new byte[] { address });
        }

        /// <summary>
        /// Sends the configuration of every MDI8 module of the settings.
        /// </summary>
        public static void sendAllModulesMDI8(SSSP sssp, Settings settings)
        {
            List<byte[]> records = new List<byte[]>();
            foreach (ModuleMDI8 mdi8 in settings.ModulesMDI8)
            {
                records.Add(getMDI8Record(mdi8));
            }
            request(sssp, 36, 15, getBytesForRecords(records));
        }

        /// <summary>
        /// Live data of all modules into the modules of the settings.
        /// </summary>
        public static void getInformationsForAllModules(SSSP sssp, Settings settings)
        {
            byte[] data = request(sssp, 36, 16);
            for (int i = 0; i + 6 <= data.Length; i += 6)
            {
                ModuleMDI8 mdi8 = new ModuleMDI8(data[i]);
                setMDI8LiveData(mdi8, data, i + 1);
                settings.actualizeModuleMDI8Data(mdi8);
            }
        }

        public static void getMDI8AdvancedData(SSSP sssp, ModuleMDI8 mdi8)
        {
            if (mdi8.AdvancedData == null) mdi8.AdvancedData = new SensorSIO02AndMPS4AdvancedData();
            setAdvancedData(mdi8.AdvancedData, request(sssp, 36, 17, new byte[] { mdi8.Address }));
        }

        #endregion
    }
}
