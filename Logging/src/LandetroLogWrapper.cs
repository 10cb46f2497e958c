/*
 * Writes single lines to the native CSV logger. The constructor builds a lower-case file name from
 * branding values and the caller's name. Each LogEx call opens a process-safe handle, adds one
 * line and closes the handle, so none is kept between calls. The line starts with the first
 * calling method outside the Logging namespace. An exception is flattened onto the line with up to
 * ten parent frames, and an error with no exception gets the current stack trace. LogEx swallows
 * any failure along this path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Branding;

namespace Logging
{
    internal class LandetroLogWrapper
    {
        private readonly string source;
        private readonly string logFilenameWithoutPath;
        private readonly string registryKey;

        public LandetroLogWrapper(string source, string logFileNameWithoutProductNameAndProductVersion)
        {
            // Empty strings are rejected with ArgumentNullException, the same as null.
            if (string.IsNullOrEmpty(source))
            {
                throw new ArgumentNullException("source");
            }
            if (string.IsNullOrEmpty(logFileNameWithoutProductNameAndProductVersion))
            {
                throw new ArgumentNullException("logFileNameWithoutProductNameAndProductVersion");
            }

            this.source = source;
            IBranding branding = BrandingFactory.Make();
            var baseRegistryKey = branding.GetString(BrandingID.BaseRegistryKey);
            var productVersion = branding.GetString(BrandingID.ProductVersion);
            registryKey = "HKLM\\" + baseRegistryKey;

            string productVersionFix = branding.GetString(BrandingID.ProductVersionFix);
            // A fix of "0" means none. Any other fix is appended directly, so version "12" with
            // fix "3" becomes "123".
            if ("0" != productVersionFix)
            {
                productVersion += productVersionFix;
            }

            string productName = branding.GetString(BrandingID.ProductName);
            // For example, product "Prod", version "12" and name "Reporting" give
            // "prod_v12_reporting.csv".
            logFilenameWithoutPath = productName + "_v" + productVersion + "_" + logFileNameWithoutProductNameAndProductVersion + ".csv";
            logFilenameWithoutPath = logFilenameWithoutPath.ToLower();
        }

        public void LogEx(uint logType, int extraFramesToSkip, string message, Exception exception = null)
        {
            try
            {
                UIntPtr logHandle = UIntPtr.Zero;
                // The request string lists, in order, the settings passed after it. The output is
                // a CSV file, locking is process-safe, and the file limit is 5 * 1024 * 1024 =
                // 5,242,880.
                if (LandetroLogLibrary.gfilog_start_ex_w(ref logHandle, "%Source; %Locking; %CSV Log Name; %Product Registry;  %Output Type; %CSV Limit;", source, (uint)LandetroLogLibrary.LockType.PROCESS_SAFE, logFilenameWithoutPath, registryKey, (uint)LandetroLogLibrary.OutputType.CSVFILE, (uint)5 * 1024 * 1024))
                {
                    // The finally block stops the handle even when building the line or adding the
                    // entry throws.
                    try
                    {
                        string lineToLog = GetLineToLog(logType, extraFramesToSkip, message, exception);
                        LandetroLogLibrary.gfilog_AddLogEntry(logHandle.ToUInt32(), logType, source, lineToLog);
                    }
                    finally
                    {
                        LandetroLogLibrary.gfilog_stop(logHandle.ToUInt32());
                    }
                }
            }
            catch (Exception)
            {
                // Do nothing.
            }
        }

        private string GetLineToLog(uint logType, int extraFramesToSkip, string message, Exception exception, int maximumParentMethods = 10)
        {
            // Passing true captures file names and line numbers where symbols are available.
            StackFrame[] stackFrames = new StackTrace(true).GetFrames();

            int realFramesToSkip = extraFramesToSkip;
            // When no frame matches, the prefix stays empty. The position also ends equal to the
            // frame count, so no parent methods are listed.
            string firstCallerButNotFromThisWrapper = string.Empty; // In case everything fails, we won't skip any.
            int positionOfStackFrameOfMethodWhichCalledLog = 0;
            // Walks from the innermost frame. Every frame whose type is in the Logging namespace
            // is passed over, so the first match is the application's caller. For example, with
            // frames GetLineToLog, LogEx, LandetroLogBasedLog.Error and Caller.Run, the position
            // is 3 and the prefix is "Caller.Run".
            foreach (StackFrame stackFrame in stackFrames)
            {
                MethodBase methodBase = stackFrame.GetMethod();
                Type reflectedType = methodBase.ReflectedType;
                if (reflectedType != null && reflectedType.Namespace != "Logging" && reflectedType.Name != "LandetroLogWrapper")
                {
                    realFramesToSkip = positionOfStackFrameOfMethodWhichCalledLog;
                    // The extra skip is added only while the result stays inside the captured
                    // stack.
                    realFramesToSkip = realFramesToSkip + extraFramesToSkip < stackFrames.Length ? realFramesToSkip + extraFramesToSkip : realFramesToSkip;
                    firstCallerButNotFromThisWrapper = methodBase.ReflectedType.Name + "." + methodBase.Name;
                    break;
                }
                positionOfStackFrameOfMethodWhichCalledLog++;
            }

            string toLog = firstCallerButNotFromThisWrapper + " - ";
            if (!string.IsNullOrEmpty(message))
            {
                toLog += message;
            }

            if (exception != null)
            {
                // Newlines are replaced with spaces so each entry stays one CSV line.
                string exceptionAsSingleLine = exception.ToString().Replace(Environment.NewLine, " ");
                toLog = AppendDotIfMissing(toLog);
                toLog = toLog + " Error " + exceptionAsSingleLine + ".";
                // Parent methods start at the frame just above the caller.
                toLog += GetParentMethodsToLog(maximumParentMethods, positionOfStackFrameOfMethodWhichCalledLog, stackFrames);
            }

            if (logType == (uint) LandetroLogLibrary.LogLevel.ERROR && exception == null)
            {
                // This trace is also taken inside this method, so the skip count worked out from
                // the first trace lines up with its frames. The trace starts at the caller.
                StackTrace stackTrace = new StackTrace(realFramesToSkip, true);
                toLog = AppendDotIfMissing(toLog);
                toLog = toLog + " " + stackTrace.ToString().Replace(Environment.NewLine, " ") + ".";
            }

            return toLog;
        }

        /// <summary>
        /// For example, "Caller.Run - " becomes "Caller.Run - .", and text already ending in a dot
        /// is left unchanged.
        /// </summary>
        private string AppendDotIfMissing(string toLog)
        {
            const char dot = '.';

            if (toLog.Length > 0 && toLog[toLog.Length - 1] != dot)
            {
                return toLog + dot;
            }

            return toLog;
        }

        /// <summary>
        /// Lists at most maximumParentMethods frames, each with its file and line when known,
        /// joined by "   at ". It returns an empty string when no frames are left.
        /// </summary>
        private string GetParentMethodsToLog(int maximumParentMethods, int positionOfStackFrameOfMethodWhichCalledLog, StackFrame[] stackFrames)
        {
            List<string> parentMethodNames = new List<string>();
            for (int index = positionOfStackFrameOfMethodWhichCalledLog + 1; index < stackFrames.Length; index++)
            {
                StackFrame stackFrame = stackFrames[index];
                MethodBase methodBase = stackFrame.GetMethod();
                string methodNameWithLine = methodBase.ReflectedType.Name + "." + methodBase.Name;
                if (!string.IsNullOrEmpty(stackFrame.GetFileName()))
                {
                    methodNameWithLine += " in " + stackFrame.GetFileName() + ":line " + stackFrame.GetFileLineNumber();
                }
                parentMethodNames.Add(methodNameWithLine);
                if (parentMethodNames.Count >= maximumParentMethods)
                {
                    break;
                }
            }
            string parentMethods = string.Join("   at ", parentMethodNames);
            if (!string.IsNullOrEmpty(parentMethods))
            {
                return " Parent methods " + parentMethods + ".";
            }
            return "";
        }
    }
}
