/*
 * Two printing styles; Default is 0, so it is also the type's default value.
 */
namespace Utils
{
    public enum PrintingStyle
    {
        Default,
        MSGothic
    };
}
