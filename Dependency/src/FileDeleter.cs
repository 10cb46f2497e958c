/*
 * Deletes a file through IFileDeleter; a missing file in an existing directory raises no
 * exception.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Dependency {
    public class FileDeleter : IFileDeleter {
        public void Delete(string path) {
            File.Delete(path);
        }
    }
}
