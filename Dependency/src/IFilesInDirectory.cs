/*
 * Contract for listing a directory's files as paths or as FileDetails objects, by default every
 * file at the top level.
 */
using System.Collections.Generic;
using System.IO;

namespace Dependency {
    public interface IFilesInDirectory {
        List<string> Get(string path, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly);

        List<T> Get<T>(string directoryName, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly) where T : FileDetails;
    }
}
