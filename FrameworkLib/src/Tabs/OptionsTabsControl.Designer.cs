namespace FrameworkLib.Tabs
{
    partial class OptionsTabsControl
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
            this.pnlBottomBorder = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlOptionsTabs = new System.Windows.Forms.Panel();
            this.btnScrollRight = new System.Windows.Forms.Button();
            this.btnScrollLeft = new System.Windows.Forms.Button();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.pnlDescriptionBottomBorder = new System.Windows.Forms.Panel();
            this.pnlOptionsTabsContainer = new System.Windows.Forms.Panel();
            this.tabToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlOptionsTabs.SuspendLayout();
            this.pnlOptionsTabsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomBorder.Location = new System.Drawing.Point(0, 81);
            this.pnlBottomBorder.MaximumSize = new System.Drawing.Size(0, 1);
            this.pnlBottomBorder.MinimumSize = new System.Drawing.Size(0, 1);
            this.pnlBottomBorder.Name = "pnlBottomBorder";
            this.pnlBottomBorder.Size = new System.Drawing.Size(242, 1);
            this.pnlBottomBorder.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 70);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(242, 10);
            this.pnlTop.TabIndex = 7;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // pnlOptionsTabs
            // 
            this.pnlOptionsTabs.Controls.Add(this.btnScrollRight);
            this.pnlOptionsTabs.Controls.Add(this.btnScrollLeft);
            this.pnlOptionsTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptionsTabs.Location = new System.Drawing.Point(0, 0);
            this.pnlOptionsTabs.MaximumSize = new System.Drawing.Size(0, 70);
            this.pnlOptionsTabs.Name = "pnlOptionsTabs";
            this.pnlOptionsTabs.Size = new System.Drawing.Size(242, 70);
            this.pnlOptionsTabs.TabIndex = 8;
            // 
            // btnScrollRight
            // 
            this.btnScrollRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnScrollRight.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnScrollRight.FlatAppearance.BorderSize = 0;
            this.btnScrollRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollRight.Image = global::FrameworkLib.Properties.Resources.RightArrow_Enabled;
            this.btnScrollRight.Location = new System.Drawing.Point(217, 0);
            this.btnScrollRight.Name = "btnScrollRight";
            this.btnScrollRight.Size = new System.Drawing.Size(25, 70);
            this.btnScrollRight.TabIndex = 10;
            this.btnScrollRight.UseVisualStyleBackColor = true;
            this.btnScrollRight.Click += new System.EventHandler(this.btnScrollRight_Click);
            // 
            // btnScrollLeft
            // 
            this.btnScrollLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScrollLeft.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnScrollLeft.FlatAppearance.BorderSize = 0;
            this.btnScrollLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollLeft.Image = global::FrameworkLib.Properties.Resources.LeftArrow_Enabled;
            this.btnScrollLeft.Location = new System.Drawing.Point(0, 0);
            this.btnScrollLeft.Name = "btnScrollLeft";
            this.btnScrollLeft.Size = new System.Drawing.Size(25, 70);
            this.btnScrollLeft.TabIndex = 0;
            this.btnScrollLeft.UseVisualStyleBackColor = true;
            this.btnScrollLeft.Click += new System.EventHandler(this.btnScrollLeft_Click);
            // 
            // pnlDescription
            // 
            this.pnlDescription.BackColor = System.Drawing.Color.White;
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescription.Location = new System.Drawing.Point(0, CONST_TAB_WIDTH);
            this.pnlDescription.MaximumSize = new System.Drawing.Size(0, 30);
            this.pnlDescription.MinimumSize = new System.Drawing.Size(0, 30);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(242, 30);
            this.pnlDescription.TabIndex = 8;
            // 
            // pnlDescriptionBottomBorder
            // 
            this.pnlDescriptionBottomBorder.BackColor = System.Drawing.Color.White;
            this.pnlDescriptionBottomBorder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescriptionBottomBorder.Location = new System.Drawing.Point(0, 110);
            this.pnlDescriptionBottomBorder.MaximumSize = new System.Drawing.Size(0, 1);
            this.pnlDescriptionBottomBorder.MinimumSize = new System.Drawing.Size(0, 1);
            this.pnlDescriptionBottomBorder.Name = "pnlDescriptionBottomBorder";
            this.pnlDescriptionBottomBorder.Size = new System.Drawing.Size(242, 1);
            this.pnlDescriptionBottomBorder.TabIndex = 9;
            // 
            // pnlOptionsTabsContainer
            // 
            this.pnlOptionsTabsContainer.BackColor = System.Drawing.Color.White;
            this.pnlOptionsTabsContainer.Controls.Add(this.pnlBottomBorder);
            this.pnlOptionsTabsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptionsTabsContainer.Location = new System.Drawing.Point(0, 111);
            this.pnlOptionsTabsContainer.Name = "pnlOptionsTabsContainer";
            this.pnlOptionsTabsContainer.Size = new System.Drawing.Size(242, 82);
            this.pnlOptionsTabsContainer.TabIndex = 10;
            // 
            // OptionsTabsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlOptionsTabsContainer);
            this.Controls.Add(this.pnlDescriptionBottomBorder);
            this.Controls.Add(this.pnlDescription);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlOptionsTabs);
            this.MinimumSize = new System.Drawing.Size(242, CONST_TAB_HEIGHT);
            this.Name = "OptionsTabsControl";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(242, 194);
            this.Resize += new System.EventHandler(this.OptionsTabsControl_Resize);
            this.pnlOptionsTabs.ResumeLayout(false);
            this.pnlOptionsTabsContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlOptionsTabs;
        private System.Windows.Forms.Panel pnlDescription;
        private System.Windows.Forms.Panel pnlDescriptionBottomBorder;
        private System.Windows.Forms.Panel pnlBottomBorder;
        private System.Windows.Forms.Button btnScrollRight;
        private System.Windows.Forms.Button btnScrollLeft;
        private System.Windows.Forms.Panel pnlOptionsTabsContainer;
        private System.Windows.Forms.ToolTip tabToolTip;
    }
}
