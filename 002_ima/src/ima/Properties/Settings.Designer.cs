namespace ima.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // The rights pages of the location and post code lists, and the resource key of their
        // grid menu's images (the designer's settings; no settings file ships: their defaults).
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MgtLocation")]
        public string MgtLocation {
            get {
                return ((string)(this["MgtLocation"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MgtPostCode")]
        public string MgtPostCode {
            get {
                return ((string)(this["MgtPostCode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("imlGridMenu.ImageStream")]
        public string dlgGenericLookup_1 {
            get {
                return ((string)(this["dlgGenericLookup_1"]));
            }
        }
    }
}
