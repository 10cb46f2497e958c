/*
 * Copies a file's creation time, full path and size from a FileInfo when constructed. Rotation
 * decisions then use values fixed at enumeration time.
 */
using System;
using System.IO;

namespace Logging
{
    public class FileCandidateForLogRotation
    {
        public DateTime CreationTime;
        public string FullName;
        public Int64 Length;

        public FileCandidateForLogRotation(FileInfo fileInfo)
        {
            CreationTime = fileInfo.CreationTime;
            FullName = fileInfo.FullName;
            Length = fileInfo.Length;
        }
    }
}
