/*
 * Deletes the oldest log files that share one pattern once their total size exceeds a limit.
 * Rotate expands one ${VAR} reference and treats %processid as a wildcard. It then lists the
 * matching files in the pattern's directory, keeps the newest files until the kept size reaches
 * the limit, and deletes the rest. Deletion errors are swallowed, and deleting stops at the first
 * file that fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetFrameworkExtension;

namespace Logging
{
    public class LogRotator
    {
        private string logFilename_OrlogFilePattern;
        private readonly LogRotationOptions logRotationOptions;

        public LogRotator(string logFilename_OrlogFilePattern, LogRotationOptions logRotationOptions)
        {
            this.logFilename_OrlogFilePattern = logFilename_OrlogFilePattern;
            this.logRotationOptions = logRotationOptions;
        }

        public void Rotate()
        {
            // Overwrites the stored pattern with its expanded form, which the directory and
            // file-name helpers then read.
            logFilename_OrlogFilePattern = Log4Net_ExpandEnvironmentVariables(logFilename_OrlogFilePattern);

            List<FileCandidateForLogRotation> filesCandidates = GetFilesCandidateForLogRotation();

            List<string> filesToDelete = GetFilesToDelete(filesCandidates);

            TryDeleteFiles(filesToDelete);
        }

        /// <summary>
        /// Expands only the first ${...} token. For example, "${LOGS}\x_%processid.csv" with LOGS
        /// set to "D:\L" gives "D:\L\x_%processid.csv". An unset variable makes the lookup return
        /// null, and the token is removed.
        /// </summary>
        private string Log4Net_ExpandEnvironmentVariables(string textWithLog4NetEnvironmentVariables)
        {
            if(textWithLog4NetEnvironmentVariables.IndexOf("${")<0)
            {
                return textWithLog4NetEnvironmentVariables;
            }

            string environmentVariable = new StringBetween(textWithLog4NetEnvironmentVariables, "${", "}").Get();
            string environmentVariableValue = System.Environment.GetEnvironmentVariable(environmentVariable);

            return textWithLog4NetEnvironmentVariables.Replace("${" + environmentVariable + "}", environmentVariableValue);
        }

        private void TryDeleteFiles(List<string> filesToDelete)
        {
            try
            {
                // The first failure ends the loop, and the remaining files are left for a later
                // run.
                foreach (string fileToDelete in filesToDelete)
                {
                    File.Delete(fileToDelete);
                }
            }
            catch (Exception)
            {
                // The files may not be deleted if a process which is still running is using one of them.
            }
        }

        private string GetDirectoryName()
        {
            return Path.GetDirectoryName(logFilename_OrlogFilePattern);
        }

        private string GetFilePattern()
        {
            // For example, "prod_v12_tool_%processid.csv" becomes "prod_v12_tool_*.csv", so files
            // from every process are counted together.
            return Path.GetFileName(logFilename_OrlogFilePattern.Replace("%processid",
                "*"));
        }

        private List<FileCandidateForLogRotation> GetFilesCandidateForLogRotation()
        {
            var candidateFilesForLogRotation = new List<FileCandidateForLogRotation>();
            string directory = GetDirectoryName();
            string filePattern = GetFilePattern();
           
            // A missing directory means nothing is rotated.
            if (!Directory.Exists(directory))
            {
                return candidateFilesForLogRotation;
            }
        
            DirectoryInfo directoryInfo = new DirectoryInfo(directory);
            return directoryInfo.EnumerateFiles(filePattern)
                .ToList()
                .Select(f => new FileCandidateForLogRotation(f))
                .ToList();
        }

        /// <summary>
        /// Newest files are kept until the kept total reaches the limit, so the kept total can
        /// exceed the limit by part of one file. For example, with a 25 MiB limit and files of 20,
        /// 10 and 8 MiB from newest to oldest, the 20 and 10 MiB files are kept (30 MiB) and the 8
        /// MiB file is deleted.
        /// </summary>
        private List<string> GetFilesToDelete(List<FileCandidateForLogRotation> candidateFiles)
        {
            List<string> filesToDelete = new List<string>();

            if (candidateFiles.Sum(f => f.Length) > logRotationOptions.MaximumBytesPerLogFilePattern)
            {
                List<FileCandidateForLogRotation> candidateFilesOrderedByCreationTime = candidateFiles.OrderByDescending(f => f.CreationTime).ToList();

                Int64 processedBytes = 0;
                foreach (FileCandidateForLogRotation file in candidateFilesOrderedByCreationTime)
                {
                    if (processedBytes >= logRotationOptions.MaximumBytesPerLogFilePattern)
                    {
                        filesToDelete.Add(file.FullName);
                    }
                    else
                    {
                        processedBytes += file.Length;
                    }
                }
            }

            return filesToDelete;
        }
    }
}
