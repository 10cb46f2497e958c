using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Dependency;

namespace DataCentralizationDBAndDisk.DBToDisk
{
    /// <summary>
    /// Saves payload XML as "._xm" files and packs them into ".7z" archives, and unpacks such
    /// archives, with the 7-Zip console program 7za.exe in the folder it is given.
    /// </summary>
    public class XmlToCompressedFile
    {
        private const string CompressorFileName = "7za.exe";

        private readonly ITextFileWriter textFileWriter;
        private readonly IProcessStarter processStarter;
        private readonly IFileManagement fileManagement;
        private readonly string executableDir;
        private readonly FileNaming fileNaming = new FileNaming();

        public XmlToCompressedFile(ITextFileWriter textFileWriter, IProcessStarter processStarter, IFileManagement fileManagement, string executableDir)
        {
            this.textFileWriter = textFileWriter;
            this.processStarter = processStarter;
            this.fileManagement = fileManagement;
            this.executableDir = executableDir;
        }

        /// <summary>
        /// Written as UTF-16, which the payloads' XML declaration names.
        /// </summary>
        public void Save(string content, string filenameWithoutExtension)
        {
            textFileWriter.WriteAllText(fileNaming.AddInternalExtension(filenameWithoutExtension), content, Encoding.Unicode);
        }

        /// <summary>
        /// Packs the file Save wrote under the same name into an archive beside it, then deletes
        /// that file; a failed packing throws and leaves it in place.
        /// </summary>
        public void Compress(string filenameWithoutExtension)
        {
            string source = fileNaming.AddInternalExtension(filenameWithoutExtension);
            Run(string.Format("a -t7z \"{0}\" \"{1}\"", fileNaming.AddSevenZipExtension(filenameWithoutExtension), source));
            fileManagement.Delete(source);
        }

        /// <summary>
        /// Unpacks an archive into the given folder and returns the files there.
        /// </summary>
        public List<string> Decompress(string archive, string directory)
        {
            Run(string.Format("x \"{0}\" -o\"{1}\" -y", archive, directory));
            return fileManagement.EnumerateFiles(directory);
        }

        private void Run(string arguments)
        {
            var startInfo = new ProcessStartInfo(executableDir + CompressorFileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };
            IStartedProcess process = processStarter.Start(startInfo);
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                throw new IOException(string.Format("{0} {1} exited with code {2}.", startInfo.FileName, arguments, process.ExitCode));
            }
        }
    }
}
