/*
 * Builds a 600 by 80 panel with a black one-pixel border, rounded corners and no scrolling,
 * holding one centred label in 26-point Tahoma whose Text is bound with an empty member path. The
 * constructor runs the layout setup once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CaldaRel
{
  /// <summary>
  /// Default template for the control element
  /// </summary>
  internal class DefaultTemplate : Resco.UIElements.UIUserPanel
  {
    private System.ComponentModel.IContainer components;
    private Resco.UIElements.UILabel pLblName;

    public DefaultTemplate()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      // No components container is created during setup, so this check keeps Dispose from failing
      // when it is still null.
      if (disposing && this.components != null) {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pLblName = new Resco.UIElements.UILabel();
      this.SuspendLayout();
      // 
      // pLblName
      // 
      this.pLblName.AutoSize = false;
      this.pLblName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
      this.pLblName.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
      this.pLblName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 572, 52);
      this.pLblName.Name = "pLblName";
      this.pLblName.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
      // 
      // DefaultTemplate
      // 
      this.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BorderColor = System.Drawing.Color.Black;
      this.BorderThickness = 1;
      this.Children.Add(this.pLblName);
      this.Padding = new Resco.UIElements.Thickness(3);
      this.RoundedCornerRadius = 10;
      this.Size = new System.Drawing.Size(600, 80);
      this.ResumeLayout();

    }
    #endregion

  }
}
