using System.Windows.Forms;

namespace UILibraryWithoutDependencies
{
    /// <summary>
    /// The library's message dialog. 014's wizard names it (as the alias Msg) and calls none of
    /// its members.
    /// </summary>
    public class MessageForm : Form
    {
    }
}
