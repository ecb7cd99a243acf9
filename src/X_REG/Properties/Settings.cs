/*
 * Holds the application's user-scoped settings. Default is one synchronized instance that every
 * caller shares. DB_REGULATORConnectionString reads and writes its value by key through the
 * settings base, and when nothing is stored it yields the SQLite data source given in its
 * attribute.
 */
namespace X_REG.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The database the table adapters use; its file is made with DB_REGULATOR.sql when missing.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|DB_REGULATOR.db")]
        public string DB_REGULATORConnectionString
        {
            get { return ((string)(this["DB_REGULATORConnectionString"])); }
            set { this["DB_REGULATORConnectionString"] = value; }
        }
    }
}
