/*
 * Printing styles, where Default is 0 and MSGothic is implicitly 1.
 */
namespace Utils
{
    public enum PrintingStyle
    {
        Default = 0,
        MSGothic,
    }
}
