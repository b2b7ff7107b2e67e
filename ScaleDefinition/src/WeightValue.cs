/*
 * Wraps a weight string that ends with a two-character unit preceded by one separator character,
 * and derives the number and unit on every read. sValue is a public field, so the results follow
 * any later change to it.
 */
using System;

namespace ScaleDefinition
{
    /// <summary>
    /// Definition of weight value
    /// </summary>
    public class WeightValue
    {
        public string sValue;

        /// <summary>
        /// Float value of weight
        /// </summary>
        public float fValue
        {
            get
            {
                // For "12.5 kg" (7 characters) the first 4 characters, "12.5", are parsed with the
                // current culture's number format. A string shorter than 4 characters gives 0.
                if (string.IsNullOrEmpty(this.sValue) || this.sValue.Length < 4)
                    return 0f;
                else
                    return Convert.ToSingle(this.sValue.Substring(0, this.sValue.Length - 3));
            }
        }

        /// <summary>
        /// Unit of mesure
        /// </summary>
        /// <example>
        ///  Kg , gr
        /// </example>
        public string sUdM
        {
            get
            {
                // Takes the last two characters and trims them, so "500  g" gives "g".
                if (string.IsNullOrEmpty(this.sValue) || this.sValue.Length < 3)
                    return string.Empty;
                else
                    return this.sValue.Substring(this.sValue.Length - 2, 2).Trim();
            }
        }

        public string sNumericValue
        {
            get
            {
                if (string.IsNullOrEmpty(this.sValue) || this.sValue.Length < 3)
                    return string.Empty;
                else
                    return this.sValue.Substring(0, this.sValue.Length - 3).Trim();
            }
        }

        public WeightValue(string value)
        {
            this.sValue = value;
        }
    }
}
