/*
 * Turns a Language value into the display text for an advanced monitoring screen: its title,
 * column headers, labels for counts, timers and error counters, and numbered input and output
 * captions. Each method is its own self-contained switch on the language, with a Slovak case and a
 * default branch that returns English. The default branch also catches any Language value without
 * its own case, including an integer cast to Language that names no member, so no method throws
 * for an unknown language and none returns null. The methods share no state and need no call
 * order. Only the two numbered-caption methods take an extra argument, which they format into the
 * text.
 */
using System;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        /// <summary>
        /// Window title text. Slovak gives "Rozšírený monitoring"; every value that reaches the
        /// default branch gets the English "Advanced monitoring".
        /// </summary>
        public static String getTextForAdvancedMonitoringFormTitleText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Rozšírený monitoring";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Advanced monitoring";
            }
        }

        /// <summary>
        /// Header for the column of parameter names, paired with
        /// getTextForValueForDataGridViewHeader. The Slovak and English branches return the same
        /// upper-case word, so switching between these two languages leaves this header unchanged.
        /// </summary>
        public static String getTextForParameterForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "PARAMETER";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "PARAMETER";
            }
        }

        /// <summary>
        /// Header for the column of values beside the parameter column. Both branches return
        /// upper-case text, matching the parameter header: "HODNOTA" for Slovak, "VALUE" otherwise.
        /// </summary>
        public static String getTextForValueForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "HODNOTA";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "VALUE";
            }
        }

        /// <summary>
        /// Both returned texts speak of modulators rather than repeating the wording of the method
        /// name. Search by "Count of modulators" when tracing where this label appears.
        /// </summary>
        public static String getTextForCountOfPanters(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of modulators";
            }
        }

        /// <summary>
        /// Group counterpart of getTextForCountOfPanters. It returns "Count of modulator groups" in
        /// English and "Počet skupín modulátorov" in Slovak.
        /// </summary>
        public static String getTextForCountOfPantersGroups(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet skupín modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of modulator groups";
            }
        }

        /// <summary>
        /// Label for the number of sensors. English fallback "Count of sensors", Slovak "Počet
        /// snímačov".
        /// </summary>
        public static String getTextForCountOfSensors(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet snímačov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of sensors";
            }
        }

        /// <summary>
        /// Group counterpart of getTextForCountOfSensors. It uses the same word order, "Count of
        /// sensor groups".
        /// </summary>
        public static String getTextForCountOfSensorsGroups(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet skupín snímačov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of sensor groups";
            }
        }

        /// <summary>
        /// Label for the number of dimming sections. The Slovak text speaks of regulation sections,
        /// "sekcií regulácie", while the English says "dimming".
        /// </summary>
        public static String getTextForCountOfDimmingSections(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet sekcií regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of dimming sections";
            }
        }

        /// <summary>
        /// The method name says regulation areas and so does the Slovak text, but the English
        /// fallback reads "Count of dimming areas". Search by that English text, not by the method
        /// name, to find this label on screen.
        /// </summary>
        public static String getTextForCountOfRegulationAreas(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet oblastí regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of dimming areas";
            }
        }

        /// <summary>
        /// Label for the number of light sources, "Count of light sources" in English.
        /// </summary>
        public static String getTextForCountOfLightSources(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet svetelných zdrojov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of light sources";
            }
        }

        /// <summary>
        /// Returns a fixed caption, not a status. Nothing here reads whether an update is actually
        /// running; the caption text is the same either way.
        /// </summary>
        public static String getTextForIsActualizationRunning(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Prebieha aktualizácia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actualization running";
            }
        }

        /// <summary>
        /// First of several "Actualization" captions. In Slovak they all share "aktualizácie",
        /// which keeps the update-related rows recognisable as one family in both languages.
        /// </summary>
        public static String getTextForActualizationIntervalTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač intervalu aktualizácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actualization interval timer";
            }
        }

        /// <summary>
        /// Caption for the update type, "Typ aktualizácie" or "Actualization type".
        /// </summary>
        public static String getTextForActualizationType(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Typ aktualizácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actualization type";
            }
        }

        /// <summary>
        /// Caption for the update progress. Like the others in this family, it is plain text with
        /// no percentage or value formatted in.
        /// </summary>
        public static String getTextForActualizationProgress(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Priebeh aktualizácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actualization progress";
            }
        }

        /// <summary>
        /// Caption for the update category, the last of the "Actualization" captions.
        /// </summary>
        public static String getTextForActualizationCategory(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Kategória aktualizácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actualization category";
            }
        }

        /// <summary>
        /// Caption for the Modbus refresh timer. The protocol name is kept unchanged in both
        /// languages.
        /// </summary>
        public static String getTextForModbusRefreshTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač obnovy Modbus";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Modbus refresh timer";
            }
        }

        /// <summary>
        /// The English text says modulator initialization and the Slovak text says modulator
        /// preparation, neither of which says preheating. Keep this separate from
        /// getTextForPreheatingTimer, which labels luminaire pre-heating.
        /// </summary>
        public static String getTextForPanterPreheatingTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač prípravy modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Modulators initialization timer";
            }
        }

        /// <summary>
        /// Returns "Dimming level refresh timer" in English, for the timer named for repeated
        /// dimming. Contrast it with getTextForDimmingIntervalTimer below, which labels the
        /// interval itself.
        /// </summary>
        public static String getTextForRepeatDimmingIntervalTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač obnovy regulačnej úrovne";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming level refresh timer";
            }
        }

        /// <summary>
        /// Caption for the dimming interval timer. The Slovak text again uses "regulácie" where the
        /// English says dimming.
        /// </summary>
        public static String getTextForDimmingIntervalTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač intervalu regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming interval timer";
            }
        }

        /// <summary>
        /// The method name mentions UPS, but neither returned text does. The English text is "Power
        /// saving mode timer" and the Slovak is "Časovač úsporného režimu".
        /// </summary>
        public static String getTextForSaveEnergyModeUPSTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač úsporného režimu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Power saving mode timer";
            }
        }

        /// <summary>
        /// Caption for the digital output activation timer. The English puts "Digital output"
        /// first, while the Slovak starts with the timer word.
        /// </summary>
        public static String getTextForActivationDigOutTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač aktivácie digitálneho výstupu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Digital output activation timer";
            }
        }

        /// <summary>
        /// Labels the luminaire pre-heating timer ("Luminaires pre-heating timer"). It is distinct
        /// from the modulator caption returned by getTextForPanterPreheatingTimer.
        /// </summary>
        public static String getTextForPreheatingTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač zahrievania svietidiel";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Luminaires pre-heating timer";
            }
        }

        /// <summary>
        /// Caption for the request error timer.
        /// </summary>
        public static String getTextForRequestErrorTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač chyby požiadavky";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Request error timer";
            }
        }

        /// <summary>
        /// The English text is just "Timeouts", with no word for counter, while the Slovak "Počet
        /// timeoutov" reads as a count. Both label the same counter row.
        /// </summary>
        public static String getTextForTimeoutsCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet timeoutov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Timeouts";
            }
        }

        /// <summary>
        /// This method and the next three return the wording of the standard Modbus exception
        /// responses, in this order: illegal function, illegal data address, illegal data value,
        /// slave device failure.
        /// </summary>
        public static String getTextForIllegalFunctionCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nepovolená funkcia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Illegal function";
            }
        }

        /// <summary>
        /// Second Modbus exception caption. It differs from the next caption only in "address"
        /// versus "value", so check which method is called when rows look swapped.
        /// </summary>
        public static String getTextForIllegalDataAddressCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nepovolená adresa dát";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Illegal data address";
            }
        }

        /// <summary>
        /// Third Modbus exception caption, "Illegal data value" in English.
        /// </summary>
        public static String getTextForIllegalDataValueCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nepovolená hodnota dát";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Illegal data value";
            }
        }

        /// <summary>
        /// The name says "Fail", but the English text uses the Modbus term "Slave device failure".
        /// The Slovak is "Chyba podriadeného zariadenia".
        /// </summary>
        public static String getTextForSlaveDeviceFailCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Chyba podriadeného zariadenia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Slave device failure";
            }
        }

        /// <summary>
        /// Caption for CRC errors. The abbreviation stays as "CRC" in both languages, and both
        /// texts use the plural.
        /// </summary>
        public static String getTextForCRCIncorrectCounter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Chyby CRC";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "CRC errors";
            }
        }

        /// <summary>
        /// Caption for the cooling timer.
        /// </summary>
        public static String getTextForCoolingTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač chladenia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cooling timer";
            }
        }

        /// <summary>
        /// Caption for the reconnection timer. The Slovak wording speaks of restoring the
        /// connection.
        /// </summary>
        public static String getTextForReconnectionTimer(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Časovač obnovy spojenia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Reconnection timer";
            }
        }

        /// <summary>
        /// The module identifier MDI8 is kept verbatim, but its position differs: the Slovak text
        /// puts it after the word for module ("Modul MDI8"), and the English text puts it before
        /// ("MDI8 module").
        /// </summary>
        public static String getTextForModuleMDI8(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Modul MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MDI8 module";
            }
        }

        /// <summary>
        /// Text for the analog outputs group, "Analógové výstupy" in Slovak and "Analog outputs" in
        /// English.
        /// </summary>
        public static String getTextForAnalogOutputsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Analógové výstupy";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Analog outputs";
            }
        }

        /// <summary>
        /// Builds a numbered input caption. The number has no range check, so any int is accepted.
        /// For example, number 3 gives "Vstup 3:" for Slovak and "Input 3:" through the default
        /// branch, 0 gives "Input 0:", and -1 gives "Input -1:". The trailing colon is part of the
        /// result, so callers should not add another.
        /// </summary>
        public static String getTextForInputWithNumber(Language language, int number)
        {
            switch (language)
            {
                case Language.Slovak:
                    // string.Format formats the int with the current culture, so the sign of a
                    // negative number follows that culture's settings.
                    return string.Format("Vstup {0}:", number);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Input {0}:", number);
            }
        }

        /// <summary>
        /// Output counterpart of getTextForInputWithNumber, with the same formatting and trailing
        /// colon. For example, number 2 gives "Výstup 2:" for Slovak and "Output 2:" otherwise.
        /// </summary>
        public static String getTextForOutputWithNumber(Language language, int number)
        {
            switch (language)
            {
                case Language.Slovak:
                    return string.Format("Výstup {0}:", number);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Output {0}:", number);
            }
        }
    }
}
