/*
 * Supplies the user-interface texts for the controller's settings forms, each as a static method
 * that takes a Language value and returns one string. Every method is a switch with the same
 * shape. Slovak has its own text. Hungarian, Russian, Italian and Spanish each return an empty
 * string. Any other Language value falls to the default text. Some methods splice in caller values
 * or values from Constants, and several get their bracketed unit from getTextForSecondSymbol or
 * getTextForMilliSecondSymbol with the same language. The methods read no fields of their own and
 * change nothing, so they can be called in any order.
 */
using System;
using System.Linq;

namespace KDR04ProgrammerLib
{
	/// <summary>
	/// Trieda, ktorá sa stará o preklad textov používateľského rozhrania
	/// </summary>
	public static partial class Translations
	{
		#region Preklady spravovane cez triedu Translations

		/// <summary>
		/// Message shown when the common motion-mode settings cannot be turned off because the
		/// control level source is the schedule. It takes no values, so the text is fixed per
		/// language.
		/// </summary>
		public static string getTextForCannotDeactivateCommonSettingsBecauseSourceIsSchedule(Language language)
		{
			// C# matches the case labels before default whatever their order. The default branch
			// listed first therefore still serves only Language values that have no case of their
			// own.
			switch (language)
			{
				default:
				return "Cannot deactivate common settings of motion mode, because source of control level is set to schedule. Deactivate common settings of motion mode in the groups at first or select another control level source before deactivation.";

				// Slovak is the only language besides the default that gets a real text, here and
				// in every method below.
				case Language.Slovak:
				return "Nie je možne deaktivovať spoločné nastavenia pohybového režimu, lebo ako zdroj riadenia je zvolený harmonogram riadenia. Deaktivujte najprv spoločné nastavenia pohybového režimu v jednotlivých skupinach alebo pred deaktiváciou zvoľte iný zdroj riadiacej úrovne.";

				// Hungarian, Russian, Italian and Spanish return an empty string here and in every
				// method below, so a caller gets no visible text for those languages.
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
		/// Builds a "count/limit" counter for the groups in a section. With count 3 the default
		/// branch yields "Count of groups in section: 3/" followed by
		/// Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION. count is neither checked nor clamped, so a
		/// count above the limit or a negative count is printed as given.
		/// </summary>
		public static string getTextForGroupsCountInSection(Language language, int count)
		{
			switch (language)
			{
				default:
				// The lead text, ": " and both numbers are joined by plain concatenation. The
				// limit comes from Constants on every call, so a changed constant shows up without
				// touching this method.
				return "Count of groups in section" + ": " + count.ToString() + "/" + Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION.ToString();

				case Language.Slovak:
				return "Počet skupín v sekcii" + ": " + count.ToString() + "/" + Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION.ToString();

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
		/// Uses the same count/limit format as getTextForGroupsCountInSection with a different lead
		/// text. Changing the format in one method and not the other makes the counter and the
		/// limit message read differently.
		/// </summary>
		public static string getTextForReachedMaximumCountOfGroupsInSection(Language language, int count)
		{
			switch (language)
			{
				default:
					return "Reached maximum count of groups in section" + ": " + count.ToString() + "/" + Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION.ToString();

				case Language.Slovak:
				return "Dosiahnutý maximálny počet skupín v sekcii" + ": " + count.ToString() + "/" + Constants.MAX_COUNT_GROUPS_IN_DIM_SECTION.ToString();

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
		/// Unlike the section variant, this takes no count and shows only the area limit. The
		/// default branch yields "Reached maximum count of groups in area: " followed by
		/// Constants.MAX_COUNT_GROUPS_IN_DIM_AREA.
		/// </summary>
		public static string getTextForReachedMaximumCountOfGroupsInRegArea(Language language)
		{
			switch (language)
			{
				default:
				return "Reached maximum count of groups in area" + ": " + Constants.MAX_COUNT_GROUPS_IN_DIM_AREA.ToString();

				case Language.Slovak:
				return "Dosiahnutý maximálny počet skupín v oblasti" + ": " + Constants.MAX_COUNT_GROUPS_IN_DIM_AREA.ToString();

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
		/// Short cell text for a grid. A percLevelConstValue of 40 yields "CONSTANT VALUE: 40 %".
		/// The value is printed without a range check, so 150 or -5 appear as given.
		/// </summary>
		public static string getTextForConstantValueShortForDataGridView(Language language, int percLevelConstValue)
		{
			switch (language)
			{
				default:
				return "CONSTANT VALUE: " + percLevelConstValue.ToString() + " %";

				case Language.Slovak:
				return "KONŠT. HODNOTA: " + percLevelConstValue.ToString() + " %";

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
		/// Both constant-value texts end with ": " and carry no number, so any value the caller
		/// appends follows after the space. The inactive and active variants differ only in the
		/// level word.
		/// </summary>
		public static string getTextForConstanValueInactiveValue(Language language)
		{
			switch (language)
			{
				default:
					return "Constant value" + " - " +
					"inactive level" + ": ";

				case Language.Slovak:
					// The text is built from literals joined by " - " and ": ", and the result is
					// a single line with no line break.
					return "Konštantná hodnotna" + " - " +
					"neaktívna úroveň" + ": ";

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
		/// Active-level counterpart of getTextForConstanValueInactiveValue. Its Slovak text uses
		/// the same lead words, so the two results differ only in "aktívna" versus "neaktívna".
		/// </summary>
		public static string getTextForConstanValueActiveValue(Language language)
		{
			switch (language)
			{
				default:
				return "Constant value" + " - " +
					"active level" + ": ";

				case Language.Slovak:
				return "Konštantná hodnotna" + " - " +
					"aktívna úroveň" + ": ";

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
		/// Fixed caption with no input besides the language.
		/// </summary>
		public static string getTextForLuminaireGroup(Language language)
		{
			switch (language)
			{
				default:
					return "Luminaire group";

				case Language.Slovak:
					return "Skupina svietidiel";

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
		/// Check box caption. It takes only the language, and the text does not name a particular
		/// section.
		/// </summary>
		public static string getTextForUseDimSecMotionSettingsCheckBox(Language language)
		{
			switch (language)
			{
				default:
				return "Use settings from the section";

				case Language.Slovak:
				return "Použiť nastavenia zo sekcie";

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
		/// Form title for the motion DIN selection; "DIN" stays unchanged in both branches.
		/// </summary>
		public static string getTextForDINforMotionSelectionForm(Language language)
		{
			switch (language)
			{
				default:
				return "Motion DIN selection";

				case Language.Slovak:
				return "Výber pohybových DIN";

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
		/// Group box caption for the dimming minimum settings.
		/// </summary>
		public static string getTextDimmingMinSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Dimming minimum settings";

				case Language.Slovak:
				return "Nastavenie regulačného minima";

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
		/// Returns a lowercase fragment rather than a full label. The Slovak wording is in the
		/// genitive case, so the text reads as the end of a longer phrase rather than standing
		/// alone.
		/// </summary>
		public static string getTextForMinimumOfLightSource(Language language)
		{
			switch (language)
			{
				default:
				return "light source";

				case Language.Slovak:
				return "svetelného zdroja";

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
		/// Gives the same fragment as getTextForMinimumOfLightSource, with the hardware minimum in
		/// parentheses and a percent sign added here. hwMin 15 yields "light source (15 %)".
		/// </summary>
		public static string getTextForMinimumOfLightSourceWithValueAndPerc(Language language, int hwMin)
		{
            switch (language)
            {
                default:
                    return "light source (" + hwMin.ToString() + " %)";

                case Language.Slovak:
                    return "svetelného zdroja (" + hwMin.ToString() + " %)";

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
		/// min is inserted verbatim between the parentheses and no percent sign is added, so the
		/// caller supplies any unit. For example, min "20 %" yields "dimming section (20 %)". A
		/// null min is joined as an empty string, giving "dimming section ()".
		/// </summary>
		public static string getTextForMinimumOfDimmingSectionWithValueAndPerc(Language language, string min)
		{
            switch (language)
            {
                default:
                    return "dimming section (" + min + ")";

                case Language.Slovak:
                    return "regulačnej sekcie (" + min + ")";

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
		/// Label ending in a colon; in both branches the colon is appended as a separate literal.
		/// </summary>
		public static string getTextForuseMinimumFromLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Use minimum from" + ":";

				case Language.Slovak:
				return "Uplatniť minimum" + ":";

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
		/// The three compensation group box captions share one Slovak text while their default
		/// texts differ, so the Slovak results of the three methods cannot be told apart.
		/// </summary>
		public static string getTextForCompensationSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Dimming level compensation";

				case Language.Slovak:
				return "Kompenzácia regulačnej úrovne";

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
		/// The Slovak branch returns the same text as getTextForCompensationSettingsGroupBoxCustom;
		/// only the default text names the direct level.
		/// </summary>
		public static string getTextForDirectDimmingLevelCompensationSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Direct level compensation";

				case Language.Slovak:
				return "Kompenzácia regulačnej úrovne";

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
		/// As with the direct variant, only the default text names the occupied level, and the
		/// Slovak text matches the general compensation caption.
		/// </summary>
		public static string getTextForOccupiedLevelCompensationSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Occupied level compensation";

				case Language.Slovak:
				return "Kompenzácia regulačnej úrovne";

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
		/// First of three radio button captions for the compensation choice: no compensation,
		/// two-level, and schedule.
		/// </summary>
		public static string getTextForNoCompensationRadioButton(Language language)
		{
			switch (language)
			{
				default:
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
			}
		}

		/// <summary>
		/// The Slovak text writes the number as the digit 2, while the default text spells it out.
		/// </summary>
		public static string getTextForTwoStateCompensationRadioButton(Language language)
		{
			switch (language)
			{
				default:
				return "Two-level compensation";

				case Language.Slovak:
				return "2-úrovňová kompenzácia";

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
		/// Radio button caption for the schedule-based compensation.
		/// </summary>
		public static string getTextForScheduleCompensationRadioButton(Language language)
		{
			switch (language)
			{
				default:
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
			}
		}

		/// <summary>
		/// Title of the form for changing a dimming area ID.
		/// </summary>
		public static string getTextForChangeRegAreaIdFormTitle(Language language)
		{
			switch (language)
			{
				default:
				return "Dimming area ID changing";

				case Language.Slovak:
				return "Zmena ID oblasti regulácie";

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
		/// Label for the current ID field, ending in a colon like the new ID label that follows.
		/// </summary>
		public static string getTextForActualAddressLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Current ID:";

				case Language.Slovak:
				return "Aktuálne ID:";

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
		/// Label for the field that takes the new ID.
		/// </summary>
		public static string getTextForNewIdLabel(Language language)
		{
			switch (language)
			{
				default:
				return "New ID:";

				case Language.Slovak:
				return "Nové ID:";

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
		/// Button caption for applying the ID change.
		/// </summary>
		public static string getTextForChangeIdButtonCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Change ID";

				case Language.Slovak:
				return "Zmeniť ID";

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
		/// Form title that names the SIO-02 sensors; the device name is the same in both branches.
		/// </summary>
		public static string getTextForShowCalibrationForSensorsForm(Language language)
		{
			switch (language)
			{
				default:
				return "SIO-02 sensors calibration settings list";

				case Language.Slovak:
				return "Výpis kalibračných nastavení snímačov SIO-02";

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
		/// Appends number directly after "AIN" with no separator or offset, so number 2 yields
		/// "Analog input AIN2". The caller's numbering is therefore shown unchanged.
		/// </summary>
		public static string getTextForAnalogInputFormTitleText(Language language, int number)
		{
			switch (language)
			{
				default:
				return "Analog input AIN" + number.ToString();

				case Language.Slovak:
				return "Analógový vstup AIN" + number.ToString();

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
		/// Label ending in a colon, for the current calibrated reading.
		/// </summary>
		public static string getTextForActCalibratedValueLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Actual calibrated:";

				case Language.Slovak:
				return "Aktuálna kalibrovaná:";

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
		/// Average counterpart of getTextForActCalibratedValueLabel, with the same trailing colon.
		/// </summary>
		public static string getTextForAvgCalibratedValueLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Average calibrated:";

				case Language.Slovak:
				return "Priemerná kalibrovaná:";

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
		/// The embedded line feed makes the result two lines: "Calibrated" and then "values:".
		/// </summary>
		public static string getTextForCalibratedValuesLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Calibrated" + "\n" + "values:";

				case Language.Slovak:
				return "Kalibrované" + "\n" + "hodnoty:";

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
		/// Group box caption for the range settings.
		/// </summary>
		public static string getTextForRangeSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Range settings";

				case Language.Slovak:
				return "Nastavenie rozsahu";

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
		/// The minimum and maximum labels have the same text in both branches, because the Slovak
		/// words match the default ones.
		/// </summary>
		public static string getTextForMinimumWithColon(Language language)
		{
			switch (language)
			{
				default:
				return "Minimum:";

				case Language.Slovak:
				return "Minimum:";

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
		/// Maximum counterpart of getTextForMinimumWithColon.
		/// </summary>
		public static string getTextForMaximumWithColon(Language language)
		{
			switch (language)
			{
				default:
				return "Maximum:";

				case Language.Slovak:
				return "Maximum:";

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
		/// Although the method name says sampling, both branches return an averaging caption.
		/// </summary>
		public static string getTextForSamplingSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Averaging settings";

				case Language.Slovak:
				return "Nastavenie priemerovania";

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
		/// Label for a count field, ending in a colon.
		/// </summary>
		public static string getTextForValuesCountWithColon(Language language)
		{
			switch (language)
			{
				default:
				return "Values count:";

				case Language.Slovak:
				return "Počet hodnôt:";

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
		/// Group box caption for the hysteresis settings.
		/// </summary>
		public static string getTextForHysteresisSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Hysteresis setting";

				case Language.Slovak:
				return "Nastavenie hysterézie";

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
		/// Label ending in a colon, for the hysteresis of the calibrated value.
		/// </summary>
		public static string getTextForCalibratedValueHysteresis(Language language)
		{
			switch (language)
			{
				default:
				return "Calibrated value hysteresis:";

				case Language.Slovak:
				return "Hysterézia kalibrovanej hodnoty:";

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
		/// Button caption. The Slovak text means send settings, while the default text says apply.
		/// </summary>
		public static string getTextForApplySettingsButton(Language language)
		{
			switch (language)
			{
				default:
				return "Apply setting";

				case Language.Slovak:
				return "Odoslať nastavenia";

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
		/// Form title for the light source form.
		/// </summary>
		public static string getTextForLightSourceFormTitleText(Language language)
		{
			switch (language)
			{
				default:
				return "Light source";

				case Language.Slovak:
				return "Svetelný zdroj";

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
		/// The percent unit is written into the literal, unlike the seconds labels, which fetch
		/// their unit symbol.
		/// </summary>
		public static string getTextForHwMinValueLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Hardware minimum [%]:";

				case Language.Slovak:
				return "Hardvérove minimum [%]:";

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
		/// The unit between the brackets comes from getTextForSecondSymbol with the same language,
		/// so the label and the unit switch language together. Only the default and Slovak branches
		/// make that call.
		/// </summary>
		public static string getTextForPreheatingTimeAfterStartLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Preheating time after start [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Čas zahrievania po zapnutí [" + getTextForSecondSymbol(language) + "]:";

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
		/// Check box caption; STANDBY stays the same word in both branches.
		/// </summary>
		public static string getTextForSupportsSTANDBYModeCheckBox(Language language)
		{
			switch (language)
			{
				default:
				return "Supports STANDBY mode";

				case Language.Slovak:
				return "Podporuje režim STANDBY";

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
		/// Check box caption for starting over maximum after STANDBY.
		/// </summary>
		public static string getTextForStartOverMaxCheckBox(Language language)
		{
			switch (language)
			{
				default:
				return "Start after STANDBY over maximum";

				case Language.Slovak:
				return "Štart po STANDBY cez maximum";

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
		/// Title built around Constants.KDR04NAME. The default text puts the name first and the
		/// Slovak text puts it last, so the constant's position differs by language.
		/// </summary>
		public static string getTextForKDR04SettingsFormTitleText(Language language)
		{
			switch (language)
			{
				default:
				return Constants.KDR04NAME + " controller settings";

				case Language.Slovak:
				return "Nastavenia riadiacej jednotky " + Constants.KDR04NAME;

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
		/// Tab page caption that names the RS-485 bus.
		/// </summary>
		public static string getTextForRs485SettingsTabPage(Language language)
		{
			switch (language)
			{
				default:
				return "RS-485 bus";

				case Language.Slovak:
				return "Zbernica RS-485";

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
		/// Tab page caption for regrouping.
		/// </summary>
		public static string getTextForRegroupingSettingsTabPage(Language language)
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
		/// The Slovak caption ends in a run of spaces that is returned as part of the text; the
		/// default caption has none.
		/// </summary>
		public static string getTextForDateTimeTabPage(Language language)
		{
			switch (language)
			{
				default:
				return "Date and time";

				case Language.Slovak:
				return "Dátum a čas          ";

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
		/// Tab page caption for light sources.
		/// </summary>
		public static string getTextForLightSourcesTabPage(Language language)
		{
			switch (language)
			{
				default:
				return "Light sources";

				case Language.Slovak:
				return "Svetelné zdroje";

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
		/// Group box caption for the communication module settings.
		/// </summary>
		public static string getTextForKMLSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Communication module settings";

				case Language.Slovak:
				return "Nastavenia komunikačného modulu";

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
		/// Label ending in a colon, for the firmware value.
		/// </summary>
		public static string getTextForFirmwareWithColon(Language language)
		{
			switch (language)
			{
				default:
				return "Firmware:";

				case Language.Slovak:
				return "Firmvér:";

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
		/// Interval label in seconds. Like the interval labels below it, it calls
		/// getTextForSecondSymbol for the bracketed unit.
		/// </summary>
		public static string getTextForStartTimeLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Initialization time [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Inicializačný čas [" + getTextForSecondSymbol(language) + "]:";
		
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
		/// Seconds label for the synchronization interval with the communication module.
		/// </summary>
		public static string getTextForActualizationIntervalLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Synchronization interval with communication module [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Interval synchronizácie s komunikačným modulom [" + getTextForSecondSymbol(language) + "]:";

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
		/// Seconds label for how often server output data is sent.
		/// </summary>
		public static string getTextForServerOutputsSendingIntervalLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Server outputs data sending interval [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Interval odosielania serverových výstupov [" + getTextForSecondSymbol(language) + "]:";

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
		/// Seconds label for how often consumption is sent to the server.
		/// </summary>
		public static string getTextForConsumptionsSendingIntervalLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Consumption sending to server interval [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Interval odosielania spotreby na server [" + getTextForSecondSymbol(language) + "]:";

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
		/// Seconds label for how often consumption is read.
		/// </summary>
		public static string getTextForConsumptionReadingIntervalLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Loading consumption interval [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Interval načítavania spotreby [" + getTextForSecondSymbol(language) + "]:";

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
		/// Label built around Constants.KDR04NAME. The default text puts the name first; the Slovak
		/// text puts it after the words and adds the colon as a separate literal.
		/// </summary>
		public static string getTextForIdKDR04Label(Language language)
		{
			switch (language)
			{
				default:
				return Constants.KDR04NAME + " controller ID:";

				case Language.Slovak:
				return "ID riadiacej jednotky " + Constants.KDR04NAME + ":";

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
		/// Check box caption; the Slovak text describes the mode at greater length than the default
		/// text.
		/// </summary>
		public static string getTextForServerModeCheckBox(Language language)
		{
			switch (language)
			{
				default:
                 return "Server mode";

				case Language.Slovak:
				return "Režim komunikácie so serverom";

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
		/// The default branch returns an empty string, so only Slovak gets a text for the LAN2 MAC
		/// address label.
		/// </summary>
		public static string getTextForLAN2MacAddressLabel(Language language)
		{
			switch (language)
			{
				default:
				return "";

				case Language.Slovak:
				return "MAC adresa LAN2:";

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
		/// Seconds label for the server synchronization interval.
		/// </summary>
		public static string getTextForServerSyncIntervalLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Server synchronization interval [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Interval synchronizácie so serverom [" + getTextForSecondSymbol(language) + "]:";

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
		/// The only label here whose unit comes from getTextForMilliSecondSymbol, so this timeout
		/// is labelled in milliseconds while the intervals around it use seconds.
		/// </summary>
		public static string getTextForServerCommTimeoutLabel(Language language)
		{
			switch (language)
			{
				default:
				return "Connection timeout to server [" + getTextForMilliSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Timout pripojenia k serveru [" + getTextForMilliSecondSymbol(language) + "]:";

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
		/// As with the LAN2 label, the default branch returns an empty string, so only Slovak has a
		/// caption for this group box.
		/// </summary>
		public static string getTextForRS485CommIntervalsSettsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "";

				case Language.Slovak:
				return "Interval komunikácie so zariadeniami";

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
		/// First of three per-device interval labels in seconds, for SIO-02, MPS4 and MDI8. The
		/// device names are kept unchanged in both branches.
		/// </summary>
		public static string getTextForCommIntervalSIO02Label(Language language)
		{
			switch (language)
			{
				default:
				return "SIO-02 sensors [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Snímače SIO-02 [" + getTextForSecondSymbol(language) + "]:";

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
		/// Seconds label for the MPS4 module, built like the SIO-02 label.
		/// </summary>
		public static string getTextForCommIntervalMPS4Label(Language language)
		{
			switch (language)
			{
				default:
				return "MPS4 module [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Modul MPS4 [" + getTextForSecondSymbol(language) + "]:";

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
		/// Seconds label for the MDI8 modules; the text uses the plural in both branches.
		/// </summary>
		public static string getTextForcommIntervalMDI8Label(Language language)
		{
			switch (language)
			{
				default:
				return "MDI8 modules [" + getTextForSecondSymbol(language) + "]:";

				case Language.Slovak:
				return "Moduly MDI8 [" + getTextForSecondSymbol(language) + "]:";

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
		/// Group box caption for the regrouping settings.
		/// </summary>
		public static string getTextForRegroupingSettingsGroupBoxCustom(Language language)
		{
			switch (language)
			{
				default:
				return "Regrouping settings";

				case Language.Slovak:
				return "Nastavenie preskupovania";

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
		/// Button caption for loading values.
		/// </summary>
		public static string getTextForGetButton(Language language)
		{
			switch (language)
			{
				default:
				return "Get";

				case Language.Slovak:
				return "Načítať";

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
		/// Tooltip text for the system time.
		/// </summary>
		public static string getTextForSystemTimeTooltip(Language language)
		{
			switch (language)
			{
				default:
				return "System time";

				case Language.Slovak:
				return "Systémový čas";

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
		/// Grid header that is identical in both branches.
		/// </summary>
		public static string getTextForHWMinForDataGridView(Language language)
		{
			switch (language)
			{
				default:
				return "HW MIN";

				case Language.Slovak:
				return "HW MIN";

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
		/// Grid header in upper case, like the other grid headers in this class.
		/// </summary>
		public static string getTextForPreheatingTimeForDataGridView(Language language)
		{
			switch (language)
			{
				default:
				return "PREHEATING TIME";

				case Language.Slovak:
				return "ČAS ZAHRIEVANIA";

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
		/// Grid header that is identical in both branches.
		/// </summary>
		public static string getTextForStandbyForDataGridView(Language language)
		{
			switch (language)
			{
				default:
				return "STANDBY";

				case Language.Slovak:
				return "STANDBY";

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
		/// Grid header that writes "100%" without a space, unlike the " %" used in
		/// getTextForConstantValueShortForDataGridView.
		/// </summary>
		public static string getTextForStartOver100PercForDataGridView(Language language)
		{
			switch (language)
			{
				default:
				return "START OVER 100%";

				case Language.Slovak:
				return "ŠTART CEZ 100%";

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
		/// Progress text with no trailing punctuation.
		/// </summary>
		public static string getTextForGettingTimeProgressText(Language language)
		{
			switch (language)
			{
				default:
				return "Getting time";

				case Language.Slovak:
				return "Načítavanie času";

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
		/// Progress text shown while a light source is removed.
		/// </summary>
		public static string getTextForRemovingLightSourceProgressText(Language language)
		{
			switch (language)
			{
				default:
				return "Removing light source";

				case Language.Slovak:
				return "Odstraňovanie svetelného zdroja";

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
		/// Error message that refuses to remove a light source still used by a dimming section.
		/// </summary>
		public static string getTextForCannotRemoveLightSourceCurrentlyUsedInDimSec(Language language)
		{
			switch (language)
			{
				default:
				return "Cannot remove light source, because it is currently used in some dimming section.";

				case Language.Slovak:
				return "Nie je možné odstrániť svetelný zdroj, lebo je používaný v niektorej z regulačných sekcií.";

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
		/// The message ends with Constants.MAX_COUNT_LIGHT_SOURCES followed by a period, so it
		/// reads "...has been reached: ", then the limit, then ".".
		/// </summary>
		public static string getTextForCannotAddNewLightSourceMaximumCountWasExceeded(Language language)
		{
			switch (language)
			{
				default:
				return "Cannot add new light source, because maximum count has been reached: " + Constants.MAX_COUNT_LIGHT_SOURCES.ToString() + ".";

				case Language.Slovak:
				return "Nie je možné pridať nový svetelný zdroj, lebo bol dosiahnutý ich maximálny počet: " + Constants.MAX_COUNT_LIGHT_SOURCES.ToString() + ".";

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
		/// Confirmation question asked before a light source is removed.
		/// </summary>
		public static string getTextForAreYouSureRemoveLightSource(Language language)
		{
			switch (language)
			{
				default:
				return "Are you sure you want to remove light source?";

				case Language.Slovak:
				return "Ste si istý, že chcete odstrániť svetelný zdroj?";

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
		/// Error message shown when server mode cannot be cancelled because a server input or
		/// output is still used in the settings.
		/// </summary>
		public static string getTextForCannotCancelServerModeSomeInputOrOutputIsUsed(Language language)
		{
			switch (language)
			{
				default:
				return "Cannot cancel server mode, because some of server inputs or outputs are currently used in the controller settings.";

				case Language.Slovak:
				return "Nie je možné zrušiť režim komunikácie so serverom, pretože niektorý zo serverových vstupov alebo výstupov je aktuálne použitý v nastaveniach.";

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
