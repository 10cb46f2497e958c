/*
 * Draws a percentage bar: a bordered panel fills the control, and an inner panel is sized to the
 * share given by the progress value. Setters only store values, so nothing changes on screen until
 * UpdateProgressValue runs, either when called directly or after the border panel resizes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorveRio;

namespace CommonUtils.Sensors
{
  public partial class SecuritySensorProgress : UserControl
  {
    public delegate void ClickDelegate(object sender, EventArgs e);
    public event ClickDelegate SensorClick;

    public Color ProgressColor1 { get; set; }
    public Color ProgressColor2 { get; set; }
    public int ProgressValue { get; set; }
    public string ProgressHint { get; set; }

    public SecuritySensorProgress()
    {
      InitializeComponent();
      ProgressColor1 = Color.Red;
      ProgressColor2 = Color.White;
      ProgressValue = 0;

      UpdateProgressValue();
    }

    public void OnClick(object sender, EventArgs e)
    {
      if (this.SensorClick != null)
        this.SensorClick(sender, e);
    }

    private void pnlProgress_Click(object sender, EventArgs e)
    {
      if (this.SensorClick != null)
        this.SensorClick(sender, e);
    }

    public void UpdateProgressValue()
    {
      UpdateProgressValue(ProgressValue);
    }

    public void UpdateProgressValue(int progress)
    {
      try
      {
        this.BackColor = ProgressColor2;
        pnlBorder.BackColor = ProgressColor2;
        pnlProgress.BackColor = ProgressColor1;
        // Subtracting 2 leaves out the one-pixel border on each side, which matches the inner
        // panel's (1, 1) offset. Integer division truncates: 35 with a 299-pixel border gives 35 *
        // 297 / 100 = 103.
        pnlProgress.Width = (progress * (pnlBorder.Width - 2)) / 100;
        toolTip.SetToolTip(pnlProgress, this.ProgressHint);
        toolTip.SetToolTip(pnlBorder, this.ProgressHint);
      }
      catch (Exception e)
      {
        LANDETROLog.LogError("Exception caught: {0}", e.Message);
      }
    }

    private void pnlBorder_SizeChanged(object sender, EventArgs e)
    {
      UpdateProgressValue();
    }

  }
}
