using System.Configuration;

namespace SYRIVO.Sdk.Core
{
    public static class Configuration
    {
        // The endpoint of each service is an appSettings entry, keyed by the service's name, in the
        // calling program's .config file. It is read from the file itself: once a proxy exists,
        // System.Web may stand in for ConfigurationManager.AppSettings.
        public static string resolveServiceEndpoint(string serviceName)
        {
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[serviceName];
            return setting == null ? null : setting.Value;
        }
    }
}
