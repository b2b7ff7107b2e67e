using System;
using System.Data;
using System.Text;
using ManagedFramework.Utility;

namespace CbScale
{
    /// <summary>
    /// Class for hold checksum 
    /// </summary>
    public class DataChecker
    {
        /// <summary>
        /// Every overload seeds the CRC16 with this key, so changing it makes all stored checksums
        /// fail CheckRecord.
        /// </summary>
        private const ushort pKey = 0x662F;

        /// <summary>
        /// Get the checksum
        /// </summary>
        /// <param name="Row">
        /// A <see cref="DataRow"/>: Row are calculate
        /// </param>
        /// <param name="ColumnName">
        /// A <see cref="System.String"/>: Column
        /// </param>
        /// <returns>
        /// A <see cref="System.Int32"/>: Checksum in the range from 0-65535
        /// </returns>
        public static int GetChecksum(DataRow Row, string ColumnName)
        {
            // Values are joined with current-culture ToString and no separator, so "1","23" and
            // "12","3" give the same text and the same checksum.
            return Cryptography.GetCRC16(getStrData(Row, ColumnName), pKey);
        }
        /// <summary>
        /// Get the checksum
        /// </summary>
        /// <param name="values">
        /// A <see cref="System.Object[]"/>: Data values
        /// </param>
        /// <returns>
        /// A <see cref="System.Int32"/>: Checksum in the range from 0-65535
        /// </returns>
        public static int GetChecksum(object[] values)
        {
            // Invariant culture keeps numbers and dates in the same text form on every locale, so
            // the checksum does not change with culture settings.
            return Cryptography.GetCRC16(getStrData(values), pKey);
        }
        /// <summary>
        /// Get the checksum
        /// </summary>
        /// <param name="values">
        /// A <see cref="System.Object[]"/>: Data values
        /// </param>
        /// <returns>
        /// A <see cref="System.Int32"/>: Checksum in the range from 0-65535
        /// </returns>
        public static int GetChecksumWithCurrentCulture(object[] values)
        {
            // This uses current-culture conversion, so the result can differ from
            // GetChecksum(object[]) for the same values, for example with decimals or dates.
            return Cryptography.GetCRC16(getStrDataOld(values), pKey);
        }
        /// <summary>
        /// Get the checksum
        /// </summary>
        /// <param name="values">
        /// A <see cref="System.String"/>: Data values
        /// </param>
        /// <returns>
        /// A <see cref="System.Int32"/>: Checksum in the range from 0-65535
        /// </returns>
        public static int GetChecksum(string values)
        {
            // The string is hashed as given, so the caller must build it in the same way used when
            // the checksum was stored.
            return Cryptography.GetCRC16(values, pKey);
        }
        /// <summary>
        /// Check the checksum
        /// </summary>
        /// <param name="Row">
        /// A <see cref="DataRow"/>: Row are calculate
        /// </param>
        /// <param name="ColumnName">
        /// A <see cref="System.String"/>: Column
        /// </param>
        /// <returns>
        /// A <see cref="System.Boolean"/>: The checksum is valid
        /// </returns>
        public static bool CheckRecord(DataRow Row, string ColumnName)
        {
            // The checksum column is skipped while building the text, so the stored value is not
            // part of its own hash.
            int Value = Cryptography.GetCRC16(getStrData(Row, ColumnName), pKey);
            // Convert.ToInt32 throws on DBNull or text that is not a number, and it does not
            // return false.
            return Value == Convert.ToInt32(Row[ColumnName]);
        }

        private static string getStrData(DataRow Row, string ColumnName)
        {
            string Result = string.Empty;

            // Columns are joined in table order, so reordering or adding columns changes every
            // row's checksum.
            foreach (DataColumn column in Row.Table.Columns)
            {
                if (column.ColumnName != ColumnName)
                {
                    // Each cell is turned into text with the current culture.
                    Result += Row[column].ToString(); 
                }
            }

            return Result;
        }
        private static string getStrData(object[] values)
        {
            StringBuilder str = new StringBuilder();
            // A null array throws, an empty array gives the CRC of an empty string, and null
            // elements add nothing.
            foreach (object value in values)
            {
                str.Append(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }

            return str.ToString();
        }
        private static string getStrDataOld(object[] values)
        {
            StringBuilder str = new StringBuilder();
            foreach (object value in values)
            {
                // Convert.ToString with no provider uses the current culture.
                str.Append(Convert.ToString(value));
            }

            return str.ToString();
        }
    }
}
