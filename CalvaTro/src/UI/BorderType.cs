/*
 * Names three border styles: plain, valid-state and error-state.
 */
namespace CalvaTro.UI
{
    public enum BorderType
    {
        Simple,
        Valid,
        Error
    }
}
