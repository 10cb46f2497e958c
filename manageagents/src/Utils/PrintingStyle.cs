/*
 * Defines the printing style choices: a default and MS Gothic.
 */
namespace Utils
{
    public enum PrintingStyle
    {
        Default, 
        MSGothic
    }
}
