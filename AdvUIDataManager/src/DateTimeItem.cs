/*
 * Extends the text box item so that a click opens a date-time dialog in place of typing. On any
 * result other than Cancel, the dialog's Date string becomes the control's text and its DateTime
 * value is kept for DateTimeValue. DateTimeFromItem adds nothing to this behaviour.
 */
using System;
using System.Windows.Forms;

using Resco.UIElements;

using AdvUIControls;
using Log;

namespace AdvUIDataManager
{
    using DateTimeComponent = AdvUIControls.DateTimeComponent;

    public class DateTimeItem : TextBoxItem
    {
        private DateTimeComponent.DateTimeForm pForm;
        private DateTime pDateTime;

        /// <summary>
        /// Stays at default(DateTime) until a dialog closes with a result other than Cancel; typing
        /// into the text box never changes it.
        /// </summary>
        public DateTime DateTimeValue { get { return pDateTime; } }

        protected override UIControl CreateUIControl()
        {
            UIControl item = base.CreateUIControl();
            item.Click += new UIMouseEventHandler(uiControl_Click);

            return item;
        }

        private void uiControl_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                pForm = new DateTimeComponent.DateTimeForm(false);
                pForm.ShowDialog();
                if (pForm.DialogResult != DialogResult.Cancel)
                {
                    UIControl.Text = pForm.Date;
                    pDateTime = pForm.DateTimeValue;
                }
                // Reached only when no exception occurs; otherwise the error is shown through
                // LogFile.ShowError.
                pForm.Dispose();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        public override void Dispose()
        {
            this.UIControl.Click -= new UIMouseEventHandler(uiControl_Click);

            base.Dispose();
        }
    }

    public class DateTimeFromItem : DateTimeItem
    {
    }
}
