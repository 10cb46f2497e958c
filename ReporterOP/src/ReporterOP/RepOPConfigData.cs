/*
 * Plain carrier of a database type code, data directory and session ID.
 */
namespace ReporterOP
{
    public class RepOPConfigData
    {
        public int dbType;
        public string dataDir;
        public int applicationUserSessionID;
    }
}
