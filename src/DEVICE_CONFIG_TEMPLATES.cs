/*
 * Maps a device family number and a configuration key name to a WPF Run that holds the help text
 * for that key. Eight static tables, built once when the class is first used, each pair a key name
 * with a Run for one device family. DesciptionTxt chooses a table from its selector, looks the key
 * up in it, and substitutes a fallback Run that names the selector when nothing is found. The
 * tables share many key names, but the text for a shared key can differ from one table to the
 * next, so the same key can return different help depending on the selector. Nothing here checks
 * or enforces the ranges and formats that the help strings describe.
 */
using System;
using System.Collections.Generic;
using System.Windows.Documents;

namespace JalriNex {

    /// <summary>
    /// Holds no instance state: every table is static and shared by all instances, and
    /// DesciptionTxt reads only those tables and its arguments. A caller still needs an instance to
    /// call DesciptionTxt, while the tables are public and can also be read directly through the
    /// class name. Each table is filled by a collection initializer, which calls Add once per
    /// entry. If the same key appeared twice in one table, Add would throw while the static fields
    /// were being set up, and every later use of the class would fail with a type initialization
    /// error. Keep each key unique within its table when adding entries.
    /// </summary>
    public class DEVICE_CONFIG_TEMPLATES {
        /// <summary>
        /// Returns the help Run for one key in one device family's table. The lookup is
        /// case-sensitive because every table uses the default string comparer. For example,
        /// "LOG_INT" matches a FUDAN table but "log_int" does not, and "v1wifi" in the WIFI table
        /// must be written in lower case. A null inquiry makes ContainsKey throw
        /// ArgumentNullException, so callers must pass a string. The default selector of 7 falls to
        /// the final arm of the switch and therefore reads FUDAN_PTL. When a key is found, the
        /// method hands back the Run object stored in the static table itself, not a new Run, so
        /// repeated calls share one instance.
        /// </summary>
        public Run DesciptionTxt(string inquiry, int device_sel = 7) {

            // Selector values: 0 is STM_IT, 1 is STM_RU, 2 is FUDAN_LCD, 3 is FUDAN_WIFI, 4 is
            // FUDAN_LED, 5 is STM_TRH, and 6 is STM_TRH_RU. Any other value, including 7, negative
            // numbers and anything above 7, falls to the discard arm and reads FUDAN_PTL. Each arm
            // checks with ContainsKey and then reads with the indexer, so the indexer never sees a
            // missing key and never throws KeyNotFoundException. On a miss, the arm yields an
            // empty new Run() instead of null, so the Text check below can run without a null
            // test. Key spellings differ between families: the STM tables use LOGGING_INTERVAL and
            // the FUDAN tables use LOG_INT. Asking for "LOG_INT" with selector 0 therefore misses.
            Run description = device_sel switch {
                0 => STM_IT.ContainsKey(inquiry) ? STM_IT[inquiry] : new Run(),
                1 => STM_RU.ContainsKey(inquiry) ? STM_RU[inquiry] : new Run(),
                2 => FUDAN_LCD.ContainsKey(inquiry) ? FUDAN_LCD[inquiry] : new Run(),
                3 => FUDAN_WIFI.ContainsKey(inquiry) ? FUDAN_WIFI[inquiry] : new Run(),
                4 => FUDAN_LED.ContainsKey(inquiry) ? FUDAN_LED[inquiry] : new Run(),
                5 => STM_TRH.ContainsKey(inquiry) ? STM_TRH[inquiry] : new Run(),
                6 => STM_TRH_RU.ContainsKey(inquiry) ? STM_TRH_RU[inquiry] : new Run(),
                _ => FUDAN_PTL.ContainsKey(inquiry) ? FUDAN_PTL[inquiry] : new Run(),


            };



            // A Run built with no arguments has empty Text, so this branch catches every key that
            // is not in the chosen table. It would also catch a stored entry whose text was empty,
            // though every entry in these tables has text. The test looks only at the text, so a
            // found entry with any non-empty text is passed on unchanged. Keys that exist in one
            // family but not another, such as CAL_CERT, which is absent from FUDAN_PTL, end up
            // here whenever the selector points to a table that lacks them.
            if (string.IsNullOrEmpty(description.Text)) {
                // Adds the raw selector value to the message, which helps tell which table was
                // searched. For example, looking up "SCALE" with selector 3 misses, because
                // FUDAN_WIFI has no SCALE entry, and produces "No Parameter Description is
                // Displayed. 3". A selector of 12 produces "No Parameter Description is Displayed.
                // 12", even though the search actually used FUDAN_PTL. Each miss builds a fresh
                // Run, so unlike found entries, this fallback is never shared between calls.
                return new Run("No Parameter Description is Displayed. " + device_sel);
            }

            else {
                // Returns the shared instance from the static table. Any change a caller makes to
                // this Run, such as to its Text, formatting or parent element, affects every later
                // lookup of the same key in the same table, because no copy is made here.
                return description;
            }


        }

        /// <summary>
        /// Table for selector 1. Besides the common temperature, alarm, logging and report keys, it
        /// carries many short-named keys, such as SB, DS, LPST, W, LP, BG, ST, SR, RTO, STF, DF,
        /// WCA, WM, PS, SDB, HC, AS, AI, BHT, DFT, BV and PMT, which STM_IT and STM_TRH do not
        /// have. Its DATE_FORMAT text gives codes 0 to 2, while the FUDAN tables give 1 to 3 for
        /// the same key name. Its TIME_ZONE text lists only the -12 to +14 range, with no format
        /// line. Its OUT_OF_RANGE_GAP text labels the values No Gap and Gap, not Disabled and
        /// Enabled.
        /// </summary>
        public static readonly Dictionary<string, Run> STM_RU = new Dictionary<string, Run>() {
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"LEDS", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"BUZZER", new Run("Designates operation of the BUZZER for audible alarm indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"ALARM", new Run("Designates operation of the ALARM features.\nDisabled - 0\nEnabled - 1\nAlarm features applies to the visual, audible, and PDF Report alarm inforamtion and indications.") },
            {"HIDE_ALARM_BARS", new Run("Designates operation of the ALARM LINES displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"SB", new Run("Designates operation of the STOP BUTTON for the device.\nDisabled - 0\nEnabled - 1") },
            {"CF_BUTTON", new Run("Designates operation of the TEMPERATURE SCALE TOGGLE using the STOP BUTTON.\nDisabled - 0\nEnabled - 1") },
            {"OUT_OF_RANGE_GAP", new Run("Designates operation of the OUT OF RANGE representation of the sensor data in the report files.\nNo Gap - 0\nGap - 1") },
            {"DS", new Run("Designates the generation of the DAILY STATS file in the device.\nDisabled - 0\nEnabled - 1") },
            {"LPST", new Run("Designates the STOP TIME represented in the PDF Report file in the device.\nRTC - 0\nLast Point Stop Time - 1") },
            {"W", new Run("Designates operation of the start button to initiate the insertiong of the WAYPOINT event marker for the PDF Report file in the device.\nDisabled - 0\nEnabled - 1") },
            {"LP", new Run("Designates whether to allow the device to LOOP the data.\nDisabled - 0\nEnabled - 1\nWhen enabled, the oldest data is overwritten by the newest data.") },
            {"BG", new Run("Designates display of the BATTERY GAUGE in the LCD of the device.\nDisabled - 0\nEnabled - 1") },
            {"ST", new Run("Designates display of the results of the SELF TESTS in the LCD of the device.\nDisabled - 0\nEnabled - 1") },
            {"SR", new Run("Designates operation of the stop button to intitiate the MANUAL STATS RESET in the device.\nDisabled - 0\nEnabled - 1") },
            {"BEEP_ON_CLICK", new Run("Designates operation of the BUZZER for audible button press indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"RTO", new Run("Designates whether to allow the datetime to be displayed as relative time value.\nNot Allowed - 0\nAllowed - 1") },
            {"STF", new Run("Designates operation of the graphed data in the PDF REPORT.\nNo Stretch - 0\nStretch - 1") },
            {"DF", new Run("Designates operation of the cold temperature power saving behavior of the device.\nDisabled - 0\nEnabled - 1") },
            {"WCA", new Run("Designates operation of device to enable alarm state clearing by insertion of a waypoint.\nDisabled - 0\nEnabled - 1") },
            {"WM", new Run("Designates operation of the device to enable operation according to the specifications of the World Health Organization (WHO).\nDisabled - 0\nEnabled - 1") },
            {"PS", new Run("Designates operation of the device to keep the alarm summary data, unaffected by data loop condition.\nDisabled - 0\nEnabled - 1\n") },
            {"SDB", new Run("Designates operation of the start button to bypass/terminate the start delay countdown after activation of the device.\nDisabled - 0\nEnabled - 1") },
            {"HC", new Run("Designates display of the CONFIG.TXT file in drive of the device.\nShow - 0\nHide - 1") },
            {"AS", new Run("This field MUST be 0.")},

            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n0 - mm/dd/yyyy\n1 - dd/mm/yyyy\n2 - yyyy/mm/dd") },
            {"TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14")},
            {"LOGGING_INTERVAL", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            {"EXT_HI_ALARM", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"HI_ALARM", new Run("Designates the HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"LO_ALARM", new Run("Designates the LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_LO_ALARM", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_HI_ALARM_CTR", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_ALARM_CTR", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * EXTREME LOW ALARM COUNTER") },
            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"SKIP_ALARM", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            {"AI", new Run("Designates the ALARM INTERVAL for visual and audible indications for alarms.\n5 to 255 seconds") },
            {"BHT", new Run("Designates the BUTTON HOLD TIME required to activate or stop the device.\n0 to 255 seconds") },
            {"DFT", new Run("Designates the DEEP FREEZE TEMPERATURE level under which the LCD and alarm indicates will be disabled.\nRange, Celsius:\n\t000.0 to -095.0\nFormat:\n\t±###.#") },
            {"BV", new Run("Displays the current BATTERY LEVEL for the device.")},
            {"PMT", new Run("Designates the PAUSE MODE TIMEOUT for WHO mode.\n0 to 99 minutes") },
            { "AUTO_START_TIME", new Run("Designates the date-time to autonomously exit Waiting mode and enter Logging mode.\nFormat:\nMM/dd/yy HH:mm:ss, 24-hours time") },
            {"NOTE", new Run("Designates the custom NOTE to appear in the NOTES field in the PDF REPORT inside the device.\nup to 28 characters\n")},




        };

        /// <summary>
        /// Table for selector 6. It has every key of STM_RU with the same text, plus five humidity
        /// entries: HIDE_RH_ALARM_BARS, HI_RH_ALARM, LO_RH_ALARM, HI_RH_ALARM_CTR and
        /// LO_RH_ALARM_CTR. Because these humidity keys exist only here and in STM_TRH, asking for
        /// any of them with selector 1 returns the fallback Run. A text change made to a shared key
        /// in STM_RU is not copied here automatically; each table has its own Run objects, so both
        /// tables must be edited to keep them the same. The humidity threshold text gives a range
        /// of +100.0 to +000.0 with an unsigned-positive format, unlike the signed temperature
        /// format.
        /// </summary>
        public static readonly Dictionary<string, Run> STM_TRH_RU = new Dictionary<string, Run>() {
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"LEDS", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"BUZZER", new Run("Designates operation of the BUZZER for audible alarm indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"ALARM", new Run("Designates operation of the ALARM features.\nDisabled - 0\nEnabled - 1\nAlarm features applies to the visual, audible, and PDF Report alarm inforamtion and indications.") },
            {"HIDE_ALARM_BARS", new Run("Designates operation of the ALARM LINES displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"HIDE_RH_ALARM_BARS", new Run("Designates operation of the ALARM LINES displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"SB", new Run("Designates operation of the STOP BUTTON for the device.\nDisabled - 0\nEnabled - 1") },
            {"CF_BUTTON", new Run("Designates operation of the TEMPERATURE SCALE TOGGLE using the STOP BUTTON.\nDisabled - 0\nEnabled - 1") },
            {"OUT_OF_RANGE_GAP", new Run("Designates operation of the OUT OF RANGE representation of the sensor data in the report files.\nNo Gap - 0\nGap - 1") },
            {"DS", new Run("Designates the generation of the DAILY STATS file in the device.\nDisabled - 0\nEnabled - 1") },
            {"LPST", new Run("Designates the STOP TIME represented in the PDF Report file in the device.\nRTC - 0\nLast Point Stop Time - 1") },
            {"W", new Run("Designates operation of the start button to initiate the insertiong of the WAYPOINT event marker for the PDF Report file in the device.\nDisabled - 0\nEnabled - 1") },
            {"LP", new Run("Designates whether to allow the device to LOOP the data.\nDisabled - 0\nEnabled - 1\nWhen enabled, the oldest data is overwritten by the newest data.") },
            {"BG", new Run("Designates display of the BATTERY GAUGE in the LCD of the device.\nDisabled - 0\nEnabled - 1") },
            {"ST", new Run("Designates display of the results of the SELF TESTS in the LCD of the device.\nDisabled - 0\nEnabled - 1") },
            {"SR", new Run("Designates operation of the stop button to intitiate the MANUAL STATS RESET in the device.\nDisabled - 0\nEnabled - 1") },
            {"BEEP_ON_CLICK", new Run("Designates operation of the BUZZER for audible button press indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"RTO", new Run("Designates whether to allow the datetime to be displayed as relative time value.\nNot Allowed - 0\nAllowed - 1") },
            {"STF", new Run("Designates operation of the graphed data in the PDF REPORT.\nNo Stretch - 0\nStretch - 1") },
            {"DF", new Run("Designates operation of the cold temperature power saving behavior of the device.\nDisabled - 0\nEnabled - 1") },
            {"WCA", new Run("Designates operation of device to enable alarm state clearing by insertion of a waypoint.\nDisabled - 0\nEnabled - 1") },
            {"WM", new Run("Designates operation of the device to enable operation according to the specifications of the World Health Organization (WHO).\nDisabled - 0\nEnabled - 1") },
            {"PS", new Run("Designates operation of the device to keep the alarm summary data, unaffected by data loop condition.\nDisabled - 0\nEnabled - 1\n") },
            {"SDB", new Run("Designates operation of the start button to bypass/terminate the start delay countdown after activation of the device.\nDisabled - 0\nEnabled - 1") },
            {"HC", new Run("Designates display of the CONFIG.TXT file in drive of the device.\nShow - 0\nHide - 1") },
            {"AS", new Run("This field MUST be 0.")},

            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n0 - mm/dd/yyyy\n1 - dd/mm/yyyy\n2 - yyyy/mm/dd") },
            {"TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14")},
            {"LOGGING_INTERVAL", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            {"EXT_HI_ALARM", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"HI_ALARM", new Run("Designates the HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"LO_ALARM", new Run("Designates the LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_LO_ALARM", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_HI_ALARM_CTR", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_ALARM_CTR", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * EXTREME LOW ALARM COUNTER") },

            {"HI_RH_ALARM", new Run("Designates the HIGH ALARM humidity threshold for the device.\nRange, Relative Humidity:\n\t+100.0 to +000.0\nFormat:\n\t+###.#") },
            {"LO_RH_ALARM", new Run("Designates the LOW ALARM humidity threshold for the device.\nRange, Relative Humidity:\n\t+100.0 to +000.0\nFormat:\n\t+###.#") },
            {"HI_RH_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER humidity time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_RH_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER humidity time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * LOW ALARM COUNTER") },

            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"SKIP_ALARM", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            {"AI", new Run("Designates the ALARM INTERVAL for visual and audible indications for alarms.\n5 to 255 seconds") },
            {"BHT", new Run("Designates the BUTTON HOLD TIME required to activate or stop the device.\n0 to 255 seconds") },
            {"DFT", new Run("Designates the DEEP FREEZE TEMPERATURE level under which the LCD and alarm indicates will be disabled.\nRange, Celsius:\n\t000.0 to -095.0\nFormat:\n\t±###.#") },
            {"BV", new Run("Displays the current BATTERY LEVEL for the device.")},
            { "PMT", new Run("Designates the PAUSE MODE TIMEOUT for WHO mode.\n0 to 99 minutes") },
            { "AUTO_START_TIME", new Run("Designates the date-time to autonomously exit Waiting mode and enter Logging mode.\nFormat:\nMM/dd/yy HH:mm:ss, 24-hours time") },
            {"NOTE", new Run("Designates the custom NOTE to appear in the NOTES field in the PDF REPORT inside the device.\nup to 28 characters\n")},



        };

        /// <summary>
        /// Table for selector 0. It has the shared temperature alarm keys, their counters, date and
        /// time keys, logging and start keys, and NOTE, but none of the short button and display
        /// keys found in STM_RU. A lookup such as "SB" or "BHT" with selector 0 therefore yields
        /// the fallback. Its TIME_ZONE text adds a ±###.## format line, and its OUT_OF_RANGE_GAP
        /// text describes dashes in tables and breaks in the graph line. Both differ from the
        /// STM_RU text for the same keys, so the selector decides which wording a user sees.
        /// </summary>
        public static readonly Dictionary<string, Run> STM_IT = new Dictionary<string, Run>() {
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"LEDS", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"BUZZER", new Run("Designates operation of the BUZZER for audible alarm indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"ALARM", new Run("Designates operation of the ALARM features.\nDisabled - 0\nEnabled - 1\nAlarm features applies to the visual, audible, and PDF Report alarm inforamtion and indications.") },
            {"HIDE_ALARM_BARS", new Run("Designates operation of the ALARM LINES are displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"CF_BUTTON", new Run("Designates operation of the TEMPERATURE SCALE TOGGLE using the STOP BUTTON.\nDisabled - 0\nEnabled - 1") },
            {"OUT_OF_RANGE_GAP", new Run("Designates operation of the OUT-OF-RANGE data representation in the report files.\nDisabled - 0\nEnabled - 1\nWhen enabled, out-of-range data is represented by dashes in data tables and break in data trace line in the graph.") },
            {"BEEP_ON_CLICK", new Run("Designates operation of the BUZZER for audible button press indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },

            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n0 - mm/dd/yyyy\n1 - dd/mm/yyyy\n2 - yyyy/mm/dd") },
            {"TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14\nFormat:\n\t±###.##")},
            {"LOGGING_INTERVAL", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            {"EXT_HI_ALARM", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"HI_ALARM", new Run("Designates the HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"LO_ALARM", new Run("Designates the LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_LO_ALARM", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_HI_ALARM_CTR", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_ALARM_CTR", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * EXTREME LOW ALARM COUNTER") },
            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"SKIP_ALARM", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            { "AUTO_START_TIME", new Run("Designates the date-time to autonomously exit Waiting mode and enter Logging mode.\nFormat:\nMM/dd/yy HH:mm:ss, 24-hours time") },
            {"NOTE", new Run("Designates the custom NOTE to appear in the NOTES field in the PDF REPORT inside the device.\nup to 28 characters\n")},



        };

        /// <summary>
        /// Table for selector 5. It is STM_IT with the same five humidity keys that STM_TRH_RU adds
        /// to STM_RU, and it keeps STM_IT's wording for shared keys, such as the longer
        /// OUT_OF_RANGE_GAP text and the TIME_ZONE format line. Its HIDE_RH_ALARM_BARS text is the
        /// same as the HIDE_ALARM_BARS wording used in the RU tables, so the help does not name
        /// humidity for that key. The counter entries describe time as logging interval times the
        /// count. For example, a 60-second interval with a counter of 5 is read as a 300-second
        /// threshold.
        /// </summary>
        public static readonly Dictionary<string, Run> STM_TRH = new Dictionary<string, Run>() {
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"LEDS", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"BUZZER", new Run("Designates operation of the BUZZER for audible alarm indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },
            {"ALARM", new Run("Designates operation of the ALARM features.\nDisabled - 0\nEnabled - 1\nAlarm features applies to the visual, audible, and PDF Report alarm inforamtion and indications.") },
            {"HIDE_ALARM_BARS", new Run("Designates operation of the ALARM LINES are displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"HIDE_RH_ALARM_BARS", new Run("Designates operation of the ALARM LINES displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"CF_BUTTON", new Run("Designates operation of the TEMPERATURE SCALE TOGGLE using the STOP BUTTON.\nDisabled - 0\nEnabled - 1") },
            {"OUT_OF_RANGE_GAP", new Run("Designates operation of the OUT-OF-RANGE data representation in the report files.\nDisabled - 0\nEnabled - 1\nWhen enabled, out-of-range data is represented by dashes in data tables and break in data trace line in the graph.") },
            {"BEEP_ON_CLICK", new Run("Designates operation of the BUZZER for audible button press indications.\nDisabled - 0\nEnabled - 1\nNot applicable for all device models.") },

            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n0 - mm/dd/yyyy\n1 - dd/mm/yyyy\n2 - yyyy/mm/dd") },
            {"TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14\nFormat:\n\t±###.##")},
            {"LOGGING_INTERVAL", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            {"EXT_HI_ALARM", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"HI_ALARM", new Run("Designates the HIGH ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"LO_ALARM", new Run("Designates the LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_LO_ALARM", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\nRange, Celsius:\n\t-095.0 to +095.0\nFormat:\n\t±###.#") },
            {"EXT_HI_ALARM_CTR", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_ALARM_CTR", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time: LOGGING INTERVAL * EXTREME LOW ALARM COUNTER") },

            {"HI_RH_ALARM", new Run("Designates the HIGH ALARM humidity threshold for the device.\nRange, Relative Humidity:\n\t+100.0 to +000.0\nFormat:\n\t+###.#") },
            {"LO_RH_ALARM", new Run("Designates the LOW ALARM humidity threshold for the device.\nRange, Relative Humidity:\n\t+100.0 to +000.0\nFormat:\n\t+###.#") },
            {"HI_RH_ALARM_CTR", new Run("Designates the HIGH ALARM COUNTER humidity time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * HIGH ALARM COUNTER") },
            {"LO_RH_ALARM_CTR", new Run("Designates the LOW ALARM COUNTER humidity time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * LOW ALARM COUNTER") },

            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"SKIP_ALARM", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            { "AUTO_START_TIME", new Run("Designates the date-time to autonomously exit Waiting mode and enter Logging mode.\nFormat:\nMM/dd/yy HH:mm:ss, 24-hours time") },
            {"NOTE", new Run("Designates the custom NOTE to appear in the NOTES field in the PDF REPORT inside the device.\nup to 28 characters\n")},
        };



        /// <summary>
        /// Table for selector 4. FUDAN tables use their own key names for the same settings:
        /// LOG_INT, NOT_SHOW_ALARM_BAR, BLINE, RED_LED,
        /// ALARM_XHIGH/ALARM_HIGH/ALARM_LOW/ALARM_XLOW, ALARM_SKIP, and the *_MAX counters in place
        /// of the STM *_CTR names. An STM-style key such as "HI_ALARM" or "LEDS" misses here. The
        /// alarm threshold text gives -40.0 to 50.0 Celsius, narrower than the STM range. The
        /// TIME_ZONE text adds a rule requiring 15-minute multiples. This table also includes
        /// PC_CONTINUE and CAL_CERT.
        /// </summary>
        public static readonly Dictionary<string, Run> FUDAN_LED = new Dictionary<string, Run>() {
            {"LOG_INT", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            { "TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14\n1. This field MUST represented in 15-minute multiples.")},
            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n1 - mm/dd/yyyy\n2 - dd/mm/yyyy\n3 - yyyy/mm/dd") },
            {"PC_CONTINUE",new Run("Designates whether to allow the device to continue recording AFTER download.\nDisabled - 0\nEnabled - 1") },
            {"START_HOLD_TIME", new Run("Designates the start button START HOLD TIME required activation of the device.\n0 to 255 seconds") },
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"NOT_SHOW_ALARM_BAR", new Run("Designates whether the ALARM LINES are displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"BLINE", new Run("Designates operation of the OUT-OF-RANGE data representation in the report files.\nDisabled - 0\nEnabled - 1\nWhen enabled, out-of-range data is represented by dashes in data tables and break in data trace line in the graph.") },
            {"RED_LED", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"ALARM", new Run("Designates operation of the ALARM features for device.\nDisabled - 0\nEnabled - 1") },
            {"ALARM_XHIGH", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_HIGH", new Run("Designates the HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_LOW", new Run("Designates the LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_XLOW", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"ALARM_SKIP", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            {"EXT_HI_MAX", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_MAX", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * HIGH ALARM COUNTER")},
            {"LO_MAX", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_MAX", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME LOW ALARM COUNTER")},

            { "CAL_CERT", new Run ("Designates the generation of the CALIBRATION CERTIFICATE file in the device.\nDisabled - 0\nEnabled - 1\nNot applicable to devices without calibration service performed.") },


        };


        /// <summary>
        /// Table for the default and catch-all selector, so any out-of-range selector value reads
        /// from here. It has the same keys and wording as FUDAN_LED except that it lacks
        /// PC_CONTINUE and CAL_CERT. Looking up either of those with selector 7 returns "No
        /// Parameter Description is Displayed. 7". Some entries here have slightly different
        /// spacing, such as a space inside the braces or after the comma. This has no effect on the
        /// key strings or the lookup.
        /// </summary>
        public static readonly Dictionary<string, Run> FUDAN_PTL = new Dictionary<string, Run>() {
            {"LOG_INT", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            { "START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            { "TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14\n1. This field MUST represented in 15-minute multiples.")},
            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n1 - mm/dd/yyyy\n2 - dd/mm/yyyy\n3 - yyyy/mm/dd") },
            {"START_HOLD_TIME", new Run("Designates the start button START HOLD TIME required activation of the device.\n0 to 255 seconds") },
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            {"NOT_SHOW_ALARM_BAR", new Run("Designates whether the ALARM LINES are displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"BLINE",new Run("Designates operation of the OUT-OF-RANGE data representation in the report files.\nDisabled - 0\nEnabled - 1\nWhen enabled, out-of-range data is represented by dashes in data tables and break in data trace line in the graph.") },
            {"RED_LED", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"ALARM", new Run("Designates operation of the ALARM features for device.\nDisabled - 0\nEnabled - 1") },
            {"ALARM_XHIGH", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_HIGH", new Run("Designates the HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_LOW", new Run("Designates the LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_XLOW", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"ALARM_SKIP", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            {"EXT_HI_MAX", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_MAX", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * HIGH ALARM COUNTER")},
            {"LO_MAX", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_MAX", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME LOW ALARM COUNTER")},

        };

        /// <summary>
        /// Table for selector 2. It has every FUDAN_LED key, including PC_CONTINUE and CAL_CERT,
        /// plus STATS_CF, whose text is the same scale-toggle wording that CF_BUTTON has in the STM
        /// tables. It is the only FUDAN table with a STATS_CF entry, so that key misses under
        /// selectors 4 and 7. Its TIME_ZONE text uses a bullet character before the 15-minute rule,
        /// where FUDAN_LED and FUDAN_PTL number that rule "1.". The rule itself is the same.
        /// </summary>
        public static readonly Dictionary<string, Run> FUDAN_LCD = new Dictionary<string, Run>() {
            {"LOG_INT", new Run("Designates the LOGGING INTERVAL for the device.\n5 to 65535 seconds") },
            {"START_DELAY", new Run("Designates the START DELAY for the device.\n0 to 65535 minutes") },
            { "TIME_ZONE", new Run("Designates the TIME ZONE OFFSET for datetime representation in the report files.\n-12 to +14\n•This field MUST be represented in 15-minute multiples.")},
            {"DATE_FORMAT", new Run("Designates the DATE FORMAT for datetime representation in the report files.\n1 - mm/dd/yyyy\n2 - dd/mm/yyyy\n3 - yyyy/mm/dd") },
            {"START_HOLD_TIME", new Run("Designates the start button START HOLD TIME required activation of the device.\n0 to 255 seconds") },
            {"SCALE", new Run("Designates the TEMPERATURE SCALE for the device.\nCelsius - 0\nFahrenheit - 1") },
            { "STATS_CF", new Run("Designates operation of the TEMPERATURE SCALE TOGGLE using the STOP BUTTON.\nDisabled - 0\nEnabled - 1")},
            {"PC_CONTINUE",new Run("Designates whether to allow the device to continue recording AFTER download.\nDisabled - 0\nEnabled - 1") },
            {"NOT_SHOW_ALARM_BAR", new Run("Designates whether the ALARM LINES are displayed in the PDF REPORT.\nDisabled - 0\nEnabled - 1") },
            {"BLINE", new Run("Designates operation of the OUT-OF-RANGE data representation in the report files.\nDisabled - 0\nEnabled - 1\nWhen enabled, out-of-range data is represented by dashes in data tables and break in data trace line in the graph.") },
            {"RED_LED", new Run("Designates operation of the RED LED for visual alarm indications.\nDisabled - 0\nEnabled - 1") },
            {"ALARM", new Run("Designates operation of the ALARM features for device.\nDisabled - 0\nEnabled - 1") },
            {"ALARM_XHIGH", new Run("Designates the EXTREME HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_HIGH", new Run("Designates the HIGH ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_LOW", new Run("Designates the LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_XLOW", new Run("Designates the EXTREME LOW ALARM temperature threshold for the device.\n-40.0 to 50.0 Celsius") },
            {"ALARM_DELAY", new Run("Designates the ALARM DELAY time for the suppression of the alarm indications AFTER alarm event for the device.\n0 to 65535 minutes\nThis is only applicable until the alarm indications are presented by the device.") },
            {"ALARM_SKIP", new Run("Designates the SKIP ALARM readings AFTER activation to skip for alarm evaluation for the device.\n0 to 255 readings") },
            {"EXT_HI_MAX", new Run("Designates the EXTREME HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME HIGH ALARM COUNTER") },
            {"HI_MAX", new Run("Designates the HIGH ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * HIGH ALARM COUNTER")},
            {"LO_MAX", new Run("Designates the LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * LOW ALARM COUNTER") },
            {"EXT_LO_MAX", new Run("Designates the EXTREME LOW ALARM COUNTER time threshold for the device.\n0 to 65535 readings\nThis is field is represented as time:\nLOGGING INTERVAL * EXTREME LOW ALARM COUNTER")},
            { "CAL_CERT", new Run ("Designates the generation of the CALIBRATION CERTIFICATE file in the device.\nDisabled - 0\nEnabled - 1\nNot applicable to devices without calibration service performed.") },


        };


        /// <summary>
        /// Table for selector 3, with a key set mostly separate from the other FUDAN tables:
        /// network name and key, server address, port, protocol, push intervals, sensor setting,
        /// mode and counters. Of the other FUDAN keys, it keeps only LOG_INT and ALARM. Its LOG_INT
        /// text allows 1 to 65535 seconds, while the other FUDAN tables allow 5 to 65535. Its ALARM
        /// text lists only the two values, without the heading line used in the other tables. The
        /// push interval texts give different lower bounds for USB power (60) and battery power
        /// (300), with the same upper bound of 864000 seconds.
        /// </summary>
        public static readonly Dictionary<string, Run> FUDAN_WIFI = new Dictionary<string, Run>() {
            {"LOG_INT", new Run("Designates the LOGGING INTERVAL for the device.\n1 to 65535 seconds") },
            {"WIFI_NAME", new Run("SSID for the local wireless network.") },
            {"WIFI_PIN", new Run("Security key for the local wireless network.") },
            {"SERVER_URL", new Run("URL for the remote server.") },
            {"SERVER_PORT", new Run("Port number for the remote server.") },
            {"HTTPS", new Run("Set Remote Server Type.\n0 - HTTP (TCP)\n1 - HTTPS (SSL)") },
            {"v1wifi", new Run("Endpoint Option.\nDisabled - 0\nEnabled - 1") },
            {"ALARM", new Run("Disabled - 0\nEnabled - 1") },
            {"SENSORS", new Run("Designates SENSOR CONFIGURATION for device.\n0 to 7") },
            {"P_PUSH_INTERVAL", new Run("Designates the push interval while powered by USB.\n60 to 864000 seconds") },
            {"B_PUSH_INTERVAL", new Run("Designates the push interval while powered by battery.\n300 to 864000 seconds") },
            {"DATA_CTR", new Run("Set to 0.")},
            {"MODE", new Run("Designates the OPERATING MODE for the device.\nRun - 0\nStandby - 2\nOff - 3") },
            {"CONFIG_TIME", new Run("Do not alter.\nDateTime is set by the remote server.") },

        };


    }


}
