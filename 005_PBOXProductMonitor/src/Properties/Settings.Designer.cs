namespace PBOX.ProductMonitor.Properties {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///   表示应用程序设置的强类型包装器类。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings() {
        }

        public static Settings Default {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("secu.pbox.ufk_net_value")]
        public string TopicProductNetValue {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((string)(this["TopicProductNetValue"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
        public long RefreshProductInfoInterval {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((long)(this["RefreshProductInfoInterval"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsDayLine {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((bool)(this["IsDayLine"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["IsDayLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsWeekLine {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((bool)(this["IsWeekLine"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["IsWeekLine"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsMonthLine {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((bool)(this["IsMonthLine"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["IsMonthLine"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("secu.pbox.ufk_riskindex_check")]
        public string TopicRiskIndexCheck {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((string)(this["TopicRiskIndexCheck"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("default01.wav")]
        public string WavFile {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((string)(this["WavFile"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["WavFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int PlayInterval {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((int)(this["PlayInterval"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["PlayInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsPlayVoice {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((bool)(this["IsPlayVoice"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["IsPlayVoice"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{AppPath}\\Resource\\Sounds")]
        public string WavDir {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((string)(this["WavDir"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["WavDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsExpandChart {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return ((bool)(this["IsExpandChart"]));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this["IsExpandChart"] = value;
            }
        }
    }
}
