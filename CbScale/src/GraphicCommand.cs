using System;
using CbScaleConfiguration;

namespace CbScale
{
    /// <summary>
    /// Class for utilities graphic functionalities
    /// </summary>
    public class GraphicCommand
    {
        /// <summary>
        /// Show diagnostic screen
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        public static void ShowDiagnostic(string scale)
        {
            // This overload leaves the scale-information flag to CbScaleConfiguration's own
            // default.
            CbScaleConfiguration.GraphicCommand.ShowDiagnostic(scale);
        }
        /// <summary>
        /// Show diagnostic screen
        /// </summary>
        /// <param name="scale">
        /// A <see cref="System.String"/>: Scale name identifier
        /// </param>
        /// <param name="showScales">
        /// A <see cref="System.Boolean"/>: Show scale information
        /// </param>
        public static void ShowDiagnostic(string scale, bool showScales)
        {
            // The flag is passed through as given, and what it shows is decided by
            // CbScaleConfiguration.
            CbScaleConfiguration.GraphicCommand.ShowDiagnostic(scale, showScales);
        }
        /// <summary>
        /// Show events screen
        /// </summary>
        public static void ShowEvents()
        {
            // This call takes no scale name, so the screen is not tied to one scale.
            CbScaleConfiguration.GraphicCommand.ShowEvents();
        }
        /// <summary>
        /// Show configuration menu
        /// </summary>
        public static void ShowMetroMenu()
        {
            // This is a plain forward to the configuration library's menu.
            CbScaleConfiguration.GraphicCommand.ShowMetroMenu();
        }
        /// <summary>
        /// Show scale selection screen
        /// </summary>
        /// <param name="current">
        /// A <see cref="System.String"/>: Default scale
        /// </param>
        /// <returns>
        /// A <see cref="System.String"/>: Selected scale
        /// </returns>
        public static string ShowScaleSelection(string current)
        {
            // The caller gets back whatever scale name the screen returns, and nothing here checks
            // it.
            return CbScaleConfiguration.GraphicCommand.ShowScaleSelection(current);
        }
    }
}
