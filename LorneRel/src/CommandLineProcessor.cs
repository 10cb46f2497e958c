using System;
using System.Reflection;
using Logging;
using ReporterOP;

namespace LorneRel
{
    public class CommandLineProcessor
    {
        // initialize log
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public bool PerformCommandLine(string commandLine)
        {
            var rc = false;

            try
            {
                var inputCommand = commandLine;

                int ind;
                if ((ind = commandLine.IndexOf(@" --", StringComparison.Ordinal)) > 0)
                {
                    inputCommand = commandLine.Substring(ind).Trim();
                }

                //////////////////////////////////////////
                // --GenerateScheduledReport "FFFFFFFF-0000-0000-0002-000000000000"
                if (inputCommand.IndexOf(@"--GenerateScheduledReport """, StringComparison.Ordinal) > -1 && inputCommand.LastIndexOf(@"""", StringComparison.Ordinal) > -1)
                {
                    rc = true;

                    var execParameterKey = @"--GenerateScheduledReport """;

                    var indexStart = inputCommand.IndexOf(execParameterKey, StringComparison.Ordinal) + execParameterKey.Length;
                    var indexStop = inputCommand.LastIndexOf(@"""", StringComparison.Ordinal);

                    var reportId = inputCommand.Substring(indexStart, indexStop - indexStart);

                    if (string.IsNullOrWhiteSpace(reportId))
                        Log.ErrorFormat("No scheduled report ID given.");
                    else
                    {
                        try
                        {
                            var repGen = new RepGen();
                            repGen.GenerateScheduled(reportId);
                        }
                        catch (Exception ex)
                        {
                            Log.Error("GenerateScheduled", ex);
                        }
                    }
                }
                else if (commandLine.Contains("--GenerateReport"))
                {
                    rc = true;

                    var reportId = GetParameterFromString(commandLine, "--ReportID='");
                    var reportTargetName = GetParameterFromString(commandLine, "--ReportTargetName='");
                    var applicationUserSessionId = GetParameterFromString(commandLine, "--ApplicationUserSessionID='");
                    var pipe1 = GetParameterFromString(commandLine, "--Pipe1='");
                    var pipe2 = GetParameterFromString(commandLine, "--Pipe2='");

                    int parsedApplicationUserSessionId = 0;

                    int.TryParse(applicationUserSessionId, out parsedApplicationUserSessionId);

                    var reportServer = new ReporterService(new ReporterServiceConfigData(reportId, reportTargetName, parsedApplicationUserSessionId, pipe1, pipe2));

                    reportServer.StartPipeCommunication();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return rc;
        }

        private string GetParameterFromString(string input, string parameter)
        {
            string returnValue = string.Empty;
            int commandIndex = input.IndexOf(parameter);

            if (-1 != commandIndex)
            {
                input = input.Substring(commandIndex + parameter.Length);
                commandIndex = input.IndexOf(@"'");
                if (-1 != commandIndex)
                {
                    returnValue = input.Substring(0, commandIndex);
                }
            }

            return returnValue;
        }

        private bool ValidateParameter(string commandLine, string parameter)
        {
            bool rc = true;

            if (string.IsNullOrEmpty(parameter))
            {
                rc = false;
                Log.ErrorFormat("Invalid '{0}' parameter in commandline '{1}'", parameter, commandLine);
            }

            return rc;
        }
    }
}
