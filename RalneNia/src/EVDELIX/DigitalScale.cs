namespace EVDELIX
{
    using System;
    using System.Collections.Generic;

    using RalneNia;

    /// <summary>
    /// Contains the DigitalScale class
    /// </summary>
    internal class DigitalScale
    {
        /// <summary>
        /// Gets the number of connected cells.
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <returns>Number of connected cells</returns>
        public static int GetCellNo(string ScaleName)
        {
            // Every accessor checks the name before the lookup, so an unknown scale gives
            // InvalidNameException and not a dictionary lookup error.
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            return ScaleManager.Instance.ScaleListByName[ScaleName].CellsNo;
        }

        /// <summary>
        /// Gets status of the specified cell.
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <param name="cellNo">Cell number</param>
        /// <returns>Status of the cell (instance of IDCellStatus)</returns>
        public static ScaleDefinition.IDCellStatus GetCellDiagnostic(string ScaleName, int cellNo)
        {
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            // Cell numbers start at 1. A number above the connected count returns null instead of
            // throwing.
            if (cellNo > ScaleManager.Instance.ScaleListByName[ScaleName].CellsNo)
            {
                return null;
            }

            // Zero, negative numbers and numbers above 12 fall through to the default case and
            // return null. At most twelve cells can be reported, whatever CellsNo says.
            switch (cellNo)
            {
                case 1:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell1Diagnostics;
                case 2:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell2Diagnostics;
                case 3:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell3Diagnostics;
                case 4:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell4Diagnostics;
                case 5:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell5Diagnostics;
                case 6:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell6Diagnostics;
                case 7:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell7Diagnostics;
                case 8:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell8Diagnostics;
                case 9:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell9Diagnostics;
                case 10:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell10Diagnostics;
                case 11:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell11Diagnostics;
                case 12:
                    return ScaleManager.Instance.ScaleListByName[ScaleName].Cell12Diagnostics;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets weights for each cell (all in list of strings)
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <returns>List with weights for all cells</returns>
        public static List<String> GetCellsWeight(string ScaleName)
        {
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            // Returns the scale's own list, not a copy, so a caller that changes it changes the
            // scale's data.
            return ScaleManager.Instance.ScaleListByName[ScaleName].CellsWeight;
        }

        /// <summary>
        /// Gets internal count for each cell (without calibration factor)
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <returns>List with internal counts for all cells</returns>
        public static List<String> GetCellsInternalCount(string ScaleName)
        {
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            // Counts are raw values before the calibration factor is applied. They are not
            // weights.
            return ScaleManager.Instance.ScaleListByName[ScaleName].CellsInternalCount;
        }

        /// <summary>
        /// Gets status for each cell (all in list of statuses)
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <returns>List with status for all cells</returns>
        public static List<ScaleDefinition.CellStatusWord8> GetCellStatus(string ScaleName)
        {
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            return ScaleManager.Instance.ScaleListByName[ScaleName].CellStatus;
        }

        /// <summary>
        /// Gets absolute weights for each cell (all in list of strings)
        /// </summary>
        /// <param name="ScaleName">Scale name</param>
        /// <returns>List with absolute weights for all cells</returns>
        public static List<String> GetCellsAbsoluteWeight(string ScaleName)
        {
            if (!Scale.IsValidName(ScaleName))
            {
                throw new InvalidNameException();
            }

            return ScaleManager.Instance.ScaleListByName[ScaleName].CellsAbsoluteWeight;
        }
    }
}
