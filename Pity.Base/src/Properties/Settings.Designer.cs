namespace Pity.Base.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[global::System.Configuration.ApplicationScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValue("http://codes.example/kodyus/KodyUsService.asmx")]
		public string Pity_Base_KodyUsService_KodyUSService
		{
			get { return ((string)(this["Pity_Base_KodyUsService_KodyUSService"])); }
		}

		[global::System.Configuration.ApplicationScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValue("https://stats.example:443/stats_api/api.php")]
		public string Pity_Base_StatsService_Statystyki
		{
			get { return ((string)(this["Pity_Base_StatsService_Statystyki"])); }
		}

		[global::System.Configuration.ApplicationScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
		[global::System.Configuration.DefaultSettingValue("http://helpdesk.example/soap/pomoc_api.php")]
		public string Pity_Base_DoradcyService_Doradcy
		{
			get { return ((string)(this["Pity_Base_DoradcyService_Doradcy"])); }
		}
	}
}
