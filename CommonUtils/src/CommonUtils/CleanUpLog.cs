/*
 * Appends tagged entries to a log file in the data directory so they can be parsed later; each
 * entry names a file, directory, recursive directory or pattern. Every public method ends in
 * AddAbsoluteLine, which lowercases the path and swaps known product directories for placeholder
 * tokens before appending one line. The relative-path methods first decide whether a placeholder
 * prefix is needed and then call AddAbsoluteLine. No state is kept between calls: the log file is
 * opened, appended to and closed on every entry.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

using Utils;

namespace CommonUtils
{
    /// <summary>
    /// This adds to the log file entries to be parsed later by the application
    /// </summary>
    public class CleanUpLog
    {
        #region TAGS
        /// <summary>
        /// Tags are written straight before the path with no separator, so the trailing colon ends
        /// the tag; "dir:" is not a prefix of "dirr:" because the colon differs from the fourth
        /// letter.
        /// </summary>
        public static string Tag_File
        {
            get
            {
                return "file" + ":";
            }
        }

        public static string Tag_Directory
        {
            get
            {
                return "dir" + ":";
            }
        }

        public static string Tag_RecursiveDirectory
        {
            get
            {
                return "dirr" + ":";
            }
        }

        public static string Tag_Pattern
        {
            get
            {
                return "patt" + ":";
            }
        }

        #endregion

        #region PlaceHolders
        /// <summary>
        /// Placeholder tokens stand in for the product directories inside logged paths, and their
        /// mixed case is the form written to the log.
        /// </summary>
        public static string PlaceHolder_MainDir
        {
            get
            {
                return "%MainDir%";
            }
        }

        public static string PlaceHolder_AgentDir
        {
            get
            {
                return "%AgentDir%";
            }
        }

        public static string PlaceHolder_DataDir
        {
            get
            {
                return "%DataDir%";
            }
        }

        #endregion

        #region Some Paths

        /// <summary>
        /// These are read fresh from ProductDirectories on every access and lowercased so they can
        /// match the lowercased paths in AddAbsoluteLine; the data directory uses GetDataDirRaw,
        /// not GetDataDir.
        /// </summary>
        private static string Path_MainDir
        {
            get
            {
                return ProductDirectories.GetMainAppDir().ToLower();
            }
        }

        private static string Path_AgentDir
        {
            get
            {
                return ProductDirectories.GetAgentAppDir().ToLower();
            }
        }

        private static string Path_DataDir
        {
            get
            {
                return ProductDirectories.GetDataDirRaw().ToLower();
            }
        }
        #endregion

        /// <summary>
        /// Writes one line of the form tag + path after normalising the path; a null path throws at
        /// the first ToLower call.
        /// </summary>
        public static void AddAbsoluteLine(string tag, string path)
        {
            path = path.ToLower();

            // Replacements run data, then main, then agent, so if one directory path lies inside
            // another, the first replacement that matches decides which placeholder appears.
            path = path.Replace(Path_DataDir, CleanUpLog.PlaceHolder_DataDir);
            path = path.Replace(Path_MainDir, CleanUpLog.PlaceHolder_MainDir);
            path = path.Replace(Path_AgentDir, CleanUpLog.PlaceHolder_AgentDir);

            // Callers may pass paths that already hold a placeholder, and the ToLower above turns
            // "%MainDir%" into "%maindir%"; these lines restore the canonical case, e.g.
            // "%maindir%logs\x.txt" becomes "%MainDir%logs\x.txt".
            path = path.Replace(CleanUpLog.PlaceHolder_DataDir.ToLower(), CleanUpLog.PlaceHolder_DataDir);
            path = path.Replace(CleanUpLog.PlaceHolder_MainDir.ToLower(), CleanUpLog.PlaceHolder_MainDir);
            path = path.Replace(CleanUpLog.PlaceHolder_AgentDir.ToLower(), CleanUpLog.PlaceHolder_AgentDir);


            // The log file name is appended directly to GetDataDir with no separator inserted
            // here.
            string datafile = ProductDirectories.GetDataDir() + "newfileslog.txt";

            // The writer appends (second argument true) using UTF-16 Encoding.Unicode, so any
            // reader of this log must use the same encoding.
            using (StreamWriter fileWriter = new StreamWriter(datafile, true, Encoding.Unicode))
            {
                fileWriter.WriteLine(tag + path);
                fileWriter.Flush();
                fileWriter.Close();
            }
        }

        /// <summary>
        /// The four AddAbsolute wrappers only choose the tag; all path handling happens in
        /// AddAbsoluteLine.
        /// </summary>
        public static void AddAbsoluteFile(string path)
        {
            AddAbsoluteLine(Tag_File, path);
        }

        public static void AddAbsoluteDir(string path)
        {
            AddAbsoluteLine(Tag_Directory, path);
        }

        public static void AddAbsoluteRecursiveDir(string path)
        {
            AddAbsoluteLine(Tag_RecursiveDirectory, path);
        }

        public static void AddAbsolutePattern(string path)
        {
            AddAbsoluteLine(Tag_Pattern, path);
        }

        #region Relative Paths

        #region MainApp

        /// <summary>
        /// Takes a caller-supplied tag instead of a fixed one; otherwise it behaves like the
        /// fixed-tag MainDir methods below.
        /// </summary>
        public static void AddRelativeLineInMainDir(string tag, string relativePath)
        {
            relativePath = relativePath.ToLower();
            // Contains matches the main directory anywhere in the string, not only at the start;
            // such a path is passed on unchanged for AddAbsoluteLine to substitute.
            if (!relativePath.Contains(Path_MainDir))
            {
                // No separator is inserted, so "logs\x.txt" becomes "%MainDir%logs\x.txt"; the
                // caller's text must already carry any separator it needs.
                relativePath = PlaceHolder_MainDir + relativePath;
            }
            AddAbsoluteLine(tag, relativePath);
        }

        /// <summary>
        /// Same steps as AddRelativeLineInMainDir with the file tag fixed.
        /// </summary>
        public static void AddRelativeFileInMainDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_MainDir))
            {
                relativePath = PlaceHolder_MainDir + relativePath;
            }
            AddAbsoluteLine(Tag_File, relativePath);
        }

        public static void AddRelativeDirInMainDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_MainDir))
            {
                relativePath = PlaceHolder_MainDir + relativePath;
            }
            AddAbsoluteLine(Tag_Directory, relativePath);
        }

        public static void AddRelativeRecursiveDirInMainDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_MainDir))
            {
                relativePath = PlaceHolder_MainDir + relativePath;
            }
            AddAbsoluteLine(Tag_RecursiveDirectory, relativePath);
        }

        public static void AddRelativePatternInMainDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_MainDir))
            {
                relativePath = PlaceHolder_MainDir + relativePath;
            }
            AddAbsoluteLine(Tag_Pattern, relativePath);
        }

        #endregion

        #region Agent

        /// <summary>
        /// Agent-directory counterpart of the MainDir methods: the same Contains check, and the
        /// placeholder is prefixed with no separator added.
        /// </summary>
        public static void AddRelativeLineInAgentDir(string tag, string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_AgentDir))
            {
                relativePath = PlaceHolder_AgentDir + relativePath;
            }
            AddAbsoluteLine(tag, relativePath);
        }

        /// <summary>
        /// Same steps as AddRelativeLineInAgentDir, with the file tag fixed.
        /// </summary>
        public static void AddRelativeFileInAgentDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_AgentDir))
            {
                relativePath = PlaceHolder_AgentDir + relativePath;
            }
            AddAbsoluteLine(Tag_File, relativePath);
        }

        public static void AddRelativeDirInAgentDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_AgentDir))
            {
                relativePath = PlaceHolder_AgentDir + relativePath;
            }
            AddAbsoluteLine(Tag_Directory, relativePath);
        }


        public static void AddRelativeRecursiveDirInAgentDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_AgentDir))
            {
                relativePath = PlaceHolder_AgentDir + relativePath;
            }
            AddAbsoluteLine(Tag_RecursiveDirectory, relativePath);
        }

        public static void AddRelativePatternInAgentDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_AgentDir))
            {
                relativePath = PlaceHolder_AgentDir + relativePath;
            }
            AddAbsoluteLine(Tag_Pattern, relativePath);
        }

        #endregion

        #region Data

        /// <summary>
        /// Unlike the other DataDir methods below, this one does not add a backslash between the
        /// placeholder and the relative path.
        /// </summary>
        public static void AddRelativeLineInDataDir(string tag, string relativePath)
        {
            relativePath = relativePath.ToLower();

            if (!relativePath.Contains(Path_DataDir))
            {
                relativePath = PlaceHolder_DataDir + relativePath;
            }
            AddAbsoluteLine(tag, relativePath);
        }

        /// <summary>
        /// For data-directory paths a single backslash is ensured after the placeholder, so
        /// "cache\a.bin" and "\cache\a.bin" both become "%DataDir%\cache\a.bin".
        /// </summary>
        public static void AddRelativeFileInDataDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_DataDir))
            {
                // The check looks only at a leading backslash, so a path starting with a forward
                // slash still gets a backslash prepended.
                if (relativePath.StartsWith("\\"))
                {
                    relativePath = PlaceHolder_DataDir + relativePath;
                }
                else
                {
                    relativePath = PlaceHolder_DataDir + "\\" + relativePath;
                }
            }
            AddAbsoluteLine(Tag_File, relativePath);
        }

        /// <summary>
        /// Same prefixing as AddRelativeFileInDataDir, with the directory tag.
        /// </summary>
        public static void AddRelativeDirInDataDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_DataDir))
            {
                if (relativePath.StartsWith("\\"))
                {
                    relativePath = PlaceHolder_DataDir + relativePath;
                }
                else
                {
                    relativePath = PlaceHolder_DataDir + "\\" + relativePath;
                }
            }
            AddAbsoluteLine(Tag_Directory, relativePath);
        }

        /// <summary>
        /// Same prefixing as AddRelativeFileInDataDir, with the recursive-directory tag.
        /// </summary>
        public static void AddRelativeRecursiveDirInDataDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_DataDir))
            {
                if (relativePath.StartsWith("\\"))
                {
                    relativePath = PlaceHolder_DataDir + relativePath;
                }
                else
                {
                    relativePath = PlaceHolder_DataDir + "\\" + relativePath;
                }
            }
            AddAbsoluteLine(Tag_RecursiveDirectory, relativePath);
        }

        /// <summary>
        /// Same prefixing as AddRelativeFileInDataDir, with the pattern tag; the pattern text is
        /// lowercased like any path.
        /// </summary>
        public static void AddRelativePatternInDataDir(string relativePath)
        {
            relativePath = relativePath.ToLower();
            if (!relativePath.Contains(Path_DataDir))
            {
                if (relativePath.StartsWith("\\"))
                {
                    relativePath = PlaceHolder_DataDir + relativePath;
                }
                else
                {
                    relativePath = PlaceHolder_DataDir + "\\" + relativePath;
                }
            }
            AddAbsoluteLine(Tag_Pattern, relativePath);
        }
        #endregion

        #endregion
    }
}
