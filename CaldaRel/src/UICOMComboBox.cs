/*
 * Fills a combo box with Command.GetCOMList each time it gains a parent, skipping design-time
 * hosts; any error is logged rather than thrown.
 */
using System;

namespace CaldaRel
{
  /// <summary>
  /// User control for allowing users to select a value for COM setting
  /// </summary>
  public class UICOMComboBox : Resco.UIElements.UIComboBox
  {

    public UICOMComboBox()
    {
      ParentChanged += new EventHandler(UICOMComboBox_ParentChanged);
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      ParentChanged -= new EventHandler(UICOMComboBox_ParentChanged);
    }

    private void UICOMComboBox_ParentChanged(object sender, EventArgs e)
    {
      try {
        // Being removed from a parent also raises ParentChanged, so this avoids reloading the list
        // then.
        if (this.Parent == null)
          return;
        // A control with no Site is a runtime instance and always loads the list; a sited one
        // loads only outside the designer.
        if (this.Site == null || (this.Site != null && !this.Site.DesignMode))  
          this.DataSource = Command.GetCOMList().ToArray();
      }
      catch (Exception ex) {
				Log.LogFile.StoreError(ex);
			}
    }
  }
}
