/*
 * Printing style choices with implicit values: Default is 0 and MSGothic is 1.
 */
namespace Utils {
    #region Enums

    /// <summary>
    /// Printing Styles
    /// </summary>
    public enum PrintingStyle {
        #region Values

        Default,
        MSGothic
        #endregion
    }
    #endregion
}
