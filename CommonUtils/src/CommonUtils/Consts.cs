/*
 * Holds a shared constant capping delete attempts at three.
 */
namespace CommonUtils
{
    /// <summary>
    /// Constants
    /// </summary>
    public static class Consts
    {
        public const int MaxDeleteAttemptsNumber = 3;
    }
}
