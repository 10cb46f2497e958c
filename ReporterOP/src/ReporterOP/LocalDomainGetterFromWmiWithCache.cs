/*
 * Returns the local machine's domain, read from the WMI Win32_ComputerSystem class. The result is
 * cached in a static field that all instances share, so later calls skip the query.
 */
using System;
using System.Management;
using System.Reflection;
using Logging;

namespace ReporterOP
{
	public class LocalDomainGetterFromWmiWithCache
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private static string _localDomainName = string.Empty;

		public string GetLocalDomainName()
		{
			// An empty or null result is never cached, so a failed lookup runs the WMI query again
			// on the next call.
			if (!string.IsNullOrEmpty(_localDomainName))
			{
				return _localDomainName;
			}

			string localDomainName = string.Empty;

			try
			{

				ManagementObjectSearcher searcher = new ManagementObjectSearcher(new SelectQuery("Win32_ComputerSystem"));

				// If more than one object comes back, the last one's domain wins. A missing or
				// non-string value becomes null.
				foreach (ManagementBaseObject m in searcher.Get())
				{
					localDomainName = m["domain"] as string;
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}

			_localDomainName = localDomainName;
			return localDomainName;
		}

	}
}
