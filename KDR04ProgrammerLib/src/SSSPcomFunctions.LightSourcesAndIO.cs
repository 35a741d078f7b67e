/*
 * Builds and parses light source and analog input records and exchanges them with the device
 * through request. Category 32 handles light sources: list ids (1), read one (2), set one (3),
 * remove (4) and replace all (5). Category 33 carries IOCFG (send 1, read 2) with DigIOI and RRI
 * as four counted lists of pairs. It also reads and sets single analog inputs (3, 4), and commands
 * 5 to 14 return arrays of live values and states. Records are read by position, so each builder
 * and its parser must keep the same field order.
 */
using System;
using System.Collections.Generic;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Light sources (category 32); inputs, outputs, RRI and DigIOI (category 33).
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        #region light sources

        // LS = [id] + nazov, HW minimum, predhrievanie u16, standby, start nad max
        private static byte[] getLightSourceRecord(LightSource ls)
        {
            // The field order must match getLightSourceFromRecord. The name is written with
            // getBytes(string) and read back with getString.
            List<byte> data = new List<byte>();
            data.Add(ls.Id);
            data.AddRange(getBytes(ls.Name));
            data.Add(ls.HwMin);
            data.AddRange(getBytes(ls.PreheatingTime));
            data.AddRange(getBytes(ls.StandByEnabled));
            data.AddRange(getBytes(ls.StartOverMax));
            return data.ToArray();
        }

        private static LightSource getLightSourceFromRecord(byte[] data)
        {
            LightSource ls = new LightSource();
            int i = 0;
            ls.Id = data[i++];
            // The name has variable length, so the offsets of every later field depend on it.
            ls.Name = getString(data, ref i);
            ls.HwMin = data[i++];
            ls.PreheatingTime = getUShort(data, ref i);
            // Any nonzero byte reads as true.
            ls.StandByEnabled = data[i++] != 0;
            ls.StartOverMax = data[i++] != 0;
            return ls;
        }

        private static List<byte> getListOfLightSourcesIds(SSSP sssp)
        {
            // The reply is a plain byte list with one id per byte.
            return new List<byte>(request(sssp, 32, 1));
        }

        private static LightSource getLightSource(SSSP sssp, byte id)
        {
            // The reply to command 2 holds one record in the layout of getLightSourceRecord.
            return getLightSourceFromRecord(request(sssp, 32, 2, new byte[] { id }));
        }

        public static void setLightSource(SSSP sssp, LightSource lightSource)
        {
            request(sssp, 32, 3, getLightSourceRecord(lightSource));
        }

        public static void removeLightSource(SSSP sssp, byte id)
        {
            request(sssp, 32, 4, new byte[] { id });
        }

        /// <summary>
        /// Replaces all light sources of the device with those of the settings.
        /// </summary>
        public static void setAllLightSources(SSSP sssp, Settings settings)
        {
            // Every light source is turned into its own record, and getBytesForRecords packs them
            // into one request. The request is sent even when LightSources is empty.
            List<byte[]> records = new List<byte[]>();
            foreach (LightSource ls in settings.LightSources)
            {
                records.Add(getLightSourceRecord(ls));
            }
            request(sssp, 32, 5, getBytesForRecords(records));
        }

        #endregion

        #region inputs and outputs

        // AIN = [adresa] + nazov, RRI, kalibracia, min, max, hysterezia, vzorkovanie, pocet na priemer
        private static byte[] getAnalogInputRecord(AnalogInput ai)
        {
            // The field order must match setAnalogInputFromRecord. The calibration is two
            // raw/calibrated pairs, bottom then top.
            List<byte> data = new List<byte>();
            data.Add(ai.Address);
            data.AddRange(getBytes(ai.Name));
            data.Add(ai.RRI);
            data.AddRange(getBytes(ai.RawValueBottom));
            data.AddRange(getBytes(ai.CalValueBottom));
            data.AddRange(getBytes(ai.RawValueTop));
            data.AddRange(getBytes(ai.CalValueTop));
            data.AddRange(getBytes(ai.MinValue));
            data.AddRange(getBytes(ai.MaxValue));
            data.AddRange(getBytes(ai.CalValueHysteresis));
            data.Add(ai.SamplingTime);
            data.Add(ai.CoungOfValuesForAvg);
            return data.ToArray();
        }

        /// <summary>
        /// i is passed by value and starts where the live values read by getAnalogInput end.
        /// </summary>
        private static void setAnalogInputFromRecord(AnalogInput ai, byte[] data, int i)
        {
            // Address sets the default name, so the name comes after it.
            ai.Address = data[i++];
            ai.Name = getString(data, ref i);
            ai.RRI = data[i++];
            ai.RawValueBottom = getUShort(data, ref i);
            ai.CalValueBottom = getUShort(data, ref i);
            ai.RawValueTop = getUShort(data, ref i);
            ai.CalValueTop = getUShort(data, ref i);
            ai.MinValue = getUShort(data, ref i);
            ai.MaxValue = getUShort(data, ref i);
            ai.CalValueHysteresis = getUShort(data, ref i);
            ai.SamplingTime = data[i++];
            ai.CoungOfValuesForAvg = data[i++];
        }

        /// <summary>
        /// Live values (AINLIVE) and the configuration of analog input 1..4; an input never
        /// configured keeps the defaults.
        /// </summary>
        public static AnalogInput getAnalogInput(SSSP sssp, byte address)
        {
            // Reply: state byte, three u16 live values, then the configuration record only if the
            // input was configured.
            byte[] data = request(sssp, 33, 3, new byte[] { address });
            // The object is first built from the requested address, so its defaults apply. A
            // record, when present, sets Address again from the reply.
            AnalogInput ai = new AnalogInput(address);
            int i = 1;
            ai.State = (StateAnalogIn)data[0];
            ai.RawValue = getUShort(data, ref i);
            ai.CalValue = getUShort(data, ref i);
            ai.AvgCalValue = getUShort(data, ref i);
            if (data.Length > i)
            {
                setAnalogInputFromRecord(ai, data, i);
            }
            return ai;
        }

        public static void setAnalogInput(SSSP sssp, AnalogInput analogInput)
        {
            request(sssp, 33, 4, getAnalogInputRecord(analogInput));
        }

        /// <summary>
        /// Sends IOCFG (DigIOI of the digital inputs and outputs, RRI of the server inputs and
        /// outputs) and then each analog input's own record.
        /// </summary>
        public static void setAllInputsAndOutputsAndRRIAndDigIOI(SSSP sssp, Settings settings)
        {
            // IOCFG = [pocet] [adresa, DigIOI]... za DIN, to iste za DOUT, [pocet] [id, RRI]... za
            // serverove vstupy s RRI, to iste za vystupy
            List<byte> data = new List<byte>();
            // Each of the four lists is preceded by its count as a single byte, and each entry is
            // two bytes.
            data.Add((byte)settings.DigitalInputs.Count);
            foreach (DigitalInput di in settings.DigitalInputs)
            {
                data.Add(di.Address);
                data.Add(di.DigIOI);
            }
            data.Add((byte)settings.DigitalOutputs.Count);
            foreach (DigitalOutput dout in settings.DigitalOutputs)
            {
                data.Add(dout.Address);
                data.Add(dout.DigIOI);
            }
            // Only server inputs with a nonzero RRI are sent. On reading, inputs missing from the
            // list keep their current RRI.
            List<ServerValueInput> inputs = settings.ServerValInputs.FindAll(x => x.RRI > 0);
            data.Add((byte)inputs.Count);
            foreach (ServerValueInput si in inputs)
            {
                data.Add(si.Id);
                data.Add(si.RRI);
            }
            List<ServerValueOutput> outputs = settings.ServerValOutputs.FindAll(x => x.RRI > 0);
            data.Add((byte)outputs.Count);
            foreach (ServerValueOutput so in outputs)
            {
                data.Add(so.Id);
                data.Add(so.RRI);
            }
            request(sssp, 33, 1, data.ToArray());

            // Analog inputs are not part of IOCFG. After IOCFG, each one is sent by its own
            // command 4 request.
            foreach (AnalogInput ai in settings.AnalogInputs)
            {
                setAnalogInput(sssp, ai);
            }
        }

        /// <summary>
        /// Reads back what setAllInputsAndOutputsAndRRIAndDigIOI sent into the settings.
        /// </summary>
        private static void getAllInputsAndOutputsAndRRIAndDigIOI(SSSP sssp, Settings settings)
        {
            // An empty reply skips all four lists, but the analog inputs are still read below.
            byte[] data = request(sssp, 33, 2);
            if (data.Length > 0)
            {
                int i = 0;
                // Each loop reads its count, then steps i by 2 per pair, and the next loop reads
                // its count right after the last pair. For example, {1, 5, 2, 0, 0, 0} gives DIN
                // address 5 DigIOI 2, followed by three empty lists.
                for (int n = data[i++]; n > 0; n--, i += 2)
                {
                    // A pair whose address or id is not in settings is skipped, so reading never
                    // adds entries to settings.
                    DigitalInput di = settings.DigitalInputs.Find(x => x.Address == data[i]);
                    if (di != null) di.DigIOI = data[i + 1];
                }
                for (int n = data[i++]; n > 0; n--, i += 2)
                {
                    DigitalOutput dout = settings.DigitalOutputs.Find(x => x.Address == data[i]);
                    if (dout != null) dout.DigIOI = data[i + 1];
                }
                for (int n = data[i++]; n > 0; n--, i += 2)
                {
                    ServerValueInput si = settings.ServerValInputs.Find(x => x.Id == data[i]);
                    if (si != null) si.RRI = data[i + 1];
                }
                for (int n = data[i++]; n > 0; n--, i += 2)
                {
                    ServerValueOutput so = settings.ServerValOutputs.Find(x => x.Id == data[i]);
                    if (so != null) so.RRI = data[i + 1];
                }
            }
            // Each analog input is replaced by a new object from the device rather than updated in
            // place, so references to the old object do not see the new values.
            for (int j = 0; j < settings.AnalogInputs.Count; j++)
            {
                settings.AnalogInputs[j] = getAnalogInput(sssp, settings.AnalogInputs[j].Address);
            }
        }

        public static ushort[] getAllAnalogInputValues(SSSP sssp)
        {
            return getUShortArray(request(sssp, 33, 5));
        }

        /// <summary>
        /// [0] bit mask of the digital inputs, [1] of the digital outputs.
        /// </summary>
        public static byte[] getAllDigitalInputsAndOutputsValues(SSSP sssp)
        {
            return request(sssp, 33, 6);
        }

        public static List<ushort> getAllServerInputsValues(SSSP sssp)
        {
            return new List<ushort>(getUShortArray(request(sssp, 33, 7)));
        }

        public static List<ushort> getAllServerOutputsValues(SSSP sssp)
        {
            return new List<ushort>(getUShortArray(request(sssp, 33, 8)));
        }

        public static ushort[] getRRIValuesArray(SSSP sssp)
        {
            return getUShortArray(request(sssp, 33, 9));
        }

        public static bool[] getDigIOIValuesArray(SSSP sssp)
        {
            // Each nonzero byte becomes true.
            return Array.ConvertAll(request(sssp, 33, 10), x => x != 0);
        }

        public static byte[] getRRIScheduleIDArray(SSSP sssp)
        {
            return request(sssp, 33, 11);
        }

        public static byte[] getRRIScheduleEventIndexArray(SSSP sssp)
        {
            return request(sssp, 33, 12);
        }

        public static byte[] getRRIStateArray(SSSP sssp)
        {
            return request(sssp, 33, 13);
        }

        public static byte[] getDigIOIStateIDArray(SSSP sssp)
        {
            return request(sssp, 33, 14);
        }

        // Hodnoty u16 za sebou.
        private static ushort[] getUShortArray(byte[] data)
        {
            // Values are u16 pairs. An odd trailing byte is ignored, so 5 bytes give 2 values.
            ushort[] values = new ushort[data.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                // Value i is built from bytes 2i and 2i+1.
                values[i] = getUShortFromTwoBytes(data[2 * i], data[2 * i + 1]);
            }
            return values;
        }

        #endregion
    }
}
