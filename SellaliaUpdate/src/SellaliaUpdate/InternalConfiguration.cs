/*
 * Loads an InternalSettings record once from its XML store and answers lookups of a named option
 * inside a named section. Both names are matched ignoring case, and the first match wins when
 * names repeat. A missing section or option yields an empty string.
 */
using System;
using System.Linq;

namespace SellaliaUpdate
{
    using Configuration;

    class InternalConfiguration
    {
        public InternalConfiguration()
        {
            var store = ConfigurationXmlStore<InternalSettings>.Make();
            settings = store.Load();
        }

        #region interface

        public string GetOptionInSectionOrDefault(string sectionName, string optionName)
        {
            var section = FindConfigurationSection(sectionName);
            // A section whose own name is null could only match a null sectionName, and this check
            // rejects it.
            if (section != null && section.Section != null)
            {
                var option = FindOptionInSection(optionName, section);
                if (option != null)
                {
                    // The value is returned as stored, so an option that is found but has a null
                    // value gives null, not an empty string.
                    return option.Value;
                }
            }
            return string.Empty;
        }

        #endregion

        #region privates

        private static InternalSettingsOption FindOptionInSection(string optionName, InternalSettingsConfiguration section)
        {
            // String.Compare with ignoreCase true makes "URL" match "Url". FirstOrDefault gives
            // null when no option matches, and the caller turns that into an empty string.
            return section.Options.FirstOrDefault(o => String.Compare(o.Name, optionName, true) == 0);
        }

        private InternalSettingsConfiguration FindConfigurationSection(string sectionName)
        {
            return settings.ConfigurationSections.FirstOrDefault(c => String.Compare(c.Section, sectionName, true) == 0);
        }

        #endregion

        private InternalSettings settings;
    }
}
