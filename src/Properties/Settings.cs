/*
 * Wraps the settings store in typed properties that read and write it by key. Each user-scoped
 * property reads and writes the store under its own name. Each application-scoped property has
 * only a getter, so callers can only read it. A value not set yet comes from the string in
 * DefaultSettingValue, converted to the property's type. All callers go through the one shared
 * Default instance.
 */
using System.Configuration;
using System.Collections.Specialized;
using System.Drawing;

namespace SPHelper.Properties
{
    /// <summary>
    /// The program's settings: user settings that Save() keeps, and the T-SQL queries the main
    /// form runs, each returning the columns in the order its caller reads them.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the store so calls from several threads take turns. The one instance
        /// is made when the type is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every form reads this same object, so a value set in one form is seen in the others
        /// before Save is called.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ServerName
        {
            // The key must match the property's name exactly; an unknown key makes the indexer
            // throw SettingsPropertyNotFoundException.
            get { return ((string)(this["ServerName"])); }
            set { this["ServerName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastSelectedDB
        {
            get { return ((string)(this["LastSelectedDB"])); }
            set { this["LastSelectedDB"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastServerConnString
        {
            get { return ((string)(this["LastServerConnString"])); }
            set { this["LastServerConnString"] = value; }
        }

        /// <summary>
        /// The default 0 is TablesOnly, the first member of the TableListSelection enum.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public uint TableListSelection
        {
            get { return ((uint)(this["TableListSelection"])); }
            set { this["TableListSelection"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("194")]
        public int SplitterPos
        {
            get { return ((int)(this["SplitterPos"])); }
            set { this["SplitterPos"] = value; }
        }

        /// <summary>
        /// The text is converted to a Point: "10, 10" gives X = 10 and Y = 10.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10, 10")]
        public Point WindowLocation
        {
            get { return ((Point)(this["WindowLocation"])); }
            set { this["WindowLocation"] = value; }
        }

        /// <summary>
        /// The text is converted to a Size: "734, 536" gives Width = 734 and Height = 536.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("734, 536")]
        public Size WindowSize
        {
            get { return ((Size)(this["WindowSize"])); }
            set { this["WindowSize"] = value; }
        }

        /// <summary>
        /// This has no default value, so it stays null until it is first set; DBConnectForm_Load
        /// checks for null before reading it.
        /// </summary>
        [UserScopedSetting]
        public StringCollection ServerHistory
        {
            get { return ((StringCollection)(this["ServerHistory"])); }
            set { this["ServerHistory"] = value; }
        }

        /// <summary>
        /// This also has no default, so it too is null until it is first set.
        /// </summary>
        [UserScopedSetting]
        public StringCollection SchemaViewColWidths
        {
            get { return ((StringCollection)(this["SchemaViewColWidths"])); }
            set { this["SchemaViewColWidths"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("2")]
        public int ScriptIndentLength
        {
            get { return ((int)(this["ScriptIndentLength"])); }
            set { this["ScriptIndentLength"] = value; }
        }

        /// <summary>
        /// Only the first column, name, is read from the result.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("SELECT name FROM sys.databases ORDER BY name")]
        public string FetchDBsQuery
        {
            get { return ((string)(this["FetchDBsQuery"])); }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("SELECT name FROM sys.tables ORDER BY name")]
        public string FetchTablesQuery
        {
            get { return ((string)(this["FetchTablesQuery"])); }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("SELECT name FROM sys.views ORDER BY name")]
        public string FetchViewsQuery
        {
            get { return ((string)(this["FetchViewsQuery"])); }
        }

        /// <summary>
        /// UNION drops duplicates, so a table and a view with the same name come back as one row.
        /// The ORDER BY sorts the combined result.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("SELECT name FROM sys.tables UNION SELECT name FROM sys.views ORDER BY name")]
        public string FetchTablesAndViewsQuery
        {
            get { return ((string)(this["FetchTablesAndViewsQuery"])); }
        }

        /// <summary>
        /// {0} is the table name. Columns: name, data type, YES/NO nullability, size, default, and
        /// the primary-key flag; a column in several constraints comes once for each, its key row
        /// first.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue(
            "SELECT c.COLUMN_NAME, c.DATA_TYPE, c.IS_NULLABLE, c.CHARACTER_MAXIMUM_LENGTH, c.COLUMN_DEFAULT, " +
            "CAST(CASE WHEN tc.CONSTRAINT_TYPE = 'PRIMARY KEY' THEN 1 ELSE 0 END AS bit) AS IS_KEY " +
            "FROM INFORMATION_SCHEMA.COLUMNS c " +
            "LEFT JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE k " +
            "ON k.TABLE_SCHEMA = c.TABLE_SCHEMA AND k.TABLE_NAME = c.TABLE_NAME AND k.COLUMN_NAME = c.COLUMN_NAME " +
            "LEFT JOIN INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc " +
            "ON tc.CONSTRAINT_SCHEMA = k.CONSTRAINT_SCHEMA AND tc.CONSTRAINT_NAME = k.CONSTRAINT_NAME AND tc.TABLE_NAME = k.TABLE_NAME " +
            "WHERE c.TABLE_NAME = '{0}' " +
            "ORDER BY c.ORDINAL_POSITION, IS_KEY DESC")]
        public string FetchColInfoQuery
        {
            // A column that is in no constraint gets NULL from the joins, so the CASE gives it
            // IS_KEY = 0.
            get { return ((string)(this["FetchColInfoQuery"])); }
        }
    }
}
