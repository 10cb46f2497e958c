/*
 * Contract for deleting, testing and listing files; FileManagement's IsFileLocked is reachable
 * only through the class.
 */
using System.Collections.Generic;
using System.IO;

namespace Dependency {
    public interface IFileManagement {
        void Delete(string path);
        bool Exists(string path);
        List<string> EnumerateFiles(string path, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly);
        void DeleteFiles(List<string> fileNames);
    }
}
