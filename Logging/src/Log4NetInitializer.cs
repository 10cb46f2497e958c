/*
 * Prepares log4net for one log file name or pattern. Initialize first trims old matching files
 * through LogRotator. Then, unless the default repository is already configured, it loads XML from
 * a .log4net.config file beside the app config, or else from an embedded resource. Before the XML
 * is applied, two placeholders are replaced with the file pattern and the minimum level. The level
 * comes from Log4NetAppenderConfig when that is set, and otherwise from the Debug setting.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;
using log4net.Util;
using Branding;
using Logging.Properties;
using System.Text;

namespace Logging
{
    public class Log4NetInitializer
    {
        private string logFilename_OrlogFilePatternStringValue;
        public Log4NetAppenderConfig Log4NetAppenderConfig;

        public void Initialize(string logFilename_OrlogFilePattern)
        {
            // Stored first because ConfigureFromString reads it when filling the pattern
            // placeholder.
            logFilename_OrlogFilePatternStringValue = logFilename_OrlogFilePattern;

            // Rotation runs on every call, even when log4net is already configured.
            new LogRotator(logFilename_OrlogFilePattern, new LogRotationOptions()).Rotate();

            InitializeLog4net();
        }

        private void InitializeLog4net()
        {
            if (log4net.LogManager.GetRepository().Configured)
            {
                return;
            }

            // Makes null values render as empty text instead of log4net's default null marker.
            SystemInfo.NullText = string.Empty;

            if (ConfigureFromFilesystem())
            {
                return;
            }
            ConfigureFromResource();
        }

        private bool ConfigureFromFilesystem()
        {
            try
            {
                // For example, "tool.exe.config" becomes "tool.exe.log4net.config".
                string filename = Path.ChangeExtension(ModuleUtils.GetFullPathOfAppConfig(), ".log4net.config");
                if (File.Exists(filename))
                {
                    ConfigureFromFile(filename);
                    return true;
                }
            }
            catch (Exception)
            {
                // Ignore.
            }

            // Reached when the file is absent or any step threw, so the caller falls back to the
            // embedded resource.
            return false;
        }

        private void ConfigureFromFile(string filename)
        {
            string log4netConfigurationXmlContent = File.ReadAllText(filename);
            ConfigureFromString(log4netConfigurationXmlContent);
        }

        private void ConfigureFromResource()
        {
            string log4netConfigurationXmlContent = Resources.log4net;
            ConfigureFromString(log4netConfigurationXmlContent);
        }

        private void ConfigureFromString(string log4netConfigurationXmlContent)
        {
            // A config set on the public field takes precedence over the one derived from debug
            // settings.
            Log4NetAppenderConfig log4NetAppenderConfig = Log4NetAppenderConfig ?? GetAppenderConfig();
            log4netConfigurationXmlContent = log4netConfigurationXmlContent.Replace("#(LogFilePatternStringValue)#", logFilename_OrlogFilePatternStringValue);
            log4netConfigurationXmlContent = log4netConfigurationXmlContent.Replace("#(MinimumLogLevelWrittenToLogFile)#", log4NetAppenderConfig.MinimumLogLevelWrittenToLogFile);
            // The edited text is handed to log4net as a UTF-8 byte stream.
            XmlConfigurator.Configure(new MemoryStream(Encoding.UTF8.GetBytes(log4netConfigurationXmlContent)));
        }

        private Log4NetAppenderConfig GetAppenderConfig()
        {
            // Defaults to WARN. It is raised to DEBUG only when the Debug setting exists and
            // parses as true.
            Log4NetAppenderConfig log4NetAppenderConfig = new Log4NetAppenderConfig()
            {
                MinimumLogLevelWrittenToLogFile = "WARN",
            };

            ExistsAnd<bool> existsAndDebug = new DebugHelp().Get<bool>(DebugHelpID.Debug);
            if (existsAndDebug.Exists && existsAndDebug.Value)
            {
                log4NetAppenderConfig.MinimumLogLevelWrittenToLogFile = "DEBUG";
            }
            return log4NetAppenderConfig;
        }
    }
}
