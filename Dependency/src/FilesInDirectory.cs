/*
 * Lists the files in a directory, either as path strings or as FileDetails snapshots built from
 * FileInfo. Both forms default to every file in the top directory only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dependency {
    public class FilesInDirectory : IFilesInDirectory {
        /// <summary>
        /// Returned paths keep the form of the path argument, so a relative path yields relative
        /// entries.
        /// </summary>
        public List<string> Get(string path, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly) {
            return Directory.GetFiles(path, searchPattern, searchOption).ToList();
        }

        public List<T> Get<T>(string directoryName, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly) where T : FileDetails {
            var directoryInfo = new DirectoryInfo(directoryName);
            return directoryInfo.EnumerateFiles(searchPattern, searchOption).Select(file => new FileDetails(file)).Cast<T>().ToList();
        }
    }

    /// <summary>
    /// Copies the FileInfo values once, at construction; later changes to the file are not
    /// reflected.
    /// </summary>
    public class FileDetails {
        public DateTime CreationTime;
        public string FullName;
        public DateTime LastAccessTime;
        public DateTime LastWriteTime;
        /// <summary>
        /// Size of the file in bytes, as reported by FileInfo.Length.
        /// </summary>
        public long Length;

        public FileDetails(FileInfo fileInfo) {
            CreationTime = fileInfo.CreationTime;
            FullName = fileInfo.FullName;
            LastAccessTime = fileInfo.LastAccessTime;
            LastWriteTime = fileInfo.LastWriteTime;
            Length = fileInfo.Length;
        }
    }
}
