/*
 * Supplies the user-interface strings for the forms that handle modulators, SIO-02 sensors, MDI8
 * and MPS4 modules, dimming areas and the electricity meter, each chosen by a Language value. Each
 * method is a stateless switch over that value. Slovak gets its own text in all but one method.
 * Hungarian, Russian, Italian and Spanish each get an empty string, and any other value falls to
 * the default branch with the English text. Some methods insert a number from the caller, a value
 * read from Constants, or a unit symbol fetched from another Translations method with the same
 * language. Nothing is cached or shared between calls, so the methods can be called in any order
 * and as often as needed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        
        /// <summary>
        /// Returns the tooltip for adding an MPS4 module. The result is a fixed literal per branch,
        /// so two calls with the same language give equal strings and nothing is built at run time.
        /// </summary>
        public static String getTextForAddMPS04FormButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridať modul MPS4";
                // Hungarian, Russian, Italian and Spanish each have a case of their own that
                // returns an empty string, so these languages never reach the English default and
                // receive no text.
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                // default catches every Language value not named above, so any value without its
                // own case receives the English wording.
                default:
                    return "Add MPS4 module";
            }
        }

        /// <summary>
        /// Tooltip for removing an MPS4 module, with the same branch layout as the add tooltip
        /// above: Slovak and default carry text, and the other four named languages return an empty
        /// string.
        /// </summary>
        public static String getTextForRemoveMPS04FormButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Odstrániť modul MPS4";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Remove MPS4 module";
            }
        }

        /// <summary>
        /// Tooltip for showing the settings of the selected dimming area. The Slovak and default
        /// texts describe the same action, and neither ends with punctuation.
        /// </summary>
        public static String getTextForShowRegAReaButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Zobraziť nastavenia zvolenej oblasti regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show settings of selected dimming area";
            }
        }

        /// <summary>
        /// Tooltip for adding a dimming area. Like every method here it takes only the language,
        /// reads no state and cannot fail for any enum value.
        /// </summary>
        public static String getTextAddRegAreaButtonCustomForTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridať oblasť regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Add dimming area";
            }
        }

        /// <summary>
        /// Tooltip for removing the selected dimming area. A Language value outside the five named
        /// cases gets the English wording from default.
        /// </summary>
        public static String getTextForRemoveRegAReaButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Odstrániť zvolenú oblasť regulácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Remove selected dimming area";
            }
        }

        /// <summary>
        /// Caption for the group box that lists modulators. It has no trailing colon, unlike the
        /// label texts further down that end in ':' because they come before a value.
        /// </summary>
        public static String getTextForlistOfModulatorsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Zoznam modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Modulators list";
            }
        }

        /// <summary>
        /// Builds the refusal message by appending the integer after the group wording through
        /// string concatenation. For modulatorID 3, default yields 'Cannot remove modulator,
        /// because it is currently used in group of modulators: 3'. The Slovak text puts a period
        /// after the number, and the English text ends at the number.
        /// </summary>
        public static String getTextForCannotRemoveModulator(Language language, int modulatorID)
        {
            switch (language)
            {
                case Language.Slovak:
                    // The number sits between the fixed wording and the final period, so 3 gives a
                    // Slovak string ending in ' 3.'.
                    return "Nie je možné odstrániť modulátor, keďže je použitý v skupine modulátorov " + modulatorID + ".";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot remove modulator, because it is currently used in group of modulators: " + modulatorID;
            }
        }
        
        /// <summary>
        /// Confirmation question with the address inserted just before the question mark. For
        /// modulatorId 12, default gives 'Are you sure you want to remove modulator with address
        /// 12?'. The four empty-string languages ignore the number entirely.
        /// </summary>
        public static String getTextForAreYouSureRemoveModulator(Language language, int modulatorId)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ste si istý, že chcete odstrániť modulator s adresou " + modulatorId + "?";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Are you sure you want to remove modulator with address " + modulatorId + "?";
            }
        }

        /// <summary>
        /// Progress text shown while a modulator is being removed. The literal has no trailing dots
        /// or percentage, so the returned text is the bare phrase.
        /// </summary>
        public static String getTextForRemovingModulatorProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Mazanie modulátora";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Removing modulator";
            }
        }

        /// <summary>
        /// Title label text for a single modulator. Both filled branches return a single word with
        /// no colon.
        /// </summary>
        public static String getTextForModulatorTitleLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Modulátor";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Modulator";
            }
        }

        /// <summary>
        /// Caption for the group box that holds the electricity meter settings. It is a plain
        /// heading without a colon.
        /// </summary>
        public static String getTextForElectricityMeterSettingsGroupBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nastavenie elektromeru";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Electricity meter settings";
            }
        }

        /// <summary>
        /// Label for the current meter reading. The unit [kWh] is written into the literal in both
        /// filled branches rather than fetched from a symbol method, and the text ends with a
        /// colon.
        /// </summary>
        public static String getTextForActualValueElectricityMeter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktuálny stav [kWh]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Current value [kWh]:";
            }
        }

        /// <summary>
        /// Label for the new meter reading. It uses the same inline [kWh] unit and trailing colon
        /// as the current-value label above, so the two labels line up in wording.
        /// </summary>
        public static String getTextForNewValueElectricityMeter(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nový stav [kWh]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "New value [kWh]:";
            }
        }

        /// <summary>
        /// Heading for a failure while loading modulator settings. The Slovak text ends with a
        /// period and the default ends with a colon, so the two languages close the heading
        /// differently.
        /// </summary>
        public static String getTextForErrorDuringLoadingModulatorSettings(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Chyba pri načítaní nastavení modulátora.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error during loading of modulator settings:";
            }
        }

        /// <summary>
        /// Progress text shown while modulator data is read. Slovak uses the plural form of the
        /// device word, and the English default uses the singular 'modulator'.
        /// </summary>
        public static String getTextForGettingModulatorDataProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Načítavanie údajov modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Getting modulator data";
            }
        }

        /// <summary>
        /// Progress text shown while a modulator is being added. It returns a fixed phrase with no
        /// number or unit.
        /// </summary>
        public static String getTextForAddingModulatorProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridávanie modulátora";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Modulator adding";
            }
        }

        /// <summary>
        /// Progress text shown while the meter reading is being set. It is a fixed phrase with no
        /// value inserted, so the reading itself does not appear in it.
        /// </summary>
        public static String getTextForElectricityMeterSettingProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nastavovanie stavu elektromera";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Electricity meter setting";
            }
        }
      
        /// <summary>
        /// Caption for the group box used to add a modulator. It returns a plain heading with no
        /// colon.
        /// </summary>
        public static String getTextForaddingModulatorGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridanie modulátora";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Adding modulator";
            }
        }

        /// <summary>
        /// Label for the number of commands in one sequence. It ends with a colon like the other
        /// value labels in this file.
        /// </summary>
        public static String getTextForCountOfCommandsInOneSequenceLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet príkazov v jednej sekvencii:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of commands in one sequence:";
            }
        }

        /// <summary>
        /// Label for the pause between commands. The bracketed unit comes from
        /// getTextForSecondSymbol with the same language, so the unit follows the same selection.
        /// The empty-string languages return before that call is made.
        /// </summary>
        public static String getTextForPauseBetweenCommandsLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pauza medzi príkazmi [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Pause between commands [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Label for the pause between command sequences. It is built the same way as the label
        /// above: the literal prefix, the second symbol for the same language in brackets, then
        /// ']:'.
        /// </summary>
        public static String getTextForPauseBetweenCommandsInOneSequenceLabelWithSecond(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pauza medzi sekvenciami príkazov [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Pause between commands sequences [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Label for the maximum number of timeouts. Both filled branches end with a colon, and the
        /// Slovak text keeps the word 'timeoutov'.
        /// </summary>
        public static String getTextForMaxCountOfTimeoutsLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Maximálny počet timeoutov:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Maximum timeouts:";
            }
        }

        /// <summary>
        /// Label for the reconnection time. Here the seconds unit is the literal 's' inside the
        /// brackets instead of a call to getTextForSecondSymbol, so changing that symbol method
        /// leaves this label unchanged.
        /// </summary>
        public static String getTextForTimeForReconnectionLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Čas obnovy spojenia [s]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Reconnection time [s]:";
            }
        }

          /// <summary>
          /// Label for the cooling time after overheating. It also writes '[s]' as a literal, like
          /// the reconnection label, rather than fetching the second symbol.
          /// </summary>
          public static String getTextForTimeForCoolingLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Doba chladnutia po prehriatí [s]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cooling time after overheating [s]:";
            }
        }

        /// <summary>
        /// Label for the number of faulty modulators that triggers an error report. It is a fixed
        /// text with a trailing colon.
        /// </summary>
        public static String getTextForCountOfBadModulatorsForAlarmLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet chybných modulátorov pre hlásenie chyby:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of faulty modulators for reporting error status:";
            }
        }

        /// <summary>
        /// Label for the current number of faulty modulators. Slovak and default both end with a
        /// colon, ready to be followed by a count.
        /// </summary>
        public static String getTextForActualCountOfBadModulatosLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktuálny počet chybných modulátorov:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actual count of faulty modulators:";
            }
        }

        /// <summary>
        /// Label for total consumption. The [kWh] unit is written inline, as in the meter labels
        /// above.
        /// </summary>
        public static String getTextForConsumptionTotalLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Celková spotreba [kWh]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Total consumption [kWh]:";
            }
        }

        /// <summary>
        /// Message for a modulator group that is already full. The maximum is read from
        /// Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP on each call and placed between the wording
        /// and the final period in both filled branches, so changing that constant changes the
        /// message with no edit here.
        /// </summary>
        public static String getTextForCannotAddModulatorToGroupExceededMaxCountInGroup(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nie je možné pridať modulátor do skupiny, lebo bol dosiahnutý ich maximálny počet v skupine: " + Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP + ".";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot add modulator to group, because maximum count in the group was exceeded: " + Constants.MAX_COUNT_PANTERS_IN_PANTER_GROUP + ".";
            }
        }

        /// <summary>
        /// Confirmation question for taking a modulator out of its group. It takes no number, so
        /// the text does not name which modulator or group.
        /// </summary>
        public static String getTextForAreYouSureRemoveModulatorFromGroup(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ste si istý, že chcete odstrániť modulátor zo skupiny modulátorov?";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Are you sure you want to remove modulator from the group of modulators?";
            }
        }

        /// <summary>
        /// Confirmation shown before saving a group whose modulator list is empty. Both filled
        /// texts say that saving erases the group and end with a question asking whether to
        /// continue.
        /// </summary>
        public static String getTextForSavingSettingsWithEmptyModulatorsList(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Uložením nastavení sa vymaže táto skupina modulátorov, keďže neobsahuje žiaden modulátor. Pokračovať?";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Saving settings with empty modulators list will only erase this modulators group. Do you want to continue?";
            }
        }

        /// <summary>
        /// Progress text shown while a modulator group's settings are being saved. It is a fixed
        /// phrase with no group number.
        /// </summary>
        public static String getTextForModulatorsGroupSettingsSavingProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ukladanie nastavení skupiny modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Saving modulators group settings";
            }
        }

         /// <summary>
         /// Progress text shown while a modulator group is being erased. Like the other progress
         /// texts, it returns the bare phrase.
         /// </summary>
         public static String getTextForModulatorsGroupErasingProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Mazanie skupiny modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Erasing modulators group";
            }
        }

        /// <summary>
        /// Display name for the SIO-02 sensor. The Slovak text puts the device word before the
        /// type, and the English default puts the type first.
        /// </summary>
        public static String getTextForSensorSIO02(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Snímač SIO-02";
                case Language.Hungarian:
                    return ""; 
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "SIO-02 sensor";
            }
        }

        /// <summary>
        /// Label for the current calibrated reading. The lux unit comes from getTextForLuxSymbol
        /// with the same language and is wrapped in brackets before the closing colon.
        /// </summary>
        public static String getTextForActCalibratedWithLxValueLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktuálna kalibrovaná [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Actual calibrated [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Label for the average calibrated reading. It is built exactly like the current-reading
        /// label, with the lux symbol for the same language in brackets.
        /// </summary>
        public static String getTextForAvgCalibratedWithLxValueLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Priemerná kalibrovaná [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Average calibrated [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Two-line label: a '\n' is concatenated after the first word. Default therefore gives
        /// 'Calibrated', a line feed, then 'values [' plus the lux symbol plus ']:'.
        /// </summary>
        public static String getTextForCalibratedValuesLabelWithLux(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Kalibrované" + "\n" + "hodnoty [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Calibrated" + "\n" + "values [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Heading for a failure while loading SIO-02 sensor settings. As with the modulator
        /// heading, Slovak ends with a period and default ends with a colon.
        /// </summary>
        public static String getTextForErrorDuringLoadingSIO02SensorSettings(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Chyba pri načítaní nastavení snínača SIO-02.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error during loading SIO-02 sensor settings:";
            }
        }

        /// <summary>
        /// Progress text for reading data of a single SIO-02 sensor. A separate method further down
        /// returns the plural wording for refreshing data of several sensors.
        /// </summary>
        public static String getTextForGettingSIO02SensorDataProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Načítanie údajov snímača SIO-02";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Getting SIO-02 sensor data";
            }
        }
      
        /// <summary>
        /// Progress text shown while a SIO-02 sensor is being added. It is a fixed phrase with no
        /// address.
        /// </summary>
        public static String getTextForAddingSIO02SensorProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridávanie snímača SIO-02";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Adding SIO-02 sensor";
            }
        }
        
        /// <summary>
        /// Label for the dimming level. Neither filled branch contains a percent sign; each returns
        /// the words followed only by a colon.
        /// </summary>
        public static String getTextForDimmingLevelWithPercAndColon(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                     return "Regulačná úroveň:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming level:";
            }
        }

        /// <summary>
        /// Caption for the send button. String.Format with an empty argument array returns the
        /// format text unchanged when it holds no braces, which both literals satisfy, so the
        /// result equals the plain word.
        /// </summary>
        public static String getTextForSendButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return String.Format("Odoslať", new object[0]);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Send", new object[0]);
            }
        }

        /// <summary>
        /// Caption for the group box that dims all luminaires at once. It has no colon.
        /// </summary>
        public static String getTextForDimmingAllLuminairesGroupBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Regulácia všetkých svietidiel";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming of all luminaires";
            }
        }
        
        /// <summary>
        /// Label naming the dimming area, ending with a colon. The Slovak text capitalises only its
        /// first word.
        /// </summary>
        public static String getTextForRegulationAreaNameHighFirstLiteralWithColon(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Oblasť regulácie:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming area:";
            }
        }

        /// <summary>
        /// Label for the number of faulty sensors that triggers an error report. It mirrors the
        /// modulator label above with the device word swapped.
        /// </summary>
        public static String getTextForCountOfBadSensorsForAlarmLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet chybných snímačov pre hlásenie chyby:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of faulty sensors for reporting error status:";
            }
        }

        /// <summary>
        /// Label for the current number of faulty sensors. It ends with a colon, ready to be
        /// followed by a count.
        /// </summary>
        public static String getTextForActualCountOfBadSensorsLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktuálny počet chybných snímačov:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Current count of faulty sensors:";
            }
        }

        /// <summary>
        /// Caption for the button that lists calibration settings. It is a plain caption without a
        /// colon.
        /// </summary>
        public static String getTextForCalibrationSettingsListButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Výpis kalibračných nastavení";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Calibration settings list";
            }
        }

        /// <summary>
        /// Progress text shown while a SIO-02 sensor is being removed. It carries no address or
        /// number.
        /// </summary>
        public static String getTextForRemovingSIO02SensorProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Odstraňovanie snímača SIO-02";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Removing SIO-02 sensor";
            }
        }

        /// <summary>
        /// Refusal message for a SIO-02 sensor, built like the modulator one with the integer after
        /// the group wording. For sensorID 7, default gives a string ending in 'used in group of
        /// sensors: 7', and Slovak adds a final period after the number.
        /// </summary>
        public static String getTextForCannotRemoveSIO02Sensor(Language language, int sensorID)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nie je možné odstrániť snímač SIO-02, keďže je použitý v skupine snímačov " + sensorID + ".";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot remove SIO-02 sensor, because it is currently used in group of sensors: " + sensorID;
            }
        }

        /// <summary>
        /// Confirmation question with the sensor address inserted before the question mark. For
        /// sensorID 4, default returns 'Are you sure you want to remove SIO-02 sensor with address
        /// 4?'.
        /// </summary>
        public static String getTextForAreYouSureRemoveSIO02Sensor(Language language, int sensorID)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ste si istý, že chcete odstrániť snímač SIO-02 s adresou " + sensorID + "?";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Are you sure you want to remove SIO-02 sensor with address " + sensorID + "?";
            }
        }

        /// <summary>
        /// Progress text for refreshing data of several SIO-02 sensors. This is the plural
        /// counterpart of the single-sensor progress text above.
        /// </summary>
        public static String getTextForGettingSIO02SensorsDataProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Obnova údajov zo snímačov SIO-02";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Getting SIO-02 sensors data";
            }
        }

        /// <summary>
        /// Title text for the group status entry. It ends with a colon, so the status itself
        /// follows it.
        /// </summary>
        public static String getTextForGosStateTitleToolStripStatusLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Stav skupiny:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Group status:";
            }
        }
        
        /// <summary>
        /// Caption for the group box used to add a SIO-02 sensor. Slovak starts with the action,
        /// and the English default ends with it.
        /// </summary>
        public static String getTextForAddingSensorGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridanie snímača SIO-02";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "SIO-02 sensor adding";
            }
        }

        /// <summary>
        /// Label for how many values are averaged. It is a fixed text with a trailing colon.
        /// </summary>
        public static String getTextForCountOfValuesForAvgLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet hodnôt pre priemerovanie:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Count of values for averaging:";
            }
        }

        /// <summary>
        /// Label for the calibration constant. Neither filled branch includes a unit.
        /// </summary>
        public static String getTextForCalibrationConstantLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Kalibračná konštanta:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Calibration constant:";
            }
        }

        /// <summary>
        /// Label for the bottom limit. The lux symbol is fetched for the same language and placed
        /// in brackets before the colon.
        /// </summary>
        public static String getTextForLowLimitLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Spodné ohraničenie [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Bottom limit [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Label for the top limit. It is built the same way as the bottom-limit label, so both
        /// show the same unit symbol.
        /// </summary>
        public static String getTextForTopLimitLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Horné ohraničenie [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Top limit [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Caption for the communication settings of MDI8 modules. It is a plain heading with no
        /// colon.
        /// </summary>
        public static String getTextForMDI8CommunicationSettings(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nastavenie komunikácie modulov MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MDI8 communication settings";
            }
        }

        /// <summary>
        /// Progress text shown while MDI8 module settings are being saved. It is a fixed phrase
        /// with no module count.
        /// </summary>
        public static String getTextForSavingMDI8ModulesSettingsProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ukladanie nastavení modulov MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Saving MDI8 modules settings";
            }
        }

        /// <summary>
        /// Plain caption naming MDI8 modules. It is used without a colon or count.
        /// </summary>
        public static String getTextForMDI8Modules(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Moduly MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MDI8 modules";
            }
        }

        /// <summary>
        /// Caption for adding an MDI8 module. Unlike every other method here, the Slovak case also
        /// returns an empty string, so only values that reach default get text: 'MDI8 module
        /// adding'.
        /// </summary>
        public static String getTextForMDI8AddingGroupBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MDI8 module adding";
            }
        }

        /// <summary>
        /// Caption for the automatic data refresh group box. It returns a fixed heading with no
        /// interval or unit.
        /// </summary>
        public static String getTextForAutomaticRefreshGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Automatická aktualizácia údajov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Automatic data refresh";
            }
        }

        /// <summary>
        /// Caption for the list of MDI8 modules. It has no trailing colon.
        /// </summary>
        public static String getTextForMDI8ModulesListGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Zoznam modulov MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MDI8 modules list";
            }
        }

        /// <summary>
        /// Refusal message for removing an MDI8 module whose inputs are in use. It takes no
        /// parameter, so it names neither the module nor the input.
        /// </summary>
        public static String getTextForCannotRemoveMDI8Module(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nie je možné odstrániť modul MDI8, keďže je použitý niektorý z jeho vstupov.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot remove MDI8 module, because one of its inputs is used.";
            }
        }

        /// <summary>
        /// Confirmation question for removing an MDI8 module. Unlike the modulator and sensor
        /// versions, it takes no address, so the text is fixed.
        /// </summary>
        public static String getTextForAreYouSureRemoveMDI8Module(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ste si istý, že chcete odstrániť modul MDI8?";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Are you sure you want to remove MDI8 module?";
            }
        }

        /// <summary>
        /// Refusal message for turning off a module mode while one of its inputs is used. It takes
        /// no parameter, and the Slovak and default texts spell the mode name differently.
        /// </summary>
        public static String getTextForCannotDisableDINModeOfMDI8Module(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nie je možne zrušiť DIN režim module, keďže je použitý niektorý z jeho vstupov.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot disable DIM mode of MDI8 module, because one of its inputs is used.";
            }
        }

        /// <summary>
        /// Progress text shown while an MDI8 module is being removed. It carries no address.
        /// </summary>
        public static String getTextForRemovingMDI8ModuleProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Mazanie modulu MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Removing MDI8 module";
            }
        }

        /// <summary>
        /// Progress text shown while an MDI8 module is being added. It is a fixed phrase.
        /// </summary>
        public static String getTextForAddingMDI8ModuleProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridávanie modulu MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Adding MDI8 module";
            }
        }

        /// <summary>
        /// Failure message with the module address inserted in the middle of the text. For address
        /// 5, default returns 'Adding of MDI8 module with address 5 was unsuccessful (connecting to
        /// the module failed)'. Neither filled branch ends with a period.
        /// </summary>
        public static String getTextForAddingOfMDI8ModuleWithAddressWasUnsuccessful(Language language, int address)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridanie modulu MDI8 s adresou " + address + " sa nepodarilo (pripojenie k modulu bolo neúspešné)";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Adding of MDI8 module with address " + address + " was unsuccessful (connecting to the module failed)";
            }
        }

        /// <summary>
        /// Title for the MPS4 module. Both filled branches end with ' - MPS4' after the descriptive
        /// words.
        /// </summary>
        public static String getTextForCurrentLoopsModule(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Modul prúdových slučiek - MPS4";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Current loops module - MPS4";
            }
        }

        /// <summary>
        /// Caption for the group box of measured values. It returns a plain heading.
        /// </summary>
        public static String getTextForMeasuredValuesGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Načítané hodnoty";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Measured values";
            }
        }

        /// <summary>
        /// Progress text shown while MPS4 module data is read. It is a fixed phrase.
        /// </summary>
        public static String getTextForGettingMPS4ModuleDataProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Načítanie údajov modulu MPS4";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Getting MPS4 module data";
            }
        }

        /// <summary>
        /// Progress text shown while an MPS4 module is being added. It returns the bare phrase.
        /// </summary>
        public static String getTextForAddingMPS4ModuleProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Pridávanie modulu MPS4";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Adding MPS4 module";
            }
        }

        /// <summary>
        /// Progress text shown while MPS4 module settings are being saved. It is a fixed phrase.
        /// </summary>
        public static String getTextForSavingMPS4ModuleSettingsProgressText(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Ukladanie nastavení modulu MPS4";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Saving MPS4 module settings";
            }
        }

        /// <summary>
        /// Heading for a failure while loading MPS4 module settings. Slovak ends with a period and
        /// default ends with a colon, matching the other error headings.
        /// </summary>
        public static String getTextForErrorDuringLoadingMPS4ModuleSettings(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Chyba pri načítaní nastavení module MPS4.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error during loading MPS4 module settings:";
            }
        }

        /// <summary>
        /// Tab page caption for dimming sections. It has no colon.
        /// </summary>
        public static String getTextForDimmingSectionsTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Regulačné sekcie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming sections";
            }
        }

        /// <summary>
        /// Tab page caption for compensations. It is a single word in both filled branches.
        /// </summary>
        public static String getTextForCompensationsTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Kompenzácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Compensations";
            }
        }

        /// <summary>
        /// Tab page caption for schedules. It is a single word in both filled branches.
        /// </summary>
        public static String getTextForSchedulesTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Harmonogramy";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Schedules";
            }
        }

        /// <summary>
        /// Caption for the dimming sections list. It has no trailing colon, unlike the value
        /// labels.
        /// </summary>
        public static String getTextForDimmingSectionsListLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Zoznam regulačných sekcií";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming sections list";
            }
        }

        /// <summary>
        /// Column header for the mode column. Both filled branches are written in upper case and
        /// have no colon, unlike the labels above.
        /// </summary>
        public static String getTextForModeDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "REŽIM";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "MODE";
            }
        }
    }
}
