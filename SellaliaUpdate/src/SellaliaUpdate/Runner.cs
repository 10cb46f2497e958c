/*
 * Drives the updater Api for one run. It registers a logging callback, the class ids of the three
 * config classes and two string-loading callbacks, then starts the update with the default
 * download URL and both license checks turned off. The callbacks route the updater's messages to
 * ILog levels and fill caller-supplied byte buffers with branding or localised strings as
 * zero-terminated UTF-16 text.
 */
using System;
using System.Text;
using Branding;
using Internationalization;
using Logging;
using Update;

namespace SellaliaUpdate
{
    class Runner
    {
        public Runner(ILog logger, IBranding branding, IInternationalization i18n, string defaultUrl)
        {
            this.logger = logger;
            this.branding = branding;
            this.i18n = i18n;
            // The i18n object is initialised for the "UpdateModule" module before any lookup
            // through GetApiString can happen.
            this.i18n.Initialize(moduleName);
            this.defaultUrl = defaultUrl;

            // The callbacks are created once and kept in fields, so the delegate instances handed
            // to Api stay reachable for as long as this Runner lives.
            loggerCallback = LogUpdateMessage;
            loadStringCallback = GetApiString;
            loadBrandingStringCallback = GetBrandingString;
        }

        /// <summary>
        /// Returns 0 whenever it returns at all. Any exception from a step propagates to the
        /// caller, and the trace of completion is then skipped.
        /// </summary>
        public int Run()
        {
            TraceRunStart();
            // Every registration comes before StartUpdate, and the logger comes first so it is
            // already set during the later Set calls.
            SetLogger();
            SetCrmiClassIds();
            SetStringsCallbacks();
            StartUpdate();
            TraceRunComplete();

            return 0;
        }

        #region privates

        private void StartUpdate()
        {
            Api.UpdaterRun(new UpdaterConfiguration
            {
                DoLocalLicenseValidation = false,
                DoRemoteLicenseValidation = false,
                Links = new Links
                {
                    DefaultDownloadUrl = defaultUrl,
                    WsusFileUrl = ""
                }
            });
        }

        private void SetStringsCallbacks()
        {
            Api.UpdaterSetApiStringsCallbacks(loadStringCallback, loadBrandingStringCallback);
        }

        /// <summary>
        /// Returns 0 after filling the buffer. It returns -1 when the id is not a defined
        /// BrandingID or any step throws, and in that case the error is logged, not rethrown.
        /// </summary>
        private int GetBrandingString(int id, byte[] result, int bufferSize)
        {
            try
            {
                ValidateId(id);
                CopyStringToBuffer(branding.GetString((BrandingID) id), result, bufferSize);
                return 0;
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("failed to read branding string {0}", ex);
                return -1;
            }
        }

        private static void ValidateId(int id)
        {
            // Checks the raw int before the cast, so branding never receives an undefined
            // BrandingID value.
            if (!Enum.IsDefined(typeof(BrandingID), id))
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Follows the same 0/-1 contract as GetBrandingString, but the string id is looked up
        /// through i18n.
        /// </summary>
        private int GetApiString(string id, byte[] result, int bufferSize)
        {
            try
            {
                CopyStringToBuffer(i18n.GetString(id), result, bufferSize);
                return 0;
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("failed to read branding string {0}", ex);
                return -1;
            }
        }

        private void SetLogger()
        {
            Api.UpdaterSetLoggerCallback(loggerCallback);
        }

        /// <summary>
        /// logType 0 maps to error, 1 to warning and 2 to info, and any other value is dropped
        /// without logging. Source "net" with message "ok" is written as "[net] ok".
        /// </summary>
        private void LogUpdateMessage(string source, int logType, string message)
        {
            const string logFormat = "[{0}] {1}";
            switch (logType)
            {
                case 0:
                    logger.ErrorFormat(logFormat, source, message);
                    break;
                case 1:
                    logger.WarnFormat(logFormat, source, message);
                    break;
                case 2:
                    logger.InfoFormat(logFormat, source, message);
                    break;
            }
        }

        private void SetCrmiClassIds()
        {
            // Each id is the Guid attribute string of UpdatesConfig, GeneralConfig or
            // SimpleConfig, wrapped in braces. Changing a class Guid needs the same change here.
            Api.UpdaterSetUpdatesConfigClassId(SurroundWithBrackets("DF2E5A17-7278-4BD6-913B-92E0BDDC43B7"));
            Api.UpdaterSetGeneralConfigClassId(SurroundWithBrackets("2599C200-0A66-4EB7-955F-D0DCDFC8B998"));
            Api.UpdaterSetSimpleConfigClassId(SurroundWithBrackets("BC5F9774-79E5-4878-B719-2D8D43814C76"));
        }

        private static string SurroundWithBrackets(string toApplyTo)
        {
            return "{" + toApplyTo + "}";
        }

        /// <summary>
        /// bufferSize is counted in bytes. The string is written as UTF-16 in whole characters and
        /// followed by a two-byte zero terminator. For example, "ab" gives 4 bytes; with bufferSize 4
        /// only "a" is copied and bytes 2 and 3 become 0.
        /// </summary>
        private static void CopyStringToBuffer(string input, Byte[] buffer, int bufferSize)
        {
            Byte[] inputAsBytes = Encoding.Unicode.GetBytes(input);
            // Subtracting 2 reserves the terminator, and & ~1 rounds down to an even count so no
            // half character is copied. With bufferSize 7 and "abcd" (8 bytes), 5 & ~1 = 4, so
            // "ab" is copied. With bufferSize 1 the result is -2, which is clamped to 0. The
            // buffer must be at least bufferSize bytes long.
            int bytesToCopy = Math.Max(0, Math.Min(inputAsBytes.Length, (bufferSize - 2) & ~1));
            Buffer.BlockCopy(inputAsBytes, 0, buffer, 0, bytesToCopy);
            // A buffer shorter than two bytes gets no terminator.
            if (bufferSize >= 2)
            {
                // bytesToCopy is at most bufferSize - 2 here, so both terminator bytes fall inside
                // bufferSize.
                buffer[bytesToCopy] = 0;
                buffer[bytesToCopy + 1] = 0;
            }
        }

        private void TraceRunStart()
        {
            logger.Info("starting the updater");
        }

        private void TraceRunComplete()
        {
            logger.Info("the update is complete");
        }

        private readonly string moduleName = "UpdateModule";

        #endregion

        #region data

        private ILog logger;
        private IBranding branding;
        private IInternationalization i18n;
        private string defaultUrl;
        private Api.LoggerDelegate loggerCallback;
        private Api.LoadStringDelegate loadStringCallback;
        private Api.LoadBrandingStringDelegate loadBrandingStringCallback;

        #endregion
    }
}
