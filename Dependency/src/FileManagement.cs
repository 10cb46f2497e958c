/*
 * Wraps file deletion, existence checks, listing and a lock probe behind IFileManagement. Delete
 * retries a failed File.Delete. DeleteFiles sends each name through that retry loop, so a file
 * that keeps failing stops the batch after the earlier files are already gone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;

namespace Dependency {
    [ExcludeFromCodeCoverage]
    public class FileManagement : IFileManagement {
        public void Delete(string path) {
            var maxRetryCount = 5;
            // Up to 5 attempts, with a 100 ms sleep after each failure including the last one. If
            // all attempts fail, about 500 ms pass before the final exception is rethrown.
            for (int i = 0; i < maxRetryCount; i++) {
                try {
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception) {
                    System.Threading.Thread.Sleep(100);
                    if (i == maxRetryCount - 1) {
                        throw;
                    }
                    else {
                        continue;
                    }
                }
                break;
            }
        }

        public bool Exists(string path) {
            return File.Exists(path);
        }

        public List<string> EnumerateFiles(string path, string searchPattern = "*.*", SearchOption searchOption = SearchOption.TopDirectoryOnly) {
            return Directory.GetFiles(path, searchPattern, searchOption).ToList();
        }

        public bool IsFileLocked(string filename) {
            bool isLocked = false;
            try {
                // OpenOrCreate creates a missing file as an empty file. Only IOException counts as
                // locked; other exceptions propagate.
                File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None).Close();
            }
            catch (IOException) {
                isLocked = true;
            }

            return isLocked;
        }

        public void DeleteFiles(List<string> fileNames) {
            foreach (string fileName in fileNames) {
                Delete(fileName);
            }
        }
    }
}
