namespace CymeNix.SDUIForms.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // Mono writes a setting that was never assigned as an empty value, so every setting is
        // assigned its own value before it is saved.
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Main_DetailInput_Minimized {
            get {
                return ((bool)(this["Main_DetailInput_Minimized"]));
            }
            set {
                this["Main_DetailInput_Minimized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("768")]
        public int Main_Height {
            get {
                return ((int)(this["Main_Height"]));
            }
            set {
                this["Main_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Main_Maximized {
            get {
                return ((bool)(this["Main_Maximized"]));
            }
            set {
                this["Main_Maximized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Bakery Tutorial")]
        public string Main_ModelName {
            get {
                return ((string)(this["Main_ModelName"]));
            }
            set {
                this["Main_ModelName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Main_Pos_X {
            get {
                return ((int)(this["Main_Pos_X"]));
            }
            set {
                this["Main_Pos_X"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Main_Pos_Y {
            get {
                return ((int)(this["Main_Pos_Y"]));
            }
            set {
                this["Main_Pos_Y"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Main_ValueTable_Minimized {
            get {
                return ((bool)(this["Main_ValueTable_Minimized"]));
            }
            set {
                this["Main_ValueTable_Minimized"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1280")]
        public int Main_Width {
            get {
                return ((int)(this["Main_Width"]));
            }
            set {
                this["Main_Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en, de, fr, es, pt, ru")]
        public string Option_ActiveLanguages {
            get {
                return ((string)(this["Option_ActiveLanguages"]));
            }
            set {
                this["Option_ActiveLanguages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_AutoSave {
            get {
                return ((bool)(this["Option_AutoSave"]));
            }
            set {
                this["Option_AutoSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Option_CustomLanguage {
            get {
                return ((string)(this["Option_CustomLanguage"]));
            }
            set {
                this["Option_CustomLanguage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Option_DarkUserInterface {
            get {
                return ((bool)(this["Option_DarkUserInterface"]));
            }
            set {
                this["Option_DarkUserInterface"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SD Office")]
        public string Option_MSOfficeTitle {
            get {
                return ((string)(this["Option_MSOfficeTitle"]));
            }
            set {
                this["Option_MSOfficeTitle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_PerfectPrivacy {
            get {
                return ((bool)(this["Option_PerfectPrivacy"]));
            }
            set {
                this["Option_PerfectPrivacy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Option_SDHomeFolder {
            get {
                return ((string)(this["Option_SDHomeFolder"]));
            }
            set {
                this["Option_SDHomeFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Option_SDModelOrder {
            get {
                return ((string)(this["Option_SDModelOrder"]));
            }
            set {
                this["Option_SDModelOrder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_SDModelOrder_AutoSort {
            get {
                return ((bool)(this["Option_SDModelOrder_AutoSort"]));
            }
            set {
                this["Option_SDModelOrder_AutoSort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Option_ShowBanner {
            get {
                return ((bool)(this["Option_ShowBanner"]));
            }
            set {
                this["Option_ShowBanner"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_ShowDnaCoins {
            get {
                return ((bool)(this["Option_ShowDnaCoins"]));
            }
            set {
                this["Option_ShowDnaCoins"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_ShowHelpIcons {
            get {
                return ((bool)(this["Option_ShowHelpIcons"]));
            }
            set {
                this["Option_ShowHelpIcons"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Option_ShowToolTipsOnClick {
            get {
                return ((bool)(this["Option_ShowToolTipsOnClick"]));
            }
            set {
                this["Option_ShowToolTipsOnClick"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_ShowValueIndices {
            get {
                return ((bool)(this["Option_ShowValueIndices"]));
            }
            set {
                this["Option_ShowValueIndices"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Option_ShowWhiteValueSquare {
            get {
                return ((bool)(this["Option_ShowWhiteValueSquare"]));
            }
            set {
                this["Option_ShowWhiteValueSquare"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("€")]
        public string Option_StdCurrency {
            get {
                return ((string)(this["Option_StdCurrency"]));
            }
            set {
                this["Option_StdCurrency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Option_XMILE_dna {
            get {
                return ((bool)(this["Option_XMILE_dna"]));
            }
            set {
                this["Option_XMILE_dna"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool System_FreshlyInstalledUpgrade {
            get {
                return ((bool)(this["System_FreshlyInstalledUpgrade"]));
            }
            set {
                this["System_FreshlyInstalledUpgrade"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2016.08.01")]
        public string System_InstallationDate {
            get {
                return ((string)(this["System_InstallationDate"]));
            }
            set {
                this["System_InstallationDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2016.08.01")]
        public string System_InstallationUpdate {
            get {
                return ((string)(this["System_InstallationUpdate"]));
            }
            set {
                this["System_InstallationUpdate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.0.0.0")]
        public string System_InstalledVersion {
            get {
                return ((string)(this["System_InstalledVersion"]));
            }
            set {
                this["System_InstalledVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00000000-0000-0000-0000-000000000000")]
        public string System_License {
            get {
                return ((string)(this["System_License"]));
            }
            set {
                this["System_License"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string System_Liceold {
            get {
                return ((string)(this["System_Liceold"]));
            }
            set {
                this["System_Liceold"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string System_Liceurr {
            get {
                return ((string)(this["System_Liceurr"]));
            }
            set {
                this["System_Liceurr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int System_Simulations {
            get {
                return ((int)(this["System_Simulations"]));
            }
            set {
                this["System_Simulations"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int System_Simulations_Today {
            get {
                return ((int)(this["System_Simulations_Today"]));
            }
            set {
                this["System_Simulations_Today"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int System_Startups {
            get {
                return ((int)(this["System_Startups"]));
            }
            set {
                this["System_Startups"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string System_Website_Domain {
            get {
                return ((string)(this["System_Website_Domain"]));
            }
            set {
                this["System_Website_Domain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int System_dnacoins {
            get {
                return ((int)(this["System_dnacoins"]));
            }
            set {
                this["System_dnacoins"] = value;
            }
        }
    }
}
