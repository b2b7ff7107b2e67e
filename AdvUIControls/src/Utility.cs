/*
 * Static helpers shared by the controls: page arithmetic over zero-based page indexes,
 * weight-viewer background colors, data-context updates marshalled onto the panel's thread, and a
 * check for a password marker file. The paging methods divide by maxItemNumber, so a page size of
 * zero throws DivideByZeroException. The data-context helpers log exceptions through LogFile
 * instead of throwing.
 */
namespace AdvUIControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using AdvUIControls.Drawing;
    using Resco.UIElements;
    using Log;
    using Path;
    using System.IO;

    public class Utility
    {
        /// <summary>
        /// Rounds up: 25 items with 10 per page gives 2 full pages plus one partial, so 3; 20 items
        /// gives exactly 2.
        /// </summary>
        public static int GetPagesNumber(int itemNumber, int maxItemNumber)
        {
            int pagesNumber = (itemNumber / maxItemNumber);
            if ((itemNumber % maxItemNumber) > 0)
            {
                pagesNumber++;
            }
            return pagesNumber;
        }

        /// <summary>
        /// Same rounding as the int overload, but a null count yields null instead of a page total.
        /// </summary>
        public static int? GetPagesNumber(int? itemNumber, int maxItemNumber)
        {
            if (!itemNumber.HasValue)
            {
                return null;
            }
            int pagesNumber = (itemNumber.Value / maxItemNumber);
            if ((itemNumber % maxItemNumber) > 0)
            {
                pagesNumber++;
            }
            return pagesNumber;
        }


        /// <summary>
        /// Advances currentPage by one and returns true only when a further page exists. With 25
        /// items and 10 per page, pages 0 and 1 advance, the second because 5 items remain, while
        /// page 2 stays; with 20 items, page 1 stays. A null count returns false.
        /// </summary>
        public static bool LoadNextPage(int? itemNumber, int maxItemNumber, ref int currentPage)
        {
            if (!itemNumber.HasValue)
            {
                return false;
            }
            int pagesNumber = (itemNumber.Value / maxItemNumber);

            if ((currentPage + 1) < pagesNumber)
            {
                currentPage = currentPage + 1;                
                return true;
            }
            else if ((currentPage + 1) == pagesNumber)
            {
                int itemsLastPage = itemNumber.Value % maxItemNumber;
                if (itemsLastPage != 0)
                {
                    currentPage = currentPage + 1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves currentPage to the zero-based last page and returns true only if it changed: 25
        /// items at 10 per page gives 2, 20 items gives 1 because the remainder is 0. Null or zero
        /// counts return false.
        /// </summary>
        public static bool LoadLastPage(int? itemNumber, int maxItemNumber, ref int currentPage)
        {
            if (itemNumber == 0 && itemNumber != null || !itemNumber.HasValue)
            {
                return false;
            }

            int itemsLastPage = itemNumber.Value % maxItemNumber;
            int pagesNumber = itemNumber.Value / maxItemNumber;
            if (itemsLastPage == 0)
            {
                pagesNumber--;
            }
            if (pagesNumber != currentPage)
            {
                currentPage = pagesNumber;
                return true;
            }
            return false;
        }        

        private delegate void clearDataContextDelegate(UIPanel uiPanel);

        public static void SetCurrentWeightViewerColors(Resco.UIElements.UIUserPanel item)
        {
            // Applies the weight-viewer colors from ColorsSet; ResetWeightViewerColors below
            // undoes this by making all three colors transparent.
            item.BackColor = ColorsSet.WeightViewerBack;
            item.BackgroundGradient.StartColor = ColorsSet.WeightViewerBackGradientStart;
            item.BackgroundGradient.EndColor = ColorsSet.WeightViewerBackGradientEnd;
        }

        public static void ResetWeightViewerColors(Resco.UIElements.UIUserPanel item)
        {            
            item.BackColor = System.Drawing.Color.Transparent;
            item.BackgroundGradient.StartColor = System.Drawing.Color.Transparent;
            item.BackgroundGradient.EndColor = System.Drawing.Color.Transparent;
        }

        delegate Form getParentDelegate(Control control);
        
        /// <summary>
        /// Returns null for a null control, otherwise the top-level control read on the control's
        /// own thread; the cast throws if that control is not a Form.
        /// </summary>
        private static Form getParent(Control control)
        {
            if (control == null)
            {
                return null;
            }
            if (control.InvokeRequired)
            {
                return (Form)control.Invoke(new getParentDelegate(getParent), new object[] { control });
            }
            return (Form)control.TopLevelControl;
        }

        public static void ClearDataContext(UIPanel uiPanel)
        {
            try
            {
                // Calls from other threads re-enter this method through Invoke on the panel's
                // thread.
                if (uiPanel.InvokeRequired)
                {
                    uiPanel.Invoke(new clearDataContextDelegate(ClearDataContext), new object[] { uiPanel });
                }
                else
                {
                    uiPanel.DataContext = null;
                    // Only direct children with at least one binding get their text blanked;
                    // unbound children and deeper descendants keep theirs.
                    for (int i = 0; i < uiPanel.Children.Count; i++)
                    {
                        if (uiPanel.Children[i].DataBindings.Count != 0)
                        {
                            uiPanel.Children[i].Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private delegate void updateDataContextDelegate(UIPanel uiPanel, object dataContext);

        public static void UpdateDataContext(UIPanel uiPanel, object dataContext)
        {
            try
            {
                if (uiPanel.InvokeRequired)
                {
                    uiPanel.Invoke(new updateDataContextDelegate(UpdateDataContext), new object[] { uiPanel, dataContext });
                }
                else
                {
                    uiPanel.DataContext = null;
                    uiPanel.DataContext = dataContext;
                    // A null dataContext ends with ClearDataContext, so the bound children's text
                    // is blanked as well.
                    if (uiPanel.DataContext == null)
                    {
                        ClearDataContext(uiPanel);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        /// <summary>
        /// Returns true only for a non-null true; false and null both give false.
        /// </summary>
        public static bool GetItemEnabled(bool? item1)
        {
            if (item1==true && item1.HasValue)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// check if exists file cfgpwd.txt
        /// </summary>
        public static bool PasswordProtectedTerminal
        {
            get
            {
                // The terminal counts as password protected when cfgpwd.txt exists directly in the
                // system folder.
                return (File.Exists(EnvironmentInfo.Instance.SystemFolder + @"\cfgpwd.txt"));
            }
        }
    }
}
