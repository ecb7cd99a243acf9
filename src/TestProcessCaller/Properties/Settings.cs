/*
 * Declares the per-user settings the dialogs read and write: seven integers that default to 0 and
 * two strings that default to empty. Each property goes through the base class indexer under its
 * own name, so the name in the getter and setter must match the property. Default is a single
 * instance shared by the whole program, and values set on it stay in memory until the base class's
 * Save is called.
 */
namespace GemistDownloader.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the instance so property access from several threads takes a lock;
        /// the static initializer creates it once.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScoped makes the value writable and kept per user; the getter returns the default
        /// "0", converted to int, until a value is set.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int logboek
        {
            // The unboxing cast needs the stored value to be an int, which holds because the base
            // class converts values to the property's declared type.
            get { return ((int)(this["logboek"])); }
            set { this["logboek"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int coderingmode
        {
            get { return ((int)(this["coderingmode"])); }
            set { this["coderingmode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int afmetingx
        {
            get { return ((int)(this["afmetingx"])); }
            set { this["afmetingx"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int afmetingy
        {
            get { return ((int)(this["afmetingy"])); }
            set { this["afmetingy"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ofps
        {
            get { return ((int)(this["ofps"])); }
            set { this["ofps"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ifps
        {
            get { return ((int)(this["ifps"])); }
            set { this["ifps"] = value; }
        }

        /// <summary>
        /// Separate from the resource string of the same name: this is a writable per-user integer,
        /// that one a read-only resource text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int oudeformat
        {
            get { return ((int)(this["oudeformat"])); }
            set { this["oudeformat"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int naquedownload
        {
            get { return ((int)(this["naquedownload"])); }
            set { this["naquedownload"] = value; }
        }

        /// <summary>
        /// String settings default to an empty string rather than null, so the Instellingen dialog
        /// can put them straight into its text boxes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string standaarddir
        {
            get { return ((string)(this["standaarddir"])); }
            set { this["standaarddir"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string bestandsnaam
        {
            // When set from the Instellingen dialog, this holds the file name in lower case.
            get { return ((string)(this["bestandsnaam"])); }
            set { this["bestandsnaam"] = value; }
        }
    }
}
