using System.Configuration;

namespace AsmNameChanged
{
    /// <summary>The rename tool's user settings.</summary>
    internal sealed class MyApp : ApplicationSettingsBase
    {
        private static readonly MyApp defaultInstance = (MyApp)Synchronized(new MyApp());

        public static MyApp Default { get { return defaultInstance; } }

        /// <summary>Write a log of loads and renames.</summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkLog { get { return (bool)this["chkLog"]; } set { this["chkLog"] = value; } }

        /// <summary>Rename the same-name drawing with its model.</summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chkPic { get { return (bool)this["chkPic"]; } set { this["chkPic"] = value; } }

        /// <summary>Protect read-only files from renaming.</summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chkProtection { get { return (bool)this["chkProtection"]; } set { this["chkProtection"] = value; } }
    }
}
