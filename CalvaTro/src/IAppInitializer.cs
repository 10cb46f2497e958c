namespace CalvaTro
{
    /// The interface which should be inherited by the classes that need to perform application initialization.
    public interface IAppInitializer
    {
        /// <summary>
        /// Receives the host shell to set up the application. Returns a success flag.
        /// </summary>
        bool RunInitialization(IFramework framework);
    }
}
