/*
 * Shows a status picture beside a title label, a SecuritySensorProgress bar and a count label
 * stacked in a one-column table. Each child is exposed through a property, and their clicks are
 * funnelled into one SensorClick event.
 */
using System;
using System.Windows.Forms;

namespace CommonUtils.Sensors
{
  public partial class SelectionSecuritySensor : UserControl
  {
    public delegate void ClickDelegate(object sender, EventArgs e);
    public event ClickDelegate SensorClick;


    public Label LBLMain
    {
      get { return lblMain; }
      set { lblMain = value; }
    }

    public Label LBLDescription
    {
      get { return lblCompsCount; }
      set { lblCompsCount = value; }
    }

    public SecuritySensorProgress SSProgress
    {
      get { return ssProgress; }
      set { ssProgress = value; }
    }

    public PictureBox PBStatus
    {
      get { return pbStatus; }
      set { pbStatus = value; }
    }

    public SelectionSecuritySensor()
    {
      InitializeComponent();

      // The labels and the progress bar's own SensorClick share one handler, so subscribers see a
      // single event. Sender is the control that first raised the click, and pbStatus is not
      // wired.
      lblMain.Click += new EventHandler(Sensor_Click);
      lblCompsCount.Click += new EventHandler(Sensor_Click);
      ssProgress.SensorClick += new SecuritySensorProgress.ClickDelegate(Sensor_Click);
    }

    public void OnClick(object sender, EventArgs e)
    {
      if (this.SensorClick != null)
        this.SensorClick(sender, e);
    }

    private void Sensor_Click(object sender, EventArgs e)
    {
      if (this.SensorClick != null)
        this.SensorClick(sender, e);
    }
  }
}
