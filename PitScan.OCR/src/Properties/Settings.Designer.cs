namespace PitScan.OCR.Properties {
    
    
    /// <summary>
    /// Application settings; the values can be overridden in the applicationSettings section
    /// "PitScan.OCR.Properties.Settings" of the program's .config file.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://belvator.pl/soap/KodyPocztowe")]
        public string PitScan_OCR_KodyService_KodyPocztowe {
            get {
                return ((string)(this["PitScan_OCR_KodyService_KodyPocztowe"]));
            }
        }
    }
}
