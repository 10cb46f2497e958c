/*
 * Reads filtered log entries by passing the filter and the product's executables directory, where
 * the CSV logs are searched, to LandetroLogReadLog.
 */
using System.Collections.Generic;
using Branding;
using NetFrameworkExtension;

namespace Logging
{
    public class ReadLog
    {
        private readonly LogReadFilter logReadFilter;

        public ReadLog(LogReadFilter logReadFilter)
        {
            this.logReadFilter = logReadFilter;
        }

        public List<LogEntry> Get()
        {
            string directory = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.Executables);	
            
            return new LandetroLogReadLog(logReadFilter, directory).Get();
        }
    }
}
