/*
 * Names the two device kinds a computer tree distinguishes; Computer is zero.
 */
namespace Configuration
{
    public enum ComputerTreeDeviceType { Computer = 0, MobileDevice };
}
