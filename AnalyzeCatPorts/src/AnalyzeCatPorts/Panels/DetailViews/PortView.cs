/*
 * Shows one port's details as rows of paired field and value labels. Assigning Port runs UpdateUI,
 * which blanks the view on null. Otherwise, when MultiCompSelection is false, it first calls
 * GatherDetails to fill the description, additional lines, process path and command line from the
 * scan results database reached through TopParent. It then writes every value and hides rows whose
 * value is empty. SetMaximumSizes recomputes wrap widths from the control width at construction,
 * on every update and on every resize, and clicking the link raises OnViewAffected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AnalyzeCatPorts.Utils;
using CommonUtils;
using NorveRio;
using System.Linq;
using System.Data;
using AnalyzeCatPorts;

namespace AnalyzeCatPorts.Panels.DetailViews
{
    /// <summary>
    /// View for Ports
    /// </summary>
    internal partial class PortView : UserControl
    {
        #region Events

        /// <summary>
        /// Raised only by the link label click, with this view as sender and empty event args.
        /// </summary>
        public event EventHandler OnViewAffected;

        #endregion

        #region Properties ----------------------------------------------------------------

        // Port Info (this MUST remain simple)
        private PortInfo port = null;
        public PortInfo Port
        {
            get
            {
                return port;
            }
            // A new port whose DisplayName equals the current one is ignored, even if it is a
            // different object with other data. Assigning null always passes through and clears
            // the view.
            set
            {
                // Don't do any refreshes if data is the same
                if (port != null && value != null && port.DisplayName == value.DisplayName)
                {
                    return;
                }

                port = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Supplies ScanResultsConnection for GatherDetails. If it is null when details are
        /// gathered, the lookup throws and the exception is only logged.
        /// </summary>
        public Ports TopParent { get; set; }

        public string ViewAffectedText { set { lblLinkViewAffected.Text = value; } }

        public bool ViewCompsLinksVisible { set { lblLinkViewAffected.Visible = value; } }

        #endregion

        #region Data -------------------------------------------------------------------

        /// <summary>
        /// Defaults to true, so the database lookup is skipped and only the data already on the
        /// PortInfo is shown.
        /// </summary>
        public bool MultiCompSelection = true;

        #endregion

        #region Construction -----------------------------------------------------------

        public PortView()
        {
            this.InitializeComponent();

            // Special code for setting maximum sizes
            this.SetMaximumSizes();
        }

        #endregion

        #region Operation Methods -----------------------------------------------------------

        /// <summary>
        /// Clears the UI
        /// </summary>
        private void ClearUI()
        {
            // Only the picture, header and these value labels are blanked. The service, additional
            // information and trojan labels keep their last text and visibility.
            try
            {
                this.pictureBoxDetail.Image = null;

                this.lblParentCatName.Text = "";
                this.lblPortName.Text = "";

                this.lblPortTypeValue.Text = "";
                this.lblPortNumberValue.Text = "";

                this.lblProcessNameValue.Text = "";
                this.lblProcessPathValue.Text = "";
                this.lblProcessCommandLineValue.Text = "";

                this.lblDescriptionValue.Text = "";
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// This function loads data up into the UI if it exists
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
                // Runs before any label is written, so the four fields it fills appear in this
                // same pass.
                if (MultiCompSelection == false)
                {
                    // Since we're not doing a multi selection, try pull some details
                    GatherDetails();
                }

                // Since the display may have changed, re-set maximum sizes
                this.SetMaximumSizes();

                // Do the UI updates for properties
                this.pictureBoxDetail.Image = PortUtils.GetBitmapFromPort(port);

                // Produces the header prefix, the category text followed by a colon, placed just
                // before the port name in the header flow panel.
                this.lblParentCatName.Text = String.Format("{0}:", PortUtils.PortCategoryToString(port));

                this.lblPortName.Text = port.DisplayName;
                this.lblPortTypeValue.Text = PortUtils.PortTypeToString(port.PortType);
                this.lblPortNumberValue.Text = port.Port;

                if (port.IsTrojan)
                {
                    lblIsTrojanValue.Visible = true;
                    lblIsTrojanField.Visible = true;
                }
                else
                {
                    lblIsTrojanValue.Visible = false;
                    lblIsTrojanField.Visible = false;
                }

                // Each HideNAControls call receives true when the value is null or empty. The text
                // is still assigned either way.
                PortUtils.HideNAControls(String.IsNullOrEmpty(port.ProcessName), lblProcessNameField, lblProcessNameValue);
                this.lblProcessNameValue.Text = port.ProcessName;

                PortUtils.HideNAControls(String.IsNullOrEmpty(port.Service), lblServiceField, lblServiceValue);
                this.lblServiceValue.Text = port.Service;

                PortUtils.HideNAControls(String.IsNullOrEmpty(port.Description), lblDescriptionField, lblDescriptionValue);
                this.lblDescriptionValue.Text = port.Description;

                PortUtils.HideNAControls(String.IsNullOrEmpty(port.AditionalInformation), lblAditionalInformationField, lblAditionalInformationValue);
                this.lblAditionalInformationValue.Text = port.AditionalInformation;

                PortUtils.HideNAControls(String.IsNullOrEmpty(port.ProcessPath), lblProcessPathField, lblProcessPathValue);
                this.lblProcessPathValue.Text = port.ProcessPath;

                PortUtils.HideNAControls(String.IsNullOrEmpty(port.ProcessCommandLine), lblProcessCommandLineField, lblProcessCommandLineValue);
                this.lblProcessCommandLineValue.Text = port.ProcessCommandLine;

                // Keeps the view tall enough to show the link label plus 30 pixels below its top
                // edge.
                this.MinimumSize = new System.Drawing.Size(100, this.lblLinkViewAffected.Top + 30);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Attempt to gather more details (e.g. for single click details)
        /// </summary>
        private void GatherDetails()
        {
            // Entry and exit markers bracket the lookup in the log.
            NorveRio.LANDETROLog.LogInfo(">>");

            try
            {
                // Build query
                string portTable = port.PortType == PortType.TCP ? "TcpPorts" : "UdpPorts";
                // The format string receives the table name, the port text and the numeric port
                // type, in that order.
                string qry = String.Format(AnalyzeCatPorts.Properties.InternalStrings.QRY_GetPortDetails, portTable, port.Port, (int)port.PortType);

                if (!string.IsNullOrEmpty(port.ProcessName))
                {

                    // The filter is added only when a process name is known. Single quotes are
                    // doubled so the name stays inside the SQL string literal, e.g. a'b becomes
                    // a''b.
                    qry += " AND ([Ports].[ProcessName]='" + port.ProcessName.Replace("'", "''") + "')";
                }

                DataSet ds = TopParent.ScanResultsConnection.GetDataSet(qry);

                // Only the table count is checked. An empty first table makes First throw, which
                // is caught and logged, leaving the port's fields unchanged.
                if (ds.Tables.Count > 0)
                {

                    var portInfo = from dr in ds.Tables[0].AsEnumerable()
                                  select new  PortInfo
                                  {
                                      Description = dr.Field<string>("Description"),
                                      AditionalInformation = dr.Field<string>("Lines"),
                                      ProcessPath = dr.Field<string>("ProcessPath"),
                                      ProcessCommandLine = dr.Field<string>("ProcessCommandLine")
                                  };

                    // When several rows match, only the first one is copied onto the port.
                    var portItem = portInfo.First();
                    port.Description = portItem.Description;
                    port.AditionalInformation = portItem.AditionalInformation;
                    port.ProcessPath = portItem.ProcessPath;
                    port.ProcessCommandLine = portItem.ProcessCommandLine;

                    // Set only after all four fields have been copied.
                    port.DetailsGathered = true;
                }
                else
                {
                    LANDETROLog.LogWarning("Failed to gather details on port!");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.LANDETROLog.LogInfo("<");
        }

        #endregion

        #region Display Event Handlers ---------------------------------------------------
        private void lblLinkViewAffected_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnViewAffected != null)
            {
                OnViewAffected(this, new EventArgs());
            }
        }

        private void PortView_Resize(object sender, EventArgs e)
        {
            // Repeats the minimum size rule from UpdateUI, because reflowing rows can move the
            // link label.
            this.MinimumSize = new System.Drawing.Size(100, this.lblLinkViewAffected.Top + 30);

            // Special code for setting maximum sizes
            this.SetMaximumSizes();
        }

        /// <summary>
        /// The header is capped at the control width minus 50. The port name gets that cap minus
        /// the category label width and a 10 pixel gap. For example, width 600 and a 90 pixel
        /// category label give a 550 header and a 450 name. The additional information value may
        /// extend to 10 pixels short of the right edge.
        /// </summary>
        private void SetMaximumSizes()
        {
            this.flowPanelHeader.MaximumSize = new System.Drawing.Size(this.Width - 50, 200);

            this.lblPortName.MaximumSize = new System.Drawing.Size(this.flowPanelHeader.MaximumSize.Width - this.lblParentCatName.Width - 10, 200);
            this.lblAditionalInformationValue.MaximumSize = new System.Drawing.Size(this.Width - this.lblAditionalInformationValue.Left - 10, 1000);
        }

        #endregion
    } // end of class
}
