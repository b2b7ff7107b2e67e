/*
 * Menu panel for one scale that opens a modal configuration dialog for each button. Init must run
 * first: it keeps the scale in pScale, and every click handler passes that same instance to the
 * dialog it creates, so before Init they would pass null. Each handler shows a wait cursor, builds
 * its dialog, passes the scale, and blocks in ShowDialog until the dialog closes. Any exception
 * goes to Log.LogFile.ShowError instead of escaping the event, and the cursor is reset after the
 * try/catch.
 */
using System;
using TelriVan;
using CbScaleConfiguration.Form.Scale;

namespace CbScaleConfiguration.Panel.SumScale
{
   partial class CfgSumScaleMenu : Resco.UIElements.UIUserPanel
   {
      /// <summary>
      /// The scale shared with every dialog opened from this menu; only Init sets it.
      /// </summary>
      private Scale pScale;

      public CfgSumScaleMenu()
      {
         InitializeComponent();
      }

      public void Init(Scale scale)
      {
         pScale = scale;
         // Appends rather than replaces, so the title keeps the text loaded from resources in
         // front of the name; calling Init twice would append the name twice. A null scale throws
         // here.
         pLblTitle.Text +=  pScale.InstanceName.ToString();
      }

      private void pBtnFeautures_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         // Set before construction, so the wait cursor also covers building the dialog and its
         // Init call.
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
           var dialog = new FeaturesForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            // The error is passed to ShowError and not rethrown, so the line after the catch still
            // restores the default cursor.
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pBtnSpecific_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            // Fully qualified because this form sits in the SumScale sub-namespace, which the
            // using directives at the top do not import.
            var dialog = new CbScaleConfiguration.Form.Scale.SumScale.SpecificCfgSumForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pBtnTare_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            var dialog = new TareForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pZero_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            var dialog = new ZeroForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pBtnStability_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            var dialog = new CbScaleConfiguration.Form.Scale.SumScale.SumStabilityForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pSecondary_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            var dialog = new SecondaryForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pBtnFields_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            var dialog = new FieldsForm();
            dialog.Init(pScale);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }

      private void pBtnSettings_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
      {
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
         try
         {
            // Unlike the other handlers, the scale goes in through the constructor and no Init
            // call follows; the second argument is the negated IsLegalInstrument flag.
            var dialog = new CbScaleConfiguration.Form.Scale.SumSettingForm(pScale, !EVDELIX.EVDELIX.IsLegalInstrument);
            dialog.ShowDialog();
         }
         catch (Exception exc)
         {
            Log.LogFile.ShowError(exc);
         }
         System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      }
   }
}
