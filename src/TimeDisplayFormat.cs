/*
 * Maps a display-format choice between an enum value, a text code and a number, defaulting to
 * decimal hours. The text code is read and written through FormatAsString, which ToString also
 * returns. The enum can be read and written directly through DisplayFormat, and ToInt32 exposes
 * the enum's numeric value.
 */
using System;

namespace timesheetslite
{
    public class TimeDisplayFormat
    {
        public enum DisplayFormatType { DecimalHours = 1, HoursAndMinutes = 2, TimeUnits = 3 };

        private DisplayFormatType _DisplayFormat;

        public TimeDisplayFormat()
        {
            _DisplayFormat = DisplayFormatType.DecimalHours;
        }

        /// <summary>
        /// Getter yields "HH.hh", "HH:MM:SS" or "UNITS"; any enum value outside the three named
        /// ones reads back as "HH.hh".
        /// </summary>
        public string FormatAsString
        {
            get
            {
                String sTemp;

                switch (_DisplayFormat)
                {
                    case DisplayFormatType.DecimalHours:
                        sTemp = "HH.hh";
                        break;

                    case DisplayFormatType.HoursAndMinutes:
                        sTemp = "HH:MM:SS";
                        break;

                    case DisplayFormatType.TimeUnits:
                        sTemp = "UNITS";
                        break;

                    default :
                        sTemp = "HH.hh";
                        break;
                }
                return sTemp;
            }
            set
            {
                // Trimming lets padded codes such as " UNITS " match; a null value throws here
                // before the switch.
                String sTemp = value.Trim();
                switch (sTemp)
                {
                    case "HH.mm":
                        _DisplayFormat = DisplayFormatType.DecimalHours;
                        break;

                    case "HH:MM:SS":
                        _DisplayFormat = DisplayFormatType.HoursAndMinutes;
                        break;

                    case "UNITS":
                        _DisplayFormat = DisplayFormatType.TimeUnits;
                        break;

                    // Any unrecognised code, including an empty string, resets the format to
                    // DecimalHours instead of throwing.
                    default:
                        _DisplayFormat = DisplayFormatType.DecimalHours;
                        break;
                }
            }
        }

        public DisplayFormatType DisplayFormat
        {
            get { return _DisplayFormat; }
            set { _DisplayFormat = value; }
        }

        public override string ToString()
        {
            return this.FormatAsString;
        }

        /// <summary>
        /// Returns the enum's declared number: 1 for DecimalHours, 2 for HoursAndMinutes, 3 for
        /// TimeUnits.
        /// </summary>
        public int ToInt32
        {
            get
            {
                return (int)_DisplayFormat;
            }
        }
    }
}
