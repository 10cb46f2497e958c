namespace WebApp.Areas.Settings.SettingsResources.HttpsCertificate {
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HttpsCertificateResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HttpsCertificateResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WebApp.Areas.Settings.SettingsResources.HttpsCertificate.HttpsCertificateResource", typeof(HttpsCertificateResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download.
        /// </summary>
        public static string IDS_DownloadButtonCaption {
            get {
                return ResourceManager.GetString("IDS_DownloadButtonCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are here.
        /// </summary>
        public static string IDS_FocusAreaTitle {
            get {
                return ResourceManager.GetString("IDS_FocusAreaTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to here.
        /// </summary>
        public static string IDS_HereLink {
            get {
                return ResourceManager.GetString("IDS_HereLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        public static string IDS_Note {
            get {
                return ResourceManager.GetString("IDS_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Without it, you may receive a Windows security warning each time you try to open a new RalvoRix message or explore a new WebConsole page. If you&apos;re not OK with that, we recommend you follow these steps. Otherwise, you can move on to the next step..
        /// </summary>
        public static string IDS_NoteDescription {
            get {
                return ResourceManager.GetString("IDS_NoteDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you get a security warning while trying to open a RalvoRix message or explore the WebConsole, it means you don&apos;t have RalvoRix&apos;s CA certificate. Therefore, to prevent that from happening, we recommend you follow these steps:.
        /// </summary>
        public static string IDS_PageDescription1 {
            get {
                return ResourceManager.GetString("IDS_PageDescription1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will let your computer know that we are the rightful owners of this SSL certificate. If you&apos;re using another computer, you can download the certificate from this page..
        /// </summary>
        public static string IDS_PageDescription2 {
            get {
                return ResourceManager.GetString("IDS_PageDescription2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSL certificate.
        /// </summary>
        public static string IDS_PageTitle {
            get {
                return ResourceManager.GetString("IDS_PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open SSLconfig.ini (from the installation directory of RalvoRix) in a text editor (For some reason, installing the certificate will not work if you edit the configuration file in the WebConsole).
        ///
        ///Change the value of the following line:
        ///CheckCertificateRevocationList=1
        ///to the value 0 and save the file.
        ///
        ///Restart computer..
        /// </summary>
        public static string IDS_Step1Description {
            get {
                return ResourceManager.GetString("IDS_Step1Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit the SSLconfig.ini file..
        /// </summary>
        public static string IDS_Step1Title {
            get {
                return ResourceManager.GetString("IDS_Step1Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find the certificate file. If it&apos;s a .crt or .cer (certificate) file:.
        /// </summary>
        public static string IDS_Step2Description {
            get {
                return ResourceManager.GetString("IDS_Step2Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locate the certificate.
        /// </summary>
        public static string IDS_Step2Title {
            get {
                return ResourceManager.GetString("IDS_Step2Title", resourceCulture);
            }
        }
    }
}
