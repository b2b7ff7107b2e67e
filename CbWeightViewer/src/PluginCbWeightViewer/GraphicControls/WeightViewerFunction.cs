/*
 * Static helpers for the weight viewer's graphics. Two functions build the tare label text from a
 * tare value, its type and a display switch. LoadResources fills shared lookup tables of symbol
 * texts and images keyed by name. The tables stay empty until LoadResources runs, so it must be
 * called before they are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ScaleDefinition;

namespace PluginCbWeightViewer.GraphicControls
{
    class WeightViewerFunction
    {
        /// <summary>
        /// Set once LoadResources has filled the tables. Dictionary.Add throws on a repeated key,
        /// so a second fill would fail.
        /// </summary>
        private static bool pLoaded = false;

        public static Dictionary<String, String> TextResources = new Dictionary<String, String>(5);
        public static Dictionary<String, Bitmap> ImageResources = new Dictionary<String, Bitmap>(4);
        public static String GetTare(String tare, ScaleDefinition.TareTypeEnum tareType, Boolean display)
        {
            // A hidden label is always empty, whatever the tare.
            if (!display)
                return String.Empty;

            // A null or empty tare gives an empty label, and so does any tare type other than
            // PT or T.
            if (!String.IsNullOrEmpty(tare))
            {
                switch (tareType)
                {
                    case ScaleDefinition.TareTypeEnum.PT:
                        return "PT" + tare;

                    case ScaleDefinition.TareTypeEnum.T:
                        return "T" + tare;
                }
            }
            return String.Empty;
        }
        public static String GetTareN(String tare, ScaleDefinition.TareTypeEnum tareType, Boolean display)
        {
            if (!display)
                return String.Empty;

            // Only PT is suppressed here, so every other type is labelled "PT", T
            // included.
            if (tareType == ScaleDefinition.TareTypeEnum.PT)
                return String.Empty;

            if (string.IsNullOrEmpty(tare))
                return String.Empty;

            // For example, a tare "2.5" of type T gives "PT2.5".
            return "PT" + tare;
        }

        public static void LoadResources()
        {
            if (pLoaded)
                return;

            TextResources.Add("Range1", Symbol.Range1);
            TextResources.Add("Range2", Symbol.Range2);
            TextResources.Add("Range3", Symbol.Range3);

            TextResources.Add("Net", Symbol.Net);
            TextResources.Add("MinWeight",Symbol.Min);

            ImageResources.Add("StandStill", Symbol.Stable);
            ImageResources.Add("Tare", Symbol.Tare);
            ImageResources.Add("PredTare", Symbol.TarePred);
            ImageResources.Add("CenterZero", Symbol.Zero);
            ImageResources.Add("TareP", Symbol.TareP);
            pLoaded = true;
        }
    }
}
