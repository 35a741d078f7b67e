/*
 * Sends the controller's mode commands and manual level commands (category 60) over an SSSP link
 * and reads back its state. Most methods hand a command number and an optional payload to the
 * shared request helper. The three setLevel methods instead fill the SSSP object's Category,
 * Command and Data themselves, call DataWrite and then DataRead on that same object, and turn the
 * reply into exceptions. The three getKDR04State overloads all end in the one with two out
 * parameters, which alone issues the request.
 */
using System;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Modes of the controller and manual control (category 60).
    /// </summary>
    public static partial class SSSPcomFunctions
    {
        /// <summary>
        /// language is not used; timeInMinutes is the whole one-byte payload, so the time range is
        /// 0 to 255 minutes.
        /// </summary>
        public static void activateConfigMode(Language language, SSSP sssp, byte timeInMinutes)
        {
            request(sssp, 60, 1, new byte[] { timeInMinutes });
        }

        public static void saveSettingsToEEPROMandActivateAutomaticMode(SSSP sssp)
        {
            request(sssp, 60, 2);
        }

        public static void resetSettingsToDefault(SSSP sssp)
        {
            request(sssp, 60, 3);
        }

        /// <summary>
        /// Timed manual control (no unlimited mode).
        /// </summary>
        public static void activateControlMode(Language language, SSSP sssp, byte timeInMinutes)
        {
            // Always passes true, so this overload only ever sends the time-limited form; use the
            // three-argument overload to send 0 in the second byte.
            activateControlMode(sssp, timeInMinutes, true);
        }

        public static void activateControlMode(SSSP sssp, byte timeInMinutes, bool returnToAutomaticMode)
        {
            // Payload is two bytes: the minutes and 1 for the return to automatic mode after them
            // (RegulationForm's check box "return to automatic mode") or 0 for no time limit.
            request(sssp, 60, 4, new byte[] { timeInMinutes, (byte)(returnToAutomaticMode ? 1 : 0) });
        }

        public static void activateAutomaticMode(SSSP sssp)
        {
            request(sssp, 60, 5);
        }

        public static void clearEEPROM(SSSP sssp)
        {
            request(sssp, 60, 6);
        }

        public static void restartRegrouping(SSSP sssp)
        {
            request(sssp, 60, 7);
        }

        /// <summary>
        /// Convenience overload that discards both extra outputs of the full query.
        /// </summary>
        public static KDR04ProgrammerLib.StateKDR04 getKDR04State(SSSP sssp)
        {
            byte isConnectedToServer;
            bool needToRestartMonitoring;
            // The locals exist only to satisfy the out parameters and are discarded.
            return getKDR04State(sssp, out isConnectedToServer, out needToRestartMonitoring);
        }

        /// <summary>
        /// isConnectedToServer: 0 connected, 1 not connected, 2 no server.
        /// </summary>
        public static KDR04ProgrammerLib.StateKDR04 getKDR04State(SSSP sssp, out byte isConnectedToServer)
        {
            bool needToRestartMonitoring;
            return getKDR04State(sssp, out isConnectedToServer, out needToRestartMonitoring);
        }

        /// <summary>
        /// needToRestartMonitoring is raised once after the settings were saved by another client.
        /// </summary>
        public static KDR04ProgrammerLib.StateKDR04 getKDR04State(SSSP sssp, out byte isConnectedToServer, out bool needToRestartMonitoring)
        {
            // Reply layout: byte 0 state, byte 1 server connection code, byte 2 restart flag; a
            // reply shorter than three bytes makes the indexing throw IndexOutOfRangeException.
            byte[] data = request(sssp, 60, 13);
            isConnectedToServer = data[1];
            needToRestartMonitoring = data[2] != 0;
            // The cast does no range check, so an unknown state byte yields an undefined
            // StateKDR04 value instead of an error.
            return (KDR04ProgrammerLib.StateKDR04)data[0];
        }

        /// <summary>
        /// Payload is the bytes of regAreaId followed by level; unlike the other commands here, the
        /// exchange and the reply checks are done inline rather than through request.
        /// </summary>
        public static void setLevelForBroadcast(SSSP sssp, UInt16 regAreaId, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 20;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, new byte[] { level });
            // DataRead overwrites Category, Command and Data of the same object with the reply, so
            // the checks below look at the answer, not at what was sent.
            sssp.DataWrite();
            sssp.DataRead();
            // Any reply in category 60 counts as success, whatever its command or data; the error
            // branches are reached only for another category.
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,20.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                // Reached for any other reply, including command 0x94 with empty data, which the
                // Length check keeps away from Data[0].
                throw new Exception("Error.\nCategory and command sent: 60,20.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Same exchange and reply handling as setLevelForBroadcast, under command 21; the payload
        /// adds the group byte between area id and level, e.g. area 5, group 3, level 80 gives the
        /// area bytes, then 3, then 80.
        /// </summary>
        public static void setLevelForGroup(SSSP sssp, UInt16 regAreaId, byte group, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 21;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, new byte[] { group, level });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,21.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,21.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }

        /// <summary>
        /// Same as the other two setLevel methods, under command 22, with the bytes of lampId
        /// between regAreaId and level.
        /// </summary>
        public static void setLevelForLampID(SSSP sssp, UInt16 regAreaId, UInt16 lampId, byte level)
        {
            sssp.Data = new byte[0];
            sssp.Category = 60;
            sssp.Command = 22;
            sssp.Data = getBytes(regAreaId);
            sssp.Data = Combine(sssp.Data, getBytes(lampId));
            sssp.Data = Combine(sssp.Data, new byte[] { level });
            sssp.DataWrite();
            sssp.DataRead();
            if (sssp.Category == 60)
            {
                return;
            }
            else if (sssp.Command == 0x94 && sssp.Data.Length != 0)
            {
                switch (sssp.Data[0])
                {
                    case 1: throw new Exception("Nie je možné odoslať regulačný príkaz, lebo nie je aktívny režim manuálnej regulácie.");
                    case 2: throw new Exception("Nie je možné odoslať regulačný príkaz pre neexistujúcu oblasť.");
                    case 3: throw new Exception("Nie je možné odoslať regulačný príkaz, keďže je plný odosielací zásobník pre príkazy modulatorov.");
                    default: throw new Exception("Error.\nCategory and command sent: 60,22.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
                }
            }
            else
            {
                throw new Exception("Error.\nCategory and command sent: 60,22.\nCategory and command received: " + sssp.Category + "," + sssp.Command + ".");
            }
        }
    }
}
