namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
	partial class DetailViewsMultiple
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailViewsMultiple));
			this.DetailViewWebBrowser = new ManagedCoreUI.LanguardWebBrowser();
			this.SuspendLayout();
			// 
			// DetailViewWebBrowser
			// 
			resources.ApplyResources(this.DetailViewWebBrowser, "DetailViewWebBrowser");
			this.DetailViewWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.DetailViewWebBrowser.Name = "DetailViewWebBrowser";
			this.DetailViewWebBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.DetailViewWebBrowser_Navigating);
			// 
			// DetailViewsMultiple
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.DetailViewWebBrowser);
			this.Name = "DomainMultiple";
			this.SizeChanged += new System.EventHandler(this.DomainMultiple_SizeChanged);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.WebBrowser DetailViewWebBrowser;
	}
}
