/*
 * Turns the scale's raw error codes into rows for a list panel and lets the user clear them, and
 * also holds the small row types used by the check list. ScaleErroListPanel.Init stores the scale
 * and asks it for its error codes and whether clearing is allowed. It maps those codes to
 * ScaleError rows and binds them to the list. The clear button resets the errors and then repeats
 * that refresh, so Init must run before the button is pressed.
 */
namespace CbScaleConfiguration.Panel
{
    using System;
    using System.Collections.Generic;
    using Resco.UIElements;
    using CbScaleConfiguration.Template;
    using TelriVan;
    using System.Windows.Forms;
    using Resco.Drawing;
    using Log;
    using Resource = CbScaleConfiguration.Resource;

    internal partial class ScaleErroListPanel : UIUserPanel
    {
        #region Variable

        private TelriVan.Scale pScale;

        #endregion

        #region Constructor

        public ScaleErroListPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Function

        public void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            // Starts true so the clear button shows unless the scale's GetErrorList sets the flag
            // to false through the ref argument.
            bool canClear = true;
            pLstError.DataSource = GetErrorList(pScale.GetErrorList(ref canClear));
            pBtnClear.Visible = canClear;
        }

        private List<ScaleError> GetErrorList(List<string> list)
        {
            List<ScaleError> listErr = new List<ScaleError>();

            foreach (string err in list)
            {
                // Each raw code becomes a display code plus a resource text, and the trailing
                // letter is dropped from the display code. So "1A" and "1D" both show as "1" with
                // the same text, while "8A" and "8D" show as "8" with different texts. Codes not
                // listed are skipped, so the result can be shorter than the input, and an empty
                // input gives an empty list.
                switch (err)
                {
                    case "1A": listErr.Add(new ScaleError("1", Resource.Resource.Code1_ANALOGUE)); break;
                    case "1D": listErr.Add(new ScaleError("1", Resource.Resource.Code1_ANALOGUE)); break;
                    case "6": listErr.Add(new ScaleError("6", Resource.Resource.Code6_DIGITAL)); break;
                    case "7": listErr.Add(new ScaleError("7", Resource.Resource.Code7_DIGITAL)); break;
                    case "8A": listErr.Add(new ScaleError("8", Resource.Resource.Code8_ANALOGUE)); break;
                    case "8D": listErr.Add(new ScaleError("8", Resource.Resource.Code8_DIGITAL)); break;
                    case "9": listErr.Add(new ScaleError("9", Resource.Resource.Code9_DIGITAL)); break;
                    case "10": listErr.Add(new ScaleError("10", Resource.Resource.Code10_DIGITAL)); break;
                    case "11": listErr.Add(new ScaleError("11", Resource.Resource.Code11_DIGITAL)); break;
                    case "12": listErr.Add(new ScaleError("12", Resource.Resource.Code12_DIGITAL)); break;
                    case "21": listErr.Add(new ScaleError("21", Resource.Resource.Code21_DIGITAL)); break;
                    // An empty code still yields a row, with an empty code and the Code0 text.
                    case "": listErr.Add(new ScaleError("", Resource.Resource.Code0)); break;
                    default: break;
                }
            }
            return listErr;
        }

        #endregion

        #region Event

        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            // Any exception from resetting or reloading is logged and swallowed, so the cursor is
            // always restored below; if either call throws, the list keeps its previous rows.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                pScale.ResetError();
                bool canClear = true;
                pLstError.DataSource = GetErrorList(pScale.GetErrorList(ref canClear));
                pBtnClear.Visible = canClear;
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion
    }

    /// <summary>
    /// Row object pairing the code shown to the user with its error text; both start empty.
    /// </summary>
    class ScaleError
    {
        #region Variable

        private string pCode = string.Empty;

        private string pError = string.Empty;

        #endregion

        #region Property

        public string Code { get { return pCode; } set { pCode = value; } }

        public string Error { get { return pError; } set { pError = value; } }

        #endregion

        #region Constractor

        public ScaleError(string code, string error)
        {
            pCode = code;
            pError = error;
        }

        #endregion
    }

    internal partial class CheckScalePanel : UIUserPanel
    {

        #region Property

        public string TitleLabel { get { return pLblTitle.Text; } set { pLblTitle.Text = value; } }
        #endregion

        public CheckScalePanel()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Pairs a name with a checked flag that starts false and changes only through Checked.
    /// </summary>
    class ScaleCheck
    {
        #region Variable

        private bool pChecked = false;

        private string pName = string.Empty;

        #endregion

        #region Property

        public string Name { get { return pName; } set { pName = value; } }

        public bool Checked { get { return pChecked; } set { pChecked = value; } }

        #endregion

        #region Constructor

        public ScaleCheck(string name)
        {
            pName = name;
        }

        #endregion
    }
}
