namespace Protocols.WANProtocols
{
    /// <summary>
    /// The document of a scan IoT job; its member names are the JSON names ScanRequestHandler reads
    /// from execution.jobDocument on the agent.
    /// </summary>
    public class IoTJobDocument
    {
        public IoTJobDocument(string description, string version, string operation, string profile,
            string updateResourcesURL, string profileURL, string resultsURL, string session)
        {
            this.description = description;
            this.version = version;
            this.operation = operation;
            this.profile = profile;
            this.updateResourcesURL = updateResourcesURL;
            this.profileURL = profileURL;
            this.resultsURL = resultsURL;
            this.session = session;
        }

        public string description { get; }
        public string version { get; }
        public string operation { get; }
        public string profile { get; }
        public string updateResourcesURL { get; }
        public string profileURL { get; }
        public string resultsURL { get; }
        public string session { get; }
    }
}
