using System;
using System.Collections.Generic;
using ScaleDefinition;

namespace CbScale
{
    /// <summary>
    /// Class for operation on Digital only feature on EVDELIX device
    /// </summary>
    /// <remarks>
    /// These functionalities are not NTEP legal
    /// </remarks>
    public class DigitalScaleDevice
    {
        /// <summary>
        /// Get digital scale status
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="DigitalScaleStaus"/>: Scale status
        /// </returns>
        public static DigitalScaleStaus GetDigitalScaleStatus(string ScaleName)
        {
            // Scale status is read through EVDELIX.Scale, while every other member of this class goes
            // through EVDELIX.DigitalScale.
            return EVDELIX.Scale.GetDigitalScaleStatus(ScaleName);
        }
        /// <summary>
        /// Get cell number connected to scale
        /// </summary>
        /// <param name="ScaleName">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="System.Int32"/>: Cell count
        /// </returns>
        public static int GetCellNo(string ScaleName)
        {
            // The value comes back unchanged from EVDELIX.DigitalScale, so callers that loop over
            // cells should take their bounds from it.
            return EVDELIX.DigitalScale.GetCellNo(ScaleName);
        }
        /// <summary>
        /// Get diagnostic about single cells
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="cellno">
        /// A <see cref="System.Int32"/>: Cell number
        /// </param>
        /// <returns>
        /// A <see cref="IDCellStatus"/>: Cell status identifier object
        /// </returns>
        /// <exception cref="CbScale.Exception.InvalidResultException">
        /// A <see cref="CbScale.Exception.InvalidResultException"/>
        /// </exception>
        /// <exception cref="CbScale.Exception.LockException">
        /// A <see cref="CbScale.Exception.LockException"/>
        /// </exception>
        public static ScaleDefinition.IDCellStatus GetCellDiagnostic(string scale, int cellno)
        {
            // Nothing here checks cellno against GetCellNo, so any range rule belongs to
            // EVDELIX.DigitalScale.
            return EVDELIX.DigitalScale.GetCellDiagnostic(scale, cellno);
        }
        /// <summary>
        /// Get weights of all cells
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="List{System.String}"/>: List of cells weight
        /// </returns>
        public static List<string> GetCellsWeight(string scale)
        {
            // Weights come back as strings in the form EVDELIX.DigitalScale gives them, and no numeric
            // parsing happens here.
            return EVDELIX.DigitalScale.GetCellsWeight(scale);
        }
        /// <summary>
        /// Get all cells status
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="List{ScaleDefinition.CellStatusWord8}"/>: List of cells status
        /// </returns>
        public static List<CellStatusWord8> GetCellStatus(string scale)
        {
            // The list comes straight from EVDELIX.DigitalScale, so its order and length follow that
            // layer.
            return EVDELIX.DigitalScale.GetCellStatus(scale);
        }
        /// <summary>
        /// Get cells internal count
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="List{System.String}"/>: List of cells counts
        /// </returns>
        public static List<string> GetCellsInternalCount(string scale)
        {
            // Counts are passed through as strings with no conversion or scaling.
            return EVDELIX.DigitalScale.GetCellsInternalCount(scale);
        }
        /// <summary>
        /// Get absolute weight on each cell
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <returns>
        /// A <see cref="List{System.String}"/>: List of cells absolute weight
        /// </returns>
        public static List<string> GetCellsAbsoluteWeight(string scale)
        {
            // The absolute weights are returned as strings, the same as GetCellsWeight.
            return EVDELIX.DigitalScale.GetCellsAbsoluteWeight(scale);
        }
    }
}
