namespace OSAndFormFactorDetection
{
    /// <summary>Device form factor as stored for a computer ("1" phone, "2" tablet).</summary>
    public enum FormFactorType
    {
        Desktop = 0,
        Mobile = 1,
        Tablet = 2
    }
}
