namespace HubBetweenProducts
{
    partial class OSIcons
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OSIcons));
            this.imglstOS = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imglstOS
            // 
            this.imglstOS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstOS.ImageStream")));
            this.imglstOS.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstOS.Images.SetKeyName(0, "NetworkAdapters16x16.png");
            this.imglstOS.Images.SetKeyName(1, "NetworkGroup_16x16.ico");
            this.imglstOS.Images.SetKeyName(2, "NetworkComputer_16x16.ico");
            this.imglstOS.Images.SetKeyName(3, "localhost_16.ico");
            this.imglstOS.Images.SetKeyName(4, "01.oswin9x.gif");
            this.imglstOS.Images.SetKeyName(5, "02.oswinme.gif");
            this.imglstOS.Images.SetKeyName(6, "03.oswinnt.gif");
            this.imglstOS.Images.SetKeyName(7, "04.oswin2k.gif");
            this.imglstOS.Images.SetKeyName(8, "05.oswinxp.gif");
            this.imglstOS.Images.SetKeyName(9, "06.oswin2k3.gif");
            this.imglstOS.Images.SetKeyName(10, "07.oswinvista.gif");
            this.imglstOS.Images.SetKeyName(11, "oswindows2008.png");
            this.imglstOS.Images.SetKeyName(12, "09.oswindows7.gif");
            this.imglstOS.Images.SetKeyName(13, "10.osredhat.gif");
            this.imglstOS.Images.SetKeyName(14, "11.ossun.gif");
            this.imglstOS.Images.SetKeyName(15, "12.osmac.gif");
            this.imglstOS.Images.SetKeyName(16, "13.osnovell.gif");
            this.imglstOS.Images.SetKeyName(17, "fedora_16x16.png");
            this.imglstOS.Images.SetKeyName(18, "15.ossuse.gif");
            this.imglstOS.Images.SetKeyName(19, "16.osmandriva.gif");
            this.imglstOS.Images.SetKeyName(20, "17.ospclinuxos.gif");
            this.imglstOS.Images.SetKeyName(21, "18.osdebian.gif");
            this.imglstOS.Images.SetKeyName(22, "19.osubuntu.gif");
            this.imglstOS.Images.SetKeyName(23, "20.osgentoo.gif");
            this.imglstOS.Images.SetKeyName(24, "21.osslack.gif");
            this.imglstOS.Images.SetKeyName(25, "22.osfreebsd.gif");
            this.imglstOS.Images.SetKeyName(26, "23.osopenbsd.gif");
            this.imglstOS.Images.SetKeyName(27, "24.osnetbsd.gif");
            this.imglstOS.Images.SetKeyName(28, "25.oscentos.gif");
            this.imglstOS.Images.SetKeyName(29, "26.osfrugalware.gif");
            this.imglstOS.Images.SetKeyName(30, "27.osknoppix.gif");
            this.imglstOS.Images.SetKeyName(31, "28.osunix.gif");
            this.imglstOS.Images.SetKeyName(32, "oscisco.gif");
            this.imglstOS.Images.SetKeyName(33, "oswindows8.png");
            this.imglstOS.Images.SetKeyName(34, "osandroid.gif");
            this.imglstOS.Images.SetKeyName(35, "osios.png");
            this.imglstOS.Images.SetKeyName(36, "WindowsPhonePhone.png");
            this.imglstOS.Images.SetKeyName(37, "Relays_16.ico");
            this.imglstOS.Images.SetKeyName(38, "mobiledevicesgrup_16x16.png");
            this.imglstOS.Images.SetKeyName(39, "mobiledevices_16x16.png");
            this.imglstOS.Images.SetKeyName(40, "mobiledevicesuser_16x16.png");
            this.imglstOS.Images.SetKeyName(41, "UnmanagedMobileDevices.ico");
            this.imglstOS.Images.SetKeyName(42, "BlackBerry.png");
            this.imglstOS.Images.SetKeyName(43, "AndroidTablet.png");
            this.imglstOS.Images.SetKeyName(44, "BalckberryTablet.png");
            this.imglstOS.Images.SetKeyName(45, "IosTablet.png");
            this.imglstOS.Images.SetKeyName(46, "Windows8Tablet.png");
            this.imglstOS.Images.SetKeyName(47, "Tablet.png");
            this.imglstOS.Images.SetKeyName(48, "Symbian.png");
            this.imglstOS.Images.SetKeyName(49, "WindowsGeneric16x16.png");
            this.imglstOS.Images.SetKeyName(50, "osnetgear.png");
            this.imglstOS.Images.SetKeyName(51, "ossonicwall.png");
            this.imglstOS.Images.SetKeyName(52, "osalcatellucent.png");
            this.imglstOS.Images.SetKeyName(53, "oshp.png");
            this.imglstOS.Images.SetKeyName(54, "os3com.png");
            this.imglstOS.Images.SetKeyName(55, "osnortel.png");
            this.imglstOS.Images.SetKeyName(56, "osjunipernetworks.png");
            this.imglstOS.Images.SetKeyName(57, "osibm.png");
            this.imglstOS.Images.SetKeyName(58, "osdell.png");
            this.imglstOS.Images.SetKeyName(59, "Linksys16x16.png");
            this.imglstOS.Images.SetKeyName(60, "osdlink.png");
            this.imglstOS.Images.SetKeyName(61, "29.osoraclelinux.gif");
            this.imglstOS.Images.SetKeyName(62, "wanwatch-blue-16.ico");
            this.imglstOS.Images.SetKeyName(63, "wanwatch-grey-16.ico");
            this.imglstOS.Images.SetKeyName(64, "32.scansummaryscaninprogress16.gif");
            // 
            // OSIcons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OSIcons";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ImageList imglstOS;
    }
}
