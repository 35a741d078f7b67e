using System;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        /// <summary>
        /// Paired with getTextForDeactivateControlModeButtonCustom. Translate the two captions
        /// together so activate and deactivate read as opposites in every language.
        /// </summary>
        public static String getTextForActivateControlModeButtonCustom(Language language)
        {
            // Same shape as every lookup here: Slovak explicit, the four other named languages
            // explicit, everything else English.
            switch (language)
            {
                case Language.Slovak:
                    return "Aktivovať";
                case Language.Hungarian:
                    // Hungarian, Russian, Italian and Spanish return their own value and so never
                    // fall through to English. Removing a case changes that language's result to
                    // the English text.
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                // Any language value without its own case, including ones not named anywhere in
                // this switch, gets the English caption.
                default:
                    return "Activate";
            }
        }

        /// <summary>
        /// Mixed-case label for the active level. getTextForActiveLevelDataGridViewHeader holds the
        /// same words in upper case for the grid, so a wording change belongs in both methods.
        /// </summary>
        public static String getTextForActiveLevel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktívna úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Active level";
            }
        }

        /// <summary>
        /// Upper-case twin of getTextForActiveLevel, following the header convention used by every
        /// DataGridViewHeader method.
        /// </summary>
        public static String getTextForActiveLevelDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "AKTÍVNA ÚROVEŇ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "ACTIVE LEVEL";
            }
        }

        /// <summary>
        /// Grid header, upper case like the other DataGridViewHeader methods.
        /// </summary>
        public static String getTextForBottomLimitForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "SPODNÝ LIMIT";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "BOTTOM LIMIT";
            }
        }

        /// <summary>
        /// The group and luminaire ID captions end in a colon, and this one does not. Keep that
        /// difference when translating so the three choices keep their present layout.
        /// </summary>
        public static String getTextForBroadcastRadioButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Všetky svietidlá";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "All luminaires";
            }
        }

        /// <summary>
        /// Grid header, upper case in both languages like the other DataGridViewHeader methods.
        /// </summary>
        public static String getTextForCompesantionForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "KOMPENZÁCIA";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "COMPENSATION";
            }
        }

        public static String getTextForConsumptionMeasuringSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nastavenie merania spotreby";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Consumption measuring settings";
            }
        }

        public static String getTextForControlModeGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Manuálny režim";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Manual mode";
            }
        }

        /// <summary>
        /// Inside the parentheses the order is row, then position, in both languages. A translation
        /// must keep that order, and the trailing colon, for the label to describe the same field.
        /// </summary>
        public static String getTextForDaliFormatLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "DALI formát (rad / pozícia):";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "DALI format (row / position):";
            }
        }

        public static String getTextForDeactivateControlModeButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Deaktivovať";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Deactivate";
            }
        }

        public static String getTextForDimmingGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Regulácia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming";
            }
        }

        /// <summary>
        /// The unit marker "[%]" is identical in both branches. Keep it in any translation so the
        /// unit stays visible next to the input.
        /// </summary>
        public static String getTextForDimmingLevelWithPerc(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Úroveň osvetlenia [%]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming level [%]:";
            }
        }

        /// <summary>
        /// Identical text in both branches, left in English even for Slovak. Changing it means
        /// editing both literals.
        /// </summary>
        public static String getTextForDINManualDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "DIN MANUAL";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "DIN MANUAL";
            }
        }

        public static String getTextForElectricityMeterTabPage(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Meranie spotreby";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Consumption measuring";
            }
        }

        /// <summary>
        /// The unit marker "[kWh]" is kept unchanged across languages, like "[%]" in the level
        /// labels.
        /// </summary>
        public static String getTextForElectricityMeterValueLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Elektromer [kWh]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Electricity meter [kWh]:";
            }
        }

        /// <summary>
        /// Caption for the DST check box. getTextForEnableDSTCheckBoxTooltip carries the
        /// explanation, so the caption stays short.
        /// </summary>
        public static String getTextForEnableDSTCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Aktivovať DST";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Enable DST";
            }
        }

        /// <summary>
        /// The tooltip states that DST cannot be combined with server mode. This method only
        /// supplies the text, and the restriction it describes is not checked here.
        /// </summary>
        public static String getTextForEnableDSTCheckBoxTooltip(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Automatický prechod na letný a zimný čas (nedá sa použiť spolu so serverovým režimom)";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Automatic change to summer and winter time (cannot be used together with the server mode)";
            }
        }

        /// <summary>
        /// Ends in a colon like getTextForLampIDRadioButton, unlike getTextForBroadcastRadioButton.
        /// </summary>
        public static String getTextForGroupRadioButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Skupina:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Group:";
            }
        }

        /// <summary>
        /// "1kWh" is written without a space in both languages. Keep the same form in new
        /// translations so the labels match.
        /// </summary>
        public static String getTextForImpulseConstantPerKWhLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Počet impulzov na 1kWh:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Impulses per 1kWh:";
            }
        }

        /// <summary>
        /// Mixed-case label. getTextForInactiveLevelDataGridViewHeader carries the same words in
        /// upper case for the grid, so edit the two together.
        /// </summary>
        public static String getTextForInactiveLevel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Neaktívna úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Inactive level";
            }
        }

        /// <summary>
        /// Upper-case twin of getTextForInactiveLevel for the grid header.
        /// </summary>
        public static String getTextForInactiveLevelDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "NEAKTÍVNA ÚROVEŇ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "INACTIVE LEVEL";
            }
        }

        public static String getTextForInfinityModeCheckBox(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Návrat do automatického režimu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Return to automatic mode";
            }
        }

        /// <summary>
        /// Ends in a colon like getTextForGroupRadioButton. Keep the colon in translations.
        /// </summary>
        public static String getTextForLampIDRadioButton(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "ID svietidla:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Luminaire ID:";
            }
        }

        public static String getTextForManualControl(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Manuálne riadenie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Manual control";
            }
        }

        /// <summary>
        /// Group box caption with no colon, like the other GroupBoxCustom captions.
        /// </summary>
        public static String getTextForModeGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Režim";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Mode";
            }
        }

        /// <summary>
        /// Paired with getTextForYes. Translate both together so the two answers come from the same
        /// language.
        /// </summary>
        public static String getTextForNo(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "No";
            }
        }

        public static String getTextForNotDefinedLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Nedefinované";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Not defined";
            }
        }

        /// <summary>
        /// Shares the "[%]" unit marker and trailing colon with getTextForDimmingLevelWithPerc, but
        /// uses the shorter word for level.
        /// </summary>
        public static String getTextForPowerInputLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Úroveň [%]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Level [%]:";
            }
        }

        public static String getTextForRegAreaIdLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "ID oblasti regulácie:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Regulation area ID:";
            }
        }

        public static String getTextForSendCodeButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Odoslať";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Send";
            }
        }

        public static String getTextForShowTableButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Prevodová tabuľka";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Conversion table";
            }
        }

        /// <summary>
        /// Grid header, upper case in both languages.
        /// </summary>
        public static String getTextForSourceOfControlLevelForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "ZDROJ RIADIACEJ ÚROVNE";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "SOURCE OF CONTROL LEVEL";
            }
        }

        /// <summary>
        /// The unit in brackets is minutes, "[min]". A translation should keep that marker so the
        /// entered value is read in minutes.
        /// </summary>
        public static String getTextForTimeForReturingToAutoModeLabel(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Čas návratu do automatického režimu [min]:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Time of return to automatic mode [min]:";
            }
        }

        /// <summary>
        /// Paired with getTextForNo. Both return short answers with no trailing punctuation.
        /// </summary>
        public static String getTextForYes(Language language)
        {
            switch (language)
            {
                case Language.Slovak:
                    return "Áno";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Yes";
            }
        }
    }
}
