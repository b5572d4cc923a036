namespace OfficeFile2PdfSpirit.Properties {
    /// <summary>
    /// 用于从配置文件中读取设置及对配置文件写入设置的类。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance;

        static Settings() {
            defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        }

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://updates.example/get_org_prams/update_pdftools?")]
        public string UpdateUrl {
            get {
                return ((string)(this["UpdateUrl"]));
            }
        }
    }
}
