/*
 * Maps a Language value to a fixed piece of user-interface text, one static method per phrase.
 * Every method switches on the language: English and Slovak return real text, and Hungarian,
 * Russian, Italian and Spanish return an empty string except in the two methods that give Russian
 * text. Any value with no case of its own, such as an integer cast to Language that names no
 * listed member, falls to the default branch, which repeats the English text. The methods hold no
 * state and call nothing else, except the few that join Constants.KDR04NAME into the sentence, so
 * they can be called in any order and from any thread.
 */
using KDR04ProgrammerLib.Properties;
using System;
using System.Linq;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        #region Strings

        /// <summary>
        /// Returns the label form with a colon and no trailing space. For example, Slovak gives
        /// "Stav:", English gives "Status:", and Hungarian gives an empty string, so a control
        /// bound to it shows no text.
        /// </summary>
        public static string getTextForStatusLabel(Language language)
        {
            // Each method in this class uses this same switch layout. A new phrase needs a case
            // for every language plus a default, or an unmatched value returns nothing readable.
            switch (language)
            {
                case Language.English:
                    return "Status:";

                case Language.Slovak:
                    return "Stav:";

                // These four languages return an empty string rather than falling through to
                // English. A caller that wants English text for them has to test for an empty
                // result itself.
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                // Only reached for a Language value that has no case above. It repeats the English
                // text so the result is never empty on this path.
                default: return "Status:";
            }
        }

        /// <summary>
        /// Uppercase heading text with no colon or trailing space, unlike getTextForNameWitchColon,
        /// which ends in ": ". English gives "NAME" and Slovak gives "NÁZOV" with the accented
        /// capital.
        /// </summary>
        public static string getTextForNameForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "NAME";

                case Language.Slovak:
                    return "NÁZOV";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "NAME";
            }
        }

        /// <summary>
        /// Uppercase counterpart of getTextForStatusLabel. It has no colon, so it cannot stand in
        /// for the label form: English gives "STATUS" and Slovak gives "STAV".
        /// </summary>
        public static string getTextForStatusForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "STATUS";

                case Language.Slovak:
                    return "STAV";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "STATUS";
            }
        }

        /// <summary>
        /// Uppercase address heading with no colon. getTextForAddressLabel returns the mixed-case
        /// "Address:" form, and getTextForAddressIPForDataGridViewHeader returns the IP address
        /// variant.
        /// </summary>
        public static string getTextForAddressForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "ADDRESS";

                case Language.Slovak:
                    return "ADRESA";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "ADDRESS";
            }
        }

        /// <summary>
        /// English and Slovak both return the same "ID". The switch still keeps separate cases so a
        /// language can be given its own text without changing the others.
        /// </summary>
        public static string getTextForIDForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "ID";

                case Language.Slovak:
                    return "ID";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "ID";
            }
        }

        /// <summary>
        /// Slovak uses "TYP REGULÁCIE", built on the same noun as getTextForRegulationAreaName,
        /// while English says "DIMMING TYPE". A change to one language's wording does not carry
        /// over to the other.
        /// </summary>
        public static string getTextForDimmingTypeForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "DIMMING TYPE";

                case Language.Slovak:
                    return "TYP REGULÁCIE";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "DIMMING TYPE";
            }
        }

        /// <summary>
        /// Word order differs by language: English puts "IP" first ("IP ADDRESS"), Slovak puts it
        /// last ("ADRESA IP"). Callers get the whole phrase here rather than joining "IP" to the
        /// address heading.
        /// </summary>
        public static string getTextForAddressIPForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "IP ADDRESS";

                case Language.Slovak:
                    return "ADRESA IP";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "IP ADDRESS";
            }
        }

        /// <summary>
        /// Uppercase, with no colon. English "LEVEL" and Slovak "ÚROVEŇ" differ in length, so any
        /// fixed width sized for one may not fit the other.
        /// </summary>
        public static string getTextForLevelForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "LEVEL";

                case Language.Slovak:
                    return "ÚROVEŇ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "LEVEL";
            }
        }

        /// <summary>
        /// Uppercase heading form. getTextForDigitalInputsGroupBoxCustom returns the mixed-case
        /// "Digital inputs" text for the same idea, and the two are kept as separate methods.
        /// </summary>
        public static string getTextForDigitalInputsForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "DIGITAL INPUTS";

                case Language.Slovak:
                    return "DIGITÁLNE VSTUPY";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "DIGITAL INPUTS";
            }
        }

        /// <summary>
        /// English gives "WATTMETER" while Slovak gives "ELEKTROMER", a different word rather than
        /// a letter-for-letter match.
        /// </summary>
        public static string getTextForWattmeterForDataGridViewHeader(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "WATTMETER";

                case Language.Slovak:
                    return "ELEKTROMER";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "WATTMETER";
            }
        }

        /// <summary>
        /// Paired with getTextForHideAdvancedViewRoundButton. A caller that toggles between the two
        /// should fetch both with the same language so the button text stays consistent.
        /// </summary>
        public static string getTextForShowAdvancedViewRoundButton(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show details";

                case Language.Slovak:
                    return "Zobraziť detaily";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Show details";
            }
        }

        /// <summary>
        /// Opposite of getTextForShowAdvancedViewRoundButton. English "Hide details" and Slovak
        /// "Skryť detaily" match the show texts word for word apart from the verb.
        /// </summary>
        public static string getTextForHideAdvancedViewRoundButton(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Hide details";

                case Language.Slovak:
                    return "Skryť detaily";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Hide details";
            }
        }

        /// <summary>
        /// Differs from getTextForStateLabel only by the trailing space, so a value can be appended
        /// directly. For example, "State: " plus "OK" reads "State: OK" in English and "Stav: OK"
        /// in Slovak.
        /// </summary>
        public static string getTextForStateWithSpaceLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "State: ";

                case Language.Slovak:
                    return "Stav: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "State: ";
            }
        }



        /// <summary>
        /// Colon form with no trailing space. In Slovak it returns the same "Stav:" as
        /// getTextForStatusLabel, while in English it returns "State:" rather than "Status:".
        /// </summary>
        public static string getTextForStateLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "State:";

                case Language.Slovak:
                    return "Stav:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "State:";
            }
        }


        /// <summary>
        /// Lowercase form for use inside a sentence. getTextForDimmingSectionNameHighFirstLiteral
        /// gives the same words with a capital first letter, and getTextForInDimmdingSection gives
        /// a different Slovak grammatical form.
        /// </summary>
        public static string getTextForDimmingSectionName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "dimming section";

                case Language.Slovak:
                    return "regulačná sekcia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "dimming section";
            }
        }

        /// <summary>
        /// Capitalised twin of getTextForDimmingSectionName. Both languages differ only in the
        /// first letter, for example "Regulačná sekcia" against "regulačná sekcia".
        /// </summary>
        public static string getTextForDimmingSectionNameHighFirstLiteral(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Dimming section";

                case Language.Slovak:
                    return "Regulačná sekcia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Dimming section";
            }
        }

        /// <summary>
        /// Lowercase sentence form of the compensation name. English "two-level compensation" and
        /// Slovak "dvojúrovňová kompenzácia" both begin lowercase so they can follow other words.
        /// </summary>
        public static string getTextForTwoStateCompensationSmallFirstLiteral(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "two-level compensation";

                case Language.Slovak:
                    return "dvojúrovňová kompenzácia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "two-level compensation";
            }
        }

        /// <summary>
        /// Capitalised twin of getTextForTwoStateCompensationSmallFirstLiteral, with the same words
        /// and only the first letter changed in each language.
        /// </summary>
        public static string getTextForTwoStateCompensationHighFirstLiteral(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Two-level compensation";

                case Language.Slovak:
                    return "Dvojúrovňová kompenzácia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Two-level compensation";
            }
        }

        /// <summary>
        /// Lowercase form. The Slovak text "oblasť regulácie" is in the base case, while
        /// getTextForInDimmdingArea returns "oblasti regulácie " in a different case with a
        /// trailing space, so the two are not interchangeable.
        /// </summary>
        public static string getTextForRegulationAreaName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "dimming area";

                case Language.Slovak:
                    return "oblasť regulácie";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "dimming area";
            }
        }


        /// <summary>
        /// Capitalised twin of getTextForRegulationAreaName. English gives "Dimming area" and
        /// Slovak gives "Oblasť regulácie".
        /// </summary>
        public static string getTextForRegulationAreaNameHighFirstLiteral(Language language)
        {
            switch (language)
            {
                case Language.English:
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

                default: return "Dimming area";
            }
        }

        /// <summary>
        /// Lowercase single-word form. Slovak "skupina" becomes "skupine" inside
        /// getTextForIsUsedInGroupsCompensation and getTextForIsUsedInGroupsSchedule, which carry
        /// their own inflected text rather than calling this method.
        /// </summary>
        public static string getTextForGroupName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "group";

                case Language.Slovak:
                    return "skupina";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "group";
            }
        }

        /// <summary>
        /// Capitalised form of getTextForGroupName, for the start of a sentence or a title.
        /// </summary>
        public static string getTextForGroupNameHighFirstLiteral(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Group";

                case Language.Slovak:
                    return "Skupina";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Group";
            }
        }

        /// <summary>
        /// Short lowercase name. It drops the word "dimming"/"regulačná" that
        /// getTextForDimmingSectionName includes, giving "section" or "sekcia".
        /// </summary>
        public static string getTextForDimmingSectionShortNameFirstSmall(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "section";

                case Language.Slovak:
                    return "sekcia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "section";
            }
        }

        /// <summary>
        /// Uppercase short name, the capitalised counterpart of
        /// getTextForDimmingSectionShortNameFirstSmall. English gives "SECTION" and Slovak gives
        /// "SEKCIA".
        /// </summary>
        public static string getTextForDimmingSectionShortName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "SECTION";

                case Language.Slovak:
                    return "SEKCIA";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "SECTION";
            }
        }

        /// <summary>
        /// Uppercase short name with no qualifier. English gives "AREA" and Slovak gives "OBLASŤ"
        /// with the accented capital.
        /// </summary>
        public static string getTextForRegulationAreaShortName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "AREA";

                case Language.Slovak:
                    return "OBLASŤ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "AREA";
            }
        }

        /// <summary>
        /// Uppercase form of the group name. The method name is used as it stands; renaming it
        /// would require changing every caller.
        /// </summary>
        public static string getTextForGroupShortNameAllHighLitetals(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "GROUP";

                case Language.Slovak:
                    return "SKUPINA";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "GROUP";
            }
        }

        /// <summary>
        /// Returns the identical "MPS4 MODULE" for both English and Slovak, so Slovak does not get
        /// a localised word for "module" here.
        /// </summary>
        public static string getTextForMPS4Name(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "MPS4 MODULE";

                case Language.Slovak:
                    return "MPS4 MODULE";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "MPS4 MODULE";
            }
        }

        /// <summary>
        /// Uppercase phrase for a set of sensors. Slovak puts the noun in the genitive plural
        /// ("SKUPINA SNÍMAČOV"), so the word for sensors cannot be swapped in on its own.
        /// </summary>
        public static string getTextForGroupOfSensorsName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "GROUP OF SENSORS";

                case Language.Slovak:
                    return "SKUPINA SNÍMAČOV";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "GROUP OF SENSORS";
            }
        }



        /// <summary>
        /// Built the same way as getTextForGroupOfSensorsName. Slovak "SKUPINA MODULÁTOROV"
        /// inflects the plural noun, while getTextForModulators returns the plain mixed-case
        /// "Modulátory".
        /// </summary>
        public static string getTextForGroupOfModulatorsName(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "GROUP OF MODULATORS";

                case Language.Slovak:
                    return "SKUPINA MODULÁTOROV";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "GROUP OF MODULATORS";
            }
        }

        /// <summary>
        /// Tooltip text for the general schedule preview. Both languages describe only the showing
        /// action, even though the method name mentions hide as well.
        /// </summary>
        public static string getTextForShowHideSchedulePreviewButtonImageTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show current schedule";

                case Language.Slovak:
                    return "Zobraziť aktuálny harmonogram";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Show current schedule";
            }
        }

        /// <summary>
        /// Adds "compensation" to the text of getTextForShowHideSchedulePreviewButtonImageTooltip.
        /// Slovak puts it in the genitive plural ("harmonogram kompenzácií") after the noun.
        /// </summary>
        public static string getTextForShowHideCompensationSchedulePreviewButtonImageTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show current compensation schedule";

                case Language.Slovak:
                    return "Zobraziť aktuálny harmonogram kompenzácií";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Show current compensation schedule";
            }
        }

        /// <summary>
        /// The Slovak wording "dvojstavovú kompenzáciu" differs from the "dvojúrovňová" used by the
        /// two-level compensation name methods, so changing one does not change the other.
        /// </summary>
        public static string getTextForShowHideTwoStateCompensationPreviewButtonImageTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show current two-level compensation";

                case Language.Slovak:
                    return "Zobraziť aktuálnu dvojstavovú kompenzáciu";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Show current two-level compensation";
            }
        }

        /// <summary>
        /// Ends with ": " so the bus state can be appended directly, as with
        /// getTextForStateWithSpaceLabel. For example, English plus "OK" gives "Bus status: OK".
        /// </summary>
        public static string getTextForBusStatus(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Bus status: ";

                case Language.Slovak:
                    return "Stav zbernice: ";
                // This case follows the Slovak return directly with no blank line. It is still a
                // separate case label, and the Slovak return ends that branch.
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Bus status: ";
            }
        }


        /// <summary>
        /// A prefix ending in ": " so an error description can follow it in the same tooltip. In
        /// English, "Modbus error: " plus "timeout" reads "Modbus error: timeout".
        /// </summary>
        public static string getTextForModbusErrorTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Modbus error: ";

                case Language.Slovak:
                    return "Modbus chyba: ";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Modbus error: ";
            }
        }

        /// <summary>
        /// A tooltip prefix ending in ": " for an appended value. Slovak uses "Dočasne vyradený zo
        /// skupiny: " in the masculine form.
        /// </summary>
        public static string getTextForTemporaryExcludedFromGroupTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Temporarily excluded from the group: ";

                case Language.Slovak:
                    return "Dočasne vyradený zo skupiny: ";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Temporarily excluded from the group: ";
            }
        }

        /// <summary>
        /// A self-contained label that begins with "* " and has no trailing colon, unlike
        /// getTextForTemporaryExcludedFromGroupTooltipPart. The asterisk is part of the text
        /// returned in every language that has text.
        /// </summary>
        public static string getTextForSIO02TemporarilyExcludedLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "* Temporarily excluded from the group";

                case Language.Slovak:
                    return "* Dočasne vyradený zo skupiny";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "* Temporarily excluded from the group";
            }
        }

        /// <summary>
        /// Returns "Monitoring settings"/"Nastavenia monitoringu". It is kept separate from
        /// getTextForSettings, which returns the plain word, so the two can change independently.
        /// </summary>
        public static string getTextForSettingButtonCustom(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Monitoring settings";

                case Language.Slovak:
                    return "Nastavenia monitoringu";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Monitoring settings";
            }
        }

        /// <summary>
        /// Mixed-case with ": " appended for a following value. Compare getTextForIPWithColon,
        /// which gives the shorter "IP: ", and the uppercase heading from
        /// getTextForAddressIPForDataGridViewHeader.
        /// </summary>
        public static string getTextForAddressIp(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "IP Address: ";

                case Language.Slovak:
                    return "IP Adresa: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "IP Address: ";
            }
        }

        /// <summary>
        /// Identical "ID: " in English and Slovak. The trailing space lets the caller append the
        /// identifier, for example "ID: " plus "7" gives "ID: 7".
        /// </summary>
        public static string getTextForIDWithColon(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "ID: ";

                case Language.Slovak:
                    return "ID: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "ID: ";
            }
        }

        /// <summary>
        /// Short prefix "IP: " with a trailing space, the same in both languages, for appending an
        /// address string.
        /// </summary>
        public static string getTextForIPWithColon(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "IP: ";

                case Language.Slovak:
                    return "IP: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "IP: ";
            }
        }

        /// <summary>
        /// Returns "Name: " or "Názov: " with a trailing space. The method name is used as it
        /// stands.
        /// </summary>
        public static string getTextForNameWitchColon(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Name: ";

                case Language.Slovak:
                    return "Názov: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Name: ";
            }
        }

        /// <summary>
        /// Builds the text at call time by joining Constants.KDR04NAME and " ID: ", so a change to
        /// that constant shows up here without editing this method.
        /// </summary>
        public static string getTextForKDR04ID(Language language)
        {
            switch (language)
            {
                case Language.English:
                    // English and Slovak branches build identical text. Only the four listed
                    // empty-string languages differ.
                    return Constants.KDR04NAME + " ID: ";

                case Language.Slovak:
                    return Constants.KDR04NAME + " ID: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return  Constants.KDR04NAME + " ID: ";
            }
        }


        /// <summary>
        /// Plain verb with no colon. getTextForAddWithColonText gives the same verb followed by a
        /// colon and no space.
        /// </summary>
        public static string getTextForAddButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Add";

                case Language.Slovak:
                    return "Pridať";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Add";
            }
        }


        /// <summary>
        /// Colon form of getTextForAddButtonText, with no trailing space, giving "Add:" or
        /// "Pridať:".
        /// </summary>
        public static string getTextForAddWithColonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Add:";

                case Language.Slovak:
                    return "Pridať:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Add:";
            }
        }

        /// <summary>
        /// Returns "Save" in English and "Uložiť" in Slovak, and the English text for any value
        /// that has no case.
        /// </summary>
        public static string getTextForSaveButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Save";

                case Language.Slovak:
                    return "Uložiť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Save";
            }
        }


        /// <summary>
        /// Slovak returns "Ukončiť", which is a different word from a literal rendering of the
        /// English "Close".
        /// </summary>
        public static string getTextForCloseButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Close";

                case Language.Slovak:
                    return "Ukončiť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Close";
            }
        }

        /// <summary>
        /// Returns a whole sentence because word order differs: English puts Constants.KDR04NAME in
        /// the middle, before "controller", while Slovak puts it at the end. A caller cannot build
        /// it by joining pieces in one fixed order.
        /// </summary>
        public static string getTextForCommunicationWithController(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Communication with " + Constants.KDR04NAME + " controller";

                case Language.Slovak:
                    return "Komunikácia s riadiacou jednotkou " + Constants.KDR04NAME;

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Communication with " + Constants.KDR04NAME + " controller";
            }
        }

        /// <summary>
        /// One of only two methods here where Russian returns real text instead of an empty string.
        /// </summary>
        public static string getTextForRemoveText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Remove";

                case Language.Slovak:
                    return "Odstrániť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    // Russian text "Удалить". Hungarian, Italian and Spanish in this method still
                    // return empty strings.
                    return "Удалить";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Remove";
            }
        }

        /// <summary>
        /// Like getTextForRemoveText, Russian has text here ("Редактировать"). Slovak uses
        /// "Editovať".
        /// </summary>
        public static string getTextForEditText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit";

                case Language.Slovak:
                    return "Editovať";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "Редактировать";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Edit";
            }
        }

        /// <summary>
        /// Ends with a trailing space so a name or number can follow directly. Slovak returns the
        /// locative form "regulačnej sekcii ", unlike the base form from
        /// getTextForDimmingSectionName. The method name is used as it stands.
        /// </summary>
        public static string getTextForInDimmdingSection(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "dimming section ";

                case Language.Slovak:
                    return "regulačnej sekcii ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "dimming section ";
            }
        }

        /// <summary>
        /// Same pattern as getTextForInDimmdingSection. Slovak gives the inflected "oblasti
        /// regulácie " with a trailing space, while English gives "dimming area " unchanged apart
        /// from the space.
        /// </summary>
        public static string getTextForInDimmdingArea(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "dimming area ";

                case Language.Slovak:
                    return "oblasti regulácie ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "dimming area ";
            }
        }

        /// <summary>
        /// English matches getTextForNotUsedSchedule, but Slovak uses the feminine "nepoužitá" to
        /// agree with a compensation. Merging the two methods would break the Slovak agreement.
        /// </summary>
        public static string getTextForNotUsedCompensation(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Currently not used";

                case Language.Slovak:
                    return "Aktuálne nepoužitá";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Currently not used";
            }
        }

        /// <summary>
        /// The masculine counterpart of getTextForNotUsedCompensation. Slovak gives "Aktuálne
        /// nepoužitý" while English is the same "Currently not used".
        /// </summary>
        public static string getTextForNotUsedSchedule(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Currently not used";

                case Language.Slovak:
                    return "Aktuálne nepoužitý";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Currently not used";
            }
        }

        /// <summary>
        /// Prefix ending in ": " for a list that follows. Slovak "Použitý v: " is masculine, like
        /// the schedule variants.
        /// </summary>
        public static string getTextForIsUsedIn(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Used in: ";

                case Language.Slovak:
                    return "Použitý v: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Used in: ";
            }
        }

        /// <summary>
        /// Feminine Slovak form "Použitá v skupine: " for compensations. English is identical to
        /// getTextForIsUsedInGroupsSchedule, so only Slovak tells the two apart.
        /// </summary>
        public static string getTextForIsUsedInGroupsCompensation(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Used in group: ";

                case Language.Slovak:
                    return "Použitá v skupine: ";
    
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Used in group: ";
            }
        }

        /// <summary>
        /// Masculine Slovak form "Použitý v skupine: ". It ends with a trailing space like
        /// getTextForIsUsedInGroupsCompensation.
        /// </summary>
        public static string getTextForIsUsedInGroupsSchedule(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Used in group: ";

                case Language.Slovak:
                    return "Použitý v skupine: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Used in group: ";
            }
        }

        /// <summary>
        /// Whole sentence with Constants.KDR04NAME placed in a different position in each language.
        /// English reads "Sending data to … controller" and Slovak puts the name last.
        /// </summary>
        public static string getTextForSendingData(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Sending data to " + Constants.KDR04NAME + " controller";

                case Language.Slovak:
                    return "Odosielanie údajov riadiacej jednotke " + Constants.KDR04NAME;

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Sending data to " + Constants.KDR04NAME + " controller";
            }
        }

        /// <summary>
        /// Full message with no trailing punctuation in either language: "Value is out of range" or
        /// "Hodnota mimo rozsah".
        /// </summary>
        public static string getTextForValueOutOfRange(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Value is out of range";

                case Language.Slovak:
                    return "Hodnota mimo rozsah";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Value is out of range";
            }
        }

        /// <summary>
        /// Built like getTextForSendingData. English has the constant before "controller" and
        /// Slovak has it at the end, so the sentence is returned whole.
        /// </summary>
        public static string getTextForLoadingDataFromController(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Loading data from " + Constants.KDR04NAME + " controller";

                case Language.Slovak:
                    return "Načítanie údajov z riadiacej jednotky " + Constants.KDR04NAME;

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Loading data from " + Constants.KDR04NAME + " controller";
            }
        }

        /// <summary>
        /// Colon form with no trailing space. English says "Username:" while Slovak uses "Meno:".
        /// </summary>
        public static string getTextForUserNameLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Username:";

                case Language.Slovak:
                    return "Meno:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Username:";
            }
        }

        /// <summary>
        /// Colon form with no trailing space, giving "Password:" or "Heslo:".
        /// </summary>
        public static string getTextForPasswordLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Password:";

                case Language.Slovak:
                    return "Heslo:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Password:";
            }
        }

        /// <summary>
        /// Button text with no colon, giving "Log in" or "Prihlásiť".
        /// </summary>
        public static string getTextForLogInButton(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Log in";

                case Language.Slovak:
                    return "Prihlásiť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Log in";
            }
        }

        /// <summary>
        /// Full sentence ending in a period in both languages, unlike most texts here, which carry
        /// no final punctuation.
        /// </summary>
        public static string getTextForWrongUsernameOrPasswordMessage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Wrong username or password.";

                case Language.Slovak:
                    return "Nesprávne meno a heslo.";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Wrong username or password.";
            }
        }

        /// <summary>
        /// The word for "language" itself, with no colon, giving "Language" or "Jazyk".
        /// </summary>
        public static string getTextForLanguageText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Language";

                case Language.Slovak:
                    return "Jazyk";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Language";
            }
        }

        /// <summary>
        /// Names English in the requested language, so the result depends on the reader's language
        /// rather than the language being named. For example, Slovak returns "Anglický".
        /// </summary>
        public static string getTextForEnglishLanguage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "English";

                case Language.Slovak:
                    return "Anglický";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "English";
            }
        }

        /// <summary>
        /// Names Slovak in the requested language: English gives "Slovak" and Slovak gives
        /// "Slovenský".
        /// </summary>
        public static string getTextForSlovakLanguage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Slovak";

                case Language.Slovak:
                    return "Slovenský";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Slovak";
            }
        }


        /// <summary>
        /// Ends in ": " so a version string can be appended. In Slovak, "Verzia: " plus "1.2" gives
        /// "Verzia: 1.2".
        /// </summary>
        public static string getTextForVersionWithDoubleDots(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Version: ";

                case Language.Slovak:
                    return "Verzia: ";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Version: ";
            }
        }

        /// <summary>
        /// Button text "Refresh"/"Obnoviť". getTextForRefreshingDataProgressText returns a
        /// different noun phrase for progress text.
        /// </summary>
        public static string getTextForRefreshButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Refresh";

                case Language.Slovak:
                    return "Obnoviť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Refresh";
            }
        }

        /// <summary>
        /// Mixed-case colon form with no trailing space. getTextForAddressForDataGridViewHeader
        /// returns the uppercase form without a colon.
        /// </summary>
        public static string getTextForAddressLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Address:";

                case Language.Slovak:
                    return "Adresa:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Address:";
            }
        }

        /// <summary>
        /// Button verb with no colon, giving "Set" or "Nastaviť".
        /// </summary>
        public static string getTextForSetButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Set";

                case Language.Slovak:
                    return "Nastaviť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Set";
            }
        }

        /// <summary>
        /// Button verb with no colon, giving "Connect" or "Pripojiť".
        /// </summary>
        public static string getTextForConnectButtonText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Connect";

                case Language.Slovak:
                    return "Pripojiť";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Connect";
            }
        }

        /// <summary>
        /// Plain plural noun "Settings"/"Nastavenia". Other methods add qualifiers such as
        /// "Monitoring" or "Basic".
        /// </summary>
        public static string getTextForSettings(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Settings";

                case Language.Slovak:
                    return "Nastavenia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Settings";
            }
        }

        /// <summary>
        /// Mixed-case plural "Modulators"/"Modulátory", separate from the uppercase group phrase in
        /// getTextForGroupOfModulatorsName.
        /// </summary>
        public static string getTextForModulators(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Modulators";

                case Language.Slovak:
                    return "Modulátory";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Modulators";
            }
        }

        /// <summary>
        /// Verb with no colon, giving "Activate" or "Aktivovať".
        /// </summary>
        public static string getTextForActivate(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Activate";

                case Language.Slovak:
                    return "Aktivovať";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Activate";
            }
        }

        /// <summary>
        /// Same text in both languages. The "[s]" in the label marks the unit as seconds, so a
        /// value entered next to it is read in seconds.
        /// </summary>
        public static string getTextForIntervalWithSecond(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Interval [s]:";

                case Language.Slovak:
                    return "Interval [s]:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Interval [s]:";
            }
        }

        /// <summary>
        /// Colon form with no trailing space, giving "Progress:" or "Priebeh:".
        /// </summary>
        public static string getTextForProgressLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Progress:";

                case Language.Slovak:
                    return "Priebeh:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Progress:";
            }
        }

        /// <summary>
        /// Progress description with no trailing colon or punctuation, giving "Refreshing data" or
        /// "Obnova údajov".
        /// </summary>
        public static string getTextForRefreshingDataProgressText(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Refreshing data";

                case Language.Slovak:
                    return "Obnova údajov";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Refreshing data";
            }
        }

        /// <summary>
        /// Single noun "Calibration"/"Kalibrácia", separate from the longer calibration labels
        /// below it.
        /// </summary>
        public static string getTextForCalibration(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Calibration";

                case Language.Slovak:
                    return "Kalibrácia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Calibration";
            }
        }

        /// <summary>
        /// Short label form. English "Actual raw:" leaves out the noun that
        /// getTextActualRawValueLabel includes, and Slovak expresses "raw" as "nekalibrovaná".
        /// </summary>
        public static string getTextForRawValueLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Actual raw:";

                case Language.Slovak:
                    return "Aktuálna nekalibrovaná:";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Actual raw:";
            }
        }

        /// <summary>
        /// The "\n" splits the text over two lines, for example "Raw" then "values". A single-line
        /// control shows the break only if it renders newlines.
        /// </summary>
        public static string getTextForRawValuesLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Raw" + "\n" + "values";

                case Language.Slovak:
                    return "Nekalibrované" + "\n" + "hodnoty";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Raw" + "\n" + "values";
            }
        }

        /// <summary>
        /// Uppercase two-line form joined with "\n", giving "RAW" over "VALUE" in English. The
        /// Slovak first line "NEKALIBROVANÁ" is much longer than the English one.
        /// </summary>
        public static string getTextForRawValueDataGridView(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "RAW" + "\n" + "VALUE";

                case Language.Slovak:
                    return "NEKALIBROVANÁ" + "\n" + "HODNOTA";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "RAW" + "\n" + "VALUE";
            }
        }

        /// <summary>
        /// Pairs with getTextForRawValueDataGridView and uses the same two-line layout, giving
        /// "CALIBRATED" over "VALUE" and "KALIBROVANÁ" over "HODNOTA".
        /// </summary>
        public static string getTextForCalibratedValueDataGridView(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "CALIBRATED" + "\n" + "VALUE";

                case Language.Slovak:
                    return "KALIBROVANÁ" + "\n" + "HODNOTA";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "CALIBRATED" + "\n" + "VALUE";
            }
        }

        /// <summary>
        /// Colon form with no trailing space. It pairs with getTextTopLevelLabel and uses the same
        /// Slovak word "úroveň".
        /// </summary>
        public static string getTextForBottomLevelLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Bottom level:";

                case Language.Slovak:
                    return "Spodná úroveň:";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Bottom level:";
            }
        }

        /// <summary>
        /// Counterpart of getTextForBottomLevelLabel, giving "Top level:" or "Horná úroveň:". Its
        /// name lacks the "For" that most methods here use.
        /// </summary>
        public static string getTextTopLevelLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Top level:";

                case Language.Slovak:
                    return "Horná úroveň:";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Top level:";
            }
        }

        /// <summary>
        /// Checkbox text with no colon, giving "Manual calibration" or "Manuálna kalibrácia".
        /// </summary>
        public static string getTextManualCalibrationCheckBox(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Manual calibration";

                case Language.Slovak:
                    return "Manuálna kalibrácia";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Manual calibration";
            }
        }

        /// <summary>
        /// Longer form of getTextForRawValueLabel that keeps the noun: "Actual raw value:" in
        /// English and "Aktuálna nekalibrovaná hodnota:" in Slovak.
        /// </summary>
        public static string getTextActualRawValueLabel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Actual raw value:";

                case Language.Slovak:
                    return "Aktuálna nekalibrovaná hodnota:";
                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Actual raw value:";
            }
        }

        /// <summary>
        /// The product name "SIO-02" stays unchanged, but its position moves: English puts it first
        /// and Slovak puts it after the noun ("Snímače SIO-02").
        /// </summary>
        public static string getTextForSIO02Sensors(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "SIO-02 sensors";

                case Language.Slovak:
                    return "Snímače SIO-02";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "SIO-02 sensors";
            }
        }

        /// <summary>
        /// Tab title with no colon, giving "Basic settings" or "Základné nastavenia".
        /// </summary>
        public static string getTextForBasicSettingsTabPage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Basic settings";

                case Language.Slovak:
                    return "Základné nastavenia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Basic settings";
            }
        }

        /// <summary>
        /// Slovak returns "Vypínanie svietidiel", which names what is being switched off, while
        /// English keeps the shorter "Switching off".
        /// </summary>
        public static string getTextForSwitchingOffTabPage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Switching off";

                case Language.Slovak:
                    return "Vypínanie svietidiel";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Switching off";
            }
        }

        /// <summary>
        /// Tab or section title with no colon, giving "Other settings" or "Ostatné nastavenia".
        /// </summary>
        public static string getTextForOthersSettings(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Other settings";

                case Language.Slovak:
                    return "Ostatné nastavenia";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Other settings";
            }
        }

        /// <summary>
        /// Colon form with no trailing space. The Slovak text is noticeably longer than the English
        /// one, which matters wherever the label width is fixed.
        /// </summary>
        public static string getTextForRequestedIlluminanceSource(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Requested illuminance source:";

                case Language.Slovak:
                    return "Zdroj požadovanej úrovne osvetlenia:";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Requested illuminance source:";
            }
        }

        /// <summary>
        /// Mixed-case form of the digital-inputs text, kept apart from the uppercase
        /// getTextForDigitalInputsForDataGridViewHeader. Its default branch, like every other,
        /// returns the English wording.
        /// </summary>
        public static string getTextForDigitalInputsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Digital inputs";

                case Language.Slovak:
                    return "Digitálne vstupy";

                case Language.Hungarian:
                    return "";

                case Language.Russian:
                    return "";

                case Language.Italian:
                    return "";

                case Language.Spanish:
                    return "";

                default: return "Digital inputs";
            }
        }

        #endregion
        }
}
