/*
 * Maps a Language value to the user-interface texts for group controls, dimming sections, schedule
 * tables, day selection, graphs and the monitoring part of the main form, with one static method
 * per text. Each method switches on the language. English and Slovak return filled-in wording. In
 * most methods Hungarian, Russian, Italian and Spanish return empty strings or arrays of empty
 * strings. The default branch repeats the English wording, so a Language value without its own
 * case still gets readable text. Some methods splice caller-supplied numbers into the text with
 * String.Format or concatenation, and the string[] methods build a new array whose elements are
 * separate lines of one message. The class keeps no state, so the methods can be called in any
 * order from any control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    public static partial class Translations
    {
        // language dependent texts - BEGIN

        //FormMain
        public static string getTextForErrorOfMovementDin(Language language)
        {
            // Chooses the text by switching on the language. The English and default branches hold
            // the same literal, so a Language value with no case of its own falls back to English.
            // The Hungarian, Russian, Italian and Spanish cases are matched before default, so
            // those languages get an empty string, not the English fallback.
            switch (language)
            {
                case Language.English:
                    return "Error of movement DIN"; //english text
                case Language.Slovak:
                    return "Chyba pohybového DIN"; //slovak text
                // A matching case always wins over default. To make Hungarian fall back to
                // English, this case must be filled in or removed; leaving it as "" gives a blank
                // label.
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Error of movement DIN";
            }
        }

        //GroupMotionUserControl
        public static string getTextForControlLevelWithColon(Language language)
        {
            // The colon is part of every translated literal. A caller that adds its own colon
            // after this text would show two.
            switch (language)
            {
                case Language.English:
                    return "Control level:"; //english text
                case Language.Slovak:
                    return "Riadiaca úroveň:"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Control level:";
            }
        }

        /// <summary>
        /// The English case and the default branch are two separate literals with equal content.
        /// Nothing ties them together, so an edit to one must be copied to the other, or unlisted
        /// languages will show the old wording.
        /// </summary>
        public static string getTextForEditPercLevelConstValueButtonImageTooltipGPLUC(Language language)//editPercLevelConstValueButton tooltip
        {
            switch (language)
            {
                case Language.English:
                    return "Edit constant value of control level"; //english text
                case Language.Slovak:
                    return "Editovať konštantnú hodnotu pre riadiacu úroveň"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit constant value of control level";
            }
        }

        /// <summary>
        /// Tooltip wording for editing a control-level schedule. It sits next to the constant-value
        /// tooltip above, and the two differ only in "constant value" versus "schedule", so a
        /// translator should keep them parallel to tell the two buttons apart.
        /// </summary>
        public static string getTextForShowPercLevelSchedulesSelectionButtonTooltipGPLUC(Language language)//showPercLevelSchedulesSelectionButton tooltip
        {
            switch (language)
            {
                case Language.English:
                    return "Edit schedule of control level"; //english text
                case Language.Slovak:
                    return "Editovať harmonogram pre riadiacu úroveň"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit schedule of control level";
            }
        }

        /// <summary>
        /// Like the other tooltip getters, this takes only the language and builds no text from
        /// state. A control can call it once when it loads, or again whenever the language changes.
        /// </summary>
        public static string getTextForshowCompensationSchedulesSelectionButtonTooltipGPLUC(Language language)//showCompensationSchedulesSelectionButton tooltip
        {
            switch (language)
            {
                case Language.English:
                    return "Edit compensation schedule"; //english text
                case Language.Slovak:
                    return "Editovať harmonogram kompenzácií"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Edit compensation schedule";
            }
        }

        /// <summary>
        /// Returns the tooltip for two-state compensation editing. The empty branches mean a
        /// tooltip set from this method in those languages has no text, so nothing is shown on
        /// hover.
        /// </summary>
        public static string getTextForshowCompensationTwoStateSelectionButtonTooltipGPLUC(Language language)//showCompensationTwoStateSelectionButton tooltip
        {
            switch (language)
            {
                case Language.English:
                    return "Edit two-level compensation"; //english text
                case Language.Slovak:
                    return "Editovať dvojstavovú kompenzáciu"; //slovak text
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

        //PercLevelUserControl
        public static string getTextForValueIsBelowThanMinimumPercLevelUserControl(Language language, int request, int min)
        {
            // Builds the text with String.Format, with request at {0} and min at {1}. For example,
            // request 5 and min 20 give "Current dimming request (5%) is below the group minimum
            // (20%)". The percent sign is literal text after each placeholder, so callers pass
            // plain integers. The method never compares the two numbers; the caller decides when
            // this message applies.
            switch (language)
            {
                case Language.English:
                    return String.Format("Current dimming request ({0}%) is below the group minimum ({1}%)", request, min); //english text
                case Language.Slovak:
                    // The Slovak template uses the same {0} and {1} slots in the same order as
                    // English, so one argument order serves both languages. A translation that
                    // leaves out a placeholder just drops that number. A translation that adds {2}
                    // makes String.Format throw FormatException, because only two arguments are
                    // passed.
                    return String.Format("Aktuálna požiadavka na reguláciu ({0}%) je nižia ako nastavené regulačné minimum skupiny ({1}%)", request, min); //slovak text
                case Language.Hungarian:
                    // This branch returns "" without calling String.Format, so neither number
                    // appears in the Hungarian text.
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Current dimming request ({0}%) is below the group minimum ({1}%)", request, min);
            }
        }

        public static string getTextForValueIsOverThanMaximumPercLevelUserControl(Language language, int request, int max)
        {
            // Same shape as the minimum text, with max in slot {1}. Request 110 and max 100 give
            // "Current dimming request (110%) is over the group maximum (100%)". No check is made
            // that request is really above max.
            switch (language)
            {
                case Language.English:
                    // Literal parentheses and percent signs need no escaping in a String.Format
                    // template. Only curly braces would have to be doubled if a translation ever
                    // contained them.
                    return String.Format("Current dimming request ({0}%) is over the group maximum ({1}%)", request, max); //english text
                case Language.Slovak:
                    return String.Format("Aktuálna požiadavka na reguláciu ({0}%) je vyššia ako nastavené regulačné maximum skupiny ({1}%)", request, max); //slovak text
                case Language.Hungarian:
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Current dimming request ({0}%) is over the group maximum ({1}%)", request, max); 
            }
        }

        public static string getTextForValueIsBelowThanMinimumWithCompensationPercLevelUserControl(Language language, int request, int compensation, int min)
        {
            // Three slots: {0} is request, {1} is compensation and {2} is min. Request 30,
            // compensation -15 and min 20 give "Current dimming request (30%) with compensation
            // (-15%) is below the group minimum (20%)". A negative compensation prints with its
            // sign. The method shows request and compensation side by side and never adds them.
            switch (language)
            {
                case Language.English:
                    return String.Format("Current dimming request ({0}%) with compensation ({1}%) is below the group minimum ({2}%)", request, compensation, min); //english text
                case Language.Slovak:
                    // The Slovak template keeps the same three slots in the same order as English,
                    // so callers pass request, compensation and min in one order for every
                    // language.
                    return String.Format("Aktuálna požiadavka na reguláciu ({0}%) s kompenzaciou ({1}%) je nižšia ako nastavené regulačné minimum skupiny ({2}%)", request, compensation, min); //slovak text
                case Language.Hungarian:
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Current dimming request ({0}%) with compensation ({1}%) is below the group minimum ({2}%)", request, compensation, min); 
            }
        }

        public static string getTextForValueIsOverThanMaximumWithCompensationPercLevelUserContro(Language language, int request, int compensation, int max)
        {
            // Mirror of the minimum-with-compensation text, with max in slot {2}. Request 90,
            // compensation 20 and max 100 give "Current dimming request (90%) with compensation
            // (20%) is over the group maximum (100%)". The argument order request, compensation,
            // limit is the same as in the minimum variant.
            switch (language)
            {
                case Language.English:
                    return String.Format("Current dimming request ({0}%) with compensation ({1}%) is over the group maximum ({2}%)", request, compensation, max); //english text
                case Language.Slovak:
                    return String.Format("Aktuálna požiadavka na reguláciu ({0}%) s kompenzaciou ({1}%) je vyššia ako nastavené regulačné maximum skupiny ({2}%)", request, compensation, max); //slovak text
                case Language.Hungarian:
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Current dimming request ({0}%) with compensation ({1}%) is over the group maximum ({2}%)", request, compensation, max); 
            }
        }

        public static string getTextForRequestValueWithCompensationPercLevelUserControl(Language language, int request, int compensation)//labelValue
        {
            // Two slots, request at {0} and compensation at {1}. Request 60 with compensation 10
            // gives "Current dimming request is (60%) with compensation (10%)". Unlike the four
            // methods above, this text names no group limit, so it is the wording for a value that
            // needs no warning.
            switch (language)
            {
                case Language.English:
                    return String.Format("Current dimming request is ({0}%) with compensation ({1}%)", request, compensation); //english text
                case Language.Slovak:
                    return String.Format("Aktuálna požiadavka na reguláciu je ({0}%) s kompenzaciou ({1}%)", request, compensation); //slovak text
                case Language.Hungarian:
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Current dimming request is ({0}%) with compensation ({1}%)", request, compensation); 
            }
        }
        
        //GroupMotionUserControl

        public static string getTextForSwitchOffWithCompensationGroupMotionUserControl(Language language, int request, int compensation)//labelValue
        {
            // The "(-100%)" inside each template is literal text, not a placeholder. In
            // String.Format, parentheses and percent signs pass through unchanged, so every call
            // returns the same sentence for a given language.
            switch (language)
            {
                case Language.English:
                    return String.Format("Switched off by compensation (-100%)", request, compensation); //english text
                case Language.Slovak:
                    return String.Format("Vypnutie kompenzáciou (-100%)", request, compensation); //slovak text
                case Language.Hungarian:
                    return ""; //hungarian text
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return String.Format("Switched off by compensation (-100%)", request, compensation); 
            }
        }

        public static string getTextForShowHideDataGridViewbuttonImageTooltipGPUC(Language language)//showHideDataGridViewbuttonImage tooltip
        {
            // The GPUC suffix separates this tooltip from the RAUC variant further down, which
            // returns different wording for a button of the same name. A caller must use the
            // method that matches its own control.
            switch (language)
            {
                case Language.English:
                    return "Show table of modulators"; //english text
                case Language.Slovak:
                    return "Zobraziť tabuľku s modulátormi"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show table of modulators";
            }
        }

        //GPUC + RAUC
        public static string getTextForSensors(Language language)
        {
            // Takes no context beyond the language, so any change to this wording shows up in
            // every control that calls it.
            switch (language)
            {
                case Language.English:
                    return "Sensors"; //english text
                case Language.Slovak:
                    return "Snímače"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Sensors";
            }
        }

        public static string getTextFormMasuredValuelLabel(Language language)//labelMeasValue
        {
            // Label text for a measured reading. English and Slovak both end in a colon, so the
            // value is expected to sit beside the label, not be appended to the string.
            switch (language)
            {
                case Language.English:
                    return "Measured value:"; //english text
                case Language.Slovak:
                    return "Nameraná úroveň:"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Measured value:";
            }
        }

        public static string getTextForInputsLabel(Language language)//labelInputsHw
        {
            // Inputs and Outputs below are a pair of headings. Keeping both translations the same
            // length and style keeps the two labels aligned when they are placed side by side.
            switch (language)
            {
                case Language.English:
                    return "Inputs"; //english text
                case Language.Slovak:
                    return "Vstupy"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Inputs";
            }
        }

        public static string getTextForOutputsLabel(Language language)//labelOutputsHw
        {
            // Companion to the inputs heading above. The two methods share no code, so each
            // language must be updated in both.
            switch (language)
            {
                case Language.English:
                    return "Outputs"; //english text
                case Language.Slovak:
                    return "Výstupy"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Outputs";
            }
        }

        //FormConfiguration
        public static string getTextForTemporaryExcludedMPS4TooltipPart(Language language)
        {
            // The literal ends with a colon and a space, so the caller can append an item's name
            // right after it. Dropping the trailing space in a translation would run the two words
            // together.
            switch (language)
            {
                case Language.English:
                    return "Temporarily excluded: "; //english text
                case Language.Slovak:
                    return "Dočasne vyradený: "; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Temporarily excluded: ";
            }
        }

        //RAUC
        public static string getTextForDimSecsTitleLabel(Language language)//dimSecsTitleLabelRAUC
        {
            // Heading text for the dimming-sections area. Like the others, it is fetched by
            // language only and holds no count or section number.
            switch (language)
            {
                case Language.English:
                    return "Dimming sections"; //english text
                case Language.Slovak:
                    return "Regulačné sekcie"; //slovak text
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

        //RAUC
        public static string getTextForIlluminanceControlDimmingTypeShortVersion(Language language)
        {
            // One of three short dimming-type names (illuminance, direct, motion) returned by
            // neighbouring methods. A caller showing a section's mode picks one of the three by
            // the mode it already knows, since this method takes no mode argument.
            switch (language)
            {
                case Language.English:
                    return "Illuminance control"; //english text
                case Language.Slovak:
                    return "Snímanie luxov"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Illuminance control";
            }
        }

        //RAUC
        public static string getTextForDirectDimingDimmingTypeShortVersion(Language language)
        {
            // Short name for direct dimming. The English and default literals must stay equal, or
            // a Language value without its own case will show a different name than English.
            switch (language)
            {
                case Language.English:
                    return "Direct dimming"; //english text
                case Language.Slovak:
                    return "Priame riadenie"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Direct dimming";
            }
        }

        //RAUC
        public static string getTextForMotionDimmingDimmingTypeShortVersion(Language language)
        {
            // Short name for motion dimming, the third of the three mode names. An added mode
            // would need its own method here, because no single method maps a mode to a name.
            switch (language)
            {
                case Language.English:
                    return "Motion dimming"; //english text
                case Language.Slovak:
                    return "Pohybový režim"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Motion dimming";
            }
        }

        //RAUC
        public static string getTextForShowHideDataGridViewbuttonImageTooltipRAUC(Language language)//showHideDataGridViewbuttonImage tooltip
        {
            // The RAUC variant of the show-table tooltip. It speaks of dimming sections, while the
            // GPUC variant speaks of modulators, so the two must not be swapped between controls.
            switch (language)
            {
                case Language.English:
                    return "Show list of dimming sections"; //english text
                case Language.Slovak:
                    return "Zobraziť tabuľku s regulačnými sekciami"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show list of dimming sections";
            }
        }

        //SeparationLine usercontrol
        public static string getTextForAddSeparationLineRadioButtonText(Language language)// SeparationLineUc "addSeparationLineRadioButton"
        {
            // Add and Delete below are the captions of a pair of radio buttons on one control.
            // Their lengths matter if the buttons are sized to fit the English text.
            switch (language)
            {
                case Language.English:
                    return "Add"; //english text
                case Language.Slovak:
                    return "Pridať"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Add";
            }
        }

        public static string getTextForDeleteIntervalsRadioButtonText(Language language)
        {
            // Caption paired with the Add text above. Both come back per call, so a control must
            // fetch them again to pick up a change of language.
            switch (language)
            {
                case Language.English:
                    return "Delete"; //english text
                case Language.Slovak:
                    return "Odstrániť"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Delete";
            }
        }

        //GroupDINUserControl
        public static string getTextForIntervalLabelText(Language language)//intervalLabel
        {
            // English and Slovak return the same word here, so the Slovak case could be removed
            // without changing the output. It is kept as its own branch like every other language.
            switch (language)
            {
                case Language.English:
                    return "INTERVAL"; //english text
                case Language.Slovak:
                    return "INTERVAL"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "INTERVAL";
            }
        }

        // DataGridViewRowHeadersUserControl

        public static string getTextForRow0HeaderText(Language language)//row0HeaderText
        {
            // Same wording as the interval label above but a separate method, so the two can be
            // translated differently. Changing one does not change the other.
            switch (language)
            {
                case Language.English:
                    return "INTERVAL"; //english text
                case Language.Slovak:
                    return "INTERVAL"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "INTERVAL";
            }
        }

        public static string getTextForRow1HeaderText(Language language)//row1HeaderText
        {
            // Row header with its unit in square brackets. The unit is part of the translated
            // literal, so each language must repeat "[min]" itself.
            switch (language)
            {
                case Language.English:
                    return "DURATION [min]"; //english text
                case Language.Slovak:
                    return "TRVANIE [min]"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "DURATION [min]";
            }
        }

        public static string getTextForRow2HeaderText(Language language)//row2HeaderText
        {
            // Header for a percentage row. As with the other headers, the unit in brackets belongs
            // to the string, and no number is inserted.
            switch (language)
            {
                case Language.English:
                    return "SAVING [%]"; //english text
                case Language.Slovak:
                    return "ÚSPORA [%]"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "SAVING [%]";
            }
        }

        public static string getTextForPowerInputRowHeaderText(Language language)//powerInputRowHeaderText
        {
            // Another percentage header. English says POWER while Slovak uses its own word for
            // power input, and both keep the "[%]" suffix.
            switch (language)
            {
                case Language.English:
                    return "POWER [%]"; //english text
                case Language.Slovak:
                    return "PRÍKON [%]"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "POWER [%]";
            }
        }

        public static string getTextForLuxRequestRowHeaderText(Language language)//luxRequestRowHeaderText
        {
            // Header for a row measured in lux, with the unit "[lx]" kept inside every translated
            // literal.
            switch (language)
            {
                case Language.English:
                    return "ILLUMINANCE [lx]"; //english text
                case Language.Slovak:
                    return "INTENZITA OSVETLENIA [lx]"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "ILLUMINANCE [lx]";
            }
        }

        public static string getTextForCompensationRowHeaderText(Language language)//compensationRowHeaderText
        {
            // Header for the compensation row in percent. It is built the same way as the
            // neighbouring headers, with no arguments besides the language.
            switch (language)
            {
                case Language.English:
                    return "COMPENSATION [%]"; //english text
                case Language.Slovak:
                    return "KOMPENZÁCIA [%]"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "COMPENSATION [%]";
            }
        }

        public static string getTextForRow3HeaderText(Language language)//row3HeaderText
        {
            // The English and default literals carry the unit "[h]" and the Slovak literal has
            // none. Each literal is returned exactly as written, so the Slovak header shows no
            // unit.
            switch (language)
            {
                case Language.English:
                    return "FROM - TO [h]"; //english text
                case Language.Slovak:
                    return "OD - DO"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "FROM - TO [h]";
            }
        }

        //messages
        public static string[] getTextForMessageForShowPopUpForRestrictionOfIntenzity(Language language)
        {
            // Allocates a new two-element array on every call, where element 0 and element 1 are
            // consecutive lines of one message. Because the array is fresh, a caller may change
            // its entries without affecting later calls. Languages without wording still get a
            // two-element array of "", never null, so callers can read [0] and [1] without a null
            // or length check.
            string[] messageForShowPopUpForRestrictionOfIntenzity = new string[2];
            switch (language)
            {
                case Language.English:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Dimming of this light source(s)";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "in the selected area is not allowed.";
                    return messageForShowPopUpForRestrictionOfIntenzity; //english text

                case Language.Slovak:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Regulácia v požadovanej oblasti";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "nie je pre svetelný zdroj povolená.";
                    return messageForShowPopUpForRestrictionOfIntenzity; //slovak text

                // Unlike the Russian, Italian and Spanish cases below, this case fills both lines
                // with non-empty text.
                case Language.Hungarian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Управление источником света";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "в данной области не разрешено.";
                    return messageForShowPopUpForRestrictionOfIntenzity;

                // Both lines are set to "" explicitly. Left unassigned, the new array's elements
                // would be null rather than empty strings.
                case Language.Russian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;

                case Language.Italian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;

                case Language.Spanish:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;

                default:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Dimming of this light source(s)";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "in the selected area is not allowed.";
                    return messageForShowPopUpForRestrictionOfIntenzity; 
            }
        }

        /// <summary>
        /// Returns a new four-element array of message lines. Element 2 joins the number by string
        /// concatenation, so realRestrictionOfIntenzity 15 gives "Intensity must be greater than
        /// 15" in English. An int parameter cannot be null, so concatenation always produces a
        /// number.
        /// </summary>
        public static string[] getTextForMessageForShowPopUpForRestrictionOfIntenzityForTable(Language language, int realRestrictionOfIntenzity)
        {
            string[] messageForShowPopUpForRestrictionOfIntenzity = new string[4];
            switch (language)
            {
                case Language.English:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Dimming of this light source(s)";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "in the selected area is not allowed.";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = "Intensity must be greater than " + realRestrictionOfIntenzity;
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "or may be switched to Standby mode (value = 0)";
                    return messageForShowPopUpForRestrictionOfIntenzity; //english text

                case Language.Slovak:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Regulácia v požadovanej oblasti";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "nie je pre svetelný zdroj povolená.";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = "Intenzita musí byť väčšia ako " + realRestrictionOfIntenzity + " alebo";
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "môže mať hodnotu 0 (svietidlo vypnuté).";
                    return messageForShowPopUpForRestrictionOfIntenzity; //slovak text

                case Language.Hungarian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Управление источником света ";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "в данной области не разрешено.";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = "Интенсивность должна быть больше чем " + realRestrictionOfIntenzity;
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "или может быть равна 0 (светильник выключен)";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Russian:
                    // For Russian, Italian and Spanish, every line is empty except element 2,
                    // which holds only the number via ToString. Such a popup shows just the bare
                    // value, for example "15", on its third line.
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = realRestrictionOfIntenzity.ToString();
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Italian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = realRestrictionOfIntenzity.ToString();
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Spanish:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = realRestrictionOfIntenzity.ToString();
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                default:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Dimming of this light source(s)";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "in the selected area is not allowed.";
                    messageForShowPopUpForRestrictionOfIntenzity[2] = "Intensity must be greater than " + realRestrictionOfIntenzity;
                    messageForShowPopUpForRestrictionOfIntenzity[3] = "or may be switched to Standby mode (value = 0)";
                    return messageForShowPopUpForRestrictionOfIntenzity;
            }
        }

        public static string[] getTextForMessageForShowPopUpForWrongInputIntoTable(Language language)
        {
            // Same two-line layout as the restriction message, returned in a new array that the
            // caller may freely change. The local array reuses the restriction method's name, but
            // its contents are the wrong-input message.
            string[] messageForShowPopUpForRestrictionOfIntenzity = new string[2];
            switch (language)
            {
                case Language.English:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Incorrect table entry.";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "It is only possible to insert integer numbers.";
                    return messageForShowPopUpForRestrictionOfIntenzity; //english text

                case Language.Slovak:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Chybne zadaný údaj do tabuľky.";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "Je možné zadať iba prirodzené čísla.";
                    return messageForShowPopUpForRestrictionOfIntenzity; //slovak text
                case Language.Hungarian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Неправильная запись в таблице.";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "Вводить можно только натуральные числа.";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Russian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Italian:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                case Language.Spanish:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "";
                    return messageForShowPopUpForRestrictionOfIntenzity;
                default:
                    messageForShowPopUpForRestrictionOfIntenzity[0] = "Incorrect table entry.";
                    messageForShowPopUpForRestrictionOfIntenzity[1] = "It is only possible to insert integer numbers.";
                    return messageForShowPopUpForRestrictionOfIntenzity;
            }
        }

        public static string[] getTextForMessageForShowPopUpForMaximumOfRealIntervals(Language language)
        {
            string[] messageForMaximumRealIntervalsState = new string[2];
            switch (language)
            {
                case Language.English:
                    messageForMaximumRealIntervalsState[0] = "Cannot set the interval length,";
                    messageForMaximumRealIntervalsState[1] = "because of exceeding their maximum number.";
                    return messageForMaximumRealIntervalsState; //english text

                case Language.Slovak:
                    messageForMaximumRealIntervalsState[0] = "Nie je možné nastaviť dĺžku intervalu,";
                    messageForMaximumRealIntervalsState[1] = "lebo bol presiahnutý ich maximálny počet.";
                    return messageForMaximumRealIntervalsState; //slovak text
                case Language.Hungarian:
                    messageForMaximumRealIntervalsState[0] = "Невозможно установить длину интервала,";
                    messageForMaximumRealIntervalsState[1] = "поскольку превышено максимальное кол-во интервалов.";
                    return messageForMaximumRealIntervalsState;
                case Language.Russian:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                case Language.Italian:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                case Language.Spanish:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                default:
                    messageForMaximumRealIntervalsState[0] = "Cannot set the interval length,";
                    messageForMaximumRealIntervalsState[1] = "because of exceeding their maximum number.";
                    return messageForMaximumRealIntervalsState;
            }
        }

        public static string[] getTextForMessageForshowPopUpForMaximumOfRealIntervalsDuringChangingLines(Language language)
        {
            string[] messageForMaximumRealIntervalsState = new string[2];
            switch (language)
            {
                case Language.English:
                    messageForMaximumRealIntervalsState[0] = "Cannot set the interval length ";
                    messageForMaximumRealIntervalsState[1] = "due to limitation of their maximum number.";
                    return messageForMaximumRealIntervalsState; //english text

                case Language.Slovak:
                    messageForMaximumRealIntervalsState[0] = "Nie je možné nastaviť väčšiu dĺžku intervalu,";
                    messageForMaximumRealIntervalsState[1] = "z dôvodu obmedzenia ich maximálného počtu.";
                    return messageForMaximumRealIntervalsState; //slovak text
                case Language.Hungarian:
                    messageForMaximumRealIntervalsState[0] = "Невозможно установить более длительный интервал";
                    messageForMaximumRealIntervalsState[1] = "из-за ограничения максимального количества интервалов.";
                    return messageForMaximumRealIntervalsState;
                case Language.Russian:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                case Language.Italian:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                case Language.Spanish:
                    messageForMaximumRealIntervalsState[0] = "";
                    messageForMaximumRealIntervalsState[1] = "";
                    return messageForMaximumRealIntervalsState;
                default:
                    messageForMaximumRealIntervalsState[0] = "Cannot set the interval length ";
                    messageForMaximumRealIntervalsState[1] = "due to limitation of their maximum number.";
                    return messageForMaximumRealIntervalsState;
            }
        }

        //DayUserControl
        public static string getTextForDaysSelectionText(Language language)//labelDayPlan
        {
            // Label that ends in a colon. It takes no day argument; the names of single days come
            // from the day-text method below.
            switch (language)
            {
                case Language.English:
                    return "Days selection:"; //english text
                case Language.Slovak:
                    return "Výber dní:"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Days selection:";
            }
        }

        public static string getTextForDayText(Language language, int day)
        {
            // Uses a nested switch on day, where 1 to 7 map to Monday through Sunday. For example,
            // English with day 3 gives "Wednesday". Any other value, such as 0, 8 or a negative
            // number, leaves the inner switch and returns "". Numbering starts with Monday as 1,
            // so a value taken from System.DayOfWeek, where Sunday is 0, must be remapped first.
            switch (language)
            {
                case Language.English:
                    switch (day)
                    {
                        case 1:
                            return "Monday";
                        case 2:
                            return "Tuesday";
                        case 3:
                            return "Wednesday";
                        case 4:
                            return "Thursday";
                        case 5:
                            return "Friday";
                        case 6:
                            return "Saturday";
                        case 7:
                            return "Sunday";
                    }
                    // Reached only when day is outside 1 to 7. A C# switch section cannot fall
                    // through, so this return is needed after the inner switch.
                    return "";
                case Language.Slovak:
                    switch (day)
                    {
                        case 1:
                            return "Pondelok";
                        case 2:
                            return "Utorok";
                        case 3:
                            return "Streda";
                        case 4:
                            return "Štvrtok";
                        case 5:
                            return "Piatok";
                        case 6:
                            return "Sobota";
                        case 7:
                            return "Nedeľa";
                    }
                    return "";
                case Language.Hungarian:
                    // Hungarian goes through an inner switch whose every day returns "". Russian,
                    // Italian and Spanish below skip the day check and return "" for any day.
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
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    // The default branch repeats the English inner switch, so both copies of the
                    // seven day names must be kept equal when one is edited.
                    switch (day)
                    {
                        case 1:
                            return "Monday";
                        case 2:
                            return "Tuesday";
                        case 3:
                            return "Wednesday";
                        case 4:
                            return "Thursday";
                        case 5:
                            return "Friday";
                        case 6:
                            return "Saturday";
                        case 7:
                            return "Sunday";
                    }
                    return "";
            }
        }

        public static string getTextForAllDaysText(Language language)
        {
            // Caption for selecting all days, alongside the per-day names from the method above.
            // Its empty branches mirror those of the day names.
            switch (language)
            {
                case Language.English:
                    return "All";
                case Language.Slovak:
                    return "Všetky";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "All";
            }
        }

        //IntervalViewUserControl
        public static string getTextForIncompleteSettingsNotSetDayText(Language language)
        {
            // Full-sentence message for a schedule with no day set. It is returned as one string,
            // unlike the string[] popup messages, so the caller decides where it wraps.
            switch (language)
            {
                case Language.English:
                    return "Incomplete settings - it is necessary to set the day of schedule validity";
                case Language.Slovak:
                    return "Nekompletné nastavenie - je potrebné zadať deň platnosti harmonogramu";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Incomplete settings - it is necessary to set the day of schedule validity";
            }
        }

        //Interval

        public static string getTextForMessageForMaximumNumberOfRealIntervalsText(Language language)
        {
            // This message takes no number. The method below also speaks of a maximum but includes
            // the limit in its text, so callers that know the limit use that one.
            switch (language)
            {
                case Language.English:
                    return "Cannot add another interval because of exceeding their maximum number.";
                case Language.Slovak:
                    return "Nie je možné pridať ďalší interval. Bol prekročený ich maximálny počet.";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot add another interval because of exceeding their maximum number.";
            }
        }

        public static string getTextForMessageForMaximumNumberOfIntervalsText(Language language, int maxNumberOfIntervals)
        {
            // Concatenates the limit into the middle of the sentence, so maxNumberOfIntervals 10
            // gives "Cannot add another event. Max number of events for one schedule is: 10.". The
            // closing period is added right after the number.
            switch (language)
            {
                case Language.English:
                    return "Cannot add another event. Max number of events for one schedule is: " + maxNumberOfIntervals + ".";
                case Language.Slovak:
                    return "Nie je možné pridať ďalšiu udalosť. Maximálny počet udalostí pre jeden harmonogram je: " + maxNumberOfIntervals + ".";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot add another event. Max number of events for one schedule is: " + maxNumberOfIntervals + ".";
            }
        }

        //Graph
        public static string getTextForIncreaseRangeOfIlluminanceInSchedule(Language language)
        {
            // Tooltip for widening the illuminance range in the graph. It is paired with the
            // decrease tooltip below, and the two differ only in the first word.
            switch (language)
            {
                case Language.English:
                    return "Increase the range of illuminance in the schedule";
                case Language.Slovak:
                    return "Zväčšiť rozsah intenzity osvetlenia v grafe";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Increase the range of illuminance in the schedule";
            }
        }

        public static string getTextForDecreaseRangeOfIlluminanceInSchedule(Language language)
        {
            // Companion to the increase tooltip. Each is a separate literal per language, so a
            // translation must be done in both methods.
            switch (language)
            {
                case Language.English:
                    return "Decrease the range of illuminance in the schedule";
                case Language.Slovak:
                    return "Zmenšíť rozsah intenzity osvetlenia v grafe";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Decrease the range of illuminance in the schedule";
            }
        }
        public static string getTextForSelectedPeriodCheckBox(Language language)//selectedPeriodCheckBox
        {
            // Checkbox caption ending in a colon. The chosen period is not part of the string and
            // is shown by the control itself.
            switch (language)
            {
                case Language.English:
                    return "Selected period:"; //english text
                case Language.Slovak:
                    return "Vybrané obdobie:"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Selected period:";
            }
        }
        public static string getTextForActiveDINHeaderText(Language language)
        {
            // Column header for the active state. It is paired with the inactive header below,
            // which must be updated in the same languages.
            switch (language)
            {
                case Language.English:
                    return "Active DIN"; //english text
                case Language.Slovak:
                    return "Aktívny DIN"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Active DIN";
            }
        }

        public static string getTextForInactiveDINHeaderText(Language language)
        {
            // Counterpart of the active header. Both methods return "" for the four unfilled
            // languages, so the pair stays blank together.
            switch (language)
            {
                case Language.English:
                    return "Inactive DIN"; //english text
                case Language.Slovak:
                    return "Neaktívny DIN"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Inactive DIN";
            }
        }

        public static string getTextForCompensationDayHeaderText(Language language)
        {
            // The escaped \" in each literal produces real quotation marks around the word, so the
            // header reads Compensation "day". A translation must keep the escapes, or the literal
            // will not compile.
            switch (language)
            {
                case Language.English:
                    return "Compensation \"day\""; //english text
                case Language.Slovak:
                    return "Kompenzácia \"deň\""; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Compensation \"day\"";
            }
        }

        public static string getTextForCompensationNightHeaderText(Language language)
        {
            // Night counterpart of the day header, with the same escaped quotation marks around
            // the word.
            switch (language)
            {
                case Language.English:
                    return "Compensation \"night\""; //english text
                case Language.Slovak:
                    return "Kompenzácia \"noc\""; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Compensation \"night\"";
            }
        }

        public static string getTextForDuplicateScheduleMenuItem(Language language)//duplicateSchedule menu item
        {
            // Menu item caption. It is fetched by language only, so a menu built once keeps this
            // text until it is set again.
            switch (language)
            {
                case Language.English:
                    return "Duplicate"; //english text
                case Language.Slovak:
                    return "Duplikovať"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Duplicate";
            }
        }

        public static string getTextForCannotToRemoveScheduleBecauseIsCurrentlyUsed(Language language)
        {
            // The literal ends with "by " and a trailing space, so the caller appends the name of
            // whatever uses the schedule. For example, the text plus "Group 1" reads "...currently
            // used by Group 1". The Slovak text ends with "v " for the same reason.
            switch (language)
            {
                case Language.English:
                    return "Cannot remove this schedule because it is currently used by ";
                case Language.Slovak:
                    return "Nie je možné odstrániť tento harmonogram, lebo je aktuálne používaný v ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot remove this schedule because it is currently used by ";
            }
        }

        public static string getTextForCannotToRemoveScheduleBecauseIsCurrentlyUsedBySomeGroup(Language language)
        {
            // Ends with "List of groups: " including the space, so the caller appends the group
            // names directly. The method returns only the lead-in and does not build the list.
            switch (language)
            {
                case Language.English:
                    return "Cannot remove this schedule because it is currently used by a dimming group. List of groups: ";
                case Language.Slovak:
                    return "Nie je možné odstrániť tento harmonogram, lebo je aktuálne používaný v niektorej regulačnej skupíne. Zoznam skupín: ";
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Cannot remove this schedule because it is currently used by a dimming group. List of groups: ";
            }
        }

        //FormMain
        public static string getTextForSelectKDR04groupBoxCustom(Language language)
        {
            // Concatenates Constants.KDR04NAME into the text. English puts the name first and
            // Slovak puts it last, which is why each branch does its own concatenation instead of
            // adding the name once outside the switch.
            switch (language)
            {
                case Language.English:
                    return Constants.KDR04NAME + " controller selection"; //english text
                case Language.Slovak:
                    return "Výber riadiacej jednotky " + Constants.KDR04NAME; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return Constants.KDR04NAME + " controller selection";
            }
        }

        public static string getTextForManageKDR04ButtonCustom(Language language)
        {
            // Unlike the neighbouring methods, the controller name here is part of the literal
            // rather than Constants.KDR04NAME, so changing that constant leaves this text as it
            // is.
            switch (language)
            {
                case Language.English:
                    return "Manage KDR04 controllers"; //english text
                case Language.Slovak:
                    return "Spravovať riadiace jednotky KDR04"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Manage KDR04 controllers";
            }
        }

        public static string getTextForStatusOfKDR4GroupBoxCustom(Language language)
        {
            // Built like the controller-selection text: the name comes from Constants.KDR04NAME,
            // placed before "status" in English and after "Stav" in Slovak.
            switch (language)
            {
                case Language.English:
                    return Constants.KDR04NAME + " status"; //english text
                case Language.Slovak:
                    return "Stav " + Constants.KDR04NAME; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return Constants.KDR04NAME + " status";
            }
        }
        
        public static string getTextForConnectionToServerLabel(Language language)
        {
            // Label ending in a colon, next to which the caller shows the connection state. The
            // state wording itself does not come from this method.
            switch (language)
            {
                case Language.English:
                    return "Connection to server:"; //english text
                case Language.Slovak:
                    return "Pripojenie k serveru:"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Connection to server:";
            }
        }

        public static string getTextForStartMonitoringButtonCustom(Language language)
        {
            // Caption for starting monitoring, paired with the stop caption below. A caller
            // switching one button between the two states fetches whichever text fits the current
            // state.
            switch (language)
            {
                case Language.English:
                    return "Start monitoring"; //english text
                case Language.Slovak:
                    return "Spustiť monitoring"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Start monitoring";
            }
        }

        public static string getTextForStoptMonitoringButtonCustom(Language language)
        {
            // Counterpart of the start caption. The odd spelling in the method name has to be used
            // exactly as written by callers.
            switch (language)
            {
                case Language.English:
                    return "Stop monitoring"; //english text
                case Language.Slovak:
                    return "Zastaviť monitoring"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Stop monitoring";
            }
        }

        public static string getTextForMdi8MonitoringButtonCustom(Language language)
        {
            // Button caption that names the MDI8 modules inside the literal, so a translation must
            // keep that name unchanged.
            switch (language)
            {
                case Language.English:
                    return "Show modules MDI8"; //english text
                case Language.Slovak:
                    return "Zobraziť moduly MDI8"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show modules MDI8";
            }
        }

        public static string getTextForAdvancedMonitoringButtonCustom(Language language)
        {
            // Caption for opening the advanced monitoring view. Like the other captions, it holds
            // no state and is rebuilt on every call.
            switch (language)
            {
                case Language.English:
                    return "Show advanced monitoring"; //english text
                case Language.Slovak:
                    return "Zobraziť rozšírený monitoring"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show advanced monitoring";
            }
        }

        public static string getTextForShowHWinfoButtonCustom(Language language)
        {
            // Caption for showing how inputs and outputs are used. It takes only the language, so
            // any counts are shown elsewhere by the caller.
            switch (language)
            {
                case Language.English:
                    return "Show usage of inputs and outputs"; //english text
                case Language.Slovak:
                    return "Zobraziť použitie vstupov a výstupov"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Show usage of inputs and outputs";
            }
        }

        public static string getTextForMonitoringIsActive(Language language)
        {
            // Status text while monitoring runs. English and default end in "..." but the Slovak
            // literal does not, and each is returned exactly as written.
            switch (language)
            {
                case Language.English:
                    return "Monitoring..."; //english text
                case Language.Slovak:
                    return "Monitoring"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Monitoring...";
            }
        }

        public static string getTextForMonitoringIsInactive(Language language)
        {
            // Status text when monitoring is off, paired with the active text above. A caller
            // picks between the two by its own monitoring flag.
            switch (language)
            {
                case Language.English:
                    return "Monitoring inactive"; //english text
                case Language.Slovak:
                    return "Monitoring neaktívny"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Monitoring inactive";
            }
        }


        public static string getTextForAnalogInputsGroupBoxCustom(Language language)
        {
            // Group box caption for the analog inputs. Like the rest, its empty branches leave the
            // caption blank in the four unfilled languages.
            switch (language)
            {
                case Language.English:
                    return "Analog inputs"; //english text
                case Language.Slovak:
                    return "Analógové vstupy"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Analog inputs";
            }
        }

        public static string getTextForUseDinDoutAnInLabel(Language language)
        {
            // Returns the refresh wording in English and Slovak, with default matching English.
            // The method name has to be used as it stands.
            switch (language)
            {
                case Language.English:
                    return "Refresh"; //english text
                case Language.Slovak:
                    return "Aktualizovať"; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Refresh";
            }
        }

        public static string getTextForProblemDuringSavingSettingsOfMonitoring(Language language)
        {
            // The literal ends with "Error: " including a trailing space, so the caller appends
            // the error text. For example, adding "Access denied" gives "Problem during saving
            // monitoring settings. Error: Access denied". In the unfilled languages only the
            // appended part would show.
            switch (language)
            {
                case Language.English:
                    return "Problem during saving monitoring settings. Error: "; //english text
                case Language.Slovak:
                    return "Problém s uložením nastavení monitoringu. Chyba: "; //slovak text
                case Language.Hungarian:
                    return "";
                case Language.Russian:
                    return "";
                case Language.Italian:
                    return "";
                case Language.Spanish:
                    return "";
                default:
                    return "Problem during saving monitoring settings. Error: ";
            }
        }
        // language dependent texts - END
    }
}
