namespace Beltaro.OmniPOS.CtrlSendZReportStock.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.3.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://webservices.sathomologa.sef.sc.gov.br/wsDfeSiv/Recepcao.asmx")]
        public string Beltaro_OmniPOS_CtrlSendZReportStock_br_gov_sc_sef_sathomologa_webservices_Recepcao {
            get {
                return ((string)(this["Beltaro_OmniPOS_CtrlSendZReportStock_br_gov_sc_sef_sathomologa_webservices_Recepcao"]));
            }
        }
    }
}
