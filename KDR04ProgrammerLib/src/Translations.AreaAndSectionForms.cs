/*
 * Supplies the display strings for the area and section configuration forms: dialog and message
 * texts, menu items, tab page captions, and the captions of group boxes, labels, check boxes and
 * buttons for dimming, luminaire groups, motion mode and power failure settings. Every method is a
 * static lookup that switches on the Language argument and returns a ready-made string, so no
 * state is kept and callers simply pass the current language each time a text is needed. Slovak
 * has its own text, Hungarian, Russian, Italian and Spanish each return an empty string, and any
 * other Language value reaches the default branch and gets the English text. Some texts are
 * assembled by concatenation with the unit symbol methods of Translations (called with the same
 * language), with values from Constants, or with an integer passed in by the caller.
 */
using System.Linq;


namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        #region DIALOGS & MESSAGES ///////////////////////////////////////////////////////

        /// <summary>
        /// Header for the modulator groups grid column. Both the Slovak and the default text
        /// contain a "\n", so the returned header carries a line break. For example, the default
        /// result is "MODULATORS", a newline, then "GROUPS".
        /// </summary>
        public static string getTextModulatorsGroupsForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return ("SKUPINY" + "\n" + "MODULÁTOROV");
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "MODULATORS" + "\n" + "GROUPS";
            }
        }

        /// <summary>
        /// Header for the luminaire groups grid column. Unlike the modulator groups header it is
        /// one line with no embedded line break.
        /// </summary>
        public static string getTextForLuminairesGroupsDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "SKUPINY SVIETIDIEL";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "LUMINAIRE GROUPS";
            }
        }

        /// <summary>
        /// Caption for the ID change button. It is a fixed text with nothing appended.
        /// </summary>
        public static string getTextForChangeIdButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Zmena ID";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Change ID";
            }
        }

        /// <summary>
        /// Caption of the group box holding the power failure detection settings. The Slovak text
        /// explicitly names the luminaires' power supply, while the default text is shorter.
        /// </summary>
        public static string getTextForPowerFailureDetectionSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenia sledovania výpadku napájania svietidiel";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Power failure detection settings";
            }
        }

        /// <summary>
        /// Label for the digital input that signals a power failure. The trailing colon in both
        /// texts marks it as a caption placed in front of a value field.
        /// </summary>
        public static string getTextForDigInForUPSBackupLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Digitálny vstup signalizujúci výpadok napájania:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Digital input for power failure signalization:";
            }
        }

        /// <summary>
        /// Label for the lighting level used in emergency mode during a power failure. The "[%]" is
        /// literal text, so the value next to this label is read as a percentage.
        /// </summary>
        public static string getTextForBasicLevelUPSBackupLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Úroveň osvetlenia v núdzovom režime [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming level during power failure [%]:";
            }
        }

        /// <summary>
        /// Label for the digital input that signals the backup source has started. The default text
        /// uses the abbreviation DRUPS, while the Slovak text names a backup source with the suffix
        /// "DA", so the two languages do not share one abbreviation.
        /// </summary>
        public static string getTextForDigInForDABackupLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Digitálny vstup signalizujúci zapnutie záložného zdroja - DA:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Digital input for DRUPS start signalization:";
            }
        }

        /// <summary>
        /// The unit inside the brackets comes from getTextForMinSymbol(language), called with the
        /// same language as the rest of the text. For Slovak the result is "Maximálny čas pre
        /// zapnutie záložného zdroja - DA [", then that minute symbol, then "]:".
        /// </summary>
        public static string getTextForTimeInBasicModeUPSBackupLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Maximálny čas pre zapnutie záložného zdroja - DA [" + getTextForMinSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Maximal time for DRUPS start [" + getTextForMinSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Same form as the basic emergency level label, with a power saving suffix added. This is
        /// a second percentage level for the same power failure situation.
        /// </summary>
        public static string getTextForSaveEnergyModeUPSBackupLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Úroveň osvetlenia v núdzovom režime - šetriaci režim [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming level during power failure - power saving mode [%]:";
            }
        }

        /// <summary>
        /// Refresh time label. The minute symbol is fetched through getTextForMinSymbol with the
        /// same language and placed between the brackets, e.g. default "Dimming level refresh time
        /// [" + symbol + "]:".
        /// </summary>
        public static string getTextForRepeateIntervalLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Čas obnovy regulačnej úrovne [" + getTextForMinSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming level refresh time [" + getTextForMinSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Uses getTextForSecondSymbol rather than the minute symbol, so the modulator
        /// initialization time is labelled in seconds. The symbol is localized along with the
        /// sentence.
        /// </summary>
        public static string getTextForPreheatingTimeLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Inicializačný čas modulátorov [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Modulators initialization time [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Dimming interval label, also in seconds via getTextForSecondSymbol(language). It matches
        /// the unit used by the minimum-interval message further down.
        /// </summary>
        public static string getTextForDimmingIntervalLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Trvanie regulačného intervalu [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming interval [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Caption of the group box that selects the luminaire switching-off type. The next method
        /// supplies the separate caption for the switching-off option group.
        /// </summary>
        public static string getTextForTypeOfSwitchOffSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Typ vypínania svietidiel";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Swtiching off mode";
            }
        }

        /// <summary>
        /// Caption of the group box for the way luminaires are switched off. It is a fixed text,
        /// distinct from the switching-off type caption above.
        /// </summary>
        public static string getTextForModeOfSwtchinOffGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Spôsob vypínania svietidiel";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Switching off option";
            }
        }

        /// <summary>
        /// Returns only the adjective ("Two-level" / "Dvojúrovňová"), without the word
        /// compensation. A caller that needs a full phrase must add the noun itself.
        /// </summary>
        public static string getTextForTwoStateCompensationShort(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Dvojúrovňová";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Two-level";
            }
        }

        /// <summary>
        /// Button caption for removing unused compensations. The text names only "unused", so the
        /// object being removed is clear only from the surrounding control.
        /// </summary>
        public static string getTextForRemoveAllUnusedCompensationsButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Odstrániť nepoužité";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Remove unused";
            }
        }

        /// <summary>
        /// Prefix ending in " - ", with the trailing space included in both texts. A caller appends
        /// the field name directly, e.g. the default text plus "X" gives "Minimal value for - X".
        /// </summary>
        public static string getTextForMinimalValueFor(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Minimálna hodnota pre - ";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Minimal value for - ";
            }
        }

        /// <summary>
        /// Appends Constants.KDR04NAME to "Send to " or "Odoslať do ", so the controller name
        /// appears in every non-empty variant. Changing that constant changes this caption.
        /// </summary>
        public static string getTextForSendDataToKDR04RegArea(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Odoslať do " + Constants.KDR04NAME;
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Send to " + Constants.KDR04NAME;
            }
        }

        /// <summary>
        /// Default caption for a newly created compensation entry. It is a fixed text.
        /// </summary>
        public static string getTextForNewCompensation(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nová kompenzácia";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "New compensation";
            }
        }

        /// <summary>
        /// Requested illuminance label. The lux symbol comes from getTextForLuxSymbol(language),
        /// e.g. default "Requested illuminance [" + lux symbol + "]:".
        /// </summary>
        public static string getTextForRequestValueForSwitchOffLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Požadovaná úroveň osvetlenia [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Requested illuminance [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Tolerance label for the requested illuminance, also in lux via getTextForLuxSymbol with
        /// the same language.
        /// </summary>
        public static string getTextForToleranceOfRequestForSwitchOffLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Tolerancia [" + getTextForLuxSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Tolerance [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Check box caption for switching off based on the requested illuminance. Together with
        /// the next method these captions name the two switch-off conditions.
        /// </summary>
        public static string getTextForSwitchOffByRequestCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Na základe požadovanej úrovne osvetlenia";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Based on the requested illuminance";
            }
        }

        /// <summary>
        /// Check box caption for switching off based on a digital input. It is the counterpart of
        /// the requested-illuminance caption above.
        /// </summary>
        public static string getTextForSwitchOffByDigInCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Na základe digitálneho vstupu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Based on the digital input";
            }
        }

        /// <summary>
        /// Radio button caption for the mode that switches luminaires off by activating a digital
        /// output.
        /// </summary>
        public static string getTextForDigOutSwitchOffModeRadioButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Vypínanie svietidiel aktiváciou digitálneho výstupu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Switching off by activation digital output";
            }
        }

        /// <summary>
        /// Label for the dimming level applied just before switching off. "[%]" is literal, so the
        /// value is a percentage.
        /// </summary>
        public static string getTextForLevelDigOutSwitchOffLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Úroveň osvletlenia pred vypnutím svietidiel [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming level before switching off [%]:";
            }
        }

        /// <summary>
        /// Label for how long the digital output is activated, in seconds via
        /// getTextForSecondSymbol(language).
        /// </summary>
        public static string getTextForTimeDigOutSwitchOffLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Čas aktivácie digitálne výstupu [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Time to activate digital output [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Confirmation question shown before closing a window with unsaved changes. The English
        /// and Slovak texts both warn that the changes are lost.
        /// </summary>
        public static string getTextForAreYouSureCloseWindowsAllChangesLost(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete zavrieť okno? Všetky vykonané zmeny nebudu uložené.";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want to close windows? All changes will be lost.";
            }
        }

        /// <summary>
        /// Embeds Constants.KDR04NAME mid-sentence and ends with a question mark. For example, the
        /// default reads "...sending changes to " + name + " controller?".
        /// </summary>
        public static string getTextForAreYouSureCloseWindowsWithoutSendingToKDR04(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete zavrieť okno bez odoslania zmien do riadiacej jednotky " + Constants.KDR04NAME + "?";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want to close window without sending changes to " + Constants.KDR04NAME + " controller?";
            }
        }

        /// <summary>
        /// Appends Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA and then a full stop. For example,
        /// with a limit of 4 the message ends in ": 4.", so the shown limit always follows the
        /// constant.
        /// </summary>
        public static string getTextForCannotAddDimmingSectionToDimAreaExceededMaxCountInDimArea(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nie je možné pridať regulačnú sekciu, lebo bol dosiahnutý ich maximálny počet v oblasti regulácie: " + Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA + ".";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Cannot add new dimming section, because its maximum count was exceeded in dimming area: " + Constants.MAX_COUNT_DIM_SECTIONS_IN_DIM_AREA + ".";
            }
        }

        /// <summary>
        /// The caller passes the interval value, which is concatenated with no space before the
        /// second symbol. For example, dimmingInterval 30 gives "Dimming interval was set to
        /// minimum 30", the seconds symbol immediately after, then ", because count of used
        /// luminaires groups in dimming sections was changed.".
        /// </summary>
        public static string getTextForDimmingIntervalWasSetToMinimum(Language language, int dimmingInterval)
        {
            switch (language)
            {
                case Language.Slovak: return "Dĺžka trvania regulačného intervalu bola nastavená na minimálny možný čas " + dimmingInterval + getTextForSecondSymbol(language) + ", a to z dôvodu zmeny počtu používaných skupín v regulačných sekciách.";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming interval was set to minimum " + dimmingInterval + getTextForSecondSymbol(language) + ", because count of used luminaires groups in dimming sections was changed.";
            }
        }

        /// <summary>
        /// Confirmation question asked before a dimming section is removed from the current dimming
        /// area.
        /// </summary>
        public static string getTextForAreYouSureRemoveDimmingSectionFromDimArea(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete odstrániť regulačnú sekciu z tejto oblasti?";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want remove dimming section from this dimming area?";
            }
        }

        /// <summary>
        /// Message explaining why a dimming section cannot be removed: another section uses it in
        /// combined mode.
        /// </summary>
        public static string getTextForCannotRemoveDimmingSectionUsedInCombinedMode(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nie je možné odstrániť regulačnú sekciu, keďže je použitá v kombinovanom režime s inou sekciou.";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Cannot remove dimming section, because it is used in combined mode with other dimming section.";
            }
        }

        /// <summary>
        /// Confirmation question asked before all unused two-level compensations are removed at
        /// once.
        /// </summary>
        public static string getTextForAreYouSureRemoveAllUnusedTwoLevelCompensations(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete odstrániť všetky nepoužité dvojstavové kompenzácie?";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want to remove all unused two-level compensations?";
            }
        }

        #endregion

        #region MENU ITEMS ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Menu item text for constant illuminance control, the mode driven by measured light
        /// intensity.
        /// </summary>
        public static string getTextForConstantIlluminanceControl(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Riadenie so snímaním intenzity osvetlenia";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Constant illuminance control";
            }
        }

        /// <summary>
        /// Menu item text that covers both direct dimming and motion dimming in one entry. The two
        /// are separated by " / " in both languages.
        /// </summary>
        public static string getTextForDirectDimmingMotionDimming(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Priame riadenie / riadenie so snímaním pohybu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Direct dimming / motion dimming";
            }
        }

        #endregion

        #region TAB PAGES /////////////////////////////////////////////////////////////////

        /// <summary>
        /// Caption of the dimming tab page.
        /// </summary>
        public static string getTextForDimmingTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Regulácia";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming";
            }
        }

        /// <summary>
        /// Caption of the luminaire groups tab page. It is the same wording as the luminaire groups
        /// list title further down, but a separate method.
        /// </summary>
        public static string getTextForLuminairesGroupsTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Skupiny svietidiel";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Luminaire groups";
            }
        }

        /// <summary>
        /// Caption of the motion mode tab page.
        /// </summary>
        public static string getTextForMotionModeTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Pohybový režim";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Motion mode";
            }
        }

        #endregion

        #region FILES & INFOS ///////////////////////////////////////////////////////////////

        /// <summary>
        /// Caption of the group box where the data sources are chosen.
        /// </summary>
        public static string getTextForDataSourceSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie zdrojov údajov";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Data source settings";
            }
        }

        /// <summary>
        /// Label for selecting where the measured illuminance value comes from. The text says
        /// "measured", whatever the method name suggests.
        /// </summary>
        public static string getTextForRequestedMesauredIlluminanceSource(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Zdroj snímanej úrovne osvetlenia:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Measured illuminance source:";
            }
        }

        /// <summary>
        /// Label for selecting where the measured illuminance is output. It is the counterpart of
        /// the source label above.
        /// </summary>
        public static string getTextForRequestedMesauredIlluminanceOutput(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Výstup nasnímanej úrovne osvetlenia:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Measured illuminance output:";
            }
        }

        /// <summary>
        /// Caption for the modulator groups settings. It has no trailing colon, unlike the variant
        /// that follows.
        /// </summary>
        public static string getTextForModulatorsGroupsSettings(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie skupín modulátorov";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Modulator groups settings";
            }
        }

        /// <summary>
        /// Same subject as the settings caption but ending in a colon, for use as a field label.
        /// </summary>
        public static string getTextForModulatorsGroupsWithColon(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Skupiny modulátorov:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Modulator groups:";
            }
        }

        /// <summary>
        /// Caption of the group box for combined mode settings.
        /// </summary>
        public static string getTextForMixedDimmingModeGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie kombinovaného režimu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Combined mode settings";
            }
        }

        /// <summary>
        /// Check box caption that turns on combining with constant illuminance mode.
        /// </summary>
        public static string getTextForIsMixedDimmingModeActivatedCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Kombinovať s režimom snímania intenzity";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Combine with constant illuminance mode";
            }
        }

        /// <summary>
        /// Label for the list of dimming sections, ending in a colon.
        /// </summary>
        public static string getTextForDimmingSectionsWithColon(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Regulačné sekcie:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming sections:";
            }
        }

        /// <summary>
        /// Caption of the group box for the dimming range, which holds the top and bottom limit
        /// fields below.
        /// </summary>
        public static string getTextForDimmingRangeGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie rozsahu regulácie";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming range settings";
            }
        }

        /// <summary>
        /// Top limit label. "[%]" is literal, so the limit is entered as a percentage.
        /// </summary>
        public static string getTextForMaxDayDimmingValueLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Horný limit [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Top limit [%]:";
            }
        }

        /// <summary>
        /// Bottom limit label, also a percentage. It pairs with the top limit label above.
        /// </summary>
        public static string getTextForMinDayDimmingValueLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Spodný limit [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Bottom limit [%]:";
            }
        }

        /// <summary>
        /// Returns the single word "Day" / "Deň", used as a column or row caption beside the limit
        /// fields.
        /// </summary>
        public static string getTextForDayLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Deň";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Day";
            }
        }

        /// <summary>
        /// Despite being named for a check box, this returns only "Night" / "Noc", the night
        /// counterpart of the day caption.
        /// </summary>
        public static string getTextForUseNightMinMaxDimLevelCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Noc";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Night";
            }
        }

        /// <summary>
        /// Caption of the group box for light source settings.
        /// </summary>
        public static string getTextForLightSourceTypeGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie svetelného zdroja";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Light source settings";
            }
        }

        /// <summary>
        /// Label for the light source selector, ending in a colon.
        /// </summary>
        public static string getTextForLightSourceTypeLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Svetelný zdroj:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Light source:";
            }
        }

        /// <summary>
        /// Caption of the group box holding the dimming parameters, such as the step sizes and
        /// hysteresis below.
        /// </summary>
        public static string getTextForDimmingParametersGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie regulacie";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Dimming settings";
            }
        }

        /// <summary>
        /// Small step label. "[%]" is literal, so the step is a percentage.
        /// </summary>
        public static string getTextForSmallStepLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Malý regulačný krok [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Small dimming step [%]:";
            }
        }

        /// <summary>
        /// Hysteresis label for the measured illuminance. The lux symbol comes from
        /// getTextForLuxSymbol with the same language.
        /// </summary>
        public static string getTextMeasuredIlluminanceHysteresis(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Hysterézia snímanej úrovne osvetlenia [" + getTextForLuxSymbol(language)  + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Measured illuminance hysteresis [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Large step label, a percentage like the small step above.
        /// </summary>
        public static string getTextForBigStepLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Veľký regulačný krok [%]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Large dimming step [%]:";
            }
        }

        /// <summary>
        /// Label for the difference between measured and requested illuminance, in lux via
        /// getTextForLuxSymbol(language).
        /// </summary>
        public static string getTextForValueOverRequestForStandbyLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Rozdiel nameranej a požadovanej úrovne osvetlenia [" + getTextForLuxSymbol(language)  + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Difference between measured and requested illuminance [" + getTextForLuxSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Caption of the group box for entering STANDBY when illuminance is far above the request.
        /// "STANDBY" is kept in capitals in both languages.
        /// </summary>
        public static string getTextForStandbyForIlluminanceOverRequestGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "STANDBY pri nadmernom prekročení požadovanej úrovne osvetlenia";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "STANDBY mode for very high illuminance";
            }
        }

        /// <summary>
        /// Title of the luminaire groups list.
        /// </summary>
        public static string getTextForLuminaireGroupsList(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Zoznam skupín svietidiel";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Luminaire groups list";
            }
        }

        /// <summary>
        /// Caption of the group box for two-level compensation settings.
        /// </summary>
        public static string getTextForTwoLevelCompensationsSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nastavenie dvojúrovňových kompenzácií";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Two-level compensations settings";
            }
        }

        /// <summary>
        /// Check box caption for applying the compensation to all groups in the dimming section.
        /// The confirmation question at the end of this class warns that this replaces existing
        /// compensations.
        /// </summary>
        public static string getTextForUseTwoStateCompForAllGroupsCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Použiť pre všetky skupiny v regulačnej sekcii";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Use for all groups in dimming section";
            }
        }

        /// <summary>
        /// Caption of the button that applies the two-level compensation changes. Its text is just
        /// "Apply".
        /// </summary>
        public static string getTextForApplyTSCChangesButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Aplikovať";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Apply";
            }
        }

        /// <summary>
        /// Caption of the group box where motion mode blocking is set.
        /// </summary>
        public static string getTextForBlockingMotionGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Blokovanie pohybové režimu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Motion mode blocking";
            }
        }

        /// <summary>
        /// Caption of the group box for settings shared across motion mode.
        /// </summary>
        public static string getTextForGlobalMotionSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Spoločné nastavenia pohybového režimu";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Motion mode common settings";
            }
        }

        /// <summary>
        /// Return time label, in seconds via getTextForSecondSymbol(language).
        /// </summary>
        public static string getTextForHoldOnAfterDigInOffLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Čas návratu [" + getTextForSecondSymbol(language) + "]:";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Return time [" + getTextForSecondSymbol(language) + "]:";
            }
        }

        /// <summary>
        /// Lower-case fragment "for day" / "pre deň", built to follow other text rather than to
        /// stand alone.
        /// </summary>
        public static string getTextForForDay(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "pre deň";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "for day";
            }
        }

        /// <summary>
        /// Night counterpart of the fragment above, also lower-case.
        /// </summary>
        public static string getTextForForNight(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "pre noc";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "for night";
            }
        }

        /// <summary>
        /// The caller's number is inserted inside "(time …)". For example, number 2 gives "Decision
        /// mode for night (time 2):", and the trailing colon leaves room for text the caller
        /// appends.
        /// </summary>
        public static string getTextForDecisionModeForNightError(Language language, int number)
        {
            switch (language)
            {
                case Language.Slovak: return "Spôsob rozhodovania pre noc (čas " + number + "):";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Decision mode for night (time " + number + "):";
            }
        }

        /// <summary>
        /// Same pattern as the night variant, but for combined mode. For example, number 1 gives
        /// "Decision mode for combined mode (time 1):".
        /// </summary>
        public static string getTextForDecisionModeForCombinedModeError(Language language, int number)
        {
            switch (language)
            {
                case Language.Slovak: return "Spôsob rozhodovania pre kombinovany rezim (čas " + number + "):";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Decision mode for combined mode (time " + number + "):";
            }
        }

        /// <summary>
        /// Same pattern for blocking of motion mode. The number is placed as given, with no range
        /// check, so 0 or a negative value appears unchanged.
        /// </summary>
        public static string getTextForDecisionModeForBlockingOfMotionModeError(Language language, int number)
        {
            switch (language)
            {
                case Language.Slovak: return "Spôsob rozhodovania pre blokovanie pohyboveho rezimu (čas " + number + "):";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Decision mode for blocking of motion mode (time " + number + "):";
            }
        }

        /// <summary>
        /// Message shown when the chosen light source cannot be used because it does not support
        /// the STANDBY switching-off option that is currently set.
        /// </summary>
        public static string getTextForCannotSetSelectedLightSource(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Nie je možné nastaviť vybraný svetelný zdroj, lebo nepodporuje aktuálne nastavenú funkciu vypínania svietidiel prechodom do režimu STANDBY.";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Cannot set selected light source, because it does not support STANDBY switching off option, which is currently set.";
            }
        }

        /// <summary>
        /// Confirmation question asked before a luminaire group is removed.
        /// </summary>
        public static string getTextForAreYouSureRemoveGroup(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete odstrániť túto skupinu svietidiel?";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want to remove this luminaire group?";
            }
        }

        /// <summary>
        /// Confirmation question asked before the chosen two-level compensation is set on every
        /// group in the section. Both texts warn that the existing two-level compensations in those
        /// groups are removed.
        /// </summary>
        public static string getTextForAreYouSureSetTwoLevelCompForAllGroups(Language language)
        {
            switch (language)
            {
                case Language.Slovak: return "Ste si istý, že chcete nastaviť dvojstavovú kompenzáciu so zvolenými parametrami na všetky skupiny v sekcii? Existujúce dvojstavové kompenzácie v skupinách budú vymazané.";
                case Language.Hungarian: return "";
                case Language.Russian: return "";
                case Language.Italian: return "";
                case Language.Spanish: return "";
                default: return "Are you sure you want to set two-level compensation with selected parameter for all groups in dimming section? Existing two-level compensations in groups will be removed.";
            }
        }

        #endregion
    }
}
