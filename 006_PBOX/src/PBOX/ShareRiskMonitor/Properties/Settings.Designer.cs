namespace PBOX.ShareRiskMonitor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.6.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("08:30:00")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StartTime {
            get {
                return ((string)(this["StartTime"]));
            }
            set {
                this["StartTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15:30:00")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EndTime {
            get {
                return ((string)(this["EndTime"]));
            }
            set {
                this["EndTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int TimeInterval {
            get {
                return ((int)(this["TimeInterval"]));
            }
            set {
                this["TimeInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ClosePercent {
            get {
                return ((int)(this["ClosePercent"]));
            }
            set {
                this["ClosePercent"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Resource\\Sounds\\default01.wav")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SoundPath {
            get {
                return ((string)(this["SoundPath"]));
            }
            set {
                this["SoundPath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("secu.pbox.ufk_risk_index")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RiskMsgIndexTopic {
            get {
                return ((string)(this["RiskMsgIndexTopic"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{AppPath}\\Resource\\Sounds")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WavDir {
            get {
                return ((string)(this["WavDir"]));
            }
            set {
                this["WavDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool IsPlayVoice {
            get {
                return ((bool)(this["IsPlayVoice"]));
            }
            set {
                this["IsPlayVoice"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PlayInterval {
            get {
                return ((int)(this["PlayInterval"]));
            }
            set {
                this["PlayInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("default01.wav")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WavFile {
            get {
                return ((string)(this["WavFile"]));
            }
            set {
                this["WavFile"] = value;
            }
        }
    }
}
