namespace GALDEVIO.Tools.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection TraceToolMRU {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["TraceToolMRU"]));
            }
            set {
                this["TraceToolMRU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection CircularMRU {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CircularMRU"]));
            }
            set {
                this["CircularMRU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection DCMAMRU {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DCMAMRU"]));
            }
            set {
                this["DCMAMRU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection CompareMRU1 {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CompareMRU1"]));
            }
            set {
                this["CompareMRU1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection CompareMRU2 {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["CompareMRU2"]));
            }
            set {
                this["CompareMRU2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection LongestPathMRU {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["LongestPathMRU"]));
            }
            set {
                this["LongestPathMRU"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::GALDEVIO.Tools.ProjectHistoryList CompareHistory1 {
            get {
                return ((global::GALDEVIO.Tools.ProjectHistoryList)(this["CompareHistory1"]));
            }
            set {
                this["CompareHistory1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::GALDEVIO.Tools.ProjectHistoryList CompareHistory2 {
            get {
                return ((global::GALDEVIO.Tools.ProjectHistoryList)(this["CompareHistory2"]));
            }
            set {
                this["CompareHistory2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::GALDEVIO.Tools.ProjectHistoryList DCMAHistory {
            get {
                return ((global::GALDEVIO.Tools.ProjectHistoryList)(this["DCMAHistory"]));
            }
            set {
                this["DCMAHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::GALDEVIO.Tools.ProjectHistoryList LongestPathHistory {
            get {
                return ((global::GALDEVIO.Tools.ProjectHistoryList)(this["LongestPathHistory"]));
            }
            set {
                this["LongestPathHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::GALDEVIO.Tools.ProjectHistoryList CircularHistory {
            get {
                return ((global::GALDEVIO.Tools.ProjectHistoryList)(this["CircularHistory"]));
            }
            set {
                this["CircularHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DCMAAutoCalcCPLI {
            get {
                return ((bool)(this["DCMAAutoCalcCPLI"]));
            }
            set {
                this["DCMAAutoCalcCPLI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IgnoreConstraints {
            get {
                return ((bool)(this["IgnoreConstraints"]));
            }
            set {
                this["IgnoreConstraints"] = value;
            }
        }
    }
}
