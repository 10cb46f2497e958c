/*
 * Copies a file through IFileCopier; by default an existing destination file is overwritten.
 */
using System.IO;

namespace Dependency {
    public class FileCopier : IFileCopier {

        public void Copy(string sourceFileName, string destFileName, bool overwrite = true) {
            File.Copy(sourceFileName, destFileName, overwrite);
        }
    }
}
