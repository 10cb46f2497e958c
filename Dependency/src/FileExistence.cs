/*
 * Checks for a file through IFileExistence; File.Exists returns false instead of throwing for bad
 * paths.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class FileExistence : IFileExistence {
        public bool Exists(string path) {
            return File.Exists(path);
        }
    }
}
