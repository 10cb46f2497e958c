/*
 * A WinForms user control that shows one port entry: an icon, a "category: name" header, port
 * type, port number, process name and description, with the process and description rows hidden
 * when their text is empty. Assigning Port redraws everything; if that port's details are not yet
 * gathered, UpdateUI first calls GatherDetails, which reads the description through TopParent's
 * ScanResultsConnection. TopParent must therefore be set before such a port is assigned, or the
 * lookup fails and is only logged. The two link labels re-raise their clicks as OnViewAffected and
 * OnViewNotAffected. Each resize and update recomputes the header width limits so long names wrap
 * inside the control.
 */
using System;
using System.Windows.Forms;
using AnalyzeCatVulns.Properties;
using AnalyzeCatVulns.Utils;
using NorveRio;
using CommonUtils;
using System.Drawing;
using System.Linq;
using System.Data;
using CRMIMODULELib;
using Microsoft.Win32;
using AutoLinkLabel = ManagedCoreUI.AutoLinkLabel;

namespace AnalyzeCatVulns.Panels.DetailViews
{
   /// <summary>
   /// Displays detail info about a port vuln
   /// </summary>
   internal class PortView : UserControl
   {
      #region Designer Fields
      private System.ComponentModel.IContainer components = null;
      private TableLayoutPanel tableLayoutPanel1;
      private PictureBox pictureBoxDetail;
      private Label lblParentCatName;
      private Label lblPortName;
      private Label lblPortTypeField;
      private Label lblPortTypeValue;
      private Label lblDescriptionField;
      private Label lblDescriptionValue;
      private AutoLinkLabel lblLinkViewAffected;
      private AutoLinkLabel lblLinkViewNotAffected;
      private FlowLayoutPanel flowPanelHeader;
      private Label lblPortNumberField;
      private Label lblPortNumberValue;
      private FlowLayoutPanel flowPanelURL;
      private Label lblProcessNameField;
      private Label lblProcessNameValue;
      #endregion

      #region Private Fields
      /// <summary>
      /// Port being shown; null makes UpdateUI blank the value labels and image.
      /// </summary>
      private PortInfo port = null;
      /// <summary>
      /// Source of ScanResultsConnection for GatherDetails; a null here is caught and logged there,
      /// leaving the description unloaded.
      /// </summary>
      private Vulnerabilities topParent;
      #endregion

      #region Events

      /// <summary>
      /// Raised when the View Affected Computers link is clicked
      /// </summary>
      public event EventHandler OnViewAffected;

      /// <summary>
      /// Raised when the View Unaffected Computers link is clicked
      /// </summary>
      public event EventHandler OnViewNotAffected;

      #endregion

      #region Public Properties

      /// <summary>
      /// The port info displayed by this view
      /// </summary>
      public PortInfo Port
      {
         get { return port; }
         set
         {
            // There is no equality check, so every assignment, including the same object or null,
            // triggers a full UpdateUI.
            port = value;
            UpdateUI();
         }
      }

      /// <summary>
      /// Text of the View Affected Computers link label
      /// </summary>
      public string ViewAffectedText
      {
         set { lblLinkViewAffected.Text = value; }
      }

      /// <summary>
      /// Text of the View Unaffected Computers link label
      /// </summary>
      public string ViewUnaffectedText
      {
         set { lblLinkViewNotAffected.Text = value; }
      }

      /// <summary>
      /// Show or hide the view computers link labels
      /// </summary>
      public bool ViewCompsLinksVisible
      {
         set
         {
            // One flag drives both links, so they are always shown or hidden together.
            lblLinkViewAffected.Visible = value;
            lblLinkViewNotAffected.Visible = value;
         }
      }

      /// <summary>
      /// The parent vulnerabilities panel
      /// </summary>
      public Vulnerabilities TopParent
      {
         get { return topParent; }
         set { topParent = value; }
      }

      #endregion

      #region Constructor(s)

      /// <summary>
      /// Entry point constructor
      /// </summary>
      public PortView()
      {
         InitializeComponent();
         // The width limits depend on the control's Width, so they can only be computed after
         // InitializeComponent has created the controls.
         SetMaximumSizes();
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Clear the UI
      /// </summary>
      private void ClearUI()
      {
         try
         {
            // Only the image and value labels are reset; the field caption labels keep their text
            // and current visibility.
            pictureBoxDetail.Image = null;
            lblParentCatName.Text = "";
            lblPortName.Text = "";
            lblPortTypeValue.Text = "";
            lblPortNumberValue.Text = "";
            lblProcessNameValue.Text = "";
            lblDescriptionValue.Text = "";
         }
         catch (Exception e)
         {
            LANDETROLog.LogError("Exception caught: {0}", e.Message);
         }
      }

      /// <summary>
      /// Update the UI from the member port info
      /// </summary>
      private void UpdateUI()
      {
         if (port == null)
         {
            ClearUI();
            return;
         }
         try
         {
            // A port's details are fetched only until one lookup succeeds; after a failure the
            // flag stays false, so the next update tries again.
            if (port.DetailsGathered == false)
               GatherDetails();

            // The limits are refreshed before the name text is set, so the new name wraps at the
            // current width.
            SetMaximumSizes();
            pictureBoxDetail.Image = CatVulnsUtils.GetBitmapFromVuln(port);
            lblParentCatName.Text = string.Format("{0}:", CatVulnsUtils.VulnCategoryTypeToString(port.ParentCategory));
            lblPortName.Text = port.DisplayName;
            lblPortTypeValue.Text = CatVulnsUtils.PortTypeToString(port.PortType);
            lblPortNumberValue.Text = port.Port;
            // The caption and value labels are hidden as a pair when the text is null or empty;
            // the value text is still assigned either way.
            CatVulnsUtils.HideNAControls(String.IsNullOrEmpty(port.Description), lblDescriptionField, lblDescriptionValue);
            lblDescriptionValue.Text = port.Description;
            CatVulnsUtils.HideNAControls(String.IsNullOrEmpty(port.ProcessName), lblProcessNameField, lblProcessNameValue);
            lblProcessNameValue.Text = port.ProcessName;
            // The minimum height follows the bottom link: for example, a link Top of 210 gives a
            // minimum size of 100x240, so both links stay reachable.
            this.MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
         }
         catch (Exception e)
         {
            LANDETROLog.LogError("Exception caught: {0}", e.Message);
         }
      }

      /// <summary>
      /// Gather the rest of the port info details from the database
      /// </summary>
      private void GatherDetails()
      {
         try
         {
            // A null port string becomes empty and each single quote is doubled; the port type is
            // passed as its integer value.
            string query =  string.Format(InternalStrings.QRY_GetPortDetails, (port.Port ?? string.Empty).Replace("'", "''"), (int)port.PortType);

            using (DataSet ds = TopParent.ScanResultsConnection.GetDataSet(query))
            {
               // Only the Description column of the first row is used; an empty result makes First
               // throw, and the catch below leaves both Description and DetailsGathered unchanged.
               PortInfo pi = ds.Tables[0].AsEnumerable().Select(dr => new PortInfo
               {
                  Description = dr.Field<string>("Description")
               }).First();

               port.Description = pi.Description;
               port.DetailsGathered = true;
            }
         }
         catch (Exception e)
         {
            LANDETROLog.LogError("Exception caught: {0}", e.Message);
         }
      }

      #region Event Handlers

      /// <summary>
      /// Handle the click event on the View Affected Computers link label
      /// </summary>
      /// <param name="sender">Object generating event</param>
      /// <param name="e">Event parameters</param>
      void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // The event is raised only when a handler is subscribed, with this view as the sender.
         if (OnViewAffected != null)
            OnViewAffected(this, new EventArgs());
      }

      /// <summary>
      /// Handle the click event on the View Unaffected Computers link label
      /// </summary>
      /// <param name="sender">Object generating event</param>
      /// <param name="e">Event parameters</param>
      void lblLinkViewNotAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         if (OnViewNotAffected != null)
            OnViewNotAffected(this, new EventArgs());
      }
      #endregion
      #region Layout Events
      private void PortView_Resize(object sender, EventArgs e)
      {
         // This uses the same minimum-height rule as UpdateUI, so resizing keeps the links
         // visible.
         this.MinimumSize = new Size(100, lblLinkViewNotAffected.Top + 30);
         SetMaximumSizes();
      }
      private void SetMaximumSizes()
      {
         // For example, a Width of 600 caps the header at 550. With a 120-pixel category label,
         // the name label then wraps at 550 − 120 − 10 = 420.
         flowPanelHeader.MaximumSize = new Size(this.Width - 50, 200);
         lblPortName.MaximumSize = new Size(flowPanelHeader.MaximumSize.Width - lblParentCatName.Width - 10, 200);
      }
      #endregion

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         // The components container is disposed only on an explicit dispose, not from a finalizer
         // path.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortView));
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.lblProcessNameValue = new System.Windows.Forms.Label();
         this.lblProcessNameField = new System.Windows.Forms.Label();
         this.lblPortNumberValue = new System.Windows.Forms.Label();
         this.lblPortNumberField = new System.Windows.Forms.Label();
         this.lblLinkViewNotAffected = new AutoLinkLabel();
         this.lblLinkViewAffected = new AutoLinkLabel();
         this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
         this.lblPortTypeField = new System.Windows.Forms.Label();
         this.lblPortTypeValue = new System.Windows.Forms.Label();
         this.lblDescriptionField = new System.Windows.Forms.Label();
         this.lblDescriptionValue = new System.Windows.Forms.Label();
         this.flowPanelHeader = new System.Windows.Forms.FlowLayoutPanel();
         this.lblParentCatName = new System.Windows.Forms.Label();
         this.lblPortName = new System.Windows.Forms.Label();
         this.flowPanelURL = new System.Windows.Forms.FlowLayoutPanel();
         this.tableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
         this.flowPanelHeader.SuspendLayout();
         this.SuspendLayout();
         // 
         // tableLayoutPanel1
         // 
         resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
         this.tableLayoutPanel1.Controls.Add(this.lblLinkViewNotAffected, 0, 9);
         this.tableLayoutPanel1.Controls.Add(this.lblLinkViewAffected, 0, 8);
         this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.flowPanelHeader, 1, 0);
         this.tableLayoutPanel1.Controls.Add(this.flowPanelURL, 0, 7);
         this.tableLayoutPanel1.Controls.Add(this.lblPortTypeField, 1, 1);
         this.tableLayoutPanel1.Controls.Add(this.lblPortNumberField, 1, 2);
         this.tableLayoutPanel1.Controls.Add(this.lblProcessNameField, 1, 3);
         this.tableLayoutPanel1.Controls.Add(this.lblPortTypeValue, 3, 1);
         this.tableLayoutPanel1.Controls.Add(this.lblPortNumberValue, 3, 2);
         this.tableLayoutPanel1.Controls.Add(this.lblProcessNameValue, 3, 3);
         this.tableLayoutPanel1.Controls.Add(this.lblDescriptionValue, 3, 4);
         this.tableLayoutPanel1.Controls.Add(this.lblDescriptionField, 1, 4);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         // 
         // lblProcessNameValue
         // 
         resources.ApplyResources(this.lblProcessNameValue, "lblProcessNameValue");
         this.tableLayoutPanel1.SetColumnSpan(this.lblProcessNameValue, 2);
         this.lblProcessNameValue.Name = "lblProcessNameValue";
         // 
         // lblProcessNameField
         // 
         resources.ApplyResources(this.lblProcessNameField, "lblProcessNameField");
         this.tableLayoutPanel1.SetColumnSpan(this.lblProcessNameField, 2);
         this.lblProcessNameField.Name = "lblProcessNameField";
         // 
         // lblPortNumberValue
         // 
         resources.ApplyResources(this.lblPortNumberValue, "lblPortNumberValue");
         this.tableLayoutPanel1.SetColumnSpan(this.lblPortNumberValue, 2);
         this.lblPortNumberValue.Name = "lblPortNumberValue";
         // 
         // lblPortNumberField
         // 
         resources.ApplyResources(this.lblPortNumberField, "lblPortNumberField");
         this.tableLayoutPanel1.SetColumnSpan(this.lblPortNumberField, 2);
         this.lblPortNumberField.Name = "lblPortNumberField";
         // 
         // lblLinkViewNotAffected
         // 
         resources.ApplyResources(this.lblLinkViewNotAffected, "lblLinkViewNotAffected");
         this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewNotAffected, 6);
         this.lblLinkViewNotAffected.Name = "lblLinkViewNotAffected";
         this.lblLinkViewNotAffected.TabStop = true;
         this.lblLinkViewNotAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewNotAffected_LinkClicked);
         // 
         // lblLinkViewAffected
         // 
         resources.ApplyResources(this.lblLinkViewAffected, "lblLinkViewAffected");
         this.tableLayoutPanel1.SetColumnSpan(this.lblLinkViewAffected, 6);
         this.lblLinkViewAffected.Name = "lblLinkViewAffected";
         this.lblLinkViewAffected.TabStop = true;
         this.lblLinkViewAffected.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLinkViewAffected_LinkClicked);
         // 
         // pictureBoxDetail
         // 
         this.pictureBoxDetail.Image = global::AnalyzeCatVulns.Properties.Resources.HighSecVuln32x32;
         resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
         this.pictureBoxDetail.Name = "pictureBoxDetail";
         this.pictureBoxDetail.TabStop = false;
         // 
         // lblPortTypeField
         // 
         resources.ApplyResources(this.lblPortTypeField, "lblPortTypeField");
         this.tableLayoutPanel1.SetColumnSpan(this.lblPortTypeField, 2);
         this.lblPortTypeField.Name = "lblPortTypeField";
         // 
         // lblPortTypeValue
         // 
         resources.ApplyResources(this.lblPortTypeValue, "lblPortTypeValue");
         this.tableLayoutPanel1.SetColumnSpan(this.lblPortTypeValue, 2);
         this.lblPortTypeValue.Name = "lblPortTypeValue";
         // 
         // lblDescriptionField
         // 
         resources.ApplyResources(this.lblDescriptionField, "lblDescriptionField");
         this.tableLayoutPanel1.SetColumnSpan(this.lblDescriptionField, 2);
         this.lblDescriptionField.Name = "lblDescriptionField";
         // 
         // lblDescriptionValue
         // 
         resources.ApplyResources(this.lblDescriptionValue, "lblDescriptionValue");
         this.tableLayoutPanel1.SetColumnSpan(this.lblDescriptionValue, 3);
         this.lblDescriptionValue.Name = "lblDescriptionValue";
         this.lblDescriptionValue.UseMnemonic = false;
         // 
         // flowPanelHeader
         // 
         resources.ApplyResources(this.flowPanelHeader, "flowPanelHeader");
         this.tableLayoutPanel1.SetColumnSpan(this.flowPanelHeader, 4);
         this.flowPanelHeader.Controls.Add(this.lblParentCatName);
         this.flowPanelHeader.Controls.Add(this.lblPortName);
         this.flowPanelHeader.MaximumSize = new System.Drawing.Size(650, 0);
         this.flowPanelHeader.Name = "flowPanelHeader";
         // 
         // lblParentCatName
         // 
         resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
         this.lblParentCatName.Name = "lblParentCatName";
         // 
         // lblPortName
         // 
         resources.ApplyResources(this.lblPortName, "lblPortName");
         this.lblPortName.MaximumSize = new System.Drawing.Size(390, 0);
         this.lblPortName.Name = "lblPortName";
         // 
         // flowPanelURL
         // 
         resources.ApplyResources(this.flowPanelURL, "flowPanelURL");
         this.tableLayoutPanel1.SetColumnSpan(this.flowPanelURL, 5);
         this.flowPanelURL.Name = "flowPanelURL";
         // 
         // PortView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.tableLayoutPanel1);
         this.Name = "PortView";
         this.Resize += new System.EventHandler(this.PortView_Resize);
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
         this.flowPanelHeader.ResumeLayout(false);
         this.flowPanelHeader.PerformLayout();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
