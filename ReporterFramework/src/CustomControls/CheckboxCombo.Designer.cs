namespace CustomControls
{
    partial class CheckboxCombo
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
            this.txtValue = new System.Windows.Forms.TextBox();
            this.chklstValues = new System.Windows.Forms.CheckedListBox();
            this.ctxmnuChkLst = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBk = new System.Windows.Forms.TextBox();
            this.pbList = new System.Windows.Forms.PictureBox();
            this.pbClear = new System.Windows.Forms.PictureBox();
            this.cmbHelper = new System.Windows.Forms.ComboBox();
            this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxmnuChkLst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).BeginInit();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtValue.Location = new System.Drawing.Point(3, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(161, 13);
            this.txtValue.TabIndex = 0;
            this.txtValue.TabStop = false;
            this.txtValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtValue_MouseClick);
            // 
            // chklstValues
            // 
            this.chklstValues.CheckOnClick = true;
            this.chklstValues.ContextMenuStrip = this.ctxmnuChkLst;
            this.chklstValues.FormattingEnabled = true;
            this.chklstValues.Location = new System.Drawing.Point(0, 19);
            this.chklstValues.Name = "chklstValues";
            this.chklstValues.Size = new System.Drawing.Size(197, 79);
            this.chklstValues.TabIndex = 6;
            this.chklstValues.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstValues_ItemCheck);
            // 
            // ctxmnuChkLst
            // 
            this.ctxmnuChkLst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkAllToolStripMenuItem,
            this.uncheckAllToolStripMenuItem});
            this.ctxmnuChkLst.Name = "ctxmnuChkLst";
            this.ctxmnuChkLst.Size = new System.Drawing.Size(153, 70);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // txtBk
            // 
            this.txtBk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBk.Location = new System.Drawing.Point(0, 0);
            this.txtBk.Name = "txtBk";
            this.txtBk.Size = new System.Drawing.Size(197, 20);
            this.txtBk.TabIndex = 7;
            this.txtBk.Resize += new System.EventHandler(this.txtBk_Resize);
            // 
            // pbList
            // 
            this.pbList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbList.Image = global::ReporterFramework.Properties.Resources.filterDropDown;
            this.pbList.Location = new System.Drawing.Point(185, 1);
            this.pbList.Name = "pbList";
            this.pbList.Size = new System.Drawing.Size(11, 18);
            this.pbList.TabIndex = 8;
            this.pbList.TabStop = false;
            this.pbList.Click += new System.EventHandler(this.pbList_Click);
            // 
            // pbClear
            // 
            this.pbClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClear.Location = new System.Drawing.Point(169, 1);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(16, 18);
            this.pbClear.TabIndex = 9;
            this.pbClear.TabStop = false;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            this.pbClear.MouseHover += new System.EventHandler(this.pbClear_MouseHover);
            // 
            // cmbHelper
            // 
            this.cmbHelper.FormattingEnabled = true;
            this.cmbHelper.Location = new System.Drawing.Point(33, 0);
            this.cmbHelper.Name = "cmbHelper";
            this.cmbHelper.Size = new System.Drawing.Size(121, 21);
            this.cmbHelper.TabIndex = 10;
            this.cmbHelper.Visible = false;
            // 
            // uncheckAllToolStripMenuItem
            // 
            this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
            this.uncheckAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllToolStripMenuItem_Click);
            // 
            // CheckboxCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbClear);
            this.Controls.Add(this.pbList);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.txtBk);
            this.Controls.Add(this.cmbHelper);
            this.Controls.Add(this.chklstValues);
            this.Name = "CheckboxCombo";
            this.Size = new System.Drawing.Size(197, 78);
            this.ctxmnuChkLst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.CheckedListBox chklstValues;
        private System.Windows.Forms.TextBox txtBk;
        private System.Windows.Forms.PictureBox pbList;
        private System.Windows.Forms.PictureBox pbClear;
        private System.Windows.Forms.ContextMenuStrip ctxmnuChkLst;
        private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbHelper;
        private System.Windows.Forms.ToolStripMenuItem uncheckAllToolStripMenuItem;
    }
}
