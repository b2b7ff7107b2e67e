/*
 * An exception that carries three numeric indexes (area, category, details), an optional message
 * for each level, and a formatted code built from the numbers. Every constructor forwards to the
 * Init overload with the same parameter list. Overloads with a details index format it into the
 * code. The others set it to 0 and end the code with "00000". Messages set by constructors only
 * add text and never change the code, and the message properties stay writable afterwards.
 */
using System;

namespace ManagedFramework.Except
{
    public class Index : System.ApplicationException
    {
        /// <summary>
        /// The formatted code, area and category as two digits and details as five, joined with
        /// dots.
        /// </summary>
        private string indexError;

        private int areaIndex;

        private int categoryIndex;

        private int detailsIndex;

        /// <summary>
        /// Messages default to empty, so a constructor that does not set one leaves an empty string
        /// rather than null.
        /// </summary>
        private string areaFeaturesMsg = string.Empty;

        private string categoryFeaturesMsg = string.Empty;

        private string detailsFeaturesMsg = string.Empty;

        /// <summary>
        /// A stored trace that, when set, is returned instead of the runtime's own trace.
        /// </summary>
        private string stackTrace = string.Empty;

        public string StackTrace
        {
            // An empty stored value falls back to the base trace; a null one is returned as null,
            // because null is not equal to string.Empty. The property hides Exception.StackTrace,
            // so the stored value is seen only through a reference typed as Index or a subclass.
            get { return stackTrace == string.Empty ? base.StackTrace : stackTrace ; }
            set { stackTrace = value; }
        }

        /// <summary>
        /// Area and category only: details index 0, code ending "00000".
        /// </summary>
        public Index(int areaIndex, int categoryIndex)
        {
            Init(areaIndex, categoryIndex);
        }

        public Index(int areaIndex, int categoryIndex, int detailsIndex)
        {
            Init(areaIndex, categoryIndex, detailsIndex);
        }

        /// <summary>
        /// No details index is taken here, so the code ends "00000" even though a details message
        /// is stored.
        /// </summary>
        public Index(int areaIndex, int categoryIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, detailsFeaturesMsg);
        }

        public Index(int areaIndex, int categoryIndex, string categoryFeaturesMsg, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, categoryFeaturesMsg, detailsFeaturesMsg);
        }

        public Index(int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex)
        {
            Init(areaIndex, categoryIndex, categoryFeaturesMsg, detailsIndex);
        }

        public Index(int areaIndex, int categoryIndex, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, detailsIndex, detailsFeaturesMsg);
        }

        public Index(int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, categoryFeaturesMsg, detailsIndex, detailsFeaturesMsg);
        }

        /// <summary>
        /// The only overload that sets the area message.
        /// </summary>
        public Index(int areaIndex, string areaFeaturesMsg, int categoryIndex, string categoryFeaturesMsg, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, areaFeaturesMsg, categoryIndex, categoryFeaturesMsg, detailsIndex, detailsFeaturesMsg);
        }

        /// <summary>
        /// Called by the two Init overloads that build the code, before the code string is
        /// composed.
        /// </summary>
        private void SetIndex(int areaIndex, int categoryIndex, int detailsIndex)
        {
            this.areaIndex = areaIndex;
            this.categoryIndex = categoryIndex;
            this.detailsIndex = detailsIndex;
        }

        private void Init(int areaIndex, int categoryIndex)
        {
            SetIndex(areaIndex, categoryIndex, 0);
            // D2 pads to at least two digits: area 3, category 7 gives "03.07.00000". A value of
            // 100 or more simply widens its part.
            indexError = String.Format("{0:D2}", areaIndex) + '.' + String.Format("{0:D2}", categoryIndex) + ".00000";
        }

        private void Init(int areaIndex, int categoryIndex, int detailsIndex)
        {
            SetIndex(areaIndex, categoryIndex, detailsIndex);
            // Example: area 2, category 14, details 576 gives "02.14.00576".
            indexError = String.Format("{0:D2}", areaIndex) + '.' + String.Format("{0:D2}", categoryIndex) + '.' + String.Format("{0:D5}", detailsIndex);
        }

        /// <summary>
        /// Each message overload first runs a code-building Init and then stores its messages, so
        /// the code depends only on the numbers.
        /// </summary>
        private void Init(int areaIndex, int categoryIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex);
            this.detailsFeaturesMsg = detailsFeaturesMsg;
        }

        private void Init(int areaIndex, int categoryIndex, string categoryFeaturesMsg, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex);
            this.categoryFeaturesMsg = categoryFeaturesMsg;
            this.detailsFeaturesMsg = detailsFeaturesMsg;
        }

        private void Init(int areaIndex, int categoryIndex, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, detailsIndex);
            this.detailsFeaturesMsg = detailsFeaturesMsg;
        }

        private void Init(int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex)
        {
            Init(areaIndex, categoryIndex, detailsIndex);
            this.categoryFeaturesMsg = categoryFeaturesMsg;
        }

        private void Init(int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, detailsIndex);
            this.categoryFeaturesMsg = categoryFeaturesMsg;
            this.detailsFeaturesMsg = detailsFeaturesMsg;
        }

        private void Init(int areaIndex, string areaFeaturesMsg, int categoryIndex, string categoryFeaturesMsg, int detailsIndex, string detailsFeaturesMsg)
        {
            Init(areaIndex, categoryIndex, detailsIndex);
            this.areaFeaturesMsg = areaFeaturesMsg;
            this.categoryFeaturesMsg = categoryFeaturesMsg;
            this.detailsFeaturesMsg = detailsFeaturesMsg;
        }

        public int AreaIndex { get { return areaIndex; } }

        public int CategoryIndex { get { return categoryIndex; } }

        public int DetailsIndex { get { return detailsIndex; } }

        public string IndexError { get { return indexError; } }

        public string AreaFeaturesMsg { get { return areaFeaturesMsg; } set { areaFeaturesMsg = value; } }

        public string CategoryFeaturesMsg { get { return categoryFeaturesMsg; } set { categoryFeaturesMsg = value; } }

        public string DetailsFeaturesMsg { get { return detailsFeaturesMsg; } set { detailsFeaturesMsg = value; } }

        // So that we could have little code in derivative exceptions we provide some index titles
        public enum CB_Area
        {
            /// <summary>
            /// Numbering starts at 1, so these areas appear as "01" to "05" at the start of
            /// IndexError.
            /// </summary>
            DBERROR = 1,
            MANAGEDFRAMEWORK = 2,
            GUIPLUGIN = 3,
            APPLICATIONPLUGIN = 4,
            STORAGE = 5
        }
    }
}
