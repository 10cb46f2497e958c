namespace AnalyzeCatHardware.Panels
{
	partial class HardwareTypes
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwareTypes));
			this.imageListHardwareTypes = new System.Windows.Forms.ImageList(this.components);
			this.listViewTypes = new System.Windows.Forms.ListView();
			this.tmrChangeSelection = new System.Windows.Forms.Timer(this.components);
			this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// imageListHardwareTypes
			// 
			this.imageListHardwareTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListHardwareTypes.ImageStream")));
			this.imageListHardwareTypes.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListHardwareTypes.Images.SetKeyName(0, "NetworkAdapters16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(1, "usb_devices_16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(2, "Processor16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(3, "Storage16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(4, "Display16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(5, "Motherboard16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(6, "OtherDevices16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(7, "Drive16x16.png");
			this.imageListHardwareTypes.Images.SetKeyName(8, "Hardware_16x16.bmp");
			this.imageListHardwareTypes.Images.SetKeyName(9, "Memory16x16.png");
			// 
			// listViewTypes
			// 
			this.listViewTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.listViewTypes, "listViewTypes");
			this.listViewTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewTypes.HideSelection = false;
			this.listViewTypes.MultiSelect = false;
			this.listViewTypes.Name = "listViewTypes";
			this.listViewTypes.ShowGroups = false;
			this.listViewTypes.SmallImageList = this.imageListHardwareTypes;
			this.listViewTypes.UseCompatibleStateImageBehavior = false;
			this.listViewTypes.View = System.Windows.Forms.View.List;
			this.listViewTypes.SelectedIndexChanged += new System.EventHandler(this.listViewSoftwareTypes_SelectedIndexChanged);
			// 
			// tmrChangeSelection
			// 
			this.tmrChangeSelection.Interval = 350;
			this.tmrChangeSelection.Tick += new System.EventHandler(this.tmrChangeSelection_Tick);
			// 
			// progressLoading
			// 
			resources.ApplyResources(this.progressLoading, "progressLoading");
			this.progressLoading.Name = "progressLoading";
			this.progressLoading.Properties.LookAndFeel.SkinName = "Blue";
			this.progressLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.progressLoading.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
			this.progressLoading.Properties.ShowTitle = true;
			// 
			// HardwareTypes
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listViewTypes);
			this.Controls.Add(this.progressLoading);
			this.Name = "HardwareTypes";
			((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ImageList imageListHardwareTypes;
		private System.Windows.Forms.ListView listViewTypes;
		private System.Windows.Forms.Timer tmrChangeSelection;
		private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;
	}
}
