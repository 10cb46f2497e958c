namespace LanssManagedApi {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InternalStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InternalStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanssManagedApi.InternalStrings", typeof(InternalStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string SQL_AddComputerToCurrentSelection {
            get {
                return ResourceManager.GetString("SQL_AddComputerToCurrentSelection", resourceCulture);
            }
        }

        internal static string SQL_DeleteUserSession {
            get {
                return ResourceManager.GetString("SQL_DeleteUserSession", resourceCulture);
            }
        }

        internal static string SQL_GetApplicationUserSessionID {
            get {
                return ResourceManager.GetString("SQL_GetApplicationUserSessionID", resourceCulture);
            }
        }

        internal static string SQL_GetCurrentSelection {
            get {
                return ResourceManager.GetString("SQL_GetCurrentSelection", resourceCulture);
            }
        }
    }
}
