using DetailViewXMLGenerator;
using AnalyzeCatHardware.Utils;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AnalyzeCatHardware.Panels.DetailViews
{
    /// <summary>
    /// Panel for one selected device. Setting Hardware queries DBConnection right away, so
    /// DBConnection must be set first.
    /// </summary>
    public class DetailViewsSingle : UserControl
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private DetailViewXMLDocument detailViewGenerator = null;
        private HardwareDeviceInfo hardware = null;

        private System.ComponentModel.IContainer components = null;
        private WebBrowser DetailViewWebBrowser;

        public const string Undetectable = "Undetectable";
        public const string Unplugged = "Unplugged";
        public const string PluggedIn = "Plugged in";

        public HardwareDeviceInfo Hardware
        {
            get
            {
                return hardware;
            }

            set
            {
                // Every assignment rebuilds the page, even when the same device is assigned again.
                // Assigning null keeps the page already shown.
                hardware = value;
                UpdateUI();
            }
        }

        public IGenericDbConnection DBConnection { get; set; }

        public DetailViewsSingle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Processors and display adapters are built here; the other categories go to helper
        /// classes. Any exception is logged and swallowed, so UpdateUI still renders whatever was
        /// added before the failure.
        /// </summary>
        private void BuildDetailView()
        {
            try
            {
                switch (this.hardware.HardwareType)
                {
                    case HardwareCategoryType.NetworkDevices:
                        DetailViewsSingleHelper.NetworkDevices(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.USBDevices:
                        BuildDetailViewHelper.USBDevices(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.Processors:
                        this.Processors();
                        break;
                    case HardwareCategoryType.StorageDevices:
                        BuildDetailViewHelper.StorageDevices(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.DisplayAdapters:
                        this.DisplayAdapters();
                        break;
                    case HardwareCategoryType.Motherboards:
                        BuildDetailViewHelper.Motherboards(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.OtherDevices:
                        DetailViewsSingleHelper.OtherDevices(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.LocalDrives:
                        DetailViewsSingleHelper.LocalDrives(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    case HardwareCategoryType.Memory:
                        BuildDetailViewHelper.Memory(this.detailViewGenerator, this.hardware, this.DBConnection, Log);
                        break;
                    default:
                        // An unknown category adds nothing, so the page shows only the tab name.
                        Log.Warn(String.Format("Unexpected value: {0}", this.hardware.HardwareType));
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Only the first returned row is used. With no rows, indexing throws and is logged here,
        /// and the page keeps just the icon and title.
        /// </summary>
        private void Processors()
        {
            try
            {
                this.detailViewGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Processor, "");
                this.detailViewGenerator.Add("Title", Properties.Resources.IDS_CategoryProcessors, this.hardware.HardwareDisplayName, "");
     
                // The device is looked up by DatabaseID, while display adapters are looked up by
                // display name.
                var dataSet = this.DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetProcessorsSingleData, this.hardware.DatabaseID));
                if (dataSet.Tables.Count == 0)
                {
                    throw new InvalidOperationException("dataProcessors.Tables is empty.");
                }

                List<ProcessorInfo> processors = dataSet.Tables[0].AsEnumerable().Select(dataRow => new ProcessorInfo
                {
                    Model = dataRow.Field<string>("Model"),
                    Description = dataRow.Field<string>("Description"),
                    Vendor = dataRow.Field<string>("Vendor"),
                    Speed = dataRow.Field<string>("Speed"),
                }).ToList();
                
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_VendorField, processors[0].Vendor, "");
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, processors[0].Description, "");
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_SpeedField, processors[0].Speed, "");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Only the first row is used. If any step throws, the icon and title already added still
        /// render.
        /// </summary>
        private void DisplayAdapters()
        {
            try
            {
                this.detailViewGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_DisplayAdapter, "");
                this.detailViewGenerator.Add("Title", Properties.Resources.IDS_CategoryDisplayAdapters, this.hardware.HardwareDisplayName, "");

                // The name is formatted into the query text, so single quotes are doubled to keep
                // it one SQL string literal: ATI's becomes ATI''s. A null name is searched as
                // empty.
                string displayName = (this.hardware.HardwareDisplayName ?? String.Empty).Replace("'", "''");
                var displayAdapters = this.DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetDisplayAdaptersSingleData, displayName)).Tables[0].AsEnumerable().Select(dataRow => new DisplayAdapterInfo
                {
                    Name = dataRow.Field<string>("Name"),
                    Description = dataRow.Field<string>("Description"),
                    Manufacturer = dataRow.Field<string>("Manufacturer"),
                    InterfaceType = dataRow.Field<string>("InterfaceType"),
                    CurrentResolution = dataRow.Field<string>("CurrentResolution"),
                    SerialNumber = dataRow.Field<string>("SerialNumber"),
                    InstalledRam = dataRow.Field<int>("InstalledRam")
                }).ToList();
                
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, DetailViewsSingleHelper.GetFieldValue(displayAdapters[0].Manufacturer), "");

                // Interface type and resolution are left out when blank. The other fields are
                // always added, even if empty.
                if (!String.IsNullOrWhiteSpace(displayAdapters[0].InterfaceType))
                {
                    this.detailViewGenerator.Add("Item", Properties.Resources.IDS_InterfaceTypeField, displayAdapters[0].InterfaceType, "");
                }
                if (!String.IsNullOrWhiteSpace(displayAdapters[0].CurrentResolution))
                {
                    this.detailViewGenerator.Add("Item", Properties.Resources.IDS_CurrentResolutionField, displayAdapters[0].CurrentResolution, "");
                }

                // InstalledRam is treated as megabytes: 512 gives "512.00 MB", 1536 gives "1.50
                // GB", 2097152 gives "2.00 TB". Zero or negative leaves the value empty, but the
                // row is still added.
                String installedMemory = String.Empty;
                if (displayAdapters[0].InstalledRam >= 1048576)
                {
                    installedMemory = String.Format("{0} {1}", (displayAdapters[0].InstalledRam / 1048576.0).ToString("0.00"), Properties.Resources.IDS_TB);
                }
                else if (displayAdapters[0].InstalledRam >= 1024)
                {
                    installedMemory = String.Format("{0} {1}", (displayAdapters[0].InstalledRam / 1024.0).ToString("0.00"), Properties.Resources.IDS_GB);
                }
                else if (displayAdapters[0].InstalledRam > 0)
                {
                    installedMemory = String.Format("{0} {1}", displayAdapters[0].InstalledRam.ToString("0.00"), Properties.Resources.IDS_MB);
                }
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_InstalledRAMField, installedMemory, "");
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_SerialNumberField, displayAdapters[0].SerialNumber, "");
                this.detailViewGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, displayAdapters[0].Description, "");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// A new document is created on each update, so fields from the previous device never carry
        /// over.
        /// </summary>
        private void UpdateUI()
        {
            if (this.hardware == null)
            {
                return;
            }

            try
            {
                this.detailViewGenerator = new DetailViewXMLDocument(Properties.Resources.IDS_TabName);
                this.BuildDetailView();

                // Runs even if BuildDetailView failed partway, because that method catches its own
                // exceptions.
                this.detailViewGenerator.SaveAndNavigateIn(this.DetailViewWebBrowser);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        /// <summary>
        /// WebBrowser.Refresh reloads the current page after each resize of the browser.
        /// </summary>
        private void DisplayAdapterSingle_SizeChanged(object sender, EventArgs eventArgs)
        {
            this.DetailViewWebBrowser.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailViewsSingle));
            this.DetailViewWebBrowser = new ManagedCoreUI.LanguardWebBrowser();
            this.SuspendLayout();
            // 
            // DetailViewWebBrowser
            // 
            resources.ApplyResources(this.DetailViewWebBrowser, "DetailViewWebBrowser");
            this.DetailViewWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.DetailViewWebBrowser.Name = "DetailViewWebBrowser";
            this.DetailViewWebBrowser.SizeChanged += new System.EventHandler(this.DisplayAdapterSingle_SizeChanged);
            // 
            // DetailViewsSingle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DetailViewWebBrowser);
            this.Name = "DisplayAdapterSingle";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Summary panel for a device across computers. After the device fields it adds two links that
    /// raise OnViewAffected and OnViewNotAffected. Set DBConnection before Hardware.
    /// </summary>
    public class DetailViewsMultiple : UserControl
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private HardwareDeviceInfo hardware = null;
        private DetailViewXMLDocument detailGenerator = null;

        private System.ComponentModel.IContainer components = null;
        private WebBrowser DetailViewWebBrowser;

        /// <summary>
        /// Raised from the Navigating handler when the matching link is clicked.
        /// </summary>
        public event EventHandler OnViewAffected;
        public event EventHandler OnViewNotAffected;

        public IGenericDbConnection DBConnection { get; set; }

        private string viewAffectedText = Properties.Resources.IDS_ViewAffectedComputers;
        private string viewUnaffectedText = Properties.Resources.IDS_ViewUnaffectedComputers;
        private bool viewCompsLinksVisible = true;

        /// <summary>
        /// Texts of the two links, which Details switches between view and hide as it shows and
        /// hides a computer list; a change redraws the page shown.
        /// </summary>
        public string ViewAffectedText
        {
            set { this.viewAffectedText = value; if (this.Parent != null) UpdateUI(); }
        }

        public string ViewUnaffectedText
        {
            set { this.viewUnaffectedText = value; if (this.Parent != null) UpdateUI(); }
        }

        /// <summary>
        /// Whether the page offers the two computer-list links.
        /// </summary>
        public bool ViewCompsLinksVisible
        {
            set { this.viewCompsLinksVisible = value; }
        }

        public DetailViewsMultiple()
        {
            InitializeComponent();
        }

        public HardwareDeviceInfo Hardware
        {
            get
            {
                return this.hardware;
            }

            set
            {
                this.hardware = value;
                UpdateUI();
            }
        }

        /// <summary>
        /// Null or empty becomes the N/A resource text. Whitespace-only text is returned unchanged.
        /// </summary>
        private string GetFieldValue(string strValue)
        {
            if (String.IsNullOrEmpty(strValue))
            {
                return Properties.Resources.IDS_NA;
            }
            return strValue;
        }

        /// <summary>
        /// There is no try/catch here. An exception reaches UpdateUI, which then skips rendering
        /// entirely, so the browser keeps the previous page. An unknown category renders only the
        /// two links.
        /// </summary>
        private void BuildDetailView()
        {
            switch (this.hardware.HardwareType)
            {
                case HardwareCategoryType.NetworkDevices:
                    this.NetworkDevices();
                    break;
                case HardwareCategoryType.USBDevices:
                    this.USBDevices();
                    break;
                case HardwareCategoryType.Processors:
                    this.Processors();
                    break;
                case HardwareCategoryType.StorageDevices:
                    this.StorageDevices();
                    break;
                case HardwareCategoryType.DisplayAdapters:
                    this.DisplayAdapters();
                    break;
                case HardwareCategoryType.Motherboards:
                    this.Motherboards();
                    break;
                case HardwareCategoryType.OtherDevices:
                    this.OtherDevices();
                    break;
                case HardwareCategoryType.LocalDrives:
                    this.LocalDrives();
                    break;
                case HardwareCategoryType.Memory:
                    this.Memory();
                    break;
                default:
                    break;
            }
        }

        private void NetworkDevices()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_NetwAdapter, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryNetworkDevices, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Type, CatHardwareUtils.GetNetworkTypeString(this.hardware.NetworkDeviceType), "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_VendorField, this.hardware.HardwareVendor, "");
        }

        private void USBDevices()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_USB, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryUSBDevices, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, this.hardware.HardwareVendor, "");

            var dataUSBDevices = this.DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetUSBDevicesSingleData, this.hardware.DatabaseID));
            List<USBDeviceInfo> usbDevices = null;
            // The first table is assumed to exist. Only its first row is read.
            usbDevices = dataUSBDevices.Tables[0].AsEnumerable().Select(dr => new USBDeviceInfo
            {
                Name = dr.Field<string>("Name"),
                Description = dr.Field<string>("Description"),
                Manufacturer = dr.Field<string>("Manufacturer")
            }).ToList();

            // Description is added only when a row exists and its description is non-empty.
            if (usbDevices.Count > 0 && !String.IsNullOrEmpty(usbDevices[0].Description))
            {
                this.detailGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, usbDevices[0].Description, "");
            }
        }

        private void Processors()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Processor, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryProcessors, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_VendorField, this.hardware.HardwareVendor, "");
        }

        private void StorageDevices()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Storage, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryStorageDevices, this.hardware.HardwareDisplayName, "");

            // Single quotes are doubled because the name is formatted into the query text, as in
            // the single-device panel.
            string displayName = (this.hardware.HardwareDisplayName ?? String.Empty).Replace("'", "''");
            var dataStorageDevices = this.DBConnection.GetDataSet(String.Format(Properties.InternalStrings.QRY_GetStorageDevicesSingleData, displayName));
            List<StorageDeviceInfo> storageDevices = null;
            storageDevices = dataStorageDevices.Tables[0].AsEnumerable().Select(dr => new StorageDeviceInfo
            {
                Name = dr.Field<string>("Name"),
                Description = dr.Field<string>("Description"),
                Manufacturer = dr.Field<string>("Manufacturer"),
                MediaType = dr.Field<int>("MediaType")
            }).ToList();

            // With no rows, indexing throws and UpdateUI renders nothing.
            this.detailGenerator.Add("Item", Properties.Resources.IDS_MediatypeField, CatHardwareUtils.GetMediaTypeString(storageDevices[0].MediaType), "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, GetFieldValue(storageDevices[0].Manufacturer), "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_DescriptionField, storageDevices[0].Description, "");
        }
        private void DisplayAdapters()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_DisplayAdapter, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryDisplayAdapters, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, GetFieldValue(this.hardware.HardwareVendor), "");
        }

        private void Motherboards()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Motherboard, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryMotherboards, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, GetFieldValue(this.hardware.HardwareVendor), "");
        }

        private void OtherDevices()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_OtherDevices, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryOtherDevices, this.hardware.HardwareDisplayName, "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_DeviceClass, CatHardwareUtils.GetClassNameUsingGUID(this.hardware.ClassGUID), "");
            this.detailGenerator.Add("Item", Properties.Resources.IDS_Manufacturer, GetFieldValue(this.hardware.HardwareVendor), "");
        }

        private void LocalDrives()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Drive, "");
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryLocalDrives, this.hardware.HardwareDisplayName, "");
        }

        private void Memory()
        {
            this.detailGenerator.Add("Icon", String.Empty, Properties.Resources.PNG_Path_Memory, "");
            // The title is the size rather than the name: 7.5 gives "7.50 GB".
            this.detailGenerator.Add("Title", Properties.Resources.IDS_CategoryMemory, String.Format("{0} {1}", this.hardware.MemorySizeGB.ToString("0.00"), Properties.Resources.IDS_GB), "");
        }

        private void UpdateUI()
        {
            if (this.hardware == null)
            {
                return;
            }

            try
            {
                this.detailGenerator = new DetailViewXMLDocument(Properties.Resources.IDS_TabName);
                this.BuildDetailView();

                // The fragments in these link targets must match the suffixes checked in
                // DetailViewWebBrowser_Navigating, or clicks raise no event.
                if (this.viewCompsLinksVisible)
                {
                    this.detailGenerator.Add("ViewComputersLink", string.Empty, DetailViewXMLDocument.GetCustomHTML_URL("#Action_ViewAffected", this.viewAffectedText, ""), "");
                    this.detailGenerator.Add("ViewComputersLink", string.Empty, DetailViewXMLDocument.GetCustomHTML_URL("#Action_ViewUnaffected", this.viewUnaffectedText, ""), "");
                }

                this.detailGenerator.SaveAndNavigateIn(DetailViewWebBrowser);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        private void DisplayAdapterMultiple_SizeChanged(object sender, EventArgs e)
        {
            this.DetailViewWebBrowser.Refresh();
        }

        /// <summary>
        /// Matches by URL suffix, and each event fires only if it has subscribers. Navigation is
        /// not cancelled here.
        /// </summary>
        private void DetailViewWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString().EndsWith("#Action_ViewAffected") && this.OnViewAffected != null)
            {
                this.OnViewAffected.Invoke(this, new EventArgs());
            }

            if (e.Url.ToString().EndsWith("#Action_ViewUnaffected") && this.OnViewNotAffected != null)
            {
                this.OnViewNotAffected.Invoke(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.DetailViewWebBrowser.SizeChanged += new System.EventHandler(this.DisplayAdapterMultiple_SizeChanged);
            // 
            // DetailViewsMultiple
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DetailViewWebBrowser);
            this.Name = "DisplayAdapterMultiple";
            this.ResumeLayout(false);
        }
    }
}
