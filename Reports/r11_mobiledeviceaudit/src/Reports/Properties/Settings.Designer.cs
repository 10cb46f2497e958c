namespace Reports.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example\\sqlexpress;Initial Catalog=DORVALIXScanResults11;Persist Securi" +
            "ty Info=True;User ID=sa")]
        public string DORVALIXScanResults11ConnectionString
        {
            get
            {
                return ((string)(this["DORVALIXScanResults11ConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example\\sqlexpress;Initial Catalog=DORVALIXScanResults11;Persist Securi" +
            "ty Info=True;User ID=sa")]
        public string DORVALIXScanResultsConnectionString
        {
            get
            {
                return ((string)(this["DORVALIXScanResultsConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example\\sqlexpress;Initial Catalog=DORVALIXScanResults11;Persist Securi" +
            "ty Info=True;User ID=sa")]
        public string DORVALIXScanResults10ConnectionString
        {
            get
            {
                return ((string)(this["DORVALIXScanResults10ConnectionString"]));
            }
        }
    }
}
