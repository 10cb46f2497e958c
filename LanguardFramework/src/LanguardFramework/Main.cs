using System;

namespace LanguardFramework
{
    partial class Program
    {
        /// <summary>
        /// Starts the console the way the native host does: Start with the command line.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            return Start(string.Join(" ", args));
        }
    }
}
