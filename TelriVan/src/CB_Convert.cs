/*
 * Parses decimal strings whose decimal separator may differ from the current culture's.
 * checkSeparator inspects the text, picks "." or ",", and returns a fresh NumberFormatInfo
 * carrying that choice. Both ToDecimalNumber overloads pass that format to Convert.ToDecimal
 * through CultureNumberSeparator. The currency path builds the same format but sets the currency
 * separator instead.
 */
using System;
using System.Globalization;

namespace TelriVan
{
    class CB_Convert
    {
        /// <summary>
        /// Selects whether checkSeparator writes the chosen character to NumberDecimalSeparator or
        /// to CurrencyDecimalSeparator.
        /// </summary>
        public enum SeparatorCultureType
        {
            Number,
            Currency
        }
        static private NumberFormatInfo checkSeparator(string currentCultureSeparator, SeparatorCultureType separatorCultureType, string value)
        {
            string baseDecimalSeparator = string.Empty;
            // Starts from invariant defaults, so only the separator set below differs from them.
            NumberFormatInfo numberDecimalFormat = new NumberFormatInfo();

            // A separator counts only after the first character (IndexOf > 0). With culture ","
            // and "3.50" this yields ".", so the dot is read as the decimal point and not as a
            // group separator.
            if (currentCultureSeparator == "," && value.IndexOf('.') > 0)
            {
                baseDecimalSeparator = ".";
            }
            else if (currentCultureSeparator == "." && value.IndexOf(',') > 0)
            {
                baseDecimalSeparator = ",";
            }
            else if (value.IndexOf('.') <= 0 && value.IndexOf(',') <= 0) //Nessun separatore trovato  
            {
                baseDecimalSeparator = ".";
            }
            else
            {
                // Reached when the text already uses the culture's own separator, e.g. culture ","
                // and "3,50".
                baseDecimalSeparator = currentCultureSeparator;
            }

            if (separatorCultureType == SeparatorCultureType.Number)
                numberDecimalFormat.NumberDecimalSeparator = baseDecimalSeparator;
            else
                numberDecimalFormat.CurrencyDecimalSeparator = baseDecimalSeparator;

            return numberDecimalFormat;
        }

        /// <summary>
        /// la funzione evita che venga       
        /// convertito in Decimal con il separatore "." invece di ","
        /// </summary>
        static private NumberFormatInfo CultureNumberSeparator(string currentCultureSeparator, string value)
        {
            return checkSeparator(currentCultureSeparator, SeparatorCultureType.Number, value);
        }

        static private NumberFormatInfo CultureCurrencySeparator(string currentCultureSeparator, string value)
        {
            return checkSeparator(currentCultureSeparator, SeparatorCultureType.Currency, value);
        }

        /// <summary>
        /// Converte da stringa in valore numerico Decimal
        /// </summary>
        static public decimal ToDecimalNumber(string value)
        {
            // Null or empty text yields 0 without reaching the parser.
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(value, CultureNumberSeparator(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, value));
            }
        }
        /// <summary>
        /// Converte da stringa in valore numerico Decimal
        /// </summary>
        static public decimal ToDecimalNumber(string value, IFormatProvider provider)
        {
            // Takes the reference separator from the supplied provider instead of the current
            // culture. Unlike the one-argument overload, it has no empty-text shortcut.
            return Convert.ToDecimal(value, CultureNumberSeparator(NumberFormatInfo.GetInstance(provider).NumberDecimalSeparator, value));
        }

    }
}
