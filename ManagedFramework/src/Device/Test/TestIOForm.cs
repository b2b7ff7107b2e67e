/*
 * Full-screen test screen with one square button per digital input and output listed by IOManager,
 * shown red with white text while the signal is on. Buttons are created once in the constructor
 * and found later by name, "IN" or "OUT" followed by the number. Clicking an output toggles it
 * through IOManager and repaints it. Input changes arrive through the static
 * IOManager.StatusChanged event, subscribed on creation and dropped when the form closes.
 */
namespace ManagedFramework.Device.Test
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using Resco.Controls.CommonControls;
  using Resco.Controls.OutlookControls;

  using IOManager = ManagedFramework.Device.IO.IOManager;
  using Resource = ManagedFramework.Localization.Resources.Resource;

  public class TestIOForm : Form
  {
    private IContainer components;
    private TransparentLabel lblOutput;
    private TransparentLabel lblInput;
    private Button buttonClose;

    public TestIOForm()
    {
      InitializeComponent();
      // Localised texts replace the initial captions, so this must follow InitializeComponent.
      initResources();
      // Buttons are placed below the labels, so the labels must be positioned first.
      this.DesignButtons();

      // The event is static, so the form stays subscribed until TestIOForm_Closing removes the
      // handler.
      IOManager.StatusChanged += new IOManager.StatusChangedHandler(this.IOManager_StatusChanged);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.lblOutput = new TransparentLabel();
      this.lblInput = new TransparentLabel();
      this.buttonClose = new Button();
      ((ISupportInitialize)this.lblOutput).BeginInit();
      ((ISupportInitialize)this.lblInput).BeginInit();
      this.SuspendLayout();
      // 
      // lblOutput
      // 
      this.lblOutput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      this.lblOutput.AutoSize = false;
      this.lblOutput.Font = new Font("Tahoma", 12F, FontStyle.Bold);
      this.lblOutput.ForeColor = Color.Black;
      this.lblOutput.Location = new Point(5, 230);
      this.lblOutput.Name = "lblOutput";
      this.lblOutput.Size = new Size(630, 20);
      this.lblOutput.Text = "OUTPUT LIST";
      this.lblOutput.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
      // 
      // lblInput
      // 
      this.lblInput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.lblInput.AutoSize = false;
      this.lblInput.Font = new Font("Tahoma", 12F, FontStyle.Bold);
      this.lblInput.ForeColor = Color.Black;
      this.lblInput.Location = new Point(5, 5);
      this.lblInput.Name = "lblInput";
      this.lblInput.Size = new Size(630, 20);
      this.lblInput.Text = "INPUT LIST";
      this.lblInput.TextAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
      // 
      // buttonClose
      // 
      this.buttonClose.Location = new Point(521, 5);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new Size(72, 34);
      this.buttonClose.TabIndex = 2;
      this.buttonClose.Text = "X";
      this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
      // 
      // TestIOForm
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = Color.WhiteSmoke;
      this.ClientSize = new Size(640, 480);
      this.ControlBox = false;
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.lblOutput);
      this.Controls.Add(this.lblInput);
      this.FormBorderStyle = FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TestIOForm";
      this.Text = "Test I/O";
      this.WindowState = FormWindowState.Maximized;
      this.Closing += new CancelEventHandler(this.TestIOForm_Closing);
      ((ISupportInitialize)this.lblOutput).EndInit();
      ((ISupportInitialize)this.lblInput).EndInit();
      this.ResumeLayout(false);
    }

    private void initResources()
    {
      lblInput.Text = Resource.lblInput;
      lblOutput.Text = Resource.lblOutput;
    }

    #region Design
    private void DesignButtons()
    {
      SuspendLayout();

      var iL = IOManager.InputList();
      var oL = IOManager.OutputList();

      for (int i = 0; i < iL.Count; i++)
      {
        AddInputButton(iL[i]);
      }

      for (int i = 0; i < oL.Count; i++)
      {
        AddOutputButton(oL[i]);
      }

      ResumeLayout();
    }

    private void AddInputButton(string number)
    {
      var rowInput  = GetNRiga(number);
      var colInput = GetNColonna(number);

      var button = new ImageButton();
      button.BorderCornerSize = 0;
      button.ButtonStyle = ImageButton.ButtonType.Flat;
      button.BackColor = button.PressedBackColor = Color.Transparent;
      button.ForeColor = button.PressedForeColor = Color.Black;
      button.BorderColor = button.PressedBorderColor = Color.Transparent;
      button.Font = new Font("Tahoma", 11, FontStyle.Bold);

      button.Size = new Size(40, 40);
      // Each grid cell is 45 pixels, a 40-pixel button plus a 5-pixel gap, offset 5 from the left
      // and from the label's bottom; e.g. "23" sits at row 2, column 2, at x 95 and y 25 + 90 + 5
      // = 120.
      button.Location = new Point(((5 + button.Width) * colInput) + 5, (lblInput.Top + lblInput.Height) + ((5 + button.Height) * rowInput) + 5);
      button.Name = "IN" + number;
      button.Text = number;
      button.VistaButtonInflate = new Size(-1, -1);

      SetButton(button, IOManager.GetInput(number));

      Controls.Add(button);
    }

    private void AddOutputButton(string number)
    {
      var rowInput = GetNRiga(number);
      var colInput = GetNColonna(number);

      var button = new ImageButton();
      button.BorderCornerSize = 0;
      button.ButtonStyle = ImageButton.ButtonType.Flat;
      button.BackColor = button.PressedBackColor = Color.Transparent;
      button.ForeColor = button.PressedForeColor = Color.Black;
      // Outputs differ from inputs only in the dark grey border and the click handler attached
      // below.
      button.BorderColor = button.PressedBorderColor = Color.DarkGray;
      button.Font = new Font("Tahoma", 11, FontStyle.Bold);

      button.Size = new Size(40, 40);
      button.Location = new Point(((5 + button.Width) * colInput) + 5, (lblOutput.Top + lblOutput.Height) + ((5 + button.Height) * rowInput) + 5);
      button.Name = "OUT" + number;
      button.Text = number;
      button.VistaButtonInflate = new Size(-1, -1);

      button.Click += new EventHandler(Output_Click);

      SetButton(button, IOManager.GetOutput(number));

      Controls.Add(button);
    }

    /// <summary>
    /// With two or more characters the first digit is the row; a single digit is row 0, e.g. "12"
    /// gives row 1 and "5" row 0.
    /// </summary>
    private int GetNRiga(string number)
    {
      if (number.Length > 1)
        return int.Parse(number.Substring(0, 1));
      else
        return 0;
    }

    /// <summary>
    /// The column is the rest after the first digit minus one, or the single digit minus one, e.g.
    /// "12" gives column 1 and "5" column 4; non-numeric text throws FormatException.
    /// </summary>
    private int GetNColonna(string number)
    {
      if (number.Length > 1)
        return int.Parse(number.Substring(1)) - 1;
      else
        return int.Parse(number) - 1;
    }

    private void Output_Click(object sender, EventArgs e)
    {
      if (sender is ImageButton)
      {
        var button = ((ImageButton)sender);
        // Strips the "OUT" prefix from the button name to get the output number.
        var number = button.Name.Substring(3);
        // Reads the output, writes its inverse and repaints with that inverse without reading the
        // output back.
        var status = IOManager.GetOutput(number);
        IOManager.SetOutput(number, !status);
        SetButton(button, !status);
      }
    }

    #endregion

    private delegate void GraphicDelegate(string ID, bool Status);
    private void IOManager_StatusChanged(string ID, bool Status)
    {
      // When raised off the UI thread, the handler calls itself again through Invoke, which runs
      // it on the UI thread.
      if (this.InvokeRequired)
      {
        GraphicDelegate c = new GraphicDelegate(IOManager_StatusChanged);
        this.Invoke(c, new object[] { ID, Status });
      }
      else
      {
        // Only input buttons are updated; an ID with no matching button is ignored and any
        // exception during the update is swallowed.
        try
        {
          var button = GetInputButton(ID);
          if (button != null)
          {
            SetButton(button, Status);
          }
        }
        catch
        {
        }
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      IOManager.StatusChanged -= new IOManager.StatusChangedHandler(IOManager_StatusChanged);
      Close();
    }

    #region Privati
    /// <summary>
    /// Searches only the form's direct controls and returns the first ImageButton with that name,
    /// or null.
    /// </summary>
    private ImageButton GetButton(string name)
    {
      for (int i = 0; i < Controls.Count; i++)
      {
        if (Controls[i] is ImageButton && Controls[i].Name == name)
        {
          return (ImageButton)Controls[i];
        }
      }

      return null;
    }

    private ImageButton GetOutputButton(string number)
    {
      return GetButton("OUT" + number);
    }

    private ImageButton GetInputButton(string number)
    {
      return GetButton("IN" + number);
    }

    /// <summary>
    /// On shows red with white text; off returns to the transparent background and black text used
    /// at creation.
    /// </summary>
    private void SetButton(ImageButton button, bool state)
    {
      if (state)
      {
        button.BackColor = Color.Red;
        button.ForeColor = Color.White;
      }
      else
      {
        button.BackColor = Color.Transparent;
        button.ForeColor = Color.Black;
      }
    }

    #endregion

    private void TestIOForm_Closing(object sender, CancelEventArgs e)
    {
      IOManager.StatusChanged -= new IOManager.StatusChangedHandler(IOManager_StatusChanged);
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
