using Logging;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace HubBetweenProducts
{
    public partial class OSIcons : UserControl
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public enum TreeImgIndx
        {
            NA = -1,
            EntireNetwork = 0,
            Group = 1,
            Computer = 2,
            LocalHost = 3,
            OS_win9x = 4,
            OS_winme = 5,
            OS_winnt = 6,
            OS_win2k = 7,
            OS_winxp = 8,
            OS_win2k3 = 9,
            OS_winvista = 10,
            OS_windows2008 = 11,
            OS_windows7 = 12,
            OS_redhat = 13,
            OS_sun = 14,
            OS_mac = 15,
            OS_novell = 16,
            OS_fedora = 17,
            OS_suse = 18,
            OS_mandriva = 19,
            OS_pclinuxos = 20,
            OS_debian = 21,
            OS_ubuntu = 22,
            OS_gentoo = 23,
            OS_slack = 24,
            OS_freebsd = 25,
            OS_openbsd = 26,
            OS_netbsd = 27,
            OS_centos = 28,
            OS_frugalware = 29,
            OS_knoppix = 30,
            OS_unix = 31,
            OS_cisco = 32,
            OS_windows8 = 33,
            OS_android = 34,
            OS_ios = 35,
            OS_windowsphone = 36,
            Relay = 37,
            MobileDevices = 38,
            MobileDevice = 39,
            MobileUser = 40,
            MobileDevicesUnmanaged = 41,
            OS_blackberry = 42,
            OS_android_Tablet = 43,
            OS_blackberry_Tablet = 44,
            OS_ios_Tablet = 45,
            OS_windows8_Tablet = 46,
            TabletDevice = 47,
            OS_symbian = 48,
            OS_Windows_Generic = 49,
            OS_netgear = 50,
            OS_sonicwall = 51,
            OS_alcatellucent = 52,
            OS_hp = 53,
            OS_3com = 54,
            OS_nortel = 55,
            OS_juniper = 56,
            OS_ibm = 57,
            OS_dell = 58,
            OS_Linksys = 59,
            OS_Dlink = 60,
            OS_oraclelinux = 61,
            WANAgent_active = 62,
            WANAgent_inactive = 63,
            WANAgentDevices = 64,
        }

        #region Constants as in MFCStatusCenter

        private const int FormFactor_Mobile = 1;
        private const int FormFactor_Tablet = 2;

        #endregion

        public OSIcons()
        {
            InitializeComponent();
        }

        public static int GetImageIndex(string strOS, int formFactor = 0)
        {
            var i = TreeImgIndx.Computer;

            if (formFactor == FormFactor_Mobile || formFactor == FormFactor_Tablet)
            {
                i = formFactor == FormFactor_Tablet ? TreeImgIndx.TabletDevice : TreeImgIndx.MobileDevice;
            }

            try
            {
                if (!string.IsNullOrEmpty(strOS))
                {
                    var os = strOS.ToUpper();

                    if (os.Contains("WINDOWS"))
                    {
                        i = GetWindowsIcon(os, formFactor);
                    }
                    else if (os.Contains("RED") && os.Contains("HAT"))
                    {
                        i = TreeImgIndx.OS_redhat;
                    }
                    else if (os.Contains("SUNOS"))
                    {
                        i = TreeImgIndx.OS_sun;
                    }
                    else if (os.Contains("MAC") || os.Contains("DARWIN"))
                    {
                        i = TreeImgIndx.OS_mac;
                    }
                    else if (os.Contains("NOVELL"))
                    {
                        i = TreeImgIndx.OS_novell;
                    }
                    else if (os.Contains("FEDORA"))
                    {
                        i = TreeImgIndx.OS_fedora;
                    }
                    else if (os.Contains("SUSE"))
                    {
                        i = TreeImgIndx.OS_suse;
                    }
                    else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA"))
                    {
                        i = TreeImgIndx.OS_mandriva;
                    }
                    else if (os.Contains("PCLINUXOS"))
                    {
                        i = TreeImgIndx.OS_pclinuxos;
                    }
                    else if (os.Contains("DEBIAN"))
                    {
                        i = TreeImgIndx.OS_debian;
                    }
                    else if (os.Contains("ORACLE"))
                    {
                        i = TreeImgIndx.OS_oraclelinux;
                    }
                    else if (os.Contains("UBUNTU"))
                    {
                        i = TreeImgIndx.OS_ubuntu;
                    }
                    else if (os.Contains("GENTOO"))
                    {
                        i = TreeImgIndx.OS_gentoo;
                    }
                    else if (os.Contains("SLACK"))
                    {
                        i = TreeImgIndx.OS_slack;
                    }
                    else if (os.Contains("FREEBSD"))
                    {
                        i = TreeImgIndx.OS_freebsd;
                    }
                    else if (os.Contains("OPENBSD"))
                    {
                        i = TreeImgIndx.OS_openbsd;
                    }
                    else if (os.Contains("NETBSD"))
                    {
                        i = TreeImgIndx.OS_netbsd;
                    }
                    else if (os.Contains("CENTOS"))
                    {
                        i = TreeImgIndx.OS_centos;
                    }
                    else if (os.Contains("FRUGALWARE"))
                    {
                        i = TreeImgIndx.OS_frugalware;
                    }
                    else if (os.Contains("KNOPPIX"))
                    {
                        i = TreeImgIndx.OS_knoppix;
                    }
                    else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") ||
                             os.Contains("HP-UX"))
                    {
                        i = TreeImgIndx.OS_unix;
                    }
                    else if (os.Contains("CISCO"))
                    {
                        i = TreeImgIndx.OS_cisco;
                    }
                    else if (os.Contains("ANDROID"))
                    {
                        i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_android_Tablet : TreeImgIndx.OS_android;
                    }
                    else if (os.Contains("IOS"))
                    {
                        i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_ios_Tablet : TreeImgIndx.OS_ios;
                    }
                    else if (os.Contains("BLACKBERRY"))
                    {
                        i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_blackberry_Tablet : TreeImgIndx.OS_blackberry;
                    }
                    else if (os.Contains("SYMBIAN"))
                    {
                        i = TreeImgIndx.OS_symbian;
                    }
                    else if (os.Contains("NETGEAR"))
                    {
                        i = TreeImgIndx.OS_netgear;
                    }
                    else if (os.Contains("ALCATEL"))
                    {
                        i = TreeImgIndx.OS_alcatellucent;
                    }
                    else if (os.Contains("SONICWALL"))
                    {
                        i = TreeImgIndx.OS_sonicwall;
                    }
                    else if (os.Contains("HP"))
                    {
                        i = TreeImgIndx.OS_hp;
                    }
                    else if (os.Contains("3COM"))
                    {
                        i = TreeImgIndx.OS_3com;
                    }
                    else if (os.Contains("NORTEL"))
                    {
                        i = TreeImgIndx.OS_nortel;
                    }
                    else if (os.Contains("JUNIPER"))
                    {
                        i = TreeImgIndx.OS_juniper;
                    }
                    else if (os.Contains("IBM"))
                    {
                        i = TreeImgIndx.OS_ibm;
                    }
                    else if (os.Contains("DELL"))
                    {
                        i = TreeImgIndx.OS_dell;
                    }
                    else if (os.Contains("LINKSYS"))
                    {
                        i = TreeImgIndx.OS_Linksys;
                    }
                    else if (os.Contains("DLINK"))
                    {
                        i = TreeImgIndx.OS_Dlink;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return (int)i;
        }

        public Image GetImage(string strOS, int formFactor = 0)
        {
            Image image = null;
            try
            {
                var imgIndex = GetImageIndex(strOS, formFactor);
                image = imglstOS.Images[imgIndex];
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return image;
        }

        private static TreeImgIndx GetWindowsIcon(string os, int formFactor)
        {
            var i = TreeImgIndx.OS_Windows_Generic;
            if (formFactor == FormFactor_Mobile)
            {
                i = TreeImgIndx.OS_windowsphone;
            }
            else if (formFactor == FormFactor_Tablet)
            {
                i = TreeImgIndx.OS_windows8_Tablet;
            }

            if (os.Contains("PHONE"))
            {
                i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_windows8_Tablet : TreeImgIndx.OS_windowsphone;
            }
            else if (os.Contains(" RT"))
            {
                i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_windows8_Tablet : TreeImgIndx.OS_windows8;
            }
            else if (os.Contains("WINDOWS 9"))
            {
                i = TreeImgIndx.OS_win9x;
            }
            else if (os.Contains("WINDOWS ME"))
            {
                i = TreeImgIndx.OS_winme;
            }
            else if (os.Contains("WINDOWS XP"))
            {
                i = TreeImgIndx.OS_winxp;
            }
            else if (os.Contains("2000"))
            {
                i = TreeImgIndx.OS_win2k;
            }
            else if (os.Contains("2003"))
            {
                i = TreeImgIndx.OS_win2k3;
            }
            else if (os.Contains("VISTA"))
            {
                i = TreeImgIndx.OS_winvista;
            }
            else if (os.Contains("2008") || os.Contains("LONGHORN"))
            {
                i = TreeImgIndx.OS_windows2008;
            }
            else if (os.Contains(" 7"))
            {
                i = TreeImgIndx.OS_windows7;
            }
            else if (os.Contains(" 8") || os.Contains(" 10") || os.Contains(" 2016") || os.Contains(" 2019"))
            {
                i = formFactor == FormFactor_Tablet ? TreeImgIndx.OS_windows8_Tablet : TreeImgIndx.OS_windows8;
            }
            else if (os.Contains("2012"))
            {
                i = TreeImgIndx.OS_windows8;
            }
            else if (os.Contains("NT"))
            {
                i = TreeImgIndx.OS_winnt;
            }
            return i;
        }
    }
}
