/*
 * Exposes one shared, synchronized Settings instance with a single read-only, application-scoped
 * setting: the GarveRo service address. When the configuration lacks the key, DefaultSettingValue
 * supplies it.
 */
namespace evvovex.Properties {
    // Impostazioni dell'assembly: URL predefinito del servizio GarveRo (Predesk.xml, UrlGarveRo, lo sostituisce).
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());
        
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("http://localhost:8080/GarveRo.svc")]
        public string ConsoleApp2_GarveRo_GarveRo {
            // The key must equal the property name, since ApplicationSettingsBase looks values up
            // by property name.
            get { return (string)this["ConsoleApp2_GarveRo_GarveRo"]; }
        }
    }
}
