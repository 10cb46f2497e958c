using System.Globalization;
using System.Threading;
using Branding;

namespace HubBetweenProducts
{
    /// <summary>
    /// The product's language is the branding's language ID (an LCID, 1033 when none is set).
    /// </summary>
    public static class LocalizationMethods
    {
        /// <summary>
        /// Worker threads call this so that the resource strings they load follow the product's
        /// language.
        /// </summary>
        public static void SetThreadCulture()
        {
            Thread.CurrentThread.CurrentUICulture = GetCulture();
        }

        /// <summary>
        /// The two-letter language code ("en", "de" ...) that localized rows in the database carry.
        /// </summary>
        public static string GetLanguage()
        {
            return GetCulture().TwoLetterISOLanguageName;
        }

        private static CultureInfo GetCulture()
        {
            int languageId;
            if (!int.TryParse(BrandingFactory.Make().GetString(BrandingID.LanguageId), out languageId))
            {
                languageId = 1033;
            }

            return new CultureInfo(languageId);
        }
    }
}
