/*
 * Static entry points that open this program's forms: the scale event list, diagnostics for a
 * named scale, the metro menu and scale selection. The diagnostic methods check the name with
 * Scale.IsValidName and return silently when it fails, before looking the scale up in
 * ScaleManager.Instance.ScaleListByName. Apart from the event list, every form is shown modally
 * and its dialog result is discarded.
 */
#region

using System.Collections.Generic;
using CbScaleConfiguration.Form.Events;
using CbScaleConfiguration.Form.Scale;
using EVDELIX;
using RalneNia;

#endregion

namespace CbScaleConfiguration
{
    public class GraphicCommand
    {
        public static void ShowEvents()
        {
            // Shown modeless, so this method returns at once.
            var form = new ScaleEventsList();
            form.Show();
        }

        public static void ShowDiagnostic(string scale)
        {
            if (Scale.IsValidName(scale) == false)
            {
                return;
            }
            // The one-argument overload passes true for showScale.
            var form = new DiagnosticForm(ScaleManager.Instance.ScaleListByName[scale], true);
            _ = form.ShowDialog();
        }

        public static void ShowDiagnostic(string scale, bool showScale)
        {
            if (Scale.IsValidName(scale) == false)
            {
                return;
            }
            var form = new DiagnosticForm(ScaleManager.Instance.ScaleListByName[scale], showScale);
            _ = form.ShowDialog();
        }
        public static void ShowMetroMenu()
        {
            var form = new MetroMenuForm();
            _ = form.ShowDialog();
        }
        
        public static string ShowScaleSelection(string scale)
        {
            List<string> scaleList = Scale.GetScaleList();

            //no scales: empty, one scale: that one, two scales: the one that is not scale
            switch (scaleList.Count)
            {
                case 0:
                    return string.Empty;
                case 1:
                    return scaleList[0];
                // With the list {"A", "B"} and scale "A" this returns "B"; if scale matches
                // neither, it returns "A".
                case 2:
                    if (scaleList[0] == scale)
                    {
                        return scaleList[1];
                    }

                    return scaleList[0];
            }

            //if more than two Scale in Evdelix work, open a dialog Box
            var selectScale = new SelectScaleForm(scale);
            _ = selectScale.ShowDialog();
            // Returned whatever the dialog result was, since that result is discarded.
            return selectScale.SelectedScale;
        }
    }
}
