namespace CommonUtils.Sensors
{
  partial class SelectionSecuritySensor
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionSecuritySensor));
      this.tlpCredentials = new System.Windows.Forms.TableLayoutPanel();
      this.lblMain = new System.Windows.Forms.Label();
      this.ssProgress = new CommonUtils.Sensors.SecuritySensorProgress();
      this.lblCompsCount = new System.Windows.Forms.Label();
      this.pbStatus = new System.Windows.Forms.PictureBox();
      this.tlpCredentials.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
      this.SuspendLayout();
      // 
      // tlpCredentials
      // 
      this.tlpCredentials.ColumnCount = 1;
      this.tlpCredentials.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpCredentials.Controls.Add(this.lblMain, 0, 1);
      this.tlpCredentials.Controls.Add(this.ssProgress, 0, 2);
      this.tlpCredentials.Controls.Add(this.lblCompsCount, 0, 3);
      this.tlpCredentials.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpCredentials.Location = new System.Drawing.Point(34, 0);
      this.tlpCredentials.Name = "tlpCredentials";
      this.tlpCredentials.RowCount = 5;
      this.tlpCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpCredentials.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpCredentials.Size = new System.Drawing.Size(181, 71);
      this.tlpCredentials.TabIndex = 46;
      // 
      // lblMain
      // 
      this.lblMain.AutoSize = true;
      this.lblMain.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblMain.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lblMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMain.Location = new System.Drawing.Point(3, 5);
      this.lblMain.Name = "lblMain";
      this.lblMain.Size = new System.Drawing.Size(175, 20);
      this.lblMain.TabIndex = 9;
      this.lblMain.Text = ".";
      this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ssProgress
      // 
      this.ssProgress.BackColor = System.Drawing.Color.White;
      this.ssProgress.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ssProgress.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ssProgress.Location = new System.Drawing.Point(3, 28);
      this.ssProgress.Name = "ssProgress";
      this.ssProgress.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.ssProgress.ProgressColor1 = System.Drawing.Color.Crimson;
      this.ssProgress.ProgressColor2 = System.Drawing.Color.White;
      this.ssProgress.ProgressHint = null;
      this.ssProgress.ProgressValue = 0;
      this.ssProgress.Size = new System.Drawing.Size(175, 14);
      this.ssProgress.TabIndex = 10;
      // 
      // lblCompsCount
      // 
      this.lblCompsCount.AutoSize = true;
      this.lblCompsCount.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblCompsCount.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCompsCount.Font = new System.Drawing.Font("Arial", 8.25F);
      this.lblCompsCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCompsCount.Location = new System.Drawing.Point(3, 45);
      this.lblCompsCount.Name = "lblCompsCount";
      this.lblCompsCount.Size = new System.Drawing.Size(175, 20);
      this.lblCompsCount.TabIndex = 11;
      this.lblCompsCount.Text = "0 Computers";
      // 
      // pbStatus
      // 
      this.pbStatus.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pbStatus.Dock = System.Windows.Forms.DockStyle.Left;
      this.pbStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbStatus.Image")));
      this.pbStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbStatus.InitialImage = null;
      this.pbStatus.Location = new System.Drawing.Point(0, 0);
      this.pbStatus.Name = "pbStatus";
      this.pbStatus.Size = new System.Drawing.Size(34, 71);
      this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pbStatus.TabIndex = 47;
      this.pbStatus.TabStop = false;
      // 
      // SecuritySensor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpCredentials);
      this.Controls.Add(this.pbStatus);
      this.Name = "SecuritySensor";
      this.Size = new System.Drawing.Size(215, 71);
      this.tlpCredentials.ResumeLayout(false);
      this.tlpCredentials.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tlpCredentials;
    private System.Windows.Forms.Label lblMain;
    private System.Windows.Forms.Label lblCompsCount;
    private System.Windows.Forms.PictureBox pbStatus;
    private SecuritySensorProgress ssProgress;

  }
}
