/*
 * Static helpers that turn values into SQL literal text for building statements, plus two
 * day-boundary helpers. Each nullable overload returns the bare keyword NULL when there is no
 * value, and otherwise calls the non-nullable overload. Doubles and decimals use the invariant
 * culture, so the decimal separator is always ".". DateTime values come back quoted in the
 * sortable pattern, while strings are returned without surrounding quotes.
 */
using System;
using System.Globalization;

namespace DBLib
{
    public class Utility
    {
        /// <summary>
        /// Doubles each single quote, so "it's" becomes "it''s"; the caller adds the enclosing
        /// quotes. A null or empty value is returned as it is.
        /// </summary>
        public static string GetValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            else
            {
                return value.Replace("'", "''");
            }
        }

        public static string GetValue(bool? value)
        {
            if (!value.HasValue)
            {
                return "NULL";
            }
            else
            {
                return GetValue(value.Value);
            }
        }

        /// <summary>
        /// Convert.ToString gives "True" or "False".
        /// </summary>
        public static string GetValue(bool value)
        {
            return Convert.ToString(value);
        }

        public static string GetValue(double? value)
        {
            if (!value.HasValue)
            {
                return "NULL";
            }
            else
            {
                return GetValue(value.Value);
            }

        }
        /// <summary>
        /// 1234.5 becomes "1234.5" whatever the current culture's decimal separator is.
        /// </summary>
        public static string GetValue(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetValue(decimal? value)
        {
            if (!value.HasValue)
            {
                return "NULL";
            }
            else
            {
                return GetValue(value.Value);
            }
        }

        public static string GetValue(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static string GetValue(int? value)
        {
            if (!value.HasValue)
            {
                return "NULL";
            }
            else
            {
                return GetValue(value.Value);
            }
        }

        public static string GetValue(int value)
        {
            return value.ToString();
        }


        public static string GetValue(DateTime? value)
        {
            if (!value.HasValue)
            {
                return "NULL";
            }
            else
            {
                return GetValue(value.Value);
            }
        }

        /// <summary>
        /// Produces the form 'yyyy-MM-ddTHH:mm:ss' including the quotes; fractions of a second are
        /// dropped.
        /// </summary>
        public static string GetValue(DateTime value)
        {
            return string.Format("'{0}'", value.ToString(CultureInfo.InvariantCulture.DateTimeFormat.SortableDateTimePattern));
        }

        /// <summary>
        /// True only when the value is present and true; null and false both give false.
        /// </summary>
        public static bool GetItemEnabled(bool? item1)
        {
            if (item1 == true)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the date and sets the time to 00:00:00; the constructor used gives
        /// DateTimeKind.Unspecified.
        /// </summary>
        public static DateTime StartOfDay(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
        }
        /// <summary>
        /// Sets the time to 23:59:59 with zero milliseconds, so a time such as 23:59:59.500 on the
        /// same day compares as later than the result.
        /// </summary>
        public static DateTime EndOfDay(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59);
        }
    }
}
