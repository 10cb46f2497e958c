namespace LanGuardMainCustomAction.Properties
{
    /// <summary>
    /// Strings of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("LanGuardMainCustomAction.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The custom action's log4net configuration.
        /// </summary>
        internal static string log4net
        {
            get { return ResourceManager.GetString("log4net"); }
        }
    }
}
