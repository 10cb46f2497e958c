using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace AutoUninstallValidation
{
    partial class ApplicabaleScheduleScans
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicabaleScheduleScans));
            this.headerPage2 = new System.Windows.Forms.Panel();
            this.pictureHeaderPage2 = new System.Windows.Forms.PictureBox();
            this.labelHeaderPage2Desc = new System.Windows.Forms.Label();
            this.labelHeaderPage2Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewSchedScans = new CommonUtils.VirtualListView();
            this.columnTarget = new System.Windows.Forms.ColumnHeader();
            this.columnProfile = new System.Windows.Forms.ColumnHeader();
            this.columnApps = new System.Windows.Forms.ColumnHeader();
            this.columnDescription = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripSS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniEditSS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCreateSS = new System.Windows.Forms.ToolStripMenuItem();
            this.mniViewAllSS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClose = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListSS = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
            this.btnOk = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.btnNewSS = new System.Windows.Forms.Button();
            this.labelNoSS = new System.Windows.Forms.Label();
            this.btnOpenSS = new System.Windows.Forms.Button();
            this.btnViewAll = new System.Windows.Forms.Button();
            this.btnViewAgentsWithAutoRMD = new System.Windows.Forms.Button();
            this.headerPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeaderPage2)).BeginInit();
            this.contextMenuStripSS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPage2
            // 
            resources.ApplyResources(this.headerPage2, "headerPage2");
            this.headerPage2.BackgroundImage = global::AutoUninstallValidation.Properties.Resources._555x66_TopBar;
            this.headerPage2.Controls.Add(this.pictureHeaderPage2);
            this.headerPage2.Controls.Add(this.labelHeaderPage2Desc);
            this.headerPage2.Controls.Add(this.labelHeaderPage2Title);
            this.headerPage2.Name = "headerPage2";
            // 
            // pictureHeaderPage2
            // 
            resources.ApplyResources(this.pictureHeaderPage2, "pictureHeaderPage2");
            this.pictureHeaderPage2.BackColor = System.Drawing.Color.Transparent;
            this.pictureHeaderPage2.Image = global::AutoUninstallValidation.Properties.Resources.ScheduledScan48x48;
            this.pictureHeaderPage2.Name = "pictureHeaderPage2";
            this.pictureHeaderPage2.TabStop = false;
            // 
            // labelHeaderPage2Desc
            // 
            resources.ApplyResources(this.labelHeaderPage2Desc, "labelHeaderPage2Desc");
            this.labelHeaderPage2Desc.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderPage2Desc.MaximumSize = new System.Drawing.Size(600, 0);
            this.labelHeaderPage2Desc.Name = "labelHeaderPage2Desc";
            // 
            // labelHeaderPage2Title
            // 
            resources.ApplyResources(this.labelHeaderPage2Title, "labelHeaderPage2Title");
            this.labelHeaderPage2Title.BackColor = System.Drawing.Color.Transparent;
            this.labelHeaderPage2Title.Name = "labelHeaderPage2Title";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // listViewSchedScans
            // 
            resources.ApplyResources(this.listViewSchedScans, "listViewSchedScans");
            this.listViewSchedScans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTarget,
            this.columnProfile,
            this.columnApps,
            this.columnDescription});
            this.listViewSchedScans.ContextMenuStrip = this.contextMenuStripSS;
            this.listViewSchedScans.FullRowSelect = true;
            this.listViewSchedScans.MultiSelect = false;
            this.listViewSchedScans.Name = "listViewSchedScans";
            this.listViewSchedScans.ShowItemToolTips = true;
            this.listViewSchedScans.SmallImageList = this.imageListSS;
            this.listViewSchedScans.UseCompatibleStateImageBehavior = false;
            this.listViewSchedScans.View = System.Windows.Forms.View.Details;
            this.listViewSchedScans.VirtualMode = true;
            this.listViewSchedScans.QueryItemToolTip += new CommonUtils.QueryItemToolTipHandler(this.listViewSchedScans_QueryItemText);
            this.listViewSchedScans.QueryItemImage += new CommonUtils.QueryItemImageHandler(this.listViewSchedScans_QueryItemImage);
            this.listViewSchedScans.QueryItemText += new CommonUtils.QueryItemTextHandler(this.listViewSchedScans_QueryItemText);
            this.listViewSchedScans.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewSchedScans_ColumnClick);
            this.listViewSchedScans.SelectedIndexChanged += new System.EventHandler(this.listViewSchedScans_SelectedIndexChanged);
            // 
            // columnTarget
            // 
            resources.ApplyResources(this.columnTarget, "columnTarget");
            // 
            // columnProfile
            // 
            resources.ApplyResources(this.columnProfile, "columnProfile");
            // 
            // columnApps
            // 
            resources.ApplyResources(this.columnApps, "columnApps");
            // 
            // columnDescription
            // 
            resources.ApplyResources(this.columnDescription, "columnDescription");
            // 
            // contextMenuStripSS
            // 
            this.contextMenuStripSS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEditSS,
            this.toolStripMenuItem1,
            this.mniCreateSS,
            this.mniViewAllSS,
            this.toolStripMenuItem2,
            this.mniClose});
            this.contextMenuStripSS.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStripSS, "contextMenuStripSS");
            this.contextMenuStripSS.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripSS_Opening);
            // 
            // mniEditSS
            // 
            this.mniEditSS.Name = "mniEditSS";
            resources.ApplyResources(this.mniEditSS, "mniEditSS");
            this.mniEditSS.Click += new System.EventHandler(this.mniEditSS_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniCreateSS
            // 
            this.mniCreateSS.Name = "mniCreateSS";
            resources.ApplyResources(this.mniCreateSS, "mniCreateSS");
            this.mniCreateSS.Click += new System.EventHandler(this.mniCreateSS_Click);
            // 
            // mniViewAllSS
            // 
            this.mniViewAllSS.Name = "mniViewAllSS";
            resources.ApplyResources(this.mniViewAllSS, "mniViewAllSS");
            this.mniViewAllSS.Click += new System.EventHandler(this.mniViewAllSS_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mniClose
            // 
            this.mniClose.Name = "mniClose";
            resources.ApplyResources(this.mniClose, "mniClose");
            this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
            // 
            // imageListSS
            // 
            this.imageListSS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSS.ImageStream")));
            this.imageListSS.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListSS.Images.SetKeyName(0, "1_16x16_16m.ico");
            this.imageListSS.Images.SetKeyName(1, "3_16x16_16m.ico");
            this.imageListSS.Images.SetKeyName(2, "App Uninstall 16x16.ico");
            this.imageListSS.Images.SetKeyName(3, "upArrow.ico");
            this.imageListSS.Images.SetKeyName(4, "downArrow.ico");
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.linkLabelHelp);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Name = "panel1";
            // 
            // linkLabelHelp
            // 
            resources.ApplyResources(this.linkLabelHelp, "linkLabelHelp");
            this.linkLabelHelp.Name = "linkLabelHelp";
            this.linkLabelHelp.TabStop = true;
            this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // splitter2
            // 
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // btnNewSS
            // 
            resources.ApplyResources(this.btnNewSS, "btnNewSS");
            this.btnNewSS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNewSS.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnNewSS.Name = "btnNewSS";
            this.btnNewSS.UseVisualStyleBackColor = true;
            this.btnNewSS.Click += new System.EventHandler(this.btnNewSS_Click);
            // 
            // labelNoSS
            // 
            this.labelNoSS.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.labelNoSS, "labelNoSS");
            this.labelNoSS.Name = "labelNoSS";
            // 
            // btnOpenSS
            // 
            resources.ApplyResources(this.btnOpenSS, "btnOpenSS");
            this.btnOpenSS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnOpenSS.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnOpenSS.Name = "btnOpenSS";
            this.btnOpenSS.UseVisualStyleBackColor = true;
            this.btnOpenSS.Click += new System.EventHandler(this.btnOpenSS_Click);
            // 
            // btnViewAll
            // 
            resources.ApplyResources(this.btnViewAll, "btnViewAll");
            this.btnViewAll.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnViewAll.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.UseVisualStyleBackColor = true;
            this.btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            // 
            // btnViewAgentsWithAutoRMD
            // 
            resources.ApplyResources(this.btnViewAgentsWithAutoRMD, "btnViewAgentsWithAutoRMD");
            this.btnViewAgentsWithAutoRMD.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnViewAgentsWithAutoRMD.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnViewAgentsWithAutoRMD.Name = "btnViewAgentsWithAutoRMD";
            this.btnViewAgentsWithAutoRMD.UseVisualStyleBackColor = true;
            this.btnViewAgentsWithAutoRMD.Click += new System.EventHandler(this.btnViewAgentsWithAutoRMD_Click);
            // 
            // ApplicabaleScheduleScans
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.btnViewAgentsWithAutoRMD);
            this.Controls.Add(this.btnViewAll);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.labelNoSS);
            this.Controls.Add(this.btnOpenSS);
            this.Controls.Add(this.listViewSchedScans);
            this.Controls.Add(this.btnNewSS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.headerPage2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicabaleScheduleScans";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ApplicabaleScheduleScans_Load);
            this.headerPage2.ResumeLayout(false);
            this.headerPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeaderPage2)).EndInit();
            this.contextMenuStripSS.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel headerPage2;
        private System.Windows.Forms.PictureBox pictureHeaderPage2;
        private System.Windows.Forms.Label labelHeaderPage2Desc;
        private System.Windows.Forms.Label labelHeaderPage2Title;
        private System.Windows.Forms.Label label1;
        private CommonUtils.VirtualListView listViewSchedScans;
        private System.Windows.Forms.ColumnHeader columnTarget;
        private System.Windows.Forms.ColumnHeader columnProfile;
        private System.Windows.Forms.ColumnHeader columnApps;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabelHelp;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Button btnNewSS;
        private System.Windows.Forms.Label labelNoSS;
        private System.Windows.Forms.Button btnOpenSS;
        private System.Windows.Forms.ImageList imageListSS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSS;
        private System.Windows.Forms.ToolStripMenuItem mniEditSS;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniCreateSS;
        private System.Windows.Forms.ToolStripMenuItem mniViewAllSS;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniClose;
        private System.Windows.Forms.ColumnHeader columnDescription;
        private System.Windows.Forms.Button btnViewAll;
        private System.Windows.Forms.Button btnViewAgentsWithAutoRMD;
    }

    #region Data used
    //-------------------------------------------------------------------------
    public class TValidatedApp : IEquatable<TValidatedApp>
    {
        public string name;
        public string version;
        public string publisher;

        public bool Equals(TValidatedApp other)
        {
            if (name == other.name || other.name.Contains(name))
                if (publisher == other.publisher)
                    if (version == other.version)
                        return true;

            return false;
        }
    }

    //-------------------------------------------------------------------------
    public class TSchedScans
    {
        public string scanTarget;
        public string profile;
        public string apps;
        public string description;
        public bool state;
        public uint id;
    }

    //-------------------------------------------------------------------------
    public class TProfile : IEquatable<TProfile>
    {
        public string name;
        public List<int> appsIndicies = new List<int>();

        public bool Equals(TProfile other)
        {
            if (name == other.name)
                return true;

            return false;
        }
    }
    #endregion

    #region Resource manager
    namespace Properties {
        
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
        internal class InternalStrings {
            
            private static global::System.Resources.ResourceManager resourceMan;
            
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal InternalStrings() {
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if (object.ReferenceEquals(resourceMan, null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AutoUninstallValidation.Properties.InternalStrings", typeof(InternalStrings).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            internal static string HelpTopic_Main {
                get {
                    return ResourceManager.GetString("HelpTopic_Main", resourceCulture);
                }
            }
        }
    }
    #endregion
}
