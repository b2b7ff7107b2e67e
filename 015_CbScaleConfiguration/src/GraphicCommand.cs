/*
 * Thin static wrappers that forward debugging requests to event display, diagnostic popups and
 * main menu refresh, holding no state.
 */
using ScaleDefinition;

namespace CbScaleConfiguration
{
    // Some useful commands for debugging
    public class GraphicCommand
    {

        static public void ShowEvents()
        {
            EventServer.ShowEvents();
        }

        static public void ShowDiagnostic(string message)
        {
            Diagnostics.ShowDiagnosticPopupMessage(message);
        }

        static public void ShowDiagnostic(string message, bool indeterminate)
        {
            // True shows the indeterminate diagnostic; false behaves exactly like the one-argument
            // overload.
            if (indeterminate)
                Diagnostics.ShowDiagnosticIndeterminate(message);
            else
                Diagnostics.ShowDiagnosticPopupMessage(message);
        }

        static public void ShowMetroMenu()
        {
            DevdriverMenuCommand.RefreshMainMenu();
        }
    }
}
