/*
 * Turns strings into decimal, float, double or DateTime values, and rewrites date and time strings
 * between the invariant culture and the current culture. The numeric converters do not trust the
 * culture alone: checkSeparator looks at where the last '.' and ',' fall in the value and builds a
 * fresh NumberFormatInfo whose decimal separator is the guessed mark and whose group separator is
 * the other one. FromString picks a converter by CB_EnumType. The date methods parse one culture
 * and format the other.
 */
using System;
using System.Globalization;
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.Utility
{
    public class CB_Convert
    {
        public enum SeparatorCultureType { Number = 0, Currency = 1 };
        /// <summary>
        /// The value must not be null, since IndexOf is called on it. For example, with culture
        /// separator "," and value "1,234.56", the last '.' (index 5) follows the last ',' (index
        /// 1), so "." becomes the decimal separator and "," the group separator, and the value
        /// reads as 1234.56.
        /// </summary>
        private static NumberFormatInfo checkSeparator(string currentCultureSeparator, SeparatorCultureType separatorCultureType, string value)
        {
            string separator = string.Empty;

            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();

            // IndexOf > 0 ignores a mark in the first position, so ".5" does not take this branch.
            if (currentCultureSeparator == "," &&
                value.IndexOf('.') > 0 && value.LastIndexOf('.') > value.LastIndexOf(','))
            {
                separator = ".";
            }
            else if (currentCultureSeparator == "." &&
                value.IndexOf(',') > 0 && value.LastIndexOf(',') > value.LastIndexOf('.'))
            {
                separator = ",";
            }
            else if (value.IndexOf('.') <= 0 && value.IndexOf(',') <= 0)
            {
                separator = ".";
            }
            else
            {
                separator = currentCultureSeparator;
            }

            // Only the pair for the chosen kind is set. The other pair keeps the defaults of a new
            // NumberFormatInfo.
            if (separatorCultureType == SeparatorCultureType.Number)
            {
                numberFormatInfo.NumberDecimalSeparator = separator;
                numberFormatInfo.NumberGroupSeparator = separator == "," ? "." : ",";
            }
            else
            {
                numberFormatInfo.CurrencyDecimalSeparator = separator;
                numberFormatInfo.CurrencyGroupSeparator = separator == "," ? "." : ",";
            }

            return numberFormatInfo;
        }

        private static NumberFormatInfo CultureNumberSeparator(string currentCultureSeparator, string value)
        {
            return checkSeparator(currentCultureSeparator, SeparatorCultureType.Number, value);
        }

        private static NumberFormatInfo CultureCurrencySeparator(string currentCultureSeparator, string value)
        {
            return checkSeparator(currentCultureSeparator, SeparatorCultureType.Currency, value);
        }

        #region FromString
        /// <summary>
        /// FromString
        /// 
        /// Converte un oggetto di tipo stringa nella sua traduzione in destination
        /// </summary>
        /// <param name="destination">Tipo di destinazione</param>
        /// <param name="value">Valore da convertire</param>
        /// <returns></returns>
        public static object FromString(CB_EnumType destination, string value)
        {
            // Types other than the four listed come back as the original string, unconverted.
            switch (destination)
            {
                case CB_EnumType.Decimal:
                    return ToDecimalNumber(value);

                case CB_EnumType.Float:
                    return ToSingleNumber(value);

                case CB_EnumType.Double:
                    return ToDoubleNumber(value);

                case CB_EnumType.DateTime:
                    return ToDateTime(value);

                default:
                    return value;
            }
        }
        #endregion

        #region ToDecimal
        public static decimal ToDecimalNumber(string value)
        {
            // An empty or null string gives 0 here, while the double and float converters pass
            // null on to checkSeparator.
            if (string.IsNullOrEmpty(value))
                return new decimal(0);
            return Convert.ToDecimal(value, CultureNumberSeparator(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, value));
        }

        public static decimal ToDecimalNumber(string value, IFormatProvider provider)
        {
            // The provider must be a NumberFormatInfo, because it is cast directly. Only its
            // decimal separator is used, as the starting guess for checkSeparator.
            return Convert.ToDecimal(value, CultureNumberSeparator(((System.Globalization.NumberFormatInfo)provider).NumberDecimalSeparator, value));
        }

        public static decimal ToDecimalCurrency(string value)
        {
            // Only null maps to 0. An empty string still reaches decimal.Parse.
            if (value == null)
                return new decimal(0);

            return decimal.Parse(value, NumberStyles.Currency, CultureCurrencySeparator(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, value));
        }

        public static decimal ToDecimalCurrency(string value, IFormatProvider provider)
        {
            if (value == null)
                return new decimal(0);

            return decimal.Parse(value, NumberStyles.Currency, CultureCurrencySeparator(((System.Globalization.NumberFormatInfo)provider).CurrencyDecimalSeparator, value));
        }
        #endregion

        #region ToDouble
        public static double ToDoubleNumber(string value)
        {
            return Convert.ToDouble(value, CultureNumberSeparator(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, value));
        }

        public static double ToDoubleNumber(string value, IFormatProvider provider)
        {
            return Convert.ToDouble(value, CultureNumberSeparator(((System.Globalization.NumberFormatInfo)provider).NumberDecimalSeparator, value));
        }

        public static double ToDoubleCurrency(string value)
        {
            if (value == null)
                return 0.0;

            // Uses NumberStyles.Any, which accepts more forms than the NumberStyles.Currency used
            // by the decimal currency converters.
            return double.Parse(value, NumberStyles.Any, CultureCurrencySeparator(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, value));
        }

        public static double ToDoubleCurrency(string value, IFormatProvider provider)
        {
            if (value == null)
                return 0.0;

            return double.Parse(value, NumberStyles.Any, CultureCurrencySeparator(((System.Globalization.NumberFormatInfo)provider).CurrencyDecimalSeparator, value));
        }
        #endregion

        #region ToSingle
        public static float ToSingleNumber(string value)
        {
            return Convert.ToSingle(value, CultureNumberSeparator(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, value));
        }

        public static float ToSingleNumber(string value, IFormatProvider provider)
        {
            return Convert.ToSingle(value, CultureNumberSeparator(((System.Globalization.NumberFormatInfo)provider).NumberDecimalSeparator, value));
        }

        public static float ToSingleCurrency(string value)
        {
            if (value == null)
                return 0.0f;

            return float.Parse(value, NumberStyles.Any, CultureCurrencySeparator(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, value));
        }

        public static float ToSingleCurrency(string value, IFormatProvider provider)
        {
            if (value == null)
                return 0.0f;

            return float.Parse(value, NumberStyles.Any, CultureCurrencySeparator(((System.Globalization.NumberFormatInfo)provider).CurrencyDecimalSeparator, value));
        }
        #endregion

        #region ToDateTime
        public static DateTime ToDateTime(string value)
        {
            try
            {
                // Parses with the invariant culture, so the input must follow invariant date rules
                // whatever the device culture is.
                return DateTime.Parse(value, CultureInfo.InvariantCulture.DateTimeFormat);
            }
            catch
            {
                // Any parse failure becomes DateTime.MinValue, the same value DateTimeType uses as
                // its null value, so bad input and null cannot be told apart afterwards.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Reads the value in the current culture and writes it in the invariant general format.
        /// Null or empty input comes back unchanged, and text that does not parse throws from
        /// DateTime.Parse.
        /// </summary>
        internal static string ToInvariantCultureDateTime(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value);

                return dateTime.ToString(CultureInfo.InvariantCulture);
            }

            return value;
        }

        internal static string ToInvariantCultureDate(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value);

                // The invariant "d" pattern writes month/day/year, so any time part is dropped.
                return dateTime.ToString("d", CultureInfo.InvariantCulture);
            }

            return value;
        }

        internal static string ToInvariantCultureTime(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value);

                // The invariant "T" pattern writes a 24-hour time, so the date part is dropped.
                return dateTime.ToString("T", CultureInfo.InvariantCulture);
            }

            return value;
        }

        /// <summary>
        /// Chooses among the three invariant converters by type. Any other type is returned as
        /// given.
        /// </summary>
        internal static string ToInvariantCulture(string value, CB_EnumType type)
        {
            switch (type)
            {
                case CB_EnumType.DateTime:
                    return ToInvariantCultureDateTime(value);

                case CB_EnumType.Date:
                    return ToInvariantCultureDate(value);

                case CB_EnumType.Time:
                    return ToInvariantCultureTime(value);
            }

            return value;
        }

        /// <summary>
        /// Does the reverse of ToInvariantCultureDateTime: it parses invariant text and formats it
        /// with the current culture. A value written by the invariant converter can be read back
        /// here.
        /// </summary>
        internal static string ToCurrentCultureDateTime(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value, CultureInfo.InvariantCulture);

                return dateTime.ToString();
            }

            return value;
        }

        internal static string ToCurrentCultureDate(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value, CultureInfo.InvariantCulture);

                return dateTime.ToString("d");
            }

            return value;
        }

        internal static string ToCurrentCultureTime(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime dateTime = DateTime.Parse(value, CultureInfo.InvariantCulture);

                return dateTime.ToString("T");
            }

            return value;
        }

        /// <summary>
        /// Mirrors ToInvariantCulture, choosing the current-culture converter. Types other than
        /// DateTime, Date and Time pass through untouched.
        /// </summary>
        internal static string ToCurrentCulture(string value, CB_EnumType type)
        {
            switch (type)
            {
                case CB_EnumType.DateTime:
                    return ToCurrentCultureDateTime(value);

                case CB_EnumType.Date:
                    return ToCurrentCultureDate(value);

                case CB_EnumType.Time:
                    return ToCurrentCultureTime(value);
            }

            return value;
        }
        #endregion
    }
}
