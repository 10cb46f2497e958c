/*
 * Signature for replacing the data of the TargetEntity at an index.
 */
namespace FrameworkLib.Utils
{
    internal delegate void UpdateExistingTEDelegate(int indexOfTE, TargetEntity newTeDataToUse);
}
