/*
 * Shows the details of one network device in a WinForms control. Assigning Hardware calls
 * UpdateUI, which runs a query through DBConnection using a branding string and the device's
 * DatabaseID, maps the result rows to NetworkDeviceInfo objects and fills the header labels and
 * the details table from the first row. DBConnection must therefore be assigned before Hardware is
 * given a non-null value. A null Hardware clears the icon and header labels instead. Exceptions in
 * either path are logged through GFILog rather than rethrown. A SizeChanged handler keeps the
 * control's minimum height large enough to show the whole details table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUtils;
using System.Data;
using NorveRio;
using AnalyzeCatHardware.Properties;
using LsapiDotnet;
using CRMIMODULELib;
using FrameworkLib;
using AnalyzeCatHardware.Utils;

namespace AnalyzeCatHardware.Panels.DetailViews
{
    internal class NetworkDeviceSingle : UserControl
    {
        #region Constants

        const int IDN_UnauthorizedFieldCouldNotDetermine = 0;
        const int IDN_UnauthorizedFieldUnauthorized = 1;
        const int IDN_UnauthorizedFieldAuthorized = 2;

        const int IDN_SecurityAppTypeFieldNotASecurityApp = 0;
        const int IDN_SecurityAppTypeFieldAntivirus = 1;
        const int IDN_SecurityAppTypeFieldAntispyware = 2;

        const int IDN_AppNameFieldSize = 200;

        const int IDN_IsUpToDateFieldCouldNotDetect = 0;
        const int IDN_IsUpToDateFieldUpToDate = 1;
        const int IDN_IsUpToDateFieldNotUpToDate = 2;
        const int IDN_IsUpToDateFieldDoesNotSupportUpdates = 3;

        const int IDN_IsRealtimeFieldCouldNotDetect = 0;
        const int IDN_IsRealtimeFieldNotSupportedByApp = 1;
        const int IDN_IsRealtimeFieldEnabled = 2;
        const int IDN_IsRealtimeFieldDisabled = 3;

        /// <summary>
        /// Device type codes that GetNetworkTypeString compares against the DeviceType column;
        /// codes 1 to 5 are matched by name, and anything else falls to the default branch.
        /// </summary>
        const int WNET_PHYSICAL = 1;
        const int WNET_VIRTUAL = 2;
        const int WNET_SOFTWARE_ENUMERATED = 3;
        const int WNET_WIRELESS = 4;
        const int WNET_UNKNOWN = 5;
        const int WNET_OTHER = 6;

        #endregion

        #region Public Members

        /// <summary>
        /// UpdateUI uses this connection for its query, so it has to be set before Hardware is
        /// assigned.
        /// </summary>
        public CommonUtils.GenericDbConnection DBConnection { get; set;}

        public HardwareDeviceInfo Hardware
        {
            get
            {
                return hardware;
            }
            // Every assignment, even of the same object, reruns UpdateUI synchronously, including
            // its database query.
            set
            {
                hardware = value;
                UpdateUI();
            }
        }

        #endregion

        #region Private Members

        HardwareDeviceInfo hardware;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxDetail;
        private System.Windows.Forms.Label lblParentCatName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSoftwareName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetails;
        private System.Windows.Forms.Label lblNetworkDeviceVendorField;
        private System.Windows.Forms.Label lblNetworkDeviceVendorValue;

        #endregion

        #region c'tors

        public NetworkDeviceSingle()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Resets only the icon and the two header labels; the vendor value and the rows in the
        /// details table are left as they are.
        /// </summary>
        void ClearUI()
        {
            try
            {
                this.pictureBoxDetail.Image = null;

                this.lblParentCatName.Text = "";
                this.lblSoftwareName.Text = "";
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Maps a DeviceType code to display text, for example 4 to IDS_NetworkWirelessDevice,
        /// while 5, 6, 0 or any other value gives IDS_NetworkUnknowDevice.
        /// </summary>
        string GetNetworkTypeString(int nType)
		{
			switch (nType) 
			{
				case WNET_PHYSICAL:
					return Resources.IDS_NetworkPhysicalDevice;
				case WNET_VIRTUAL:
					return Resources.IDS_NetworkVirtualDevice;
				case WNET_SOFTWARE_ENUMERATED:
					return Resources.IDS_NetworkSoftwareDevice;
				case WNET_WIRELESS:
					return Resources.IDS_NetworkWirelessDevice;
				case WNET_UNKNOWN:
					return Resources.IDS_NetworkUnknowDevice;
				default:
                    return Resources.IDS_NetworkUnknowDevice;
			}
		}

        /// <summary>
        /// Substitutes IDS_NA for null or empty input, so a label never ends up blank; any other
        /// string is returned unchanged.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                return Resources.IDS_NA;
            }

            return strValue;
        }

        /// <summary>
        /// Treats an address made only of '0' and '-' characters as the local machine. For example,
        /// "00-00-00-00-00-00" gives IDS_Local, while "00-1A-2B-00-00-01" is returned as it is. An
        /// empty string also gives IDS_Local because the loop never clears the flag.
        /// </summary>
        private string FormatNetAddr(string strNetAddr)
		{
			string strText = "";

			bool bLocalMachine = true;
			for (int i = 0; i < strNetAddr.Length; i++)
			{
				if (strNetAddr[i] != '0' && strNetAddr[i] != '-')
				{
					bLocalMachine = false;
				}
			}

			if (bLocalMachine)
			{
				strText = Resources.IDS_Local;
			}
			else
			{
				strText = strNetAddr;
			}

			return strText;
		}

        /// <summary>
        /// Null Hardware goes to ClearUI; otherwise the query runs and every field is taken from
        /// the first returned row.
        /// </summary>
        private void UpdateUI()
        {
            if (hardware == null)
            {
                ClearUI();
                return;
            }

            try
            {
                // The branding string fills the first placeholder of the query format and the
                // device's DatabaseID fills the second.
                string strBrand = BrandingLsapi.LoadBrandingString(28);
                DataSet ds = DBConnection.GetDataSet(string.Format(InternalStrings.QRY_GetNetworkDevicesSingleData, strBrand, hardware.DatabaseID));

                List<NetworkDeviceInfo> dbRows = null;
                
                // Field<string> returns null for DBNull columns, and the later empty checks skip
                // those. DeviceType is read with Field<int>, so that column must not be null.
                dbRows = (from DataRow dr in ds.Tables[0].AsEnumerable()
                          select new NetworkDeviceInfo()
					        {
                                CardName = dr.Field<string>("CardName"),
						        Description = dr.Field<string>("Description"),
						        Vendor = dr.Field<string>("Vendor"),
						        DeviceType = dr.Field<int>("DeviceType"),
                                DHCPEnabled = dr.Field<string>("DHCPEnabled"),
						        DHCPServer = dr.Field<string>("DHCPServer"),
						        Domain = dr.Field<string>("Domain"),
						        HostName = dr.Field<string>("HostName"),
						        MACAddress = dr.Field<string>("MACAddress"),
						        IPAddresses = dr.Field<string>("IPAddresses"),
						        DNSServers = dr.Field<string>("DNSServers"),
						        Gateways = dr.Field<string>("Gateways"),
						        SSID = dr.Field<string>("SSID"),
						        WEP = dr.Field<string>("WEP"),
						        Status = dr.Field<string>("Status"),
						        IP6 = dr.Field<string>("IP6"),
						        BCast = dr.Field<string>("BCast"),
						        NMask = dr.Field<string>("NMask"),
						        SerialNumber = dr.Field<string>("SerialNumber"),
					        }).ToList<NetworkDeviceInfo>();

                // The icon is cleared first and set again only after every row has been added, so
                // an exception partway through leaves no icon.
                this.pictureBoxDetail.Image = null;

                this.lblSoftwareName.Text = GetFieldValue(hardware.HardwareDisplayName);
                this.lblParentCatName.Text = Resources.IDS_CategoryNetworkDevices;
                
                // Only row 0 is used. If the query returns no rows, this index throws, the catch
                // below logs it, and the header labels already set above stay in place.
                this.lblNetworkDeviceVendorValue.Text = GetFieldValue(dbRows[0].Vendor);

                // Clears rows left from a previously shown device before new ones are appended.
                // The argument 1 matches the single row that InitializeComponent places in this
                // table, the vendor label pair at row 0.
                CatHardwareUtils.RemoveAdditionalRows(tableLayoutPanelDetails, 1);

                #region Detail Fields

                #region Device Type
                // Each following block appends a row only when its value is non-empty, so the
                // order of these blocks sets the order of the rows on screen.
                if (!String.IsNullOrEmpty(GetNetworkTypeString(dbRows[0].DeviceType)))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_TypeField, GetNetworkTypeString(dbRows[0].DeviceType), tableLayoutPanelDetails);
			    }
                #endregion

                #region MAC Address
                if (!String.IsNullOrEmpty(dbRows[0].MACAddress))
			    {
				    // The guard above already rules out an empty MAC address, so GetFieldValue
				    // does not substitute IDS_NA here and FormatNetAddr receives the stored
				    // string.
				    string strMac = FormatNetAddr(GetFieldValue(dbRows[0].MACAddress));

                    CatHardwareUtils.AddTableRow(Resources.IDS_MACAddressField, strMac, tableLayoutPanelDetails);
			    }
                #endregion

                #region IP
                // IP, IPv6, broadcast, netmask and the fields after them are shown exactly as
                // stored, with no formatting.
                if (!String.IsNullOrEmpty(dbRows[0].IPAddresses))
			    {
                    CatHardwareUtils.AddTableRow(Resources.IDS_IPAddressesField, dbRows[0].IPAddresses, tableLayoutPanelDetails);
			    }
                #endregion

                #region IPV6 Addresses
                if (!String.IsNullOrEmpty(dbRows[0].IP6))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_IPv6addressField, dbRows[0].IP6, tableLayoutPanelDetails);
			    }
                #endregion

                #region Broadcast Address
                if (!String.IsNullOrEmpty(dbRows[0].BCast))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_BroadcastaddressField, dbRows[0].BCast, tableLayoutPanelDetails);
			    }
                #endregion

                #region Netmask Address
                if (!String.IsNullOrEmpty(dbRows[0].NMask))
			    {
                    CatHardwareUtils.AddTableRow(Resources.IDS_NetmaskaddressField, dbRows[0].NMask, tableLayoutPanelDetails);
			    }
                #endregion

                #region Host Name
                if (!String.IsNullOrEmpty(dbRows[0].HostName))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_HostnameField, dbRows[0].HostName, tableLayoutPanelDetails);
			    }
                #endregion

                #region Domain
                if (!String.IsNullOrEmpty(dbRows[0].Domain))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_DomainField, dbRows[0].Domain, tableLayoutPanelDetails);
			    }
                #endregion

                #region DHCP enabled
                if (!String.IsNullOrEmpty(dbRows[0].DHCPEnabled))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_DHCPSetField, dbRows[0].DHCPEnabled, tableLayoutPanelDetails);
			    }
                #endregion

                #region DHCP Server
                if (!String.IsNullOrEmpty(dbRows[0].DHCPServer))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_DHCPServerField, dbRows[0].DHCPServer, tableLayoutPanelDetails);
			    }
                #endregion

                #region DNS Servers
                if (!String.IsNullOrEmpty(dbRows[0].DNSServers))
                {
                    CatHardwareUtils.AddTableRow(Resources.IDS_DNSServersField, dbRows[0].DNSServers, tableLayoutPanelDetails);
			    }
                #endregion

                #region Gateways
                if (!String.IsNullOrEmpty(dbRows[0].Gateways))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_GatewaysField, dbRows[0].Gateways, tableLayoutPanelDetails);
			    }
                #endregion

                #region WEP
                if (!String.IsNullOrEmpty(dbRows[0].WEP))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_WEPField, dbRows[0].WEP, tableLayoutPanelDetails);
			    }
                #endregion

                #region SSID
                if (!String.IsNullOrEmpty(dbRows[0].SSID))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_SSIDField, dbRows[0].SSID, tableLayoutPanelDetails);
			    }
                #endregion

                #region Status
                if (!String.IsNullOrEmpty(dbRows[0].Status))
			    {
				    CatHardwareUtils.AddTableRow(Resources.IDS_StatusField, dbRows[0].Status, tableLayoutPanelDetails);
			    }
                #endregion

                #region Description
                if (!String.IsNullOrEmpty(dbRows[0].Description))
			    {
                    CatHardwareUtils.AddTableRow(Resources.IDS_DescriptionField, dbRows[0].Description, tableLayoutPanelDetails);
			    }
                #endregion

                #endregion

                // Setting the icon last marks that the whole update finished without an exception.
                this.pictureBoxDetail.Image = Resources.NetworkAdapters32x32;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the control keeps whatever was filled
                // in before the failure.
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Sets the minimum height to the bottom edge of the details table, with a fixed minimum
        /// width of 100. For example, Top 40 and Height 260 give a MinimumSize of 100×300, so a
        /// scrolling parent can show every added row.
        /// </summary>
        private void NetworkDeviceSingle_SizeChanged(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(100, tableLayoutPanelDetails.Top + tableLayoutPanelDetails.Height);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The icon sits in cell 0,0 of the outer table, the header pair in cell
        /// 1,0 and the details table in cell 1,1, with the last two spanning 5 columns. The vendor
        /// field/value pair is placed in row 0 of the details table, and the SizeChanged handler is
        /// attached here. Sizes and texts are applied from the control's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkDeviceSingle));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxDetail = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentCatName = new System.Windows.Forms.Label();
            this.lblSoftwareName = new System.Windows.Forms.Label();
            this.tableLayoutPanelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblNetworkDeviceVendorField = new System.Windows.Forms.Label();
            this.lblNetworkDeviceVendorValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxDetail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetails, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pictureBoxDetail
            // 
            resources.ApplyResources(this.pictureBoxDetail, "pictureBoxDetail");
            this.pictureBoxDetail.Name = "pictureBoxDetail";
            this.pictureBoxDetail.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblParentCatName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSoftwareName, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblParentCatName
            // 
            resources.ApplyResources(this.lblParentCatName, "lblParentCatName");
            this.lblParentCatName.Name = "lblParentCatName";
            // 
            // lblSoftwareName
            // 
            resources.ApplyResources(this.lblSoftwareName, "lblSoftwareName");
            this.lblSoftwareName.Name = "lblSoftwareName";
            // 
            // tableLayoutPanelDetails
            // 
            resources.ApplyResources(this.tableLayoutPanelDetails, "tableLayoutPanelDetails");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanelDetails, 5);
            this.tableLayoutPanelDetails.Controls.Add(this.lblNetworkDeviceVendorField, 0, 0);
            this.tableLayoutPanelDetails.Controls.Add(this.lblNetworkDeviceVendorValue, 1, 0);
            this.tableLayoutPanelDetails.Name = "tableLayoutPanelDetails";
            // 
            // lblNetworkDeviceVendorField
            // 
            resources.ApplyResources(this.lblNetworkDeviceVendorField, "lblNetworkDeviceVendorField");
            this.lblNetworkDeviceVendorField.Name = "lblNetworkDeviceVendorField";
            // 
            // lblNetworkDeviceVendorValue
            // 
            resources.ApplyResources(this.lblNetworkDeviceVendorValue, "lblNetworkDeviceVendorValue");
            this.lblNetworkDeviceVendorValue.Name = "lblNetworkDeviceVendorValue";
            // 
            // NetworkDeviceSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "NetworkDeviceSingle";
            this.SizeChanged += new System.EventHandler(this.NetworkDeviceSingle_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetail)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelDetails.ResumeLayout(false);
            this.tableLayoutPanelDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
