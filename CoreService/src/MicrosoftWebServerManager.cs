using System;
using System.Linq;

namespace CoreService
{
	class MicrosoftWebServerManager
	{
	    public MicrosoftWebServerManager(string siteName)
	    {
	    }

	    public class WebServerManagerException : Exception
        {
            public WebServerManagerException(string message)
                : base(message)
            {
            }
        }

        public void RestartWebService()
        {
            Microsoft.Web.Administration.ServerManager iisManager = new Microsoft.Web.Administration.ServerManager();
            iisManager.ApplicationPools.FirstOrDefault(s => s.Name == "LanGuardServer").Recycle();
        }
    }
}
