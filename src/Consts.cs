/*
 * Compile-time settings for the plugin: a licensing module number, a user PIN, two logging
 * endpoints, and strings naming the release, project, source and plugin.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "<SENTRY_DSN>";

        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// As const fields, these values are copied into calling assemblies at compile time, so
        /// changing one requires rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "0.5.49";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
