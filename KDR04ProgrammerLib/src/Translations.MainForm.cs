/*
 * Supplies the user-facing texts of the controller programmer's main window. These are menu
 * labels, button captions and tooltips, status and progress texts, confirmation questions and
 * error messages, each returned by its own static method for a given Language. Every method
 * switches on that language: English and any value not named in the switch share the default
 * branch, most methods give Slovak its own text, and Hungarian, Russian, Italian and Spanish
 * always get an empty string. Texts that carry values are built with string.Format from the
 * caller's arguments and from Constants, which supplies the controller name, port and application
 * name. No method keeps state or calls another, so they can be called in any order.
 */
using System.Linq;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        /// <summary>
        /// Returns the failed-connection message for one address. Only the address text comes from
        /// the caller; the controller name and port are read from Constants on every call, so a
        /// change to Constants.PORT shows up in every message built here without touching this
        /// method.
        /// </summary>
        public static string getTextForConnectionToKDR04ControllerAtAddressFailed(Language language, string IPADDRESS)
        {
            switch (language)
            {
                case Language.English:
                // Stacking default under the English label makes English the fallback: any
                // Language value not named in this switch returns the English text instead of
                // reaching the end of the method, so the method always returns a string. The same
                // stacking is repeated in every method below.
                default:
                    // {0} occurs twice and both times receives Constants.KDR04NAME, {1} is
                    // IPADDRESS and {2} is Constants.PORT, so for an address A and a port P the
                    // text reads "...controller at address: A:P failed." A null IPADDRESS is
                    // printed as nothing. Any literal brace added to this template must be
                    // doubled, or string.Format throws a FormatException.
                    return string.Format("Connection to {0} controller at address: {1}:{2} failed. Check the connection to the {0} controller and repeat your request.", Constants.KDR04NAME, IPADDRESS, Constants.PORT);

                case Language.Slovak:
                    // The Slovak template uses the same three placeholders in the same roles, so
                    // both branches must keep receiving their arguments in this order: name,
                    // address, port.
                    return string.Format("Pripojenie k riadiacej jednotke {0} na adrese: {1}:{2} sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke {0} a opakujte voľbu ešte raz", Constants.KDR04NAME, IPADDRESS, Constants.PORT);

                // This language and the three below it return an empty string here, as they do in
                // every method of this class, so a caller that shows the result for them displays
                // no text at all.
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Returns the general communication-error message. Unlike the connection-failure text it
        /// inserts no address or port, only the controller name.
        /// </summary>
        public static string getTextForErrorInCommunicationWithKDR04ControllerCheckConnection(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    // Both {0} placeholders receive Constants.KDR04NAME, so the controller name
                    // appears twice in one sentence and no other argument is needed.
                    return string.Format("Error in communication with {0} controller. Check the connection to the {0} controller and repeat your request.", Constants.KDR04NAME);

                case Language.Slovak:
                    return string.Format("Chyba počas komunikácie s riadiacou jednotkou {0}. Skontrolujte pripojenie k riadiacej jednotke {0} a opakujte voľbu ešte raz", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }


        /// <summary>
        /// Returns a fixed question about activating CONFIG mode and repeating the request. Neither
        /// branch has placeholders, so both texts are returned as plain literals without
        /// string.Format.
        /// </summary>
        public static string getTextForCannotExecuteRequestNotActivateConfigMode(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot execute your request, because CONFIG mode is not activated. Do you want to activate CONFIG mode and repeat execution?";

                case Language.Slovak:
                    return "Nie je možné vykonať vašu požiadavku, lebo nie je aktívny CONFIG režim. Aktivovať CONFIG režim a zopakovať odoslanie?";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }


        /// <summary>
        /// Wraps the caller's description of out-of-range values between a fixed header and a
        /// closing sentence about default values. The description is inserted exactly as given, so
        /// any line breaks inside it are kept.
        /// </summary>
        public static string getTextForErrorDuringLoadingSettingsLoadedDataAreOutOfRange(Language language, string outOfRangeErrorMesage)
        {
            switch (language)
            {
                case Language.English:
                default:
                    // {0} is the newline "\n" and {1} the caller's text, so for a message M the
                    // result is "...out of range:\n\nM\nFor all parameters...". That gives one
                    // blank line after the header and a single line break before the closing
                    // sentence. A null message leaves the middle part empty.
                    return string.Format("Error during loading settings - loaded data are out of range:{0}{0}{1}{0}For all parameters, which are out of range, default values were set.", "\n", outOfRangeErrorMesage);
                
                case Language.Slovak:
                    // The Slovak template keeps the same {0}{0}{1}{0} layout, so both languages
                    // break their lines in the same places around the inserted message.
                    return string.Format("Chyba pri načítaní nastavení - načítané hodnoty sú mimo rozsahu:{0}{0}{1}{0}Všetkým parametrom mimo rozsahu boli nastavené ich defaultné hodnoty.", "\n", outOfRangeErrorMesage);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Returns a fixed notice that every address of the allowed range is taken. It takes no
        /// count or range, so the text never says which range ran out.
        /// </summary>
        public static string getTextForAllAddressesWasUsed(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "All addresses from allowed range were used.";

                case Language.Slovak:
                    return "Všetky adresy z povoleného rozsahu boli vyčerpané";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }


        /// <summary>
        /// Caption for the File menu: one fixed word per language, with no formatting involved.
        /// </summary>
        public static string getTextForFileToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "File";

                case Language.Slovak:
                    return "Súbor";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the Exit menu entry, following the same fixed-literal pattern as the File
        /// caption.
        /// </summary>
        public static string getTextForExitToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Exit";

                case Language.Slovak:
                    return "Skončiť";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the Tools menu; a plain literal in both languages.
        /// </summary>
        public static string getTextForToolsToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Tools";

                case Language.Slovak:
                    return "Nástroje";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the manual dimming menu entry. The Slovak text renders dimming as
        /// "regulácia", the same word used by the dimming-area texts further down, so the two stay
        /// consistent in that language.
        /// </summary>
        public static string getTextForManualDimmingToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Manual dimming";

                case Language.Slovak:
                    return "Manuálna regulácia"; 

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the Advanced menu; a plain literal in both languages.
        /// </summary>
        public static string getTextForAdvancedToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Advanced";

                case Language.Slovak:
                    return "Pokročilé";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the menu entry that erases EEPROM. Its wording of erasing matches the erase
        /// confirmation, progress and success texts further down.
        /// </summary>
        public static string getTextForClearEEPROMToolStripMenuItem(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Erase EEPROM";

                case Language.Slovak:
                    return "Vymazať EEPROM";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Heading text for the modulators group; a fixed literal with no inserted values.
        /// </summary>
        public static string getTextForModulatorsGroup(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Modulators group";

                case Language.Slovak:
                    return "Skupina modulátorov";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Heading text for the SIO-02 sensors group. The sensor name is written literally with its
        /// hyphen in both languages, not taken from Constants.
        /// </summary>
        public static string getTextForSIO02SensorsGroup(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "SIO-02 sensors group";

                case Language.Slovak:
                    return "Skupina snímačov SIO-02";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the button that lists MDI8 modules; a fixed literal in both languages.
        /// </summary>
        public static string getTextForShowListOfModulesMDI8ButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "MDI8 modules";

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
            }
        }

        /// <summary>
        /// Caption for the MPS4 module button; the module name is written literally in both
        /// languages.
        /// </summary>
        public static string getTextForShowMPS04FormButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "MPS4 module";

                case Language.Slovak:
                    return "Modul MPS4";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Caption for the dimming area button; a fixed literal in both languages.
        /// </summary>
        public static string getTextForShowRegAReaButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Dimming area";

                case Language.Slovak:
                    return "Oblasť regulácie";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Status text saying that the refresh of status is paused for now. It takes no reason or
        /// duration, so the text cannot say why or for how long.
        /// </summary>
        public static string getTextForRefreshInterruptedLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Refresh of status temporarly interrupted";

                case Language.Slovak:
                    return "Obnova stavu dočasne prerušená.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// The connected, error and not-connected status texts that start here spell KDR04
        /// literally instead of using Constants.KDR04NAME. A change to that constant therefore does
        /// not reach these three labels.
        /// </summary>
        public static string getTextForAutoRefreshLabelTextConnected(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "KDR04 connected";

                case Language.Slovak:
                    return "KDR04 pripojený";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Status text for a communication error. It is shorter than the error message from
        /// getTextForErrorInCommunicationWithKDR04ControllerCheckConnection and gives no advice to
        /// check the connection.
        /// </summary>
        public static string getTextForAutoRefreshLabelTextError(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Error in communication with KDR04";

                case Language.Slovak:
                    return "Chyba v spojení s KDR04";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Status text for the not-connected state; with the two texts above it makes up the three
        /// states this status label can show.
        /// </summary>
        public static string getTextForAutoRefreshLabelTextNotConnected(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "KDR04 not connected";

                case Language.Slovak:
                    return "KDR04 nepripojený";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Explains why a new SIO-02 sensor group cannot be created: at least one unused sensor
        /// must exist. The text is fixed and does not report how many sensors are in use.
        /// </summary>
        public static string getTextForCannotCreateNewGroupOfSensorSIO02(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot create new group of SIO-02 sensors. For creating a new group there must be available at least one unused sensor SIO-02.";

                case Language.Slovak:
                    return "Nie je možné vytvoriť novú skupinu snímačov SIO-02. Pre vytvorenie novej skupiny musí existovať aspoň jeden nepoužitý snímač SIO-02.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Refusal to remove an SIO-02 sensor group that is in use. Unlike the modulator-group
        /// refusal further down, it takes no parameter, so it cannot say where the group is used.
        /// </summary>
        public static string getTextForCannotRemoveGroupOfSensorSIO02(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot remove group of SIO-02 sensors, because it is currently used.";

                case Language.Slovak:
                    return "Nie je možné odstrániť skupinu snímačov SIO-02, keďže je aktuálne používaná.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question for removing one SIO-02 sensor group, with the group number
        /// inserted.
        /// </summary>
        public static string getTextForAreYouSureRemoveGroupOfSensorsSIO02(Language language, int groupId)
        {
            switch (language)
            {
                case Language.English:
                default:
                    // groupId is formatted as a plain integer with no separators, so groupId 3
                    // gives "...remove group of SIO-02 sensors 3?".
                    return string.Format("Are you sure you want to remove group of SIO-02 sensors {0}?", groupId);

                case Language.Slovak:
                    // The Slovak text puts the number directly after "č." with no space, so
                    // groupId 3 reads "č.3?".
                    return string.Format("Ste si istý, že chcete odstrániť skupinu snímačov SIO-02 č.{0}?", groupId);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while a sensor group is being removed; a fixed literal without the
        /// group number.
        /// </summary>
        public static string getTextForRemovingGroupOfSensorsProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Removing group of SIO-02 sensors";

                case Language.Slovak:
                    return "Odstraňovanie skupiny snímačov SIO-02";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }


        /// <summary>
        /// Explains why a new modulator group cannot be created: at least one unused modulator must
        /// exist. It mirrors the SIO-02 sensor-group text above.
        /// </summary>
        public static string getTextForCannotCreateNewGroupOfModulators(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot create new group of modulators. For creating a new group there must be available at least one unused modulator.";

                case Language.Slovak:
                    return "Nie je možné vytvoriť novú skupinu modulátorov. Pre vytvorenie novej skupiny musí existovať aspon jeden nepoužitý modulátor.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Refusal to remove a modulator group, naming the dimming area that still uses it through
        /// regAreaID.
        /// </summary>
        public static string getTextForCannotRemoveGroupOfModulators(Language language, int regAreaID)
        {
            switch (language)
            {
                case Language.English:
                default:
                    // For regAreaID 2 the English text ends "...used in dimming area: 2" with no
                    // full stop, while the Slovak branch below adds one after the number.
                    return string.Format("Cannot remove group of modulators, because it is currently used in dimming area: {0}", regAreaID);


                case Language.Slovak:
                    return string.Format("Nie je možné odstrániť skupinu modulatorov, keďže je aktuálne používaná v oblasti regulácie: {0}.", regAreaID);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question for removing one modulator group. groupId 5 gives "Are you sure
        /// you want to remove group of modulators 5?" and the Slovak "...modulatorov č.5?".
        /// </summary>
        public static string getTextForAreYouSureRemoveGroupOfModulators(Language language, int groupId)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return string.Format("Are you sure you want to remove group of modulators {0}?", groupId);

                case Language.Slovak:
                    return string.Format("Ste si istý, že chcete odstrániť skupinu modulatorov č.{0}?", groupId);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while a modulator group is being removed; a fixed literal without
        /// the group number.
        /// </summary>
        public static string getTextForRemovingGroupOfModulatorsProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Removing group of modulators";

                case Language.Slovak:
                    return "Odstraňovanie skupiny modulatorov";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Refusal to remove the MPS4 module while it is in use. It takes no parameter, so the text
        /// does not say what uses the module.
        /// </summary>
        public static string getTextForCannotRemoveMPS4module(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot remove MPS4 module, because it is currently used.";

                case Language.Slovak:
                    return "Nie je možné odstrániť modul prúdových slučiek, keďže je aktuálne používaný.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while the MPS4 module is being removed; a fixed literal in both
        /// languages.
        /// </summary>
        public static string getTextForRemovingMPS4ModuleProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Removing MPS4 module";

                case Language.Slovak:
                    return "Odstraňovanie modulu MPS4";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Explains why a new dimming area cannot be created: at least one unused modulator group
        /// must exist. Creating areas therefore depends on the modulator-group texts and rules
        /// above.
        /// </summary>
        public static string getTextForCannotCreateNewDimmingArea(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Cannot create new dimming area. For creating a new dimming area there must be available at least one unused group of modulators.";

                case Language.Slovak:
                    return "Nie je možné vytvoriť novú oblasť regulácie. Pre vytvorenie novej oblasti regulácie musí existovať aspoň jedna nepoužitá skupina modulátorov.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question for removing one dimming area with its number inserted.
        /// </summary>
        public static string getTextForAreYouSureRemoveDimmingArea(Language language, int regAreaId)
        {
            switch (language)
            {
                case Language.English:
                default:
                    // regAreaId 1 gives "Are you sure you want to remove dimming area 1?"; the
                    // Slovak branch places the number after "č." with no space.
                    return string.Format("Are you sure you want to remove dimming area {0}?", regAreaId);

                case Language.Slovak:
                    return string.Format("Ste si istý, že chcete odstrániť oblasť regulácie č.{0}?", regAreaId);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while a dimming area is being removed; a fixed literal without the
        /// area number.
        /// </summary>
        public static string getTextForRemovingDimmingAreaeProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Removing dimming area";

                case Language.Slovak:
                    return "Odstraňovanie oblasti regulácie";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Builds the incompatibility message from two strings the caller prepares: the
        /// controller's firmware version and the list of compatible versions. Neither is parsed or
        /// checked here.
        /// </summary>
        public static string getTextForApplicationIsNotCompatibleWithVersion(Language language, string NCversion, string CVersions)
        {
            switch (language)
            {
                case Language.English:
                default:

                    // {0} is NCversion, {1} the newline "\n" and {2} CVersions. For NCversion "A"
                    // and CVersions "B, C" the result is "...controller: A\nCompatible versions:
                    // B, C", with the list on its own line.
                    return string.Format("Application is not compatible with firmware version KDR04 controller: {0}{1}Compatible versions: {2}", NCversion, "\n", CVersions);

                case Language.Slovak:

                    // The Slovak template keeps NCversion, newline and CVersions in the same
                    // order, so callers pass the same three arguments for both languages.
                    return string.Format("Aplikácia nie je kompatibilná s verziou firméru riadiacej jednotky KDR04: {0}{1}Kompatibilné verzie: {2}", NCversion, "\n", CVersions);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Prompt asking the user to pick a folder for saved settings. Neither language has
        /// placeholders.
        /// </summary>
        public static string getTextForSelectFolderForSavingSettings(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    return "Select folder for saving settings";

                case Language.Slovak:

                    return "Zvoľte adresár, do ktorého sa majú uložiť nastavenia";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Prompt for picking a settings file to load. Its placeholder takes
        /// Constants.ApplicationName rather than the controller name, so the text names the
        /// application.
        /// </summary>
        public static string getTextForSelectKDR04SettingsFromFile(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    // Only {0} is used here, filled with Constants.ApplicationName; the Slovak
                    // template below uses the same single placeholder.
                    return string.Format("Select {0} settings file for loading", Constants.ApplicationName);

                case Language.Slovak:

                    return string.Format("Vyberte nastavenia aplikácie {0}, ktoré sa majú načítať.", Constants.ApplicationName);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Wraps a caller-supplied error message under a fixed heading about loading settings from
        /// a file.
        /// </summary>
        public static string getTextForErrorDuringLoadingSettingsFromFile(Language language, string message)
        {
            switch (language)
            {
                case Language.English:
                default:

                    // {0} is the newline "\n" and {1} the message, so a message M gives "Error
                    // during loading settings from file.\nMessage: M". A null message leaves the
                    // text after "Message: " empty.
                    return string.Format("Error during loading settings from file.{0}Message: {1}", "\n", message);

                case Language.Slovak:

                    // The Slovak heading and label keep the same newline position, so the inserted
                    // message always starts on the second line.
                    return string.Format("Chyba pri načítaní nastavení zo súboru.{0}Správa: {1}", "\n", message);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question before new settings replace the existing ones. The English text
        /// goes through string.Format with no arguments, so any brace later added to it would have
        /// to be doubled.
        /// </summary>
        public static string getTextForAreYouSureCreateNewSettings(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    return string.Format("Are you sure you want to create new settings? Existing settings will be erased.");

                case Language.Slovak:

                    return string.Format("Ste si istý, že chcete vytvoriť nové nastavenia? Všetky existujúce nastavenia budú vymazané.", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }


        /// <summary>
        /// Progress text shown while the controller settings are reset, with Constants.KDR04NAME in
        /// {0}.
        /// </summary>
        public static string getTextForResetingSettingsKDR04Controller(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    // The single {0} receives the controller name, so the text reads "Reseting
                    // settings" followed by that name and "controller".
                    return string.Format("Reseting settings {0} controller", Constants.KDR04NAME);

                case Language.Slovak:

                    return string.Format("Reset nastavení riadiacej jednotky {0}", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question before the controller is configured from a file. Both languages
        /// insert Constants.KDR04NAME and warn that existing settings are erased.
        /// </summary>
        public static string getTextForAreYouSureConfigureSettingsFromFile(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    // {0} is Constants.KDR04NAME; the sentence ends in a question mark and has no
                    // other placeholders.
                    return string.Format("Are you sure you want to configure {0} controller with settings from file? Existing settings will be erased.", Constants.KDR04NAME);

                case Language.Slovak:

                    return string.Format("Ste si istý, že chcete riadiacu jednotku {0} nakonfigurovať s nastaveniami zo súboru? Všetky existujúce nastavenia budú vymazané.", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while settings are sent to the controller, with the controller name
        /// from Constants in {0}.
        /// </summary>
        public static string getTextForSendingSettingsToKDR04ControllerProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    return string.Format("Sending settings to {0} controller", Constants.KDR04NAME);

                case Language.Slovak:

                    return string.Format("Odosielanie nastavení riadiacej jednotke {0}", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question before the controller's EEPROM memory is erased, naming the
        /// controller through Constants.KDR04NAME.
        /// </summary>
        public static string getTextForAreYouSureRemoveEEPROMInKDR04Programmer(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    return string.Format("Are you sure you want to remove EEPROM memory in {0} controller.", Constants.KDR04NAME);

                case Language.Slovak:

                    return string.Format("Ste si istý, že chcete vymazať pamäť EEPROM v riadiacej jednotke {0}?", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while EEPROM is being erased; a fixed literal in both languages.
        /// </summary>
        public static string getTextForErasingEEPROMMemoryProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Erasing EEPROM memory";

                case Language.Slovak:
                    return "Mazanie pamäte EEPROM";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Success text after the EEPROM erase. It asks for a controller restart and spells KDR04
        /// literally instead of using Constants.
        /// </summary>
        public static string getTextForErasingEEPROMMemoryWasSuccessful(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Erasing EEPROM memory was successful. Please, restart KDR04 controller.";

                case Language.Slovak:
                    return "Vymazanie EEPROM prebehlo úspešne. Prosím, reštartujte riadiacu jednotku KDR04.";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Confirmation question before settings are loaded from a file. The English branch inserts
        /// Constants.KDR04NAME into {0}.
        /// </summary>
        public static string getTextForAreYouSureLoadSettingFromFile(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:

                    return string.Format("Are you sure you want to load {0} settings from the file. Existing settings will be erased.", Constants.KDR04NAME);

                case Language.Slovak:

                    return string.Format("Ste si istý, že chcete načítať nové nastavenia zo súboru? Všetky existujúce nastavenia budú vymazané.", Constants.KDR04NAME);

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Progress text shown while CONFIG mode is being turned off; a fixed literal in both
        /// languages.
        /// </summary>
        public static string getTextForCONFIGmodeDeactivationProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "CONFIG mode deactivation";

                case Language.Slovak:
                    return "Deaktivácia CONFIG módu";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Status bar text for the offline version of the application; a fixed literal in both
        /// languages.
        /// </summary>
        public static string getTextForOfflineModeInStatusBar(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Offline version of application";

                case Language.Slovak:
                    return "Offline verzia aplikácie";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the connect button. The controller name is written literally in both
        /// languages.
        /// </summary>
        public static string getTextForConnectButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Connect to KDR04 controller";

                case Language.Slovak:
                    return "Pripojiť  k riadiacej jednotke KDR04";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the disconnect button; it pairs with the connect tooltip above and also
        /// spells KDR04 literally.
        /// </summary>
        public static string getTextForDisconnectButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Disconnect from KDR04 controller";

                case Language.Slovak:
                    return "Ukončiť spojenie s riadiacou jednotkou KDR04";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that searches for all reachable controllers; both languages name
        /// the network port hardware literally.
        /// </summary>
        public static string getTextForDetectIpAddressButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Search for all available KDR04 controllers (Lantronix XPort LAN ports)";

                case Language.Slovak:
                    return "Vyhľadať všetky pripojené riadiace jednotky KDR04 (Lantronix XPort zariadenia)";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that turns configuration mode on.
        /// </summary>
        public static string getTextForActivateConfingAndLoadDataFromKDR04ButtonTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Activate configuration mode";

                case Language.Slovak:
                    return "Aktivovať konfiguračný režim";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that turns configuration mode off. Per its text, this saves the
        /// settings to EEPROM and, only in the server setup, to a server. It is the counterpart of
        /// the activation tooltip above.
        /// </summary>
        public static string getTextForSaveSettingsToEEPROMandActivateAutomaticModeButtonTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Deactivate configuration mode and save existing settings of KDR04 controller to EEPROM memory and to server (only for server solution)";

                case Language.Slovak:
                    return "Deaktivovať konfiguračný režim a uložiť aktuálne nastavenia jednotky KDR04 do pamäte EEPROM a na server (iba v prípade serverového riešenia)";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that starts monitoring mode; a fixed literal in both languages.
        /// </summary>
        public static string getTextForShowMonitorButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Start monitoring mode";

                case Language.Slovak:
                    return "Spustiť monitorovací režim";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that resets controller settings. The Slovak text adds that
        /// defaults replace them, which the English text does not say.
        /// </summary>
        public static string getTextForCreateNewSettingsButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Reset settings in KDR04 controller";

                case Language.Slovak:
                    return "Zrušiť aktuálne nastavenia jednotky KDR04 a nahradiť ich predvolenými nastaveniami";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that replaces the controller settings with settings loaded from a
        /// file. It matches the confirmation texts about loading from a file above.
        /// </summary>
        public static string getTextForLoadFromFileAndSendToKdr04ButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Clear existing settings in  KDR04 controller and set loaded settings from file";

                case Language.Slovak:
                    return "Zrušiť aktuálne nastavenia jednotky KDR04 a nahradiť ich nastaveniami načitanými zo súboru";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for exporting the current settings to a file; a fixed literal in both languages.
        /// </summary>
        public static string getTextForExportSettingsToFileButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Export existing settings to file";

                case Language.Slovak:
                    return "Exportovať aktuálne nastavenia do súboru";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that opens the controller's advanced settings; KDR04 is spelled
        /// literally.
        /// </summary>
        public static string getTextForKdr04SettingsButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show advanced settings of KDR04 controller";

                case Language.Slovak:
                    return "Zobraziť rozšírené nastavenia jednotky KDR04";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that shows how inputs and outputs are used; a fixed literal in
        /// both languages.
        /// </summary>
        public static string getTextForShowHWinfoButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show usage of inputs and outputs";

                case Language.Slovak:
                    return "Zobraziť použitie vstupov a výstupv";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that lists modulators so they can be added, edited or removed.
        /// </summary>
        public static string getTextForShowListOfPantersButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show list of modulators to add, remove or edit";

                case Language.Slovak:
                    return "Zobraziť zoznam modulátorov s možnosťou ich pridávania, editácie a odstraňovania";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for showing the settings of the modulator group currently selected.
        /// </summary>
        public static string getTextForShowGroupOfPantersButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show settings of selected group of modulators";

                case Language.Slovak:
                    return "Zobraziť nastavenia zvolenej skupiny modulátorov";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for adding a modulator group. Adding can still be refused with the cannot-create
        /// text above when no modulator is unused.
        /// </summary>
        public static string getTextForAddGroupOfPantersButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Add group of modulators";

                case Language.Slovak:
                    return "Pridať skupinu modulátorov";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for removing the selected modulator group. Removal is confirmed and can be
        /// refused with the modulator-group texts above.
        /// </summary>
        public static string getTextForRemoveGroupOfPantersButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Remove selected group of modulators";

                case Language.Slovak:
                    return "Odstrániť zvolenú skupinu modulátorov";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for the button that lists SIO-02 sensors so they can be added, edited or
        /// removed.
        /// </summary>
        public static string getTextForShowListOfSensorsSIO02ButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show list of SIO-02 sensors to add, remove or edit";

                case Language.Slovak:
                    return "Zobraziť zoznam snímačov SIO-02 s možnosťou ich pridávania, editácie a odstraňovania";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for showing the settings of the SIO-02 sensor group currently selected.
        /// </summary>
        public static string getTextForShowGroupOfSensorsSIO02ButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show settings of selected group of SIO-02 sensors";

                case Language.Slovak:
                    return "Zobraziť nastavenia zvolenej skupiny snímačov SIO-02";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for adding an SIO-02 sensor group; it pairs with the cannot-create text for
        /// sensor groups above.
        /// </summary>
        public static string getTextForAddGroupOfSensorsButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Add group of SIO-02 sensors";

                case Language.Slovak:
                    return "Pridať skupinu snímačov SIO-02";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for removing the selected SIO-02 sensor group; it pairs with the removal
        /// confirmation and refusal texts above.
        /// </summary>
        public static string getTextForRemoveGroupOfSensorsSIO02ButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Remove selected group of SIO-02 sensors";

                case Language.Slovak:
                    return "Odstrániť zvolenú skupinu snímačov SIO-02";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Every branch, English and Slovak included, returns an empty string, so the result is
        /// empty whatever language is passed.
        /// </summary>
        public static string getTextForTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "";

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
            }
        }

        /// <summary>
        /// Tooltip for the button that lists MDI8 modules so they can be added, edited or removed.
        /// </summary>
        public static string getTextForShowListOfModulesMDI8ButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show list of MDI8 modules to add, remove or edit";

                case Language.Slovak:
                    return "Zobraziť zoznam modulov MDI8 s možnosťou ich pridávania, editácie a odstraňovania";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for showing the communication settings of the MDI8 modules; a fixed literal in
        /// both languages.
        /// </summary>
        public static string getTextForMdi8SettingsFormButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show MDI8 modules communication settings";

                case Language.Slovak:
                    return "Zobraziť komunikačné nastavenia modulov MDI8";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }

        /// <summary>
        /// Tooltip for showing the MPS4 module settings. It pairs with the MPS4 caption and the
        /// MPS4 removal texts above.
        /// </summary>
        public static string getTextForShowMPS04FormButtonCustomTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                default:
                    return "Show MPS4 module settings";

                case Language.Slovak:
                    return "Zobraziť nastavenia modulu MPS4";

                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
            }
        }
    }
}
