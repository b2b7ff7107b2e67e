/*
 * Adds and subtracts decimal weights held as strings, digit by digit, without converting them to a
 * numeric type. Addition and Subtraction first pick a unit from either input and strip the units
 * with GetWeight. alignValue then pads both numbers to the same integer and decimal widths, so
 * every character position lines up. sum and sub walk the aligned strings right to left with a
 * carry or borrow, copying the separator through, and insertUoM reattaches the unit. Either '.' or
 * ',' is accepted as the decimal separator.
 */
using System;

namespace ManagedFramework.Utility
{
    public class MathStr
    {
        #region Constructors
        public MathStr()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns the static array itself, not a copy.
        /// </summary>
        public static string[] UMList
        {
            get { return pUdMList; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the unit of weight1 if it has one, otherwise that of weight2, otherwise an empty
        /// string. A unit is recognized only when the trimmed text contains a space and its last
        /// two characters match an entry of pUdMList.
        /// </summary>
        private static string getUoM(string weight1, string weight2)
        {
            if (!String.IsNullOrEmpty(weight1))
            {
                weight1 = weight1.Trim();
                if (weight1.IndexOf(' ') != -1)
                {
                    // Exactly two trailing characters are compared, which is why one-letter units
                    // are listed with a leading space: "5 g" ends in " g", while "5 kg" ends in
                    // "kg".
                    String UoM = weight1.Substring(weight1.Length - 2);
                    foreach (String um in pUdMList)
                    {
                        if (UoM == um)
                        {
                            return UoM;
                        }
                    }
                }
            }

            if (!String.IsNullOrEmpty(weight2))
            {
                weight2 = weight2.Trim();
                if (weight2.IndexOf(' ') != -1)
                {
                    String UoM = weight2.Substring(weight2.Length - 2);
                    foreach (String um in pUdMList)
                    {
                        if (UoM == um)
                        {
                            return UoM;
                        }
                    }
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Looks for '.' before ',' and in weight1 before weight2, and returns an empty string when
        /// neither value contains a separator.
        /// </summary>
        private static string getDecSeparator(string weight1, string weight2)
        {
            if (!String.IsNullOrEmpty(weight1))
            {
                if (weight1.IndexOf(".") != -1)
                {
                    return ".";
                }
                if (weight1.IndexOf(",") != -1)
                {
                    return ",";
                }
            }

            if (!string.IsNullOrEmpty(weight2))
            {
                if (weight2.IndexOf(".") != -1)
                {
                    return ".";
                }
                if (weight2.IndexOf(",") != -1)
                {
                    return ",";
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Leaves value unchanged when either the value or the unit is empty, so a unitless result
        /// gets no trailing space.
        /// </summary>
        private static string insertUoM(string value, string UoM)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(UoM))
            {
                return value;
            }
            return value + " " + UoM;
        }

        #region Addition

        /// <summary>
        /// Counts the characters before the first '.' or, failing that, the first ','. With no
        /// separator the whole string is the integer part, so "12.75" gives 2 and "7" gives 1.
        /// </summary>
        private static int getIntLenght(string value)
        {
            int index = value.IndexOf('.');
            if (index != -1)
            {
                return index;
            }

            index = value.IndexOf(',');
            if (index != -1)
            {
                return index;
            }

            return value.Length;
        }

        /// <summary>
        /// Counts the characters after the separator: "12.75" gives 2 and "7" gives 0.
        /// </summary>
        private static int getDecLenght(string value)
        {
            int index = value.IndexOf('.');
            if (index != -1)
            {
                return value.Length - (index + 1);
            }

            index = value.IndexOf(',');
            if (index != -1)
            {
                return value.Length - (index + 1);
            }

            return 0;
        }

        /// <summary>
        /// Pads with leading zeros up to targetInt and trailing zeros up to targetDec. For example,
        /// "5" aligned to 2 integer and 2 decimal digits with "." becomes "05.00".
        /// </summary>
        private static string alignValue(string value, int numInt, int numDec, int targetInt, int targetDec, string decimalSeparator)
        {
            while (numInt < targetInt)
            {
                value = "0" + value;
                numInt++;
            }
            // A value without a fractional part first needs the separator appended, so that it
            // sits at the same index as in the other value.
            if ((numDec == 0) && (targetDec > 0))
            {
                value += decimalSeparator;
            }
            while (numDec < targetDec)
            {
                value = value + "0";
                numDec++;
            }
            return value;
        }

        /// <summary>
        /// Expects two strings of equal length with the separator at the same index, as alignValue
        /// produces them; only value1 is checked for the separator.
        /// </summary>
        private static string sum(string value1, string value2)
        {
            string result = string.Empty;
            int mem = 0;
            for (int a = value1.Length - 1; a > -1; a--)
            {
                // The carry survives the separator because continue skips the reset of mem. For
                // "05.50" + "12.75": 0+5=5, 5+7=12 gives 2 carry 1, '.' is copied, 5+2+1=8 and
                // 0+1=1, giving "18.25".
                if (value1[a] == '.' || value1[a] == ',')
                {
                    result = value1[a] + result;
                    continue;
                }

                // Adding two character codes and subtracting '0' once leaves the character code of
                // the digit sum, so anything past '9' means a carry.
                int sum = value1[a] + value2[a] + mem - (int)'0';
                mem = 0;
                if (sum > (int)'9')
                {
                    sum = sum  - 10;
                    mem = 1;
                }
                result = Convert.ToChar(sum) + result;
            }
            // A carry out of the leftmost digit adds a new leading digit, so "9" + "3" gives "12".
            if (mem == 1)
            {
                result = "1" + result;
            }
            return result;
        }

        #endregion Addition

        #region Subtraction

        /// <summary>
        /// Relies on the same alignment as sum. When absolute is true, the minus sign is left off a
        /// negative result.
        /// </summary>
        private static string sub(string minuend, string subtracting, bool absolute)
        {
            string result = string.Empty;
            int mem = 0;
            bool negative = false;

            //Analyse if the result is negative
            for (int i = 0; i < minuend.Length; i++)
            {
                // With equal lengths and aligned separators, the first differing character decides
                // which value is larger. If the minuend is smaller, the operands are swapped so
                // the digit loop always subtracts the smaller from the larger, and negative
                // records the swap. Equal inputs fall through without a swap.
                if (minuend[i] > subtracting[i])
                {
                    break;
                }
                if (minuend[i] < subtracting[i])
                {
                    string temp = minuend;
                    minuend = subtracting;
                    subtracting = temp;
                    negative = true;
                    break;
                }
            }

            //Subtract each digit
            for (int a = minuend.Length - 1; a > -1; a--)
            {
                // For "03.20" minus "12.75" the operands were swapped. The loop then gives 5-0=5,
                // 7-2=5, copies '.', borrows for 2-3 to get 9, and finishes with 1-1-0=0. The
                // result "09.55" is later trimmed to "9.55" and signed as "-9.55".
                if (minuend[a] == '.' || minuend[a] == ',')
                {
                    result = minuend[a] + result;
                    continue;
                }

                // Subtracting the subtrahend's digit value from the minuend's character code keeps
                // a character code, so a result below '0' means borrowing 10 from the next digit
                // to the left.
                int sub = minuend[a] - mem - (subtracting[a] - (int)'0');
                mem = 0;
                if (sub < (int)'0')
                {
                    sub = sub  + 10;
                    mem = 1;
                }
                result = Convert.ToChar(sub) + result;
            }

            //remove left zeros
            while (result.Length > 1)
            {
                // Strips leading zeros but always keeps at least one character, so "09.55" becomes
                // "9.55".
                if (result[0] != '0')
                {
                    break;
                }
                // Stops when the next character is the separator so a zero integer part survives;
                // for example, "00.00" becomes "0.00".
                if ((result.Length > 2) && (result[1] == '.' || result[1] == ','))
                {
                    break;
                }
                result = result.Substring(1);
            }

            if (negative && !absolute)
            {
                result = "-" + result;
            }

            return result;
        }

        #endregion Subtraction

        /// <summary>
        /// Get the weight from a string.
        /// </summary>
        /// <param name="weight">String that contains the weight.</param>
        /// <returns>Weight, without UoM.</returns>
        public static string GetWeight(string weight)
        {
            if (string.IsNullOrEmpty(weight))
            {
                return weight;
            }

            weight = weight.Trim();
            // Drops everything from the last space, which is assumed to start the unit:
            // "12.5 kg" gives "12.5" and "5 g" gives "5".
            if (weight.IndexOf(' ') != -1)
            {
                return weight.Substring(0, weight.LastIndexOf(' ')).TrimEnd();
            }
            return weight;
        }

        /// <summary>
        /// Gets the UoM from a weight string
        /// </summary>
        /// <param name="weight">String that contains the weight.</param>
        /// <returns>UoM.</returns>
        public static string GetUM(string weight)
        {
            // Applies the same test as getUoM to a single string: "12.5 kg" gives "kg" and "12.5"
            // gives an empty string.
            if (!String.IsNullOrEmpty(weight))
            {
                weight = weight.Trim();
                if (weight.IndexOf(' ') != -1)
                {
                    String UoM = weight.Substring(weight.Length - 2);
                    foreach (String um in pUdMList)
                    {
                        if (UoM == um)
                        {
                            return UoM;
                        }
                    }
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Performs an addition of two weights.
        /// </summary>
        /// <param name="item1">First term</param>
        /// <param name="item2">Second term</param>
        /// <returns>Resultant weight, unit of measure taken from item1 or item2. 
        /// Item1 + Item2.</returns>
        public static string Addition(string item1, string item2)
        {
            // Empty or null operands short-circuit. The other operand comes back trimmed with its
            // unit kept, or an empty string is returned when both are empty.
            if (string.IsNullOrEmpty(item1))
            {
                if (string.IsNullOrEmpty(item2))
                {
                    return string.Empty;
                }
                return item2.Trim();
            }
            else if (string.IsNullOrEmpty(item2))
            {
                return item1.Trim();
            }
            // The unit must be read before GetWeight removes it. item1's unit wins when both have
            // one, and the units are not compared, so "2 kg" + "3 lb" gives "5 kg".
            string uoM = getUoM(item1, item2);
            item1 = MathStr.GetWeight(item1);
            item2 = MathStr.GetWeight(item2);
            string decimalSeparator = getDecSeparator(item1, item2);
            int item1NumInt = getIntLenght(item1);
            int item1NumDec = getDecLenght(item1);
            int item2NumInt = getIntLenght(item2);
            int item2NumDec = getDecLenght(item2);
            // Taking the larger width of each part for both operands gives the two strings equal
            // length after alignment.
            int numInt = Math.Max(item1NumInt, item2NumInt);
            int numDec = Math.Max(item1NumDec, item2NumDec);
            item1 = alignValue(item1, item1NumInt, item1NumDec, numInt, numDec, decimalSeparator);
            item2 = alignValue(item2, item2NumInt, item2NumDec, numInt, numDec, decimalSeparator);

            string result = sum(item1, item2);
            return insertUoM(result, uoM);
        }

        /// <summary>
        /// Performs a subtraction of two weights.
        /// </summary>
        /// <param name="minuend">Minuend.</param>
        /// <param name="subtracting">Subtracting</param>
        public static string Subtraction(string minuend, string subtracting, bool absolute)
        {
            // An empty minuend yields an empty string even when subtracting has a value. An empty
            // subtracting returns minuend as passed, untrimmed and with its unit.
            if (string.IsNullOrEmpty(minuend))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(subtracting))
            {
                return minuend;
            }

            // Follows the same order as Addition: read the unit, strip it, then align both numbers
            // to common widths before sub.
            string uoM = getUoM(minuend, subtracting);
            minuend = MathStr.GetWeight(minuend);
            subtracting = MathStr.GetWeight(subtracting);
            string decimalSeparator = getDecSeparator(minuend, subtracting);
            int minuendNumInt = getIntLenght(minuend);
            int minuendNumDec = getDecLenght(minuend);
            int subtractingNumInt = getIntLenght(subtracting);
            int subtractingNumDec = getDecLenght(subtracting);
            int numInt = Math.Max(minuendNumInt, subtractingNumInt);
            int numDec = Math.Max(minuendNumDec, subtractingNumDec);
            minuend = alignValue(minuend, minuendNumInt, minuendNumDec, numInt, numDec, decimalSeparator);
            subtracting = alignValue(subtracting, subtractingNumInt, subtractingNumDec, numInt, numDec, decimalSeparator);

            string result = sub(minuend, subtracting, absolute);
            return insertUoM(result, uoM);
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Array of possible unit of measure
        /// </summary>
        private static string[] pUdMList = new string[] { "kg", " g", " t", "lb", "oz", "TN" };
        #endregion
    }
}
