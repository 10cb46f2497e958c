namespace AppsInventory.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("AppsInventory.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string IDS_BtnFind_Go {
            get { return ResourceManager.GetString("IDS_BtnFind_Go", resourceCulture); }
        }

        internal static string IDS_BtnFind_FindNext {
            get { return ResourceManager.GetString("IDS_BtnFind_FindNext", resourceCulture); }
        }

        internal static string IDS_Empty {
            get { return ResourceManager.GetString("IDS_Empty", resourceCulture); }
        }

        internal static string IDS_MessageCantAdd {
            get { return ResourceManager.GetString("IDS_MessageCantAdd", resourceCulture); }
        }

        internal static string IDS_MessageSureRemove {
            get { return ResourceManager.GetString("IDS_MessageSureRemove", resourceCulture); }
        }

        internal static string IDS_Message_NotFound {
            get { return ResourceManager.GetString("IDS_Message_NotFound", resourceCulture); }
        }

        internal static string IDS_Version {
            get { return ResourceManager.GetString("IDS_Version", resourceCulture); }
        }

        internal static string IDS_Publisher {
            get { return ResourceManager.GetString("IDS_Publisher", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ApplicationsInventory48x48 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ApplicationsInventory48x48", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GenericInfo_16x16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GenericInfo_16x16", resourceCulture))); }
        }
    }

    /// <summary>
    ///   Strings that are not translated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InternalStrings {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("AppsInventory.Properties.InternalStrings", typeof(InternalStrings).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string HelpTopic_Main {
            get { return ResourceManager.GetString("HelpTopic_Main", null); }
        }
    }
}
