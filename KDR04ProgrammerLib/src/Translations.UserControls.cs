/*
 * Turns a Language value into the display text for labels, tooltips, status names and message
 * boxes of several group and measured-value user controls, with one static method per text. Each
 * method is a single switch on the language. The English and Slovak cases return their own
 * strings, the other named languages have explicit cases of their own, and any value not named in
 * a case falls to a default that returns the same text as the English case. The methods keep no
 * state and share nothing but the read-only Constants they format in, so they can be called in any
 * order and from any control. Methods that take extra arguments build their result with
 * string.Format.
 */
using System.Linq;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Class providing methods for translations to different languages.
    /// </summary>
    public static partial class Translations
    {
        #region Countinuous class for GroupsMeasuredValuesUC

        /// <summary>
        /// Texts for labels lbDigitalInput, lbStandby, lbSchedule, lbTime, lbTimeAndDay, lbDecisionMode, lbIlluminance, lbControlLevel.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDigitalInputWithColon(Language language)
        {
            // The switch is the whole lookup: the language picks one fixed literal, and nothing is
            // cached or computed. The colon belongs to the returned text, so a caller that puts a
            // value after the label does not add its own separator. A Language value outside the
            // six named cases, for example an integer cast to the enum, reaches the default and
            // gets the English wording.
            switch (language)
            {
                case Language.English:
                    return "Digital input:";
                case Language.Slovak:
                    return "Digitálny vstup:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                // The default repeats the English literal instead of calling a shared helper, so
                // changing the English text means editing both the English case and this branch,
                // or the two will drift apart.
                default:
                    return "Digital input:";
            }
        }


        /// <summary>
        /// Texts for ToolTip tooltipDitalInputBox.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDigitalInput(Language language)
        {
            // Same wording as getTextForDigitalInputWithColon but without the colon, because this
            // text stands alone in a tooltip. The two literals are separate, so changing one
            // leaves the other as it was.
            switch (language)
            {
                case Language.English:
                    return "Digital input";
                case Language.Slovak:
                    return "Digitálny vstup";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Digital input";
            }
        }

        #endregion

        #region Countinuous class for GroupsSetUpUC

        /// <summary>
        /// Texts for gbDigitalOutputs.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDigitalOutputsGroupBoxCustom(Language language)
        {
            // Plural form of the output wording, returned for a group box caption. It has no
            // colon, unlike getTextForDigitaloutputWithColon, which returns the singular form with
            // a colon for a value label.
            switch (language)
            {
                case Language.English:
                    return "Digital outputs";
                case Language.Slovak:
                    return "Digitálne výstupy";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Digital outputs";
            }
        }

        /// <summary>
        /// Text for label lbDigitalOutput.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDigitaloutputWithColon(Language language)
        {
            // Singular output label ending in a colon, the counterpart of
            // getTextForDigitalInputWithColon. The English case and the default share the literal
            // "Digital output:", so a change to the English wording has to be made in both places.
            switch (language)
            {
                case Language.English:
                    return "Digital output:";
                case Language.Slovak:
                    return "Digitálny výstup:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Digital output:";
            }
        }

        /// <summary>
        /// Text for label lbStandby.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForStandby(Language language)
        {
            // English and Slovak return the identical word, so switching between those two
            // languages leaves this label unchanged. The default also gives the same word to any
            // language value not named in a case.
            switch (language)
            {
                case Language.English:
                    return "Standby";
                case Language.Slovak:
                    return "Standby";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Standby";
            }
        }


        /// <summary>
        /// Text for label lbSchedule.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForSchedule(Language language)
        {
            // A bare heading word with no colon. The Slovak text is a different word, so the width
            // of the label can change when the language is switched.
            switch (language)
            {
                case Language.English:
                    return "Schedule";
                case Language.Slovak:
                    return "Harmonogram";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Schedule";
            }
        }

        /// <summary>
        /// Text for label lbTimeAndDay.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForTimeAndDay(Language language)
        {
            // Returns the time label followed by a parenthesised day qualifier. getTextForTime
            // below returns the same base word without the qualifier, so the two labels can be
            // shown side by side and still be told apart.
            switch (language)
            {
                case Language.English:
                    return "Time (day)";
                case Language.Slovak:
                    return "Čas (deň)";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Time (day)";
            }
        }


        /// <summary>
        /// Text for label lbTime.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForTime(Language language)
        {
            // Plain form of the time label, without the day qualifier that getTextForTimeAndDay
            // adds. English, Slovak and default each return a fixed literal, so the text does not
            // depend on any clock or culture setting.
            switch (language)
            {
                case Language.English:
                    return "Time";
                case Language.Slovak:
                    return "Čas";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Time";
            }
        }


        /// <summary>
        /// Text for label lbDecisionMode.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDecisionMode(Language language)
        {
            // Ends with a colon like the other value labels in this class. The Slovak literal is
            // much longer than the English one, which matters if the label sits in a fixed-width
            // layout.
            switch (language)
            {
                case Language.English:
                    return "Decision mode:";
                case Language.Slovak:
                    return "Spôsob rozhodovania:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Decision mode:";
            }
        }

        /// <summary>
        /// lbIlluminance
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForIlluminance(Language language)
        {
            // The heading word carries no unit. The unit is returned separately by
            // getTextForLuxSymbol, so a caller that shows a value with its unit joins the two
            // strings itself.
            switch (language)
            {
                case Language.English:
                    return "Illuminance";
                case Language.Slovak:
                    return "Intenzita osvetlenia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Illuminance";
            }
        }


        /// <summary>
        /// lbControlLevel
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForControlLevel(Language language)
        {
            // A heading with no colon. The English case and the default give the same two words,
            // and the Slovak case gives its own two-word text.
            switch (language)
            {
                case Language.English:
                    return "Control level";
                case Language.Slovak:
                    return "Riadiaca úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Control level";
            }
        }

        /// <summary>
        /// Text used in message box.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForLostConnection(Language language)
        {
            // Message-box text ending in an exclamation mark. The mark is part of each literal, so
            // a caller should not add its own punctuation after it.
            switch (language)
            {
                case Language.English:
                    return "Lost connection!";
                case Language.Slovak:
                    return "Spojenie prerušené!";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Lost connection!";
            }
        }

        /// <summary>
        /// Text used in message box.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForStoppedConnection(Language language)
        {
            // Worded in parallel with getTextForLostConnection but a separate string, so a message
            // box can tell a stopped connection from a lost one by the text alone.
            switch (language)
            {
                case Language.English:
                    return "Stopped connection!";
                case Language.Slovak:
                    return "Spojenie zastavené!";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Stopped connection!";
            }
        }

        /// <summary>
        /// Text used in message box.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForConnectionToKDR04ControllerFailed(Language language)
        {
            // Unlike the plain literals above, each non-empty branch here calls string.Format, so
            // a new string is built on every call and the controller name is read from
            // Constants.KDR04NAME at that moment.
            switch (language)
            {
                case Language.English:
                    // Constants.KDR04NAME fills {0}. If that constant holds N, the English text
                    // reads "Connection to N controller failed", with no final full stop.
                    return string.Format("Connection to {0} controller failed", Constants.KDR04NAME);
                case Language.Slovak:
                    return string.Format("Pripojenie k riadiacej jednotke {0} zlyhalo", Constants.KDR04NAME);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Connection to {0} controller failed", Constants.KDR04NAME);
            }
        }

        /// <summary>
        /// Text for label lbRefresh.
        /// </summary>
        /// <param name="language"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string getTextForRefreshInXSeconds(Language language, int time)
        {
            // The count is inserted with string.Format, so the result is built on every call. The
            // method does not check the range of the number, and zero or a negative value is
            // written out as it is.
            switch (language)
            {
                case Language.English:
                    // Worked example: a time of 5 gives "Refresh in 5 s", and 30 gives "Refresh in
                    // 30 s". The unit is the literal "s" inside the format string and does not
                    // come from getTextForSecondSymbol.
                    return string.Format("Refresh in {0} s", time);
                case Language.Slovak:
                    // The Slovak format puts the same {0} slot before the same "s" unit, so only
                    // the words around the number change with the language.
                    return string.Format("Aktualizácia za {0} s", time);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Refresh in {0} s", time);
            }
        }

        /// <summary>
        /// Text for label lbRefresh.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForRefreshInProgress(Language language)
        {
            // The counterpart of getTextForRefreshInXSeconds without a count, for the period while
            // data is being read. Both English and Slovak end with an ellipsis inside the literal.
            switch (language)
            {
                case Language.English:
                    return "Refreshing...";
                case Language.Slovak:
                    return "Aktualizácia údajov...";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Refreshing...";
            }
        }

        /// <summary>
        /// Message shown to user if the connection to controller failed, string used in message boxes.
        /// </summary>
        /// <param name="language"></param>
        /// <param name="value1"></param>
        /// <returns></returns>
        public static string getTextForConnectionToControllerFailed(Language language, string value1)
        {
            // Builds a longer message from three slots: {0} is Constants.KDR04NAME and appears
            // twice, {1} is the caller's value1, and {2} is Constants.PORT. When value1 is null,
            // string.Format writes nothing in its slot, so the message still forms but shows an
            // empty address before the colon.
            switch (language)
            {
                case Language.English:
                    // Worked example: with value1 = A, the sentence contains "with address: A:"
                    // followed by the value of Constants.PORT, because {1}:{2} joins the two with
                    // a colon. The same name is then repeated in the second sentence through the
                    // second {0}.
                    return string.Format("The connection to {0} controller with address: {1}:{2} failed. Chceck connection to {0} controller and repeat selection again.", Constants.KDR04NAME, value1, Constants.PORT);
                case Language.Slovak:
                    // The Slovak format keeps the same slot numbers, including {0} twice, so all
                    // three arguments reach the same positions in the translated sentence.
                    return string.Format("Pripojenie k riadiacej jednotke {0} na adrese: {1}:{2} sa nepodarilo. Skontrolujte pripojenie k riadiacej jednotke {0} a opakujte voľbu ešte raz.", Constants.KDR04NAME, value1, Constants.PORT);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("The connection to {0} controller with address: {1}:{2} failed. Chceck connection to {0} controller and repeat selection again.", Constants.KDR04NAME, value1, Constants.PORT);
            }
        }

        /// <summary>
        /// Returns a prefix that ends in a space after the colon. Text appended directly after it
        /// is therefore already separated, and callers should not add another space.
        /// </summary>
        public static string getTextForMessage(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Message: ";
                case Language.Slovak:
                    return "Správa: ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Message: ";
            }
        }

        /// <summary>
        /// Wraps Constants.KDR04NAME into a full sentence ending in a full stop. Because
        /// string.Format runs on each call, the sentence changes if that constant's value changes.
        /// </summary>
        public static string getTextForErrorDuringCommunicationWithController(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Error during communication with {0} controller.", Constants.KDR04NAME);
                case Language.Slovak:
                    return string.Format("Chyba počas komunikácie s riadiacou jednotkou {0}.", Constants.KDR04NAME);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Error during communication with {0} controller.", Constants.KDR04NAME);
            }
        }

        /// <summary>
        /// A fixed sentence for a message box, with no format slots. The English case and the
        /// default share the same literal.
        /// </summary>
        public static string getTextForCannotSendSetttingToControllerNotActivatedConfigMode(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Cannot send the settings to controller, because configuration mode is not activated.";
                case Language.Slovak:
                    return "Nie je možné odoslať nastavenia riadiacej jednotke, lebo nie je aktívny konfiguračný režim.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot send the settings to controller, because configuration mode is not activated.";
            }
        }

        #endregion

        #region Countinuous class for GroupsUserControl

        /// <summary>
        /// Texts for lbRequestLux.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForIntensityschedule(Language language)
        {
            // A schedule heading with no colon. Its Slovak wording shares its first word with the
            // other schedule headings in this region, so the texts differ only in the word that
            // follows.
            switch (language)
            {
                case Language.English:
                    return "Intensity schedule";
                case Language.Slovak:
                    return "Harmonogram intenzity";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Intensity schedule";
            }
        }
        /// <summary>
        /// Text for lbRamp.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForDimmingSchedule(Language language)
        {
            // Returns the heading for the dimming schedule. The English and Slovak texts are not
            // word-for-word equivalents, so a wording change has to be checked against both cases.
            switch (language)
            {
                case Language.English:
                    return "Dimming schedule";
                case Language.Slovak:
                    return "Harmonogram riadenia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming schedule";
            }
        }

        /// <summary>
        /// Text for lbTwoStateCmp.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForCompensationSchedule(Language language)
        {
            // The third schedule heading of this region, built the same way: a fixed literal per
            // language and the English text again in the default.
            switch (language)
            {
                case Language.English:
                    return "Compensation schedule";
                case Language.Slovak:
                    return "Harmonogram kompenzácií";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Compensation schedule";
            }
        }

        /// <summary>
        /// Texts for GroupDataAndSetupUserControlConfig.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForConstantValue(Language language)
        {
            // A two-word text with no colon or unit. The unit, if one is shown, comes from one of
            // the symbol methods below.
            switch (language)
            {
                case Language.English:
                    return "Constant value";
                case Language.Slovak:
                    return "Konštantná hodnota";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Constant value";
            }
        }

        /// <summary>
        /// Unit symbols such as this one are the same in English and Slovak. They still go through
        /// the switch, so all languages are handled in the same way as the rest of the class.
        /// </summary>
        public static string getTextForLuxSymbol(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "lx";
                case Language.Slovak:
                    return "lx";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "lx";
            }
        }


        /// <summary>
        /// Returns the minute unit. It is the same string in English, Slovak and default, and it
        /// has no leading space, so a caller that puts it after a number adds the gap itself.
        /// </summary>
        public static string getTextForMinSymbol(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "min";
                case Language.Slovak:
                    return "min";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "min";
            }
        }

        /// <summary>
        /// Second unit. It is the same literal that getTextForRefreshInXSeconds writes into its
        /// format string, but the two are not linked, so changing one does not change the other.
        /// </summary>
        public static string getTextForSecondSymbol(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "s";
                case Language.Slovak:
                    return "s";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "s";
            }
        }


        /// <summary>
        /// Millisecond unit, identical in English, Slovak and default, like the other symbols in
        /// this group.
        /// </summary>
        public static string getTextForMilliSecondSymbol(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "ms";
                case Language.Slovak:
                    return "ms";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "ms";
            }
        }

        /// <summary>
        /// Unlike the unit symbols, this abbreviation differs by language: English gives four
        /// letters and Slovak gives three. A column sized to one language may therefore need
        /// resizing for the other.
        /// </summary>
        public static string getTextForAdrSymbol(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Addr";
                case Language.Slovak:
                    return "Adr";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Addr";
            }
        }


        /// <summary>
        /// First of a run of state names, one method for each state word in its name. Each returns
        /// a fixed phrase. The English text names all luminaires while the Slovak text speaks of
        /// lighting, so the two are not literal translations.
        /// </summary>
        public static string getTextForState_FULL(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "All luminaires - 100%";
                case Language.Slovak:
                    return "Osvetlenie na 100%";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "All luminaires - 100%";
            }
        }

        /// <summary>
        /// Returns the state text for modulator preparation. The method name and the English
        /// wording differ, so a search by displayed text will not find the method name.
        /// </summary>
        public static string getTextForState_PANTER_PREHEATING(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Initialization of modulators";
                case Language.Slovak:
                    return "Príprava modulátorov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Initialization of modulators";
            }
        }

        /// <summary>
        /// The pre-heating state text. It is separate from getTextForState_PANTER_PREHEATING, so
        /// the two states show different phrases even though their names overlap.
        /// </summary>
        public static string getTextForState_PREHEATING(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Luminaires pre-heating";
                case Language.Slovak:
                    return "Zahrievanie svietidiel";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Luminaires pre-heating";
            }
        }


        /// <summary>
        /// Despite the DIN part of its name, this method returns a power-cut phrase in English and
        /// Slovak. The text shown is the literal below, whatever the name suggests.
        /// </summary>
        public static string getTextForState_DIN_ERROR(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Power-cut";
                case Language.Slovak:
                    return "Výpadok napájania";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Power-cut";
            }
        }


        /// <summary>
        /// The manual state text keeps the DIN abbreviation unchanged in both languages and
        /// separates it from the first word with a spaced hyphen.
        /// </summary>
        public static string getTextForState_DIN_MANUAL(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Manual - DIN";
                case Language.Slovak:
                    return "Manuálne - DIN";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Manual - DIN";
            }
        }

        /// <summary>
        /// English puts the error word after "Request", while the Slovak literal starts with the
        /// English word "Error" followed by a hyphen and a Slovak noun.
        /// </summary>
        public static string getTextForState_REQUEST_ERROR(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Request error";
                case Language.Slovak:
                    return "Error - požiadavka";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Request error";
            }
        }


        /// <summary>
        /// A one-word state name. The Slovak word here is the same one that getTextForActLevel uses
        /// as the base of its label, so the two texts match in Slovak as well.
        /// </summary>
        public static string getTextForState_DIMMING(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Dimming";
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
        /// The state text that comes before the switched-off state of getTextForState_SWITCHOFF.
        /// The two are distinct literals, so the display can tell the transition from the result.
        /// </summary>
        public static string getTextForState_INIT_SWITCHOFF(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Switch off initialization";
                case Language.Slovak:
                    return "Inicializácia vypnutia";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Switch off initialization";
            }
        }

        /// <summary>
        /// The English text is a bare past participle, while the Slovak one names the lighting as
        /// switched off. Each is returned as it is, with no punctuation added.
        /// </summary>
        public static string getTextForState_SWITCHOFF(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Switched off";
                case Language.Slovak:
                    return "Vypnuté osvetlenie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Switched off";
            }
        }

        /// <summary>
        /// Combines the shared "Standby" word with a hyphen and a qualifier. Only the qualifier
        /// changes between English and Slovak.
        /// </summary>
        public static string getTextForState_STANDBY_OVER_LUX(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Standby - high intensity";
                case Language.Slovak:
                    return "Standby - veľa luxov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Standby - high intensity";
            }
        }


        /// <summary>
        /// A one-word state name with a fixed literal per language, the same shape as the other
        /// state methods.
        /// </summary>
        public static string getTextForState_REGROUPING(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Regrouping";
                case Language.Slovak:
                    return "Preskupovanie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Regrouping";
            }
        }

        /// <summary>
        /// Inactive state text. It has the same English word as the start of
        /// getTextForPercLevelPictureBoxTooltip, but the two strings are separate and do not share
        /// a source.
        /// </summary>
        public static string getTextForState_INACTIVE(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Inactive";
                case Language.Slovak:
                    return "Neaktívna";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Inactive";
            }
        }


        /// <summary>
        /// Returns an error phrase naming the module MDI8. That token is kept unchanged in both
        /// languages, and only the word for module changes.
        /// </summary>
        public static string getTextForState_MOTION_DIN_ERROR(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Error - module MDI8";
                case Language.Slovak:
                    return "Error - modul MDI8";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error - module MDI8";
            }
        }


        /// <summary>
        /// Connection state text. Its negative form comes from getTextForNotConnectedStatus further
        /// down, and the two are edited separately.
        /// </summary>
        public static string getTextForState_CONNECTED_OK(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Connected";
                case Language.Slovak:
                    return "Pripojený";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Connected";
            }
        }

        /// <summary>
        /// The unknown state is shown to the user as a reading-in-progress text ending in an
        /// ellipsis, not as the word unknown.
        /// </summary>
        public static string getTextForState_UNKNOWN(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Reading...";
                case Language.Slovak:
                    return "Načítava sa...";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Reading...";
            }
        }

        /// <summary>
        /// English and Slovak both return the English word Timeout, so this state looks the same in
        /// either language.
        /// </summary>
        public static string getTextForState_Timeout(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Timeout";
                case Language.Slovak:
                    return "Timeout";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Timeout";
            }
        }


        /// <summary>
        /// The power supply error text. It differs from getTextForState_DIN_ERROR, which returns a
        /// power-cut phrase, so the two states read differently on screen.
        /// </summary>
        public static string getTextForState_POWER_SUPPLY_ERROR(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Power supply error";
                case Language.Slovak:
                    return "Chyba napájania";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Power supply error";
            }
        }


        /// <summary>
        /// The same two letters in every non-empty branch. It is still routed through the switch so
        /// that it is handled like the other state names.
        /// </summary>
        public static string getTextForState_OK(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "OK";
                case Language.Slovak:
                    return "OK";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "OK";
            }
        }

        /// <summary>
        /// Sensor fault text. It pairs with getTextForState_StateGoP_BAD_UNITS, which names
        /// modulators in the same pattern, so the two differ only in the noun.
        /// </summary>
        public static string getTextForState_StateGoSS_BAD_UNITS(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Faulty sensors";
                case Language.Slovak:
                    return "Chybné snímače";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Faulty sensors";
            }
        }

        /// <summary>
        /// Modulator fault text, built in the same pattern as the sensor one above with the plural
        /// noun changed.
        /// </summary>
        public static string getTextForState_StateGoP_BAD_UNITS(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Faulty modulators";
                case Language.Slovak:
                    return "Chybné modulátory";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Faulty modulators";
            }
        }


        /// <summary>
        /// The English text speaks of modulation rather than coding, so the words shown differ from
        /// the state name in the method name.
        /// </summary>
        public static string getTextForState_OK_AFTER_CODING(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "OK after modulation";
                case Language.Slovak:
                    return "OK po modulácií";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "OK after modulation";
            }
        }

        /// <summary>
        /// The negative of getTextForState_CONNECTED_OK. It is a separate literal, so the two can
        /// be reworded independently.
        /// </summary>
        public static string getTextForNotConnectedStatus(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Not connected";
                case Language.Slovak:
                    return "Nepripojený";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Not connected";
            }
        }

        /// <summary>
        /// Error status is out of range.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForErrorStatusForAnIn(Language language)
        {
            // A short range-error phrase. The English text has three words and the Slovak text
            // four, so the widths differ between the languages.
            switch (language)
            {
                case Language.English:
                    return "Out of range";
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
                default:
                    return "Out of range";
            }
        }



        /// <summary>
        /// Text for label lbRequestLux.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForRequestLabel(Language language)
        {
            // A value label ending with a colon. Its Slovak text begins with the adjective form
            // that marks the value as requested rather than measured.
            switch (language)
            {
                case Language.English:
                    return "Requested intensity:";
                case Language.Slovak:
                    return "Požadovaná intenzita:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Requested intensity:";
            }
        }


        /// <summary>
        /// Text for lbDimmingLevel.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForMeasuredIntensityLabel(Language language)
        {
            // Ends with a colon like getTextForRequestLabel and follows the same word order, so
            // the requested and measured labels line up when shown together.
            switch (language)
            {
                case Language.English:
                    return "Measured intensity:";
                case Language.Slovak:
                    return "Nameraná intenzita:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Measured intensity:";
            }
        }

        /// <summary>
        /// Text for lbActLevel.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForActLevel(Language language)
        {
            // The method name says level but the English text says dimming level. The literal
            // below is what is displayed, whatever the name suggests.
            switch (language)
            {
                case Language.English:
                    return "Dimming level:";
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
        /// Text for lbGroupsTitle.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForGroupsTitleLabel(Language language)
        {
            // A plural title with no colon. The English case and the default give the same word.
            switch (language)
            {
                case Language.English:
                    return "Groups";
                case Language.Slovak:
                    return "Skupiny";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Groups";
            }
        }

        /// <summary>
        /// Tooltip for a button that opens a schedule editor. It is a full phrase with no final
        /// full stop in either language.
        /// </summary>
        public static string getTextForShowLuxRequestSchedulesSelectionButtonTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit the schedule for requested intensity";
                case Language.Slovak:
                    return "Editovať harmonogram pre požadovanú intenzitu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit the schedule for requested intensity";
            }
        }

        /// <summary>
        /// Tooltip text about showing a table of groups. Its name differs from
        /// getTextForShowHideDataGridViewbuttonImageTooltip only by the DSUC suffix, and the two
        /// return different texts, so the suffix decides which one a caller gets.
        /// </summary>
        public static string getTextForShowHideDataGridViewbuttonImageTooltipDSUC(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show the list of groups";
                case Language.Slovak:
                    return "Zobraziť tabuľku so skupinami";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show the list of groups";
            }
        }

        /// <summary>
        /// value1 is a byte, so it always fits the three-character field of {0,3}, and the number
        /// is right-aligned with leading spaces. Worked example: 7 gives "Max (day):   7", 45 gives
        /// "Max (day):  45" and 255 gives "Max (day): 255", so stacked tooltip lines keep their
        /// numbers in one column.
        /// </summary>
        public static string getTextForMaxDayTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Max (day): {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Max (deň): {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Max (day): {0,3}", value1);
            }
        }

        /// <summary>
        /// Same three-wide right alignment as the day maximum. Worked example: 0 gives "Min (day):
        /// 0". Because the English labels "Min (day):" and "Max (day):" have equal length, their
        /// numbers line up under each other.
        /// </summary>
        public static string getTextForMinDayTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Min (day): {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Min (deň): {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Min (day): {0,3}", value1);
            }
        }


        /// <summary>
        /// Night version of the maximum. Worked example: 100 fills the field exactly and gives "Max
        /// (night): 100". The label is two letters longer than the day label, so numbers line up
        /// with other night lines but not with the day lines.
        /// </summary>
        public static string getTextForMaxNightTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Max (night): {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Max (noc): {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Max (night): {0,3}", value1);
            }
        }

        /// <summary>
        /// Night version of the minimum, with the same {0,3} padding. Worked example: 12 gives "Min
        /// (night):  12", with one leading space in the field.
        /// </summary>
        public static string getTextForMinNightTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Min (night): {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Min (noc): {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Min (night): {0,3}", value1);
            }
        }

        /// <summary>
        /// Takes two caller strings and places them around a spaced hyphen inside the brackets.
        /// Worked example: value1 A and value2 B give "time (day: A - B)". Null arguments come out
        /// empty, which gives "time (day:  - )".
        /// </summary>
        public static string getTextForTimeMethodOfDecision1TooltipPart(Language language, string value1, string value2)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("time (day: {0} - {1})", value1, value2);
                case Language.Slovak:
                    return string.Format("čas (deň: {0} - {1})", value1, value2);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("time (day: {0} - {1})", value1, value2);
            }
        }

        /// <summary>
        /// A shorter variant without the day or night word, still padded to width three. Worked
        /// example: 5 gives "Max:   5". The English and Slovak formats are the same here.
        /// </summary>
        public static string getTextForMaxTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Max: {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Max: {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Max: {0,3}", value1);
            }
        }

        /// <summary>
        /// The minimum counterpart of getTextForMaxTooltipPart, with the same padding and with
        /// identical English and Slovak formats, so "Min:" and "Max:" numbers align.
        /// </summary>
        public static string getTextForMinTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("Min: {0,3}", value1);
                case Language.Slovak:
                    return string.Format("Min: {0,3}", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("Min: {0,3}", value1);
            }
        }

        /// <summary>
        /// Returns the start of a sentence that ends in a space. Whatever the caller appends, such
        /// as the result of getTextForTimeMethodOfDecision2TooltipPart, follows without a missing
        /// gap.
        /// </summary>
        public static string getTextForTwoStateCompDecisionTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Two-level compensation for all groups controlled by ";
                case Language.Slovak:
                    return "Dvojstavová kompenzácia pre všetky skupiny na základe ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Two-level compensation for all groups controlled by ";
            }
        }

        /// <summary>
        /// The English text is the same as getTextForTimeMethodOfDecision1TooltipPart, but the
        /// Slovak format uses a different word form for time. That form reads as the continuation
        /// of the open sentence from getTextForTwoStateCompDecisionTooltipPart, so picking the
        /// wrong one of the two methods only shows up in Slovak.
        /// </summary>
        public static string getTextForTimeMethodOfDecision2TooltipPart(Language language, string value1, string value2)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("time (day: {0} - {1})", value1, value2);
                case Language.Slovak:
                    // Worked example: value1 A and value2 B give the Slovak text with "(deň: A -
                    // B)"; only the first word differs from the Decision1 version.
                    return string.Format("času (deň: {0} - {1})", value1, value2);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("time (day: {0} - {1})", value1, value2);
            }
        }


        /// <summary>
        /// A prefix ending with a colon and a space, so a value appended to it reads as
        /// "Compensation: " followed by that value.
        /// </summary>
        public static string getTextForCompensationTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Compensation: ";
                case Language.Slovak:
                    return "Kompenzácia: ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Compensation: ";
            }
        }

        /// <summary>
        /// A complete phrase with no trailing space or colon, unlike
        /// getTextForCompensationTooltipPart. It reads as a whole value on its own rather than as a
        /// prefix.
        /// </summary>
        public static string getTextForWithoutCompensationTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "No compensation";
                case Language.Slovak:
                    return "Bez kompenzácie";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "No compensation";
            }
        }


        /// <summary>
        /// value1 is a byte written straight before a percent sign, without padding. Worked
        /// example: 10 gives "HW minimum: enabled (10%)". The method does not check the range, so a
        /// value above 100, up to 255, is shown as given.
        /// </summary>
        public static string getTextForHwMinEnabledTooltipPart(Language language, byte value1)
        {
            switch (language)
            {
                case Language.English:
                    return string.Format("HW minimum: enabled ({0}%)", value1);
                case Language.Slovak:
                    return string.Format("HW minimum: povolené ({0}%)", value1);
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return string.Format("HW minimum: enabled ({0}%)", value1);
            }
        }


        /// <summary>
        /// The disabled counterpart of getTextForHwMinEnabledTooltipPart. It takes no number and
        /// has no brackets, so the two texts have different lengths.
        /// </summary>
        public static string getTextForHwMinDisabledTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "HW minimum: disabled";
                case Language.Slovak:
                    return "HW minimum: nepovolené";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "HW minimum: disabled";
            }
        }

        /// <summary>
        /// A prefix ending with a colon and a space, meant to be followed by a value. The "Dimin"
        /// spelling is part of the method name, which callers have to use exactly as written.
        /// </summary>
        public static string getTextForRefreshOfDiminLevelTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Dimming level refresh: ";
                case Language.Slovak:
                    return "Obnova regulačnej úrovne: ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Dimming level refresh: ";
            }
        }


        /// <summary>
        /// Tooltip text for editing two-level compensation. It uses the same "two-level" wording as
        /// getTextForTwoStateCompDecisionTooltipPart, so the tooltips match.
        /// </summary>
        public static string getTextForEditTwoStateCompensationTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit two-level compensation";
                case Language.Slovak:
                    return "Editovať dvojstavovú kompenzáciu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit two-level compensation";
            }
        }


        /// <summary>
        /// The schedule-based counterpart of getTextForEditTwoStateCompensationTooltip. The English
        /// text names a single schedule, while the Slovak text uses the plural.
        /// </summary>
        public static string getTextForEditCompensationFromScheduleTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit compensation from schedule";
                case Language.Slovak:
                    return "Editovať kompenzáciu z harmonogramov";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit compensation from schedule";
            }
        }

        #endregion

        #region Countinuous class for GroupMeasuredValuesUserControl

        /// <summary>
        /// Texts for lbLevel.
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextForLevelTitleLabel(Language language)
        {
            // A short label ending in a colon, with no unit or value in it. Any value shown with
            // it is added by the caller.
            switch (language)
            {
                case Language.English:
                    return "Level:";
                case Language.Slovak:
                    return "Úroveň:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Level:";
            }
        }


        /// <summary>
        /// lbMotionDinTitle
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string getTextFormotionDINTitleLabel(Language language)
        {
            // Keeps DIN unchanged in both languages and translates only the adjective before it,
            // the same pattern as the other motion DIN texts.
            switch (language)
            {
                case Language.English:
                    return "Motion DIN:";
                case Language.Slovak:
                    return "Pohybové DIN:";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Motion DIN:";
            }
        }


        /// <summary>
        /// Tooltip naming the inactive level. It pairs with
        /// getTextForOccupiedLevelPictureBoxTooltip, which returns the other level's name.
        /// </summary>
        public static string getTextForPercLevelPictureBoxTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Inactive level";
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
        /// English calls this the presence level, while Slovak calls it the active level. The two
        /// languages therefore name this level differently, even though the inactive level keeps
        /// one term in both.
        /// </summary>
        public static string getTextForOccupiedLevelPictureBoxTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Presence level";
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
                    return "Presence level";
            }
        }



        /// <summary>
        /// Tooltip for showing a table of motion DIN. It differs from the DSUC-suffixed method
        /// above, which returns the text about groups.
        /// </summary>
        public static string getTextForShowHideDataGridViewbuttonImageTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Show table of motion DIN";
                case Language.Slovak:
                    return "Zobraziť tabuľku s pohybovými DIN";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show table of motion DIN";
            }
        }

        /// <summary>
        /// Tooltip for editing the constant value of the inactive level. Its wording matches
        /// getTextForShowPercLevelSchedulesSelectionButtonTooltipGMUC apart from constant value
        /// versus schedule.
        /// </summary>
        public static string getTextForEditPercLevelConstValueButtonImageTooltipGMUC(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit constant value for inactive level";
                case Language.Slovak:
                    return "Editovať konštantnú hodnotu pre neaktívnu úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit constant value for inactive level";
            }
        }

        /// <summary>
        /// The schedule counterpart of the constant-value tooltip above, built the same way with
        /// one fixed phrase per language.
        /// </summary>
        public static string getTextForShowPercLevelSchedulesSelectionButtonTooltipGMUC(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit schedule for inactive level";
                case Language.Slovak:
                    return "Editovať harmonogram pre neaktívnu úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit schedule for inactive level";
            }
        }

        /// <summary>
        /// The presence-level counterpart of
        /// getTextForEditPercLevelConstValueButtonImageTooltipGMUC. Slovak again calls this level
        /// active.
        /// </summary>
        public static string getTextForEditOccupiedLevelConstValueButtonImageTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit constant value for presence level";
                case Language.Slovak:
                    return "Editovať konštantnú hodnotu pre aktívnu úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit constant value for presence level";
            }
        }

        /// <summary>
        /// Schedule tooltip for the presence level. Its Slovak literal is returned exactly as
        /// written, so any change to it has to be made here.
        /// </summary>
        public static string getTextForShowOccupiedLevelSchedulesSelectionButtonTooltip(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Edit schedule for presence level";
                case Language.Slovak:
                    return "Editovať harmonogram pre atívnu úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit schedule for presence level";
            }
        }



        /// <summary>
        /// A prefix ending with a colon and a space, so the name of the source the caller appends
        /// reads straight after it.
        /// </summary>
        public static string getTextForSourceOfControlLevelTooltipPart(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Source of control level: ";
                case Language.Slovak:
                    return "Zdroj riadiacej úrovne: ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Source of control level: ";
            }
        }

        /// <summary>
        /// A full phrase with no trailing punctuation, so the caller can use it alone or append
        /// more text.
        /// </summary>
        public static string getTextForIndicationOfReturnToInactiveLevel(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Indicator of return to inactive level";
                case Language.Slovak:
                    return "Indikátor návratu na neaktívnu úroveň";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Indicator of return to inactive level";
            }
        }

        /// <summary>
        /// A full descriptive phrase about an error in one of several movement DIN. English says
        /// "movement" here, while the labels above say "motion", so searches by word have to cover
        /// both terms.
        /// </summary>
        public static string getTextForErrorStatusOneOfMovementDin(Language language)
        {
            switch (language)
            {
                case Language.English:
                    return "Error status of one of the movement DIN";
                case Language.Slovak:
                    return "Chybový stav niektorého z pohybových DIN";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error status of one of the movement DIN";
            }
        }



        #endregion
    }
}
