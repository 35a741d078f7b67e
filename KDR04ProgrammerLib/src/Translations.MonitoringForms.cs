/*
 * Supplies the display text for the controller monitoring, regrouping, account, login, schedule,
 * history and connection-error screens, with one static method per piece of text. Each method
 * takes a Language value and switches on it. A value with its own case label gets that language's
 * literal, and any other value takes the default branch, which holds the English wording. A few
 * methods also insert Constants.KDR04NAME or a caller-supplied value, using String.Format or
 * concatenation. The methods keep no fields and share no state, so they can be called in any
 * order. Many results end in a colon, a trailing space or " - ", which lets the caller place a
 * value directly after them.
 */
using System;
using System.Linq;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        #region FormKDR04Regrouping Form

        /// <summary>
        /// Builds the error text for a failed load of monitoring settings. Constants.KDR04NAME goes
        /// into slot {0} and the controller ID into slot {1}. With an ID of 12, the English branch
        /// gives "Loading monitoring settings for &lt;name&gt; controller with ID: 12 failed",
        /// where &lt;name&gt; is the constant's value. A ushort formats as a plain decimal with no
        /// sign, so IDs from 0 to 65535 all appear as digits only.
        /// </summary>
        public static string getTextForProblemLoadingSettingsOfMonitoringFailed(Language language, ushort value1) 
        {
            switch (language) {
                // C# checks the value against every case label before it uses default, so writing
                // default first does not hide the later cases. Only a Language value with no label
                // of its own reaches this English branch. The same layout repeats in every method
                // below.
                default:
                    return String.Format("Loading monitoring settings for {0} controller with ID: {1} failed", Constants.KDR04NAME, value1);
                case Language.Slovak:
                    // The Slovak sentence names the controller before the ID, as the English one
                    // does. It takes the same two arguments in the same order, so both branches
                    // stay interchangeable for the caller.
                    return String.Format("Nepodarilo sa načítať nastavenia monitoringu pre riadiacu jednotku {0} s ID: {1}", Constants.KDR04NAME, value1);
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
        /// Short caption for restarting the regrouping. The confirmation question from the next
        /// method speaks of the same action, so a change to this wording usually calls for a
        /// matching change there.
        /// </summary>
        public static string getTextForRestartOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "Restart of regrouping";
                case Language.Slovak:
                    return "Reštart preskupovania";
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
        /// Full confirmation sentence ending in a question mark, so nothing is meant to be
        /// appended. The Slovak text asks about starting the regrouping from the beginning, which
        /// is how it words the restart.
        /// </summary>
        public static string getTextForQuestionOfRestartOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "Are you sure, that you want to restart the regrouping?";
                case Language.Slovak:
                    return "Ste si istý, že chcete spustiť preskupovanie od začiatku?";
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
        /// Returns a prefix, not a full label. The trailing space in both languages lets a caller
        /// append a quantity directly: joining it with "5 s" gives "less than 5 s" in English.
        /// </summary>
        public static string getTextForLessThan(Language language) 
        {
            switch (language)
            {
                default:
                    return "less than ";
                case Language.Slovak:
                    return "menej ako ";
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
        /// Title for the regrouping group box. The labels after it in this region name the fields
        /// shown in that display: area ID, remaining time, packet and command counts, checks,
        /// timeouts and pause length.
        /// </summary>
        public static string getTextForRegroupingGroupBoxCustom(Language language)
        {
            switch (language)
            {
                default:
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
            }
        }

        /// <summary>
        /// Label for the ID of the area being regrouped. The English text calls it a dimming area
        /// ID. The final colon means the ID itself is shown after this text, not inside it.
        /// </summary>
        public static string getTextForRegroupingIdLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Dimming area ID:";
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
            }
        }

        /// <summary>
        /// Label for the time left in the regrouping. The text carries no unit, so whatever value
        /// is shown after it must bring its own unit or format.
        /// </summary>
        public static string getTextForRemainingRegroupingTimeLabel(Language language) 
        {
            switch (language)
            {
                default:
                    return "Remaining time:";
                case Language.Slovak:
                    return "Zostávajúci čas:";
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
        /// Button caption for the restart action. It returns only the single word, shorter than the
        /// phrase from getTextForRestartOfRegrouping, which also names what is being restarted.
        /// </summary>
        public static string getTextForRestertRegroupingButtonCustom(Language language)
        {
            switch (language)
            {
                default:
                    return "Restart";
                case Language.Slovak:
                    return "Reštart";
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
        /// Label for the total number of packets. Read with the executed-packets label from the
        /// next method, it forms a progress pair: a total of 40 and 25 executed means 15 are still
        /// to run.
        /// </summary>
        public static string getTextForTotalCountOfPacketsLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Total packets count:";
                case Language.Slovak:
                    return "Celkový počet paketov:";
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
        /// Label for the number of packets executed so far, the part of the total labelled by
        /// getTextForTotalCountOfPacketsLabel.
        /// </summary>
        public static string getTextForCountOfProcessedPacketsLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Executed packets count: ";
                case Language.Slovak:
                    return "Počet vykonaných paketov:";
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
        /// Label for the number of commands inside the packet currently being executed. It counts
        /// commands within one packet, unlike the two packet totals above it.
        /// </summary>
        public static string getTextForCountOfCommandsLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Commands count in actual packet:";
                case Language.Slovak:
                    return "Počet príkazov vo vykonávanom pakete:";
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
        /// Label for the modulator buffer. The English and Slovak branches hold the identical
        /// literal, so a change to the wording has to be made in both places.
        /// </summary>
        public static string getTextForRegroupingPantersBuffersLabel(Language language) 
        {
            switch (language)
            {
                default:
                    return "Modulator buffer:";
                case Language.Slovak:
                    return "Modulator buffer:";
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
        /// Label for the time left until the next check that regrouping is being executed. It
        /// relates to the count of failed checks from the next method.
        /// </summary>
        public static string getTextForTimeToRegroupingExecutionCheckLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Time to regrouping execution check:";
                case Language.Slovak:
                    return "Čas do kontroly vykonavania preskupovania:";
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
        /// Label for how many execution checks have failed. The Slovak text speaks explicitly of a
        /// count of faulty checks.
        /// </summary>
        public static string getTextForFailedChecksLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Failed checks:";
                case Language.Slovak:
                    return "Počet chybných kontrol:";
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
        /// Label that precedes the state of the current packet. The colon marks that the state
        /// value is shown after it.
        /// </summary>
        public static string getTextForPacketStateLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Packet status:";
                case Language.Slovak:
                    return "Stav paketu:";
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
        /// Label for the number of timeouts that have occurred. The countdown to the next timeout
        /// has its own label in the following method.
        /// </summary>
        public static string getTextForTimoutsCounterLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Timeouts:";
                case Language.Slovak:
                    return "Počet timeoutov:";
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
        /// Label for the time left before a timeout. Shown next to the timeouts counter above, it
        /// gives both the running countdown and how many times it has already expired.
        /// </summary>
        public static string getTextForTimoutTimerLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Time to timeout:";
                case Language.Slovak:
                    return "Čas do timeoutu:";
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
        /// Label for the length of the pause. Both languages speak of the pause between command
        /// sequences.
        /// </summary>
        public static string getTextForPauseBetweenCommandsInOneSequenceLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Pause between command sequences:";
                case Language.Slovak:
                    return "Dĺžka pauzy medzi jednotlivými sekvenciami:";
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
        /// First of five lower-case status words for the regrouping: ready, in progress,
        /// interrupted, completed and idle. Lower case lets them follow a label or sit
        /// mid-sentence. Nothing in this file ties a state to its word, so a caller picks the
        /// matching method for each state itself.
        /// </summary>
        public static string getTextForPreparedStatusOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "ready";
                case Language.Slovak:
                    return "pripravené";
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
        /// Status word for a regrouping that is running.
        /// </summary>
        public static string getTextForInProgressStatusOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "in progress";
                case Language.Slovak:
                    return "prebieha";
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
        /// Status word for a regrouping that stopped before finishing. It is worded apart from the
        /// completed text below, so a reader can tell a stopped run from a finished one.
        /// </summary>
        public static string getTextForInterruptedStatusOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "interrupted";
                case Language.Slovak:
                    return "prerušené";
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
        /// Status word for a regrouping that ran to its end.
        /// </summary>
        public static string getTextForCompletedStatusOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "completed";
                case Language.Slovak:
                    return "dokončené";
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
        /// Status word for the idle state. It is separate from the ready text returned by
        /// getTextForPreparedStatusOfRegrouping, and any difference in meaning between the two is
        /// set by the caller that chooses them.
        /// </summary>
        public static string getTextForIdleStatusOfRegrouping(Language language)
        {
            switch (language)
            {
                default:
                    return "idle";
                case Language.Slovak:
                    return "nečinné";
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

        #endregion

        #region FormMonitoringSettings

        /// <summary>
        /// Window title for the monitoring settings form. It opens the region whose texts name that
        /// form's options: which panels to show, moving them, panels per row and time
        /// synchronization.
        /// </summary>
        public static string getTextForMonitoringSettingsFormText(Language language)
        {
            switch (language)
            {
                default:
                    return "Monitoring settings";
                case Language.Slovak:
                    return "Nastavenie monitoringu";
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
        /// Group box title for the component options. The checkbox texts returned by the next
        /// methods name the individual options.
        /// </summary>
        public static string getTextForComponentsSettingsGroupBoxCustom(Language language)
        {
            switch (language)
            {
                default:
                    return "Components settings";
                case Language.Slovak:
                    return "Nastavenie komponentov";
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
        /// Checkbox text for showing the inputs/outputs panel. The slash is part of the literal in
        /// both languages.
        /// </summary>
        public static string getTextForShowIOPanelCheckBox(Language language)
        {
            switch (language)
            {
                default:
                    return "Show inputs/outputs";
                case Language.Slovak:
                    return "Zobraziť vstupy/výstupy";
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
        /// Checkbox text for showing the regrouping panel, whose labels come from the regrouping
        /// region above.
        /// </summary>
        public static string getTextForShowRegroupingPanelCheckBox(Language language)
        {
            switch (language)
            {
                default:
                    return "Show regrouping";
                case Language.Slovak:
                    return "Zobraziť preskupovanie";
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
        /// Checkbox text for showing the consumption measuring panel.
        /// </summary>
        public static string getTextForShowMeasuringPanelCheckBox(Language language)
        {
            switch (language)
            {
                default:
                    return "Show consumption measuring";
                case Language.Slovak:
                    return "Zobraziť meranie spotreby";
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
        /// Checkbox text for allowing the panels to be moved.
        /// </summary>
        public static string getTextForEnableMUCMovingCheckBox(Language language)
        {
            switch (language)
            {
                default:
                    return "Enable panels moving";
                case Language.Slovak:
                    return "Povoliť premiestňovanie panelov";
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
        /// Group box title for how many panels go in each row. Individual rows are captioned with
        /// the fragment from getTextForLine.
        /// </summary>
        public static string getTextForMaxCountInEachRowGroupBoxCustom(Language language)
        {
            switch (language)
            {
                default:
                    return "Number of panels in a row";
                case Language.Slovak:
                    return "Počet panelov v riadkoch";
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
        /// Label that introduces the panel layout setting. It ends in a colon, so the layout
        /// controls or values follow it.
        /// </summary>
        public static string getTextForNumberOfUnusedLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Panel layout:";
                case Language.Slovak:
                    return "Rozmiestnenie panelov:";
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
        /// Fragment that begins with a period so it reads as an ordinal after a row number. For
        /// example, "2" followed by this text gives "2. line:" in English and "2. riadok:" in
        /// Slovak.
        /// </summary>
        public static string getTextForLine(Language language)
        {
            switch (language)
            {
                default:
                    return ". line:";
                case Language.Slovak:
                    return ". riadok:";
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
        /// Short group box title made of the single word for showing.
        /// </summary>
        public static string getTextForShowMUCGroupBoxCustom(Language language)
        {
            switch (language)
            {
                default:
                    return "Show";
                case Language.Slovak:
                    return "Zobraziť";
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
        /// Group box title for the automatic time synchronization options.
        /// </summary>
        public static string getTextForAutomaticTimeSynchronizationGroupBoxCustom(Language language)
        {
            switch (language)
            {
                default:
                    return "Automatic time synchronization";
                case Language.Slovak:
                    return "Automatická synchronizácia času";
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
        /// Checkbox text for selecting all entries at once.
        /// </summary>
        public static string getTextForSelectAllCheckBox(Language language)
        {
            switch (language) 
            {
                default:
                    return "Select all";
                case Language.Slovak:
                    return "Označiť všetky";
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
        /// Label for the choice of view mode. The colon expects the selector or the current mode to
        /// follow.
        /// </summary>
        public static string getTextForViewMode(Language language)
        {
            switch (language)
            {
                default:
                    return "View mode:";
                case Language.Slovak:
                    return "Režim zobrazenia:";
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
        /// Label for the actual power input. The text has no unit, so the displayed value must
        /// carry it.
        /// </summary>
        public static string getTextForActualPowerInput(Language language)
        {
            switch (language)
            {
                default:
                    return "Actual power input:";
                case Language.Slovak:
                    return "Aktuálny príkon:";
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

        #endregion

        #region FormManageKDR04ForMonitoring

        /// <summary>
        /// Window title for managing the controllers. The English branch places Constants.KDR04NAME
        /// mid-sentence through String.Format, while the Slovak branch appends it with +, so the
        /// name ends the Slovak title. Both read the constant on every call.
        /// </summary>
        public static string getTextForManageKDR04ForMonitoringFormText(Language language)
        {
            switch (language)
            {
                default:
                    return string.Format("Management of {0} controllers", Constants.KDR04NAME);
                case Language.Slovak:
                    return "Správa riadiacich jednotiek " + Constants.KDR04NAME;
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
        /// Checkbox text for authorized access.
        /// </summary>
        public static string getTextForAuthorizedAccressCheckBox(Language language) 
        {
            switch (language)
            {
                default:
                    return "Authorized access";
                case Language.Slovak:
                    return "Autorizovaný prístup";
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
        /// Confirmation question shown before a controller is removed. Both branches insert
        /// Constants.KDR04NAME at {0}, and the English sentence also mentions removing it from the
        /// list.
        /// </summary>
        public static string getTextForAreYouSureToRemoveKDR04(Language language)
        {
            switch (language)
            {
                default:
                    return string.Format("Are you sure that you want to remove control unit {0} from the list?", Constants.KDR04NAME);
                case Language.Slovak:
                    return string.Format("Ste si istý, že chcete odstrániť riadiacu jednotku {0}?", Constants.KDR04NAME);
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

        #endregion

        #region FormKDR04ForMonitoring

        /// <summary>
        /// Window title for a single controller. The English branch puts the constant's name first
        /// and the Slovak branch puts it last, both by plain concatenation rather than
        /// String.Format.
        /// </summary>
        public static string getTextForKDR04ForMonitoringFormText(Language language)
        {
            switch (language)
            {
                default:
                    return Constants.KDR04NAME + " controller";
                case Language.Slovak:
                    return "Riadiaca jednotka " + Constants.KDR04NAME;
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
        /// Progress text for loading controller settings. Both languages end with a space, so a
        /// value can be appended without adding a separator.
        /// </summary>
        public static string getTextForLoadingDataForControllerKDR04(Language language)
        {
            switch (language)
            {
                default:
                    return "Loading controller settings ";
                case Language.Slovak:
                    return "Načítanie nastavení riadiacej jednotky ";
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

        #endregion

        #region CreateAccountForm

        /// <summary>
        /// Returns the message that the username must have at least 3 characters. The number is
        /// written into the literal in both languages, so changing the minimum length also means
        /// editing this text.
        /// </summary>
        public static string getTextForPasswordMustHaveAtLeast3Char(Language language)
        {
            switch (language)
            {
                default:
                    return "Username must have at least 3 characters!";
                case Language.Slovak:
                    return "Meno musí mať minimálne 3 znaky!";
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
        /// Message that the password must have at least 6 characters. As with the username message,
        /// the limit is fixed inside both literals and has to be kept in step with the rule it
        /// describes.
        /// </summary>
        public static string getTextForPasswordMustHaveAtLeast6Char(Language language)
        {
            switch (language)
            {
                default:
                    return "Password must have at least 6 characters!";
                case Language.Slovak:
                    return "Heslo musí mať minimálne 6 znakov!";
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
        /// Message shown when the password and its confirmation differ. It is a complete sentence
        /// ending in an exclamation mark.
        /// </summary>
        public static string getTextForPasswordDoesNotMatch(Language language)
        {
            switch (language)
            {
                default:
                    return "Password does not match!";
                case Language.Slovak:
                    return "Heslo sa nezhoduje!";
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
        /// Label for the field where the password is entered a second time for comparison.
        /// </summary>
        public static string getTextForConfirmPasswordLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Confirm password:";
                case Language.Slovak:
                    return "Potvrdiť heslo:";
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

        #endregion

        #region LoginForm

        /// <summary>
        /// Login window title prefix. It ends with a dash and space so a name can be appended. The
        /// next method gives the plain title for when nothing is appended.
        /// </summary>
        public static string getTextForLoginFormText(Language language)
        {
            switch (language)
            {
                default:
                    return "Login -  ";
                case Language.Slovak:
                    return "Prihlásenie - ";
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
        /// Plain login title with no trailing dash, for use when there is no value to follow it.
        /// </summary>
        public static string getTextForLoginEmptyFormText(Language language)
        {
            switch (language)
            {
                default:
                    return "Login";
                case Language.Slovak:
                    return "Prihlásenie";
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

        #endregion

        #region InputForm

        /// <summary>
        /// Window title for editing a constant value.
        /// </summary>
        public static string getTextForEditConstantValueFormText(Language language)
        {
            switch (language)
            {
                default:
                    return "Edit constant value";
                case Language.Slovak:
                    return "Úprava konštantnej hodnoty";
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
        /// Label for the constant value field. The colon expects the value or an input control
        /// after it.
        /// </summary>
        public static string getTextForConstantValueLabel(Language language)
        {
            switch (language)
            {
                default:
                    return "Constant value: ";
                case Language.Slovak:
                    return "Konštantná hodnota:";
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

        #endregion

        #region AdvancedSettingsForm

        /// <summary>
        /// Window title for the advanced settings form.
        /// </summary>
        public static string getTextForAdvancedSettingsForm(Language language)
        {
            switch (language)
            {
                default:
                    return "Advanced settings";
                case Language.Slovak:
                    return "Rozšírene nastavenia";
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
        /// Label for the interval used in the constant illuminance control mode. The Slovak wording
        /// names the mode by its sensing of illuminance intensity.
        /// </summary>
        public static string getTextForIntervalForConstantIlluminanceMode(Language language) 
        {
            switch (language)
            {
                default:
                    return "Interval for constant illuminance control mode:";
                case Language.Slovak:
                    return "Interval režimu so snímaním intenzity osvetlenia:";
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

        #endregion

        #region EditMPS4UnitForm

        /// <summary>
        /// Caption for setting the unit of measurement.
        /// </summary>
        public static string getTextForSetPhysicalUnit(Language language)
        {
            switch (language)
            {
                default:
                    return "Edit unit of measurement";
                case Language.Slovak:
                    return "Nastaviť fyzikálnu veličinu";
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
        /// Window title for the unit of measurement form. It is shorter than the caption from the
        /// previous method.
        /// </summary>
        public static string getTextForEditMPS4UnitForm(Language language)
        {
            switch (language)
            {
                default:
                    return "Unit of measurement";
                case Language.Slovak:
                    return "Nastavenie veličiny";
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

        #endregion

        #region Weeks - Schedules

        /// <summary>
        /// Title for the schedule of the requested illuminance level. It is one of three schedule
        /// kinds named in this region, next to control level and compensations.
        /// </summary>
        public static string getTextForScheduleOfRequestedIlluminance(Language language)
        {
            switch (language)
            {
                default:
                    return "Schedule of requested illuminance level";
                case Language.Slovak:
                    return "Harmonogram požadovanej intenzity osvetlenia";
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
        /// Title for the schedule of the control level.
        /// </summary>
        public static string getTextForScheduleOfControlLevel(Language language)
        {
            switch (language)
            {
                default:
                    return "Schedule of control level";
                case Language.Slovak:
                    return "Harmonogram riadiacej úrovne osvetlenia";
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
        /// Full title for the schedule of compensations. The Slovak text also names the illuminance
        /// level being compensated.
        /// </summary>
        public static string getTextForScheduleOfCompensation(Language language)
        {
            switch (language)
            {
                default:
                    return "Schedule of compensations";
                case Language.Slovak:
                    return "Harmonogram kompenzácií úrovne osvetlenia";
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
        /// In English this returns the same text as getTextForScheduleOfCompensation. Only the
        /// Slovak branch is shorter, because it drops the words about the illuminance level.
        /// </summary>
        public static string getTextForScheduleOfCompensationShort(Language language)
        {
            switch (language)
            {
                default:
                    return "Schedule of compensations";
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
            }
        }

        /// <summary>
        /// Error text shown when a chosen validity period overlaps another schedule. It ends with a
        /// colon and a space so the list of blocked validity ranges can be appended directly after
        /// it.
        /// </summary>
        public static string getTextForCannotToSetSelectedPeriodOfSchedulesValidity(Language language) 
        {
            switch (language)
            {
                default:
                    return "Cannot set selected schedule validity period, because it overlaps with another schedule. Blocked validity periods for this schedule: ";
                case Language.Slovak:
                    return "Nie je možné nastaviť zvolené obdobie platnosti harmonogramu, lebo sa prekrýva s iným vybraným harmonogramom. Blokované rozsahy platnosti harmonogramu: ";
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
        /// Title prefix for choosing schedules. It ends with " - " so a name can follow.
        /// </summary>
        public static string getTextForSchedulesSelection(Language language)
        {
            switch (language)
            {
                default:
                    return "Schedules selection - ";
                case Language.Slovak:
                    return "Výber harmonogramov - ";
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
        /// Label for the validity period of the schedules. It is the field whose overlaps are
        /// reported by the error text above.
        /// </summary>
        public static string getTextForValidityOfSchedules(Language language)
        {
            switch (language)
            {
                default:
                    return "Validity of schedules:";
                case Language.Slovak:
                    return "Platnosť harmonogramov:";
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
        /// Returns a two-letter weekday abbreviation for day numbers 1 to 7, where 1 is Monday and
        /// 7 is Sunday; day 4 gives "Th" in English and "Št" in Slovak. This differs from
        /// System.DayOfWeek, where Sunday is 0 and Saturday is 6. A DayOfWeek cast to int maps
        /// Monday to Saturday correctly, but Sunday must be turned into 7 first.
        /// </summary>
        public static string getDayTextShort(Language language, int day)
        {
            switch (language)
            {
                default:
                    // Two switches are nested: the outer one picks the language and this inner one
                    // picks the day. Every path of the inner switch ends in a return, so the outer
                    // section needs no break.
                    switch (day)
                    {
                        case 1:
                            return "Mo";
                        case 2:
                            return "Tu";
                        case 3:
                            return "We";
                        case 4:
                            return "Th";
                        case 5:
                            return "Fr";
                        case 6:
                            return "Sa";
                        case 7:
                            return "Su";
                        // Any day outside 1 to 7, such as 0 or 8, lands in this label rather than
                        // causing an exception.
                        default:
                            return "";
                    }
                case Language.Slovak:
                    switch (day)
                    {
                        case 1:
                            return "Po";
                        case 2:
                            return "Ut";
                        case 3:
                            return "St";
                        case 4:
                            return "Št";
                        case 5:
                            return "Pi";
                        case 6:
                            return "So";
                        case 7:
                            return "Ne";
                        default:
                            return "";
                    }
                case Language.Hungarian:
                    switch (day)
                    {
                        case 1:
                            return "";
                        case 2:
                            return "";
                        case 3:
                            return "";
                        case 4:
                            return "";
                        case 5:
                            return "";
                        case 6:
                            return "";
                        case 7:
                            return "";
                        default:
                            return "";
                    }
                case Language.Russian:
                    switch (day)
                    {
                        case 1:
                            return "";
                        case 2:
                            return "";
                        case 3:
                            return "";
                        case 4:
                            return "";
                        case 5:
                            return "";
                        case 6:
                            return "";
                        case 7:
                            return "";
                        default:
                            return "";
                    }
                case Language.Italian:
                    switch (day)
                    {
                        case 1:
                            return "";
                        case 2:
                            return "";
                        case 3:
                            return "";
                        case 4:
                            return "";
                        case 5:
                            return "";
                        case 6:
                            return "";
                        case 7:
                            return "";
                        default:
                            return "";
                    }
                // Unlike the other language branches, this inner switch has no default label. A
                // day outside 1 to 7 leaves the switch and reaches the return that follows it.
                case Language.Spanish:
                    switch (day)
                    {
                        case 1:
                            return "";
                        case 2:
                            return "";
                        case 3:
                            return "";
                        case 4:
                            return "";
                        case 5:
                            return "";
                        case 6:
                            return "";
                        case 7:
                            return "";
                    }
                    // This return ends the outer Spanish section, as C# requires every section to
                    // end without falling through. It also handles the days the inner switch has
                    // no label for.
                    return "";
            }
        }

        #endregion

        #region Histories Translations

        /// <summary>
        /// First of the history texts. Each one ends with " - " so the recorded value or state can
        /// be written after the event name. The English text names the UPS with DRUPS in
        /// parentheses, and the Slovak text uses its own abbreviation.
        /// </summary>
        public static string getTextForIndicationOfSwitchingOnDRUPS(Language language) 
        {
            switch (language)
            {
                default:
                    return "indication of switching on UPS (DRUPS) - ";
                case Language.Slovak:
                    return "signalizácia zapnutia záložného zdroja (DA) - ";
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
        /// History prefix for the power failure alarm. It starts in lower case like the other
        /// history texts.
        /// </summary>
        public static string getTextForPowerFailureAlarm(Language language)
        {
            switch (language)
            {
                default:
                    return "power failure alarm - ";
                case Language.Slovak:
                    return "signalizácia výpadku napájania - ";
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
        /// History prefix for luminaires being switched off. A separate method below covers
        /// switching off by request.
        /// </summary>
        public static string getTextForLuminairesSwitchingOff(Language language)
        {
            switch (language)
            {
                default:
                    return "luminaires switching off - ";
                case Language.Slovak:
                    return "vypínanie svietidiel - ";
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
        /// History prefix for manual control. The dash is part of the returned literal, so a caller
        /// must not add another one.
        /// </summary>
        public static string getTextForManualControlWithDash(Language language)
        {
            switch (language)
            {
                default:
                    return "manual control - ";
                case Language.Slovak:
                    return "manuálne riadenie - ";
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
        /// History prefix for the day/night decision. The slash is part of the literal in both
        /// languages.
        /// </summary>
        public static string getTextForDayNightModeSwitching(Language language)
        {
            switch (language)
            {
                default:
                    return "day/night mode switching - ";
                case Language.Slovak:
                    return "rozhodovanie deň/noc - ";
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
        /// History prefix for switching the state of the two-level compensation.
        /// </summary>
        public static string getTextForTwoLevelCompensationSwitching(Language language) 
        {
            switch (language)
            {
                default:
                    return "two-level compensation switching - ";
                case Language.Slovak:
                    return "rozhodovanie stavu dvojstavovej kompenzácie - ";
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
        /// History prefix for switching between sections in the combined dimming mode.
        /// </summary>
        public static string getTextForSectionSwtichingInMixedDimmingMode(Language language)
        {
            switch (language)
            {
                default:
                    return "section switching in combined dimming mode - ";
                case Language.Slovak:
                    return "prepínanie medzi sekciami v kombinovanom režime - ";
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
        /// History prefix for blocking of the motion dimming mode.
        /// </summary>
        public static string getTextForMotionDimmingModeBlocking(Language language)
        {
            switch (language)
            {
                default:
                    return "motion dimming mode blocking - ";
                case Language.Slovak:
                    return "blokovanie pohybového režimu - ";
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
        /// History prefix for the motion DIN. The abbreviation stays unchanged in both languages.
        /// </summary>
        public static string getTextForMotionDIN(Language language)
        {
            switch (language)
            {
                default:
                    return "motion DIN - ";
                case Language.Slovak:
                    return "pohybový DIN - ";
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
        /// History prefix for luminaires switched off on request, as distinct from the general
        /// switching-off text above.
        /// </summary>
        public static string getTextForLuminairesSwitchingOffByRequest(Language language)
        {
            switch (language)
            {
                default:
                    return "luminaires switching off by request - ";
                case Language.Slovak:
                    return "vypínanie svietidiel na základe požiadavky - ";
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
        /// History prefix for the requested illuminance level. It pairs with the measured level
        /// from the next method, so a log can show the target and the actual value side by side.
        /// </summary>
        public static string getTextForRequestedIlluminanceLevel(Language language)
        {
            switch (language)
            {
                default:
                    return "requested illuminance level - ";
                case Language.Slovak:
                    return "požadovaná úroveň osvetlenia - ";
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
        /// History prefix for the measured illuminance level, the actual counterpart to the
        /// requested level above.
        /// </summary>
        public static string getTextForMeasuredIlluminanceLevel(Language language)
        {
            switch (language)
            {
                default:
                    return "measured illuminance level - ";
                case Language.Slovak:
                    return "nameraná úroveň osvetlenia - ";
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
        /// History prefix for direct dimming. It starts in lower case because it is placed after
        /// other text in a history line.
        /// </summary>
        public static string getTextForDirectDimmingSmallFirstLiteral(Language language)
        {
            switch (language)
            {
                default:
                    return "direct dimming - ";
                case Language.Slovak:
                    return "priame riadenie - ";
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
        /// History prefix for forwarding the measured illuminance level.
        /// </summary>
        public static string getTextForForwardingMeasuredLevelOfIlluminance(Language language)
        {
            switch (language)
            {
                default:
                    return "forwarding measured level of illuminance - ";
                case Language.Slovak:
                    return "odosielanie nasnímanej úrovne osvletlenia - ";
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

        #endregion

        #region KDR04HWUsing

        /// <summary>
        /// Title for the view of how the inputs and outputs are used.
        /// </summary>
        public static string getTextForHWUsingTitleText(Language language)
        {
            switch (language)
            {
                default:
                    return "Inputs/outputs usage";
                case Language.Slovak:
                    return "Použitie vstupov a výstupov";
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

        #endregion

        #region MDI8Monitoring

        /// <summary>
        /// Title for the MDI8 modules view. The module name is written into both literals rather
        /// than read from Constants, so changing it means editing both branches.
        /// </summary>
        public static string getTextForMDI8MonitoringFormTitleText(Language language)
        {
            switch (language)
            {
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
        #endregion

        #region ConnectionExceptions

        /// <summary>
        /// Message that the controller was not found. The format string uses {0} twice, and
        /// String.Format fills both places from the single Constants.KDR04NAME argument.
        /// </summary>
        public static string getTextForKDR04ControllerNotFoundCheckConnection(Language language)
        {
            switch (language)
            {
                default:
                    return String.Format("{0} controller not found. Check the connection to the {0} controller and repeat your request.", Constants.KDR04NAME);
                case Language.Slovak:
                    return String.Format("Riadiaca jednotka {0} nenájdená. Skontrolujte pripojenie k riadiacej jednotke {0} a opakujte vašu požiadavku ešte raz.", Constants.KDR04NAME);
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
        /// Builds the communication error text and puts the caller's message on its own line. With
        /// a message of "timeout", the English result is "Error in communication with &lt;name&gt;
        /// controller.", a line break, then "Message: timeout". A null message is formatted as an
        /// empty string by String.Format, so the text then ends with "Message: ".
        /// </summary>
        public static string getTextForErrorInCommunicationWithKDR04ControllerAndMessage(Language language, String message)
        {
            switch (language)
            {
                default:
                    // The line break is passed as argument {1} and is a bare line feed rather than
                    // Environment.NewLine. Both branches pass it the same way, so they break at
                    // the same point.
                    return String.Format("Error in communication with {0} controller.{1}Message: {2}", Constants.KDR04NAME, "\n", message);
                case Language.Slovak:
                    return String.Format("Chyba počas komunikácie s riadiacou jednotkou {0}.{1}Správa: {2}", Constants.KDR04NAME, "\n", message);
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

        


        #endregion

    }
}
