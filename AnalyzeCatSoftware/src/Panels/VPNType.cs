namespace gfi.lsapi
{
    /// <summary>
    /// VPN client kinds as the scan stores them in the VPNType column (VPNClientAppSingle shows
    /// one caption per kind and none for any other value).
    /// </summary>
    internal enum VPNType
    {
        VPN_Type_IPSEC,
        VPN_Type_MobileVPN,
        VPN_Type_SSL
    }
}
