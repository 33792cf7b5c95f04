using System;
namespace CymeNix.SDCEngine
{
    public class SDTime
    {
        /// <summary>
        /// Slot 0 holds a placeholder so that month numbers 1 to 12 index their names directly and
        /// getNrOfMonth can loop from 1.
        /// </summary>
        public static string[] SDMonths = { "-/-", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        public const int T_Min = 0;
        /// <summary>
        /// These properties read the current model through SDEngine.sdModel on each access and copy
        /// nothing, so their values change whenever that model changes.
        /// </summary>
        public static int T { get { return SDEngine.sdModel.T;  } }
        public static int T_Max { get { return SDEngine.sdModel.T_Max;  } }
        public static int T_Size { get { return SDEngine.sdModel.T_Size;  } }

        public static SDTimeUnit T_unit { get { return SDEngine.sdModel.T_unit;  } }

        public static DateTime T_DayOne { get { return SDEngine.sdModel.T_DayOne;  } }

        /// <summary>
        /// Matching is exact and case-sensitive against the English names, and any input that does
        /// not match, such as "march", yields 1, not an error.
        /// </summary>
        public static int getNrOfMonth(string month)
        {
            for (int i = 1; i <= 12; i++)
            {
                if (SDMonths[i] == month)
                {
                    return i;
                }
            }
            return 1;
        }

        public static SDTimeUnit getTimeUnit(string t_unit)
        {
            // The input is lowered before matching, so "Years" and "YR" both reach the years case;
            // a null argument throws here.
            t_unit = t_unit.ToLower();
            switch (t_unit)
            {
                case "none": case "Dmnl": case "Dimensionless": case "Unitless": case " ": case "1": return SDTimeUnit.none;
                case "year": case "yr": case "years": case "y": return SDTimeUnit.years;
                case "quarters": case "qtr": case "quarter": return SDTimeUnit.quarters;
                case "mo": case "month": case "mon": case "months": return SDTimeUnit.months;
                case "week": case "wk": case "weeks": case "w": return SDTimeUnit.weeks;
                case "days": case "day": case "d": return SDTimeUnit.days;
                case "hour": case "hr": case "hours": case "h": return SDTimeUnit.hours;
                case "min": case "minutes": case "minute": return SDTimeUnit.minutes;
                case "sec": case "seconds": case "second": case "s": return SDTimeUnit.seconds;
                case "msec": case "ms": case "millisecond": case "milliseconds": return SDTimeUnit.milliseconds;
                case "µsec": case "usec": case "µs": case "us":  case "microsecond": case "microseconds": return SDTimeUnit.microseconds;
                case "nsec": case "ns":  case "nanoseconds": case "nanosecond": return SDTimeUnit.nanoseconds;
                // Any text not listed, the empty string among them, falls back to none, so callers
                // cannot tell an unknown unit from a dimensionless one.
                default: return SDTimeUnit.none;
            }
        }
        /// <summary>
        /// The std_xmile flag swaps plural or abbreviated names for singular full words, for
        /// example years becomes "year" and seconds "second"; the three sub-second units keep the
        /// same symbol either way.
        /// </summary>
        public static string getTimeUnitString(SDTimeUnit t_unit, bool std_xmile = false)
        {
            switch (t_unit)
            {
                // The none unit is written as a single space, which getTimeUnit maps back to none,
                // so the pair round-trips.
                case SDTimeUnit.none: return " ";
                case SDTimeUnit.years: return std_xmile == false ? "years" : "year";
                case SDTimeUnit.quarters: return std_xmile == false ? "qtr" : "quarter";
                case SDTimeUnit.months: return std_xmile == false ? "months" : "month";
                case SDTimeUnit.weeks: return std_xmile == false ? "weeks" : "week";
                case SDTimeUnit.days: return std_xmile == false ? "days" : "day";
                case SDTimeUnit.hours: return std_xmile == false ? "hours" : "hour";
                case SDTimeUnit.minutes: return std_xmile == false ? "min" : "minute";
                case SDTimeUnit.seconds: return std_xmile == false ? "s": "second";
                case SDTimeUnit.milliseconds: return "ms";
                case SDTimeUnit.microseconds: return "µs";
                case SDTimeUnit.nanoseconds: return "ns";
                default: return "-/-";
            }
        }
        /// <summary>
        /// Only years, days and hours depend on std_xmile here; every other unit has one fixed
        /// short form.
        /// </summary>
        public static string getShortTimeUnitString(SDTimeUnit t_unit, bool std_xmile = false)
        {
            switch (t_unit)
            {
                case SDTimeUnit.none: return " ";
                case SDTimeUnit.years: return std_xmile == false ? "y" : "year";
                case SDTimeUnit.quarters: return "qtr";
                case SDTimeUnit.months: return "m";
                case SDTimeUnit.weeks: return "wk";
                case SDTimeUnit.days: return std_xmile == false ? "days" : "day";
                case SDTimeUnit.hours: return std_xmile == false ? "h" : "hr";
                case SDTimeUnit.minutes: return "min";
                case SDTimeUnit.seconds: return "s";
                case SDTimeUnit.milliseconds: return "ms";
                case SDTimeUnit.microseconds: return "µs";
                case SDTimeUnit.nanoseconds: return "ns";
                default: return "-/-";
            }
        }
        /// <summary>
        /// The step number t is counted in the model's own time unit from T_DayOne. For weeks with
        /// t = 3, 21 days are added and the full date is shown.
        /// </summary>
        public static string getCurrDateString(int t)
        {
            switch (T_unit)
            {
                case SDTimeUnit.days:
                    return T_DayOne.AddDays(t).ToString("dd.MM.yyyy");
                case SDTimeUnit.weeks:
                    return T_DayOne.AddDays(t * 7).ToString("dd.MM.yyyy");
                case SDTimeUnit.quarters:
                // A quarter is three months. AddMonths clamps to the month's last day, so 31.01
                // plus one month lands in February. Only month and year are shown.
                case SDTimeUnit.months:
                    return T_DayOne.AddMonths(T_unit == SDTimeUnit.quarters ? t * 3 : t).ToString("MM.yyyy");
                case SDTimeUnit.years:
                    // Years show only the year number, so the day and month of T_DayOne never
                    // appear.
                    return T_DayOne.AddYears(t).ToString("yyyy");
                // Units shorter than a day, and none, have no calendar form, so the step number is
                // returned as plain text.
                default: return t.ToString();
            }
        }

    }
}
