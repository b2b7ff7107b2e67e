/*
 * Pairs a stored driver value string with a display text localized through the resource manager.
 * The static fields list the value strings this class knows, and Default picks one of them, so
 * code that saves or compares a driver setting works with Value while screens show Translated.
 */
using System;
using System.Text;
using SyneRia.Resource;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    class PrinterDriver
    {
        /// <summary>
        /// The translation argument is a resource key, not the text itself; the text is looked up
        /// once here, and if the resource has no such key GetString yields null, so Translated
        /// starts as null.
        /// </summary>
        internal PrinterDriver(String value, String translation)
        {
            pTranslation = Resource.ResourceManager.GetString(translation);
            pValue = value;
        }
        internal static readonly string VAL_HPPCL5 = "val_HPPCL5";
        internal static readonly string VAL_HPPCL3 = "val_HPPCL3";
        internal static readonly string VAL_AMT = "val_Amt";
        internal static readonly string VAL_CAN1 = "val_Can1";
        internal static readonly string VAL_CAN2 = "val_Can2";
        internal static readonly string VAL_CAN3 = "val_Can3";
        internal static readonly string VAL_CAN4 = "val_Can4";
        internal static readonly string VAL_EPS1 = "val_Eps1";
        internal static readonly string VAL_EPS2 = "val_Eps2";
        internal static readonly string VAL_EPS3 = "val_Eps3";
        internal static readonly string VAL_M1P = "val_M1P";
        internal static readonly string VAL_MP = "val_MP";
        internal static readonly string VAL_MTE = "val_MTE";
        internal static readonly string VAL_ON3 = "val_ON3";
        internal static readonly string VAL_ON4 = "val_ON4";
        internal static readonly string VAL_PJ1 = "val_PJ1";
        internal static readonly string VAL_PJ2 = "val_PJ2";
        internal static readonly string VAL_SPT = "val_SPT";
        internal static readonly string VAL_ZEB = "val_Zeb";
        private String pValue;
        private String pTranslation;

        public String Value
        {
            get
            {
                return pValue;
            }
            set
            {
                pValue = value;
            }
        }

        /// <summary>
        /// Setting Translated changes the text for this instance only and leaves the resource
        /// untouched.
        /// </summary>
        public String Translated
        {
            get
            {
                return pTranslation;
            }
            set
            {
                pTranslation = value;
            }
        }

        /// <summary>
        /// Returns the value string, not a PrinterDriver instance, so callers can compare it
        /// directly against Value or against a stored setting.
        /// </summary>
        public static string Default { get { return VAL_HPPCL5; } }
    }
}
