namespace K_SELVODOR_KYOTSU_CLIENT.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Standard")]
        public string THEME_ID {
            get {
                return ((string)(this["THEME_ID"]));
            }
            set {
                this["THEME_ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LOGIN_HISTORY {
            get {
                return ((string)(this["LOGIN_HISTORY"]));
            }
            set {
                this["LOGIN_HISTORY"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SERVER_NAME {
            get {
                return ((string)(this["SERVER_NAME"]));
            }
            set {
                this["SERVER_NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string KOKYAKU_ID {
            get {
                return ((string)(this["KOKYAKU_ID"]));
            }
            set {
                this["KOKYAKU_ID"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SA_CS_CLOUD_MODE {
            get {
                return ((int)(this["SA_CS_CLOUD_MODE"]));
            }
            set {
                this["SA_CS_CLOUD_MODE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01T00:00:00")]
        public global::System.DateTime LAST_RC_USED_DATETIME {
            get {
                return ((global::System.DateTime)(this["LAST_RC_USED_DATETIME"]));
            }
            set {
                this["LAST_RC_USED_DATETIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01T00:00:00")]
        public global::System.DateTime LAST_FN_USED_DATETIME {
            get {
                return ((global::System.DateTime)(this["LAST_FN_USED_DATETIME"]));
            }
            set {
                this["LAST_FN_USED_DATETIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01T00:00:00")]
        public global::System.DateTime LAST_COMPASS_USED_DATETIME {
            get {
                return ((global::System.DateTime)(this["LAST_COMPASS_USED_DATETIME"]));
            }
            set {
                this["LAST_COMPASS_USED_DATETIME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01T00:00:00")]
        public global::System.DateTime LAST_ESCORT_USED_DATETIME {
            get {
                return ((global::System.DateTime)(this["LAST_ESCORT_USED_DATETIME"]));
            }
            set {
                this["LAST_ESCORT_USED_DATETIME"] = value;
            }
        }
    }
}
