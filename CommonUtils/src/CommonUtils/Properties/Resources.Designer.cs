namespace CommonUtils.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CommonUtils.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string IDS_Bytes {
            get { return ResourceManager.GetString("IDS_Bytes", resourceCulture); }
        }

        internal static string IDS_KB {
            get { return ResourceManager.GetString("IDS_KB", resourceCulture); }
        }

        internal static string IDS_MB {
            get { return ResourceManager.GetString("IDS_MB", resourceCulture); }
        }

        internal static string IDS_GB {
            get { return ResourceManager.GetString("IDS_GB", resourceCulture); }
        }

        internal static string IDS_Day {
            get { return ResourceManager.GetString("IDS_Day", resourceCulture); }
        }

        internal static string IDS_Days {
            get { return ResourceManager.GetString("IDS_Days", resourceCulture); }
        }

        internal static string IDS_Hour {
            get { return ResourceManager.GetString("IDS_Hour", resourceCulture); }
        }

        internal static string IDS_Hours {
            get { return ResourceManager.GetString("IDS_Hours", resourceCulture); }
        }

        internal static string IDS_Minute {
            get { return ResourceManager.GetString("IDS_Minute", resourceCulture); }
        }

        internal static string IDS_Minutes {
            get { return ResourceManager.GetString("IDS_Minutes", resourceCulture); }
        }

        internal static string IDS_Second {
            get { return ResourceManager.GetString("IDS_Second", resourceCulture); }
        }

        internal static string IDS_Seconds {
            get { return ResourceManager.GetString("IDS_Seconds", resourceCulture); }
        }

        internal static string IDS_Loading {
            get { return ResourceManager.GetString("IDS_Loading", resourceCulture); }
        }

        internal static string IDS_LoadingComputer {
            get { return ResourceManager.GetString("IDS_LoadingComputer", resourceCulture); }
        }

        internal static string IDS_NA {
            get { return ResourceManager.GetString("IDS_NA", resourceCulture); }
        }

        internal static string Msg_ConnectionLost {
            get { return ResourceManager.GetString("Msg_ConnectionLost", resourceCulture); }
        }
    }
}
