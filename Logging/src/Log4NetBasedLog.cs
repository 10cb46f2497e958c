/*
 * Implements ILog on a log4net ILogger. The level objects are looked up in the repository's
 * LevelMap at construction and again whenever the repository raises ConfigurationChanged, so
 * remapped levels apply to existing instances. Plain calls go straight to logger.Log, which
 * applies its own level check. The Format calls check first, so formatting is skipped when the
 * level is off. The two Error overloads that take an exception also pass the details to
 * SupportIssueCentralization when the CentralizeSupportIssues setting exists.
 */
using System;
using System.Globalization;
using log4net.Core;
using log4net.Repository;
using log4net.Util;

namespace Logging
{
    internal class Log4NetBasedLog : ILog
    {
        private readonly ILogger logger;
        /// <summary>
        /// Passed to log4net as the boundary type, so recorded location information points at the
        /// code that called this class.
        /// </summary>
        private static readonly Type TypeOfThisClass = typeof(Log4NetBasedLog);
        /// <summary>
        /// Read once for the class. Only presence is tested, so any value in the file, even false,
        /// turns centralization on.
        /// </summary>
        private static readonly ExistsAnd<bool> existsAndCentralizeSupportIssues = new DebugHelp().Get<bool>(DebugHelpID.CentralizeSupportIssues);

        private Level levelDebug;
        private Level levelInfo;
        private Level levelWarn;
        private Level levelError;

        public Log4NetBasedLog(ILogger logger)
        {
            this.logger = logger;
            // Subscribes before the first load, so later configuration changes refresh the cached
            // levels.
            this.logger.Repository.ConfigurationChanged += new LoggerRepositoryConfigurationChangedEventHandler(LoggerRepositoryConfigurationChanged);
            ReloadLevels(this.logger.Repository);
        }

        public virtual bool IsDebugEnabled
        {
            get { return logger.IsEnabledFor(levelDebug); }
        }

        public virtual bool IsInfoEnabled
        {
            get { return logger.IsEnabledFor(levelInfo); }
        }

        public virtual bool IsWarnEnabled
        {
            get { return logger.IsEnabledFor(levelWarn); }
        }

        public virtual bool IsErrorEnabled
        {
            get { return logger.IsEnabledFor(levelError); }
        }

        public void Debug(object message)
        {
            logger.Log(TypeOfThisClass, levelDebug, message, null);
        }

        public void Debug(object message, Exception exception)
        {
            logger.Log(TypeOfThisClass, levelDebug, message, exception);
        }

        public void DebugFormat(string format, params object[] args)
        {
            if (IsDebugEnabled)
            {
                // Formats with the invariant culture, so numbers and dates don't depend on the
                // thread's culture.
                logger.Log(TypeOfThisClass, levelDebug, new SystemStringFormat(CultureInfo.InvariantCulture, format, args), null);
            }
        }

        public void Info(object message)
        {
            logger.Log(TypeOfThisClass, levelInfo, message, null);
        }

        public void Info(object message, Exception exception)
        {
            logger.Log(TypeOfThisClass, levelInfo, message, exception);
        }

        public void InfoFormat(string format, params object[] args)
        {
            if (IsInfoEnabled)
            {
                logger.Log(TypeOfThisClass, levelInfo, new SystemStringFormat(CultureInfo.InvariantCulture, format, args), null);
            }
        }

        public void Warn(object message)
        {
            logger.Log(TypeOfThisClass, levelWarn, message, null);
        }

        public void Warn(object message, Exception exception)
        {
            logger.Log(TypeOfThisClass, levelWarn, message, exception);
        }

        public void WarnFormat(string format, params object[] args)
        {
            if (IsWarnEnabled)
            {
                logger.Log(TypeOfThisClass, levelWarn, new SystemStringFormat(CultureInfo.InvariantCulture, format, args), null);
            }
        }

        public void Error(object message)
        {
            logger.Log(TypeOfThisClass, levelError, message, null);
        }

        public void Error(Exception exception)
        {
            logger.Log(TypeOfThisClass, levelError, string.Empty, exception);
            // Runs after the local write. This overload sends an empty message.
            if (existsAndCentralizeSupportIssues.Exists)
            {
                SupportIssueCentralization.Do(logger.Name, logger.Repository.Name, string.Empty, exception);
            }
        }

        public void Error(object message, Exception exception)
        {
            logger.Log(TypeOfThisClass, levelError, message, exception);
            if (existsAndCentralizeSupportIssues.Exists)
            {
                SupportIssueCentralization.Do(logger.Name, logger.Repository.Name, message.ToString(), exception);
            }
        }

        public void ErrorFormat(string format, params object[] args)
        {
            // Unlike the other Error overloads, this one never calls SupportIssueCentralization.
            if (IsErrorEnabled)
            {
                logger.Log(TypeOfThisClass, levelError, new SystemStringFormat(CultureInfo.InvariantCulture, format, args), null);
            }
        }

        protected void ReloadLevels(ILoggerRepository repository)
        {
            LevelMap levelMap = repository.LevelMap;

            // Each lookup returns the repository's level registered under that name, or the given
            // built-in level when none is registered.
            levelDebug = levelMap.LookupWithDefault(Level.Debug);
            levelInfo = levelMap.LookupWithDefault(Level.Info);
            levelWarn = levelMap.LookupWithDefault(Level.Warn);
            levelError = levelMap.LookupWithDefault(Level.Error);
        }

        private void LoggerRepositoryConfigurationChanged(object sender, EventArgs e)
        {
            // Senders that aren't repositories are ignored.
            ILoggerRepository repository = sender as ILoggerRepository;
            if (repository != null)
            {
                ReloadLevels(repository);
            }
        }
    }
}
