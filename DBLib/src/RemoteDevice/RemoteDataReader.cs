using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBLib.RemoteDevice
{
    /// <summary>
    /// This data reader has as data source the data sent by the center (DataCenterChannel)
    /// </summary>
    class RemoteDataReader : IDataReader
    {
        #region private fields

        private int pIndex;
        private int pMaxIndex;
        private int pDepth;
        private int pFieldCount;
        private bool pHasRows;


        private string[][] pConvertedData;

        private string[] pColumns;
        private string[] pTypes;

        #endregion

        #region constructor

        /// <summary>
        /// The data is one string. Records are split by RECORD_SEPARATOR_CHAR and fields by
        /// UNIT_SEPARATOR_CHAR. Record 0 holds the column names, record 1 the type names, and the
        /// records after them are data rows.
        /// </summary>
        public RemoteDataReader(string data) {
            pMaxIndex = 0;
            pIndex = 0;
            pDepth = 0;

            string[] rows = data.Split(RemoteDeviceConnection.RECORD_SEPARATOR_CHAR);
            pColumns = rows[0].Split(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
            pTypes = rows[1].Split(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);

            if (pColumns != null)
            {
                pFieldCount = pColumns.Count();
            }

            //The information sent is expected with the following convention
            //Column names/ Column Types
            //Row0/ Row1/ ... /Rown
            pMaxIndex = rows.Count() - 3;
            // pMaxIndex is the record count minus three, so the final record is never read as
            // data. For example, 6 records give pMaxIndex 3, covering rows[2] to rows[4].
            pHasRows = pMaxIndex > 0;
            
            if (pHasRows)
            {
                // Row r of pConvertedData comes from record r + 2.
                pConvertedData = new string[pMaxIndex][];

                for (int r = 0; r < pMaxIndex; r++)
                {
                    pConvertedData[r] = rows[r + 2].Split(RemoteDeviceConnection.UNIT_SEPARATOR_CHAR);
                }
            }
        }

        #endregion

        #region IDataReader members

        /// <summary>
        /// Moves the reader pointerto the next record
        /// </summary>
        /// <returns></returns>
        public bool Read()
        {
            // pIndex is 0 before the first Read and then counts rows from 1, so the current row is
            // always pConvertedData[pIndex - 1]. Read returns false once pIndex reaches pMaxIndex.
            if (pHasRows && pIndex < pMaxIndex)
            {
                this.pIndex++;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Say if the field is null or not
        /// </summary>
        /// <param name="i">The field index</param>
        /// <returns>true if the field is null otherwise false</returns>
        public bool IsDBNull(int i)
        {

            if (pHasRows)
            {
                // An empty field counts as a database null.
                if (pConvertedData[pIndex - 1][i] == "")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Without rows, every field reports null.
                return true;
            }
        }

        /// <summary>
        /// Get all the fields of the current record
        /// </summary>
        /// <param name="values">An array containing the values</param>
        /// <returns>The number of fields</returns>
        public int GetValues(object[] values)
        {
            return 0;
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as an object</returns>
        public object GetValue(int ordinal)
        {
            // The raw text is returned, with no conversion by column type.
            return pConvertedData[pIndex - 1][ordinal];
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a string</returns>
        public string GetString(int ordinal)
        {
            return pConvertedData[pIndex - 1][ordinal];
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a long integer</returns>
        public long GetInt64(int ordinal)
        {
            // An empty or non-numeric field throws FormatException.
            return Convert.ToInt64(pConvertedData[pIndex - 1][ordinal]);
        }
        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as an integer</returns>
        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(this.pConvertedData[pIndex - 1][ordinal]);
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a short integer</returns>
        public short GetInt16(int ordinal)
        {
            return Convert.ToInt16(this.pConvertedData[pIndex - 1][ordinal]);
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a Guid</returns>
        public Guid GetGuid(int ordinal)
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a float</returns>
        public float GetFloat(int ordinal)
        {
            // The incoming text uses '.' as its decimal point. It is swapped for the current
            // culture's separator before parsing, so "1.5" still parses where ',' is the
            // separator.
            return Convert.ToSingle(pConvertedData[pIndex - 1][ordinal].Replace("." , 
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a type</returns>
        public Type GetFieldType(int ordinal)
        {
            // Type names in record 1 must be names Type.GetType resolves, such as "System.String".
            // Otherwise this returns null and GetDataTypeName throws.
            return Type.GetType(pTypes[ordinal]);
        }


        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a double</returns>
        public double GetDouble(int ordinal)
        {
            return Convert.ToDouble(pConvertedData[pIndex - 1][ordinal].Replace(".",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a decimal</returns>
        public decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(pConvertedData[pIndex - 1][ordinal].Replace(".",
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
        }

        /// <summary>
        /// Get a value of the current record
        /// </summary>
        /// <param name="ordinal">The index of the field</param>
        /// <returns>The value as a date</returns>
        public DateTime GetDateTime(int ordinal)
        {
            // Dates are parsed with the current culture.
            return Convert.ToDateTime(pConvertedData[pIndex - 1][ordinal]);
        }

        public byte GetByte(int ordinal)
        {
            return (byte)0;
        }

        public long GetBytes(int ordinal, long dataIndex, byte[] buffer, int bufferIndex, int length)
        {
            return (long)0;
        }

        public char GetChar(int ordinal)
        {
            return (char)'0';
        }

        public long GetChars(int ordinal, long dataIndex, char[] buffer, int bufferIndex, int length)
        {
            return (long)0;
        }

        public bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(pConvertedData[pIndex - 1][ordinal]);
        }

        public DataTable GetSchemaTable()
        {
            return (DataTable)null;
        }

        public int GetOrdinal(string name)
        {
            // The scan runs from the last column backwards, so with duplicate names the last one
            // wins. An unknown name runs past index 0 and throws IndexOutOfRangeException.
            int i = pColumns.Length; 
            while (pColumns[--i] != name) ;
            return i;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return null;
        }

        public string GetDataTypeName(int index)
        {
            // Returns the short type name, e.g. "Decimal" for System.Decimal, which is what the
            // indexer switches on.
            return (string)GetFieldType(index).Name;
        }

        public string GetName(int index)
        {
            return this.pColumns[index];
        }

        #endregion

        #region data reader properties

        public void Close()
        {

        }

        public int Depth
        {
            get { return pDepth; }
        }

        public int FieldCount
        {
            // The count comes from the header record, not from the length of any data row.
            get { return pColumns.Length; }
        }

        public bool HasRows
        {
            get { return pHasRows; }
        }

        public int NumberOfRecord
        {
            // Equals the number of data rows, not the number of records in the string.
            get { return pMaxIndex; }
        }

        public bool IsClosed
        {
            get { return false; }
        }

        public int RecordsAffected
        {
            get { return pFieldCount; }
        }

        /// <summary>
        /// Data reader's property
        /// </summary>
        public Object this[int index]
        {
            get
            {
                if (pHasRows)
                {
                    try
                    {
                        // Values are converted by the declared type name; any other type returns
                        // the raw text.
                        switch (GetDataTypeName(index))
                        {                            
                            case "Boolean":
                                return GetBoolean(index);
                            case "DateTime":
                                return GetDateTime(index);
                            case "Decimal":
                                return GetDecimal(index);
                            case "Double":
                                return GetDouble(index);
                            case "Single":
                                return GetFloat(index);
                            case "String":
                                return GetString(index);
                            default:
                                return pConvertedData[pIndex - 1][index];
                        }
                    }
                    catch
                    {
                        // Any failure returns DBNull instead of throwing. This covers an
                        // unresolvable type, a short row, a bad value, or a call made before the
                        // first Read.
                        return DBNull.Value;
                    }
                }
                else
                {
                    return DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Data reader's property
        /// </summary>
        public Object this[String name]
        {
            get
            {
                if (pHasRows)
                {
                    // Names are matched by exact, case-sensitive comparison and the first match
                    // wins, unlike GetOrdinal, where the last match wins.
                    for (int ifield = 0; ifield < this.pFieldCount; ifield++)
                    {
                        if (pColumns[ifield] == name)
                        {
                            try
                            {
                                switch (GetDataTypeName(ifield))
                                {
                                    case "Boolean":
                                        return GetBoolean(ifield);
                                    case "DateTime":
                                        return GetDateTime(ifield);
                                    case "Decimal":
                                        return GetDecimal(ifield);
                                    case "Double":
                                        return GetDouble(ifield);
                                    case "Single":
                                        return GetFloat(ifield);
                                    case "String":
                                        return GetString(ifield);                                    
                                    default:
                                        return pConvertedData[pIndex - 1][ifield];
                                }
                            }
                            catch
                            {
                                return DBNull.Value;
                            }
                        }
                    }
                    // An unknown name returns DBNull instead of throwing.
                    return DBNull.Value;
                }
                else
                {
                    return DBNull.Value;
                }
            }
        }
        

        #endregion

        #region IDataReader Members


        public bool NextResult()
        {
            // The data holds a single result set.
            throw new NotSupportedException();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IDataRecord Members


        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
