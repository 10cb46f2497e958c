namespace CalvaTro
{
    /// <summary>
    /// Specifies important information about a product, to be used by the CalvaTro.
    /// </summary>
    public interface IProductInformation
    {
        /// <summary>
        /// The app mutex
        /// </summary>
        string MutexName { get; }

        /// <summary>
        /// The short name of the executable, without ".exe".
        /// </summary>
        string ShortName { get; }

        /// <summary>
        /// The program id in autocheck.info, sent as xml/@product in the acRequest.
        /// </summary>
        string AutocheckId { get; }

        /// <summary>
        /// The installation directory.
        /// </summary>
        string HomePath { get; }

        /// <summary>
        /// Where the agent is installed.
        /// </summary>
        string AgentPath { get; }

        /// <summary>
        /// The path to the common data directory. Common data for AD and IADS is installed here.
        /// </summary>
        string DataPath { get; }


        /// <summary>
        /// The build number.
        /// </summary>
        int BuildNumber { get; }


        /// <summary>
        /// Not implemented yet.
        /// </summary>
        string DownloadLocation { get; }

        /// <summary>
        /// Not implemented yet.
        /// </summary>
        string LanguageId { get; }

        /// <summary>
        /// If the product is trial or registered.
        /// </summary>
        bool IsEvaluation { get; }

        /// <summary>
        /// Whether the Navigation pane is used.
        /// </summary>
        bool UsesNavigation { get; }
    }
}
