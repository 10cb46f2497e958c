namespace CalvaTro.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("CalvaTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string IDS_Back_Tip {
            get { return ResourceManager.GetString("IDS_Back_Tip", resourceCulture); }
        }

        internal static string IDS_Forward_Tip {
            get { return ResourceManager.GetString("IDS_Forward_Tip", resourceCulture); }
        }

        internal static string IDS_Home_Tip {
            get { return ResourceManager.GetString("IDS_Home_Tip", resourceCulture); }
        }

        internal static string IDS_Help_Tip {
            get { return ResourceManager.GetString("IDS_Help_Tip", resourceCulture); }
        }

        internal static string IDS_Menu {
            get { return ResourceManager.GetString("IDS_Menu", resourceCulture); }
        }

        internal static string IDS_DiscussThisVersion {
            get { return ResourceManager.GetString("IDS_DiscussThisVersion", resourceCulture); }
        }

        internal static string URL_DiscussThisVersion {
            get { return ResourceManager.GetString("URL_DiscussThisVersion", resourceCulture); }
        }

        internal static string URL_FAQ {
            get { return ResourceManager.GetString("URL_FAQ", resourceCulture); }
        }

        internal static string URL_SmartGuide {
            get { return ResourceManager.GetString("URL_SmartGuide", resourceCulture); }
        }

        internal static string aeroColorTable {
            get { return ResourceManager.GetString("aeroColorTable", resourceCulture); }
        }

        internal static string lunaBlueColorTable {
            get { return ResourceManager.GetString("lunaBlueColorTable", resourceCulture); }
        }

        internal static string lunaOliveColorTable {
            get { return ResourceManager.GetString("lunaOliveColorTable", resourceCulture); }
        }

        internal static string lunaSilverColorTable {
            get { return ResourceManager.GetString("lunaSilverColorTable", resourceCulture); }
        }

        internal static string royaleColorTable {
            get { return ResourceManager.GetString("royaleColorTable", resourceCulture); }
        }

        internal static string zuneColorTable {
            get { return ResourceManager.GetString("zuneColorTable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap backLeftHalfMouseDownLeft {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("backLeftHalfMouseDownLeft", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap backLeftHalfMouseOnLeft {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("backLeftHalfMouseOnLeft", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap backLeftHalfMouseOnRight {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("backLeftHalfMouseOnRight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navAppButton {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navAppButton", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navAppButton_hover {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navAppButton_hover", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navBack_Disabled {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navBack_Disabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navBack_Hover {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navBack_Hover", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navBack_Normal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navBack_Normal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navBack_Pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navBack_Pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navForward_Disabled {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navForward_Disabled", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navForward_Hover {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navForward_Hover", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navForward_Normal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navForward_Normal", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navForward_Pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navForward_Pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navHome {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navHome", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navHome_Hover {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navHome_Hover", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap navHome_Pressed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("navHome_Pressed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap questionMark16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("questionMark16", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rightHalfMouseDownRight {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rightHalfMouseDownRight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rightHalfMouseOnLeft {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rightHalfMouseOnLeft", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rightHalfMouseOnRight {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rightHalfMouseOnRight", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rightHalfNoMouse {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rightHalfNoMouse", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap save16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save16", resourceCulture))); }
        }
    }
}
