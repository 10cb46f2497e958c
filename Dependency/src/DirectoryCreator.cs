/*
 * Creates a directory, along with any missing parent directories, only when it does not already
 * exist.
 */
using System.IO;

namespace Dependency {
    public class DirectoryCreator : IDirectoryCreator {
        public void SafeCreateDirectory(string path) {
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
        }
    }
}
