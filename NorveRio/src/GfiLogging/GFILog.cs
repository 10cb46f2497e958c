namespace GfiLogging
{
    /// <summary>
    /// The name under which some parts call the logger: the logging members are NorveRio.GFILog's.
    /// </summary>
    public class GFILog : NorveRio.GFILog
    {
    }
}
