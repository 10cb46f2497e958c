/*
 * Declares int-backed enumerations that classify audited applications and describe their
 * protection and update status, proxy mode and patch update settings.
 */
using System;

namespace Reports
{
    #region App Type Enum
    public enum AppType
    {
        General = -1,
        /// <summary>
        /// Numbering restarts after General = -1, so AntiPhishing is 0 and WebBrowser is 14;
        /// inserting a member shifts every later value.
        /// </summary>
        AntiPhishing,
        AntiSpyware,
        AntiVirus,        
        Backup,
        DatalossPrevention,
        DeviceAccessControl,
        DiskEncryption,
        Firewall,
        HealthAgent,
        InstantMessenger,
        P2P,
        PatchManagement,
        URLFiltering,
        VirtualMachine,
        VPNClient,
        WebBrowser
    }
    #endregion

    #region AppRTPStatus Enum
    public enum AppRTPStatus
    {
        NA = 0,
        /// <summary>
        /// Implicit values follow NA = 0, giving Unknown 1, Off 2 and On 3.
        /// </summary>
        Unknown,
        Off,
        On
    }
    #endregion

    #region AppUpdateStatus Enum
    public enum AppUpdateStatus
    {
        NA = 0,
        Unknown,
        Old,
        Latest
    }
    #endregion

    #region ProxySetting Enum
    public enum ProxyMode
    {
        NA = -1,
        /// <summary>
        /// Manual starts at 1, so no member has value 0; Automatic is 2, NoProxy 3 and AutoDetect
        /// 4.
        /// </summary>
        Manual=1,
        Automatic,
        NoProxy,
        AutoDetect
    }
    #endregion

    #region PatchesAutoUpdateStatus
    public enum PatchesAutoUpdateStatus
    {
        NA = -1,
        Disabled = 0,
        EnabledNotifyBeforeDownload = 1,
        EnabledNotifyBeforeInstall = 2,
        EnabledAuto = 3
    }
    #endregion
    #region PatchesUpdateServerType Enum
    public enum PatchesUpdateServerType
    {
        NA = -1,
        /// <summary>
        /// Because SysDefault is 0, an unset field of this type reads as SysDefault rather than NA.
        /// </summary>
        SysDefault = 0,
        ManagedServer = 1,
        WindowsUpdate = 2,
        ServerOffline = 3
    }
    #endregion
}
