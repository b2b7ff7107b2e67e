/*
 * A text box item whose control opens a date dialog when clicked. Confirming the dialog writes the
 * dialog's date text back into the control and keeps its DateTime for DateTimeValue.
 */
using System;
using DBLib;
using Resco.UIElements;

namespace AdvUIDataManager
{
    public class DateItem : TextBoxItem
    {
        private AdvUIControls.DateTimeComponent.DateForm pForm;
        private DateTime pDateTime;
        /// <summary>
        /// Holds default(DateTime) until the dialog is first closed with a result other than
        /// Cancel; typing into the text box does not change it.
        /// </summary>
        public DateTime DateTimeValue
        {
            get
            {
               return pDateTime;
            }
        }

        protected override UIControl CreateUIControl()
        {
            UIControl uiControl = base.CreateUIControl();
            // Every control created for this item opens the date dialog on click.
            uiControl.Click += new UIMouseEventHandler(uiControl_Click);

            return uiControl;
        }

        private void uiControl_Click( object sender, UIMouseEventArgs e )
        {
            try
            {	  
                pForm = new AdvUIControls.DateTimeComponent.DateForm();                
                // The dialog starts from whatever text the clicked control currently shows.
                pForm.Date = ((UIControl)sender).Text;
                pForm.ShowDialog();
                pForm.Dispose();
                if (pForm.DialogResult != System.Windows.Forms.DialogResult.Cancel)
                {
                    UIControl.Text = pForm.Date;
                    pDateTime = pForm.DateTimeValue;
                }
            }
            catch(Exception exc)
            {
                Log.LogFile.ShowError( exc );
            }
        }

        public override void Dispose()
        {
            // A new delegate for the same target and method compares equal to the one added in
            // CreateUIControl, so this removes that subscription.
            UIControl.Click -=  new UIMouseEventHandler(uiControl_Click);
            base.Dispose();
        }
    }
}
