// Stand-in for the native scanning engine's platform services (COM type library
// PlatformServicesLib): domain and Active Directory browsing, local process start and the
// local-host test. Browsing reaches other machines (domain controllers, the network browser), so
// it is not rebuilt: domain lists come back empty and directory queries report that the domain
// could not be contacted. Starting a process and the local-host test are done for real.
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;

namespace PlatformServicesLib
{
    static class Win32Error
    {
        /// <summary>"The domain does not exist or could not be contacted."</summary>
        public const int NoSuchDomain = 1355;
    }

    public interface IWindowsDomainService
    {
        void OpenDomain(string domain, string server, string reserved, string domainUser, string userName, string password);
        void RefreshDomainsList(out int errorCode);
        string GetDomains(out int errorCode, bool fromCache);
        string GetComputersInDomain(out int errorCode);
        bool IsActiveDirectoryDomain(ref int errorCode);
    }
    [ComImport, Guid("305A6A38-D487-420B-92D1-7F8298DD72D0"), CoClass(typeof(WindowsDomainServiceClass))] public interface WindowsDomainService : IWindowsDomainService { }
    public class WindowsDomainServiceClass : WindowsDomainService
    {
        public void OpenDomain(string domain, string server, string reserved, string domainUser, string userName, string password) { }
        public void RefreshDomainsList(out int errorCode) => errorCode = 0;
        public string GetDomains(out int errorCode, bool fromCache)
        {
            errorCode = 0;
            return "";
        }
        public string GetComputersInDomain(out int errorCode)
        {
            errorCode = 0;
            return "";
        }
        public bool IsActiveDirectoryDomain(ref int errorCode)
        {
            errorCode = Win32Error.NoSuchDomain;
            return false;
        }
    }

    public interface IActiveDirectoryService
    {
        void OpenDomain(string domain, string server, string reserved, string domainUser, string userName, string password);
        bool IsRecacheNeeded();
        void RefreshDomain(ref int errorCode);
        string GetDomainController(out int errorCode);
        string GetDomainXmlStructure(ref int errorCode, bool computersOnly);
        string GetOUsXmlStructure(ref int errorCode, bool computersOnly);
        string GetComputerOU(ref int domainController, string computer);
        string GetDCNetbiosNameFromFQDN(string fqdn);
    }
    [ComImport, Guid("4FA7F6C2-5466-4789-96E0-4964B9FE25EE"), CoClass(typeof(ActiveDirectoryServiceClass))] public interface ActiveDirectoryService : IActiveDirectoryService { }
    public class ActiveDirectoryServiceClass : ActiveDirectoryService
    {
        public void OpenDomain(string domain, string server, string reserved, string domainUser, string userName, string password) { }
        public bool IsRecacheNeeded() => false;
        public void RefreshDomain(ref int errorCode) => errorCode = Win32Error.NoSuchDomain;
        public string GetDomainController(out int errorCode)
        {
            errorCode = Win32Error.NoSuchDomain;
            return "";
        }
        public string GetDomainXmlStructure(ref int errorCode, bool computersOnly)
        {
            errorCode = Win32Error.NoSuchDomain;
            return "";
        }
        public string GetOUsXmlStructure(ref int errorCode, bool computersOnly)
        {
            errorCode = Win32Error.NoSuchDomain;
            return "";
        }
        public string GetComputerOU(ref int domainController, string computer) => "";
        public string GetDCNetbiosNameFromFQDN(string fqdn) => "";
    }

    public interface IProcessStartService
    {
        void Start(string path, string arguments);
    }
    [ComImport, Guid("E2DFE7BD-602A-4B9D-B098-08022D8DCC2A"), CoClass(typeof(ProcessStartServiceClass))] public interface ProcessStartService : IProcessStartService { }
    public class ProcessStartServiceClass : ProcessStartService
    {
        public void Start(string path, string arguments) => Process.Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false });
    }

    public interface IWindowsSocketService
    {
        bool IsLocalhost(string host);
    }
    [ComImport, Guid("D071DA28-E241-432B-9DFE-D2C498FBDABD"), CoClass(typeof(WindowsSocketServiceClass))] public interface WindowsSocketService : IWindowsSocketService { }
    public class WindowsSocketServiceClass : WindowsSocketService
    {
        /// <summary>True for "localhost", this machine's name or any address of this machine.</summary>
        public bool IsLocalhost(string host)
        {
            if (string.IsNullOrEmpty(host)) return false;
            if (string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase)
                || string.Equals(host, Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(host, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)) return true;
            if (!IPAddress.TryParse(host, out IPAddress address)) return false;
            return IPAddress.IsLoopback(address) || Dns.GetHostAddresses(Dns.GetHostName()).Contains(address);
        }
    }
}
