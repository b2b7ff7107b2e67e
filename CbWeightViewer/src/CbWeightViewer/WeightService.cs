/*
 * Wraps reads of a named scale's display data. It returns null when no scale name is set, or when
 * the read fails after the error is logged. With HRFixMode on, the displayed value is replaced by
 * the scale's high-resolution net weight.
 */
using System;
using Log;
using RalneNia;
using ScaleDefinition;

namespace CbWeightViewer
{
    class WeightService
    {
        private readonly object syncObject = new object();

        public bool HRFixMode;

        private String pScaleInstance;

        public RalneNia.DisplayData DisplayData
        {
            get
            {
                try
                {
                    if (pScaleInstance == null)
                        return null;
                    RalneNia.DisplayData ret = EVDELIX.Scale.GetDisplayData(pScaleInstance) as RalneNia.DisplayData;
                    if (HRFixMode)
                    {
                        try
                        {
                            String net = EVDELIX.Scale.GetHighResNet(pScaleInstance);
                            // Drops the text from the last space on, so "12.345 kg" gives
                            // "12.345". With no space, Substring(0, -1) throws and the value
                            // becomes "N/A".
                            ret.DisplayValue = net.Substring(0, net.LastIndexOf(' '));
                        }
                        catch
                        {
                            ret.DisplayValue = "N/A";
                        }
                    }
                    return ret;
                }
                catch (Exception e)
                {
                    LogFile.StoreError(e);
                    return null;
                }
            }
        }

        public string ScaleInstance
        {
            get { return pScaleInstance; }
            set
            {
                lock (syncObject)
                {
                    pScaleInstance = value;
                }
            }
        }
    }
}
