namespace CommonUtils.Sensors
{
  partial class SecuritySensorProgress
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
      this.components = new System.ComponentModel.Container();
      this.pnlBorder = new System.Windows.Forms.Panel();
      this.pnlProgress = new System.Windows.Forms.Panel();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      // 
      // pnlBorder
      // 
      this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlBorder.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlBorder.Location = new System.Drawing.Point(0, 0);
      this.pnlBorder.Name = "pnlBorder";
      this.pnlBorder.Size = new System.Drawing.Size(299, 19);
      this.pnlBorder.TabIndex = 0;
      this.pnlBorder.Click += new System.EventHandler(this.pnlProgress_Click);
      this.pnlBorder.SizeChanged += new System.EventHandler(this.pnlBorder_SizeChanged);
      // 
      // pnlProgress
      // 
      this.pnlProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.pnlProgress.BackColor = System.Drawing.Color.Red;
      this.pnlProgress.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlProgress.Location = new System.Drawing.Point(1, 1);
      this.pnlProgress.Name = "pnlProgress";
      this.pnlProgress.Size = new System.Drawing.Size(104, 17);
      this.pnlProgress.TabIndex = 1;
      this.pnlProgress.Click += new System.EventHandler(this.pnlProgress_Click);
      // 
      // SecuritySensorProgress
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pnlProgress);
      this.Controls.Add(this.pnlBorder);
      this.Name = "SecuritySensorProgress";
      this.Size = new System.Drawing.Size(299, 19);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlBorder;
    private System.Windows.Forms.Panel pnlProgress;
    private System.Windows.Forms.ToolTip toolTip;
  }
}
