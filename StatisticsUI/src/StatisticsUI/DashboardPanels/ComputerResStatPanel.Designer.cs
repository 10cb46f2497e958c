namespace StatisticsUI.DashboardPanels
{
    partial class ComputerResStatPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComputerResStatPanel));
            this.lblNoComputers = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tlpMiddle = new System.Windows.Forms.TableLayoutPanel();
            this.lvResults = new System.Windows.Forms.ListView();
            this.pnlClient.SuspendLayout();
            this.tlpMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.tlpMiddle);
            this.pnlClient.Controls.Add(this.lblNoComputers);
            resources.ApplyResources(this.pnlClient, "pnlClient");
            // 
            // lblNoComputers
            // 
            resources.ApplyResources(this.lblNoComputers, "lblNoComputers");
            this.lblNoComputers.Name = "lblNoComputers";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "High severity16x16.ico");
            this.imageList1.Images.SetKeyName(1, "HighSecVuln16x16.png");
            this.imageList1.Images.SetKeyName(2, "02.16x16.png");
            this.imageList1.Images.SetKeyName(3, "03.16x16.png");
            this.imageList1.Images.SetKeyName(4, "04.16x16.png");
            this.imageList1.Images.SetKeyName(5, "05.16x16.png");
            this.imageList1.Images.SetKeyName(6, "06.16x16.png");
            this.imageList1.Images.SetKeyName(7, "07.16x16.png");
            this.imageList1.Images.SetKeyName(8, "08.16x16.png");
            this.imageList1.Images.SetKeyName(9, "09.16x16.png");
            this.imageList1.Images.SetKeyName(10, "10.16x16..png");
            this.imageList1.Images.SetKeyName(11, "11.16x16.png");
            this.imageList1.Images.SetKeyName(12, "12.16x16.png");
            // 
            // tlpMiddle
            // 
            resources.ApplyResources(this.tlpMiddle, "tlpMiddle");
            this.tlpMiddle.Controls.Add(this.lvResults, 1, 0);
            this.tlpMiddle.Name = "tlpMiddle";
            // 
            // lvResults
            // 
            this.lvResults.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.lvResults, "lvResults");
            this.lvResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvResults.CausesValidation = false;
            this.lvResults.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lvResults.FullRowSelect = true;
            this.lvResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvResults.HotTracking = true;
            this.lvResults.HoverSelection = true;
            this.lvResults.LargeImageList = this.imageList1;
            this.lvResults.MultiSelect = false;
            this.lvResults.Name = "lvResults";
            this.lvResults.SmallImageList = this.imageList1;
            this.lvResults.TileSize = new System.Drawing.Size(300, 20);
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Tile;
            this.lvResults.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvResults_ItemMouseHover);
            this.lvResults.Enter += new System.EventHandler(this.lvResults_Enter);
            this.lvResults.MouseHover += new System.EventHandler(this.lvResults_MouseHover);
            this.lvResults.Click += new System.EventHandler(this.lvResults_Click);
            // 
            // ComputerResStatPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Name = "ComputerResStatPanel";
            this.pnlClient.ResumeLayout(false);
            this.tlpMiddle.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNoComputers;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tlpMiddle;
        private System.Windows.Forms.ListView lvResults;
    }
}
