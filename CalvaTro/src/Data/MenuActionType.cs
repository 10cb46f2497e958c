/*
 * Internal set of menu action kinds, with None as the zero default.
 */
namespace CalvaTro.Data
{
    internal enum MenuActionType
    {
        None = 0,
        Select,
        Call,
        Execute,
        Exit
    }
}
