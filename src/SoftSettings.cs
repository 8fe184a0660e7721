namespace garretor
{
    /// <summary>
    /// The settings of this copy: the licence switch, and the addresses read from config.ini.
    /// </summary>
    public partial class Soft
    {
        // "1" checks the licence with the server before the main window opens.
        public static string authorize_check = "1";

        public static string qq = IniRead("soft", "qq");

        public static string qqgroup = IniRead("soft", "qqgroup");

        public static string xml_website = IniRead("soft", "website");

        public static string xml_autolostpwd = IniRead("soft", "autolostpwd");

        // Set by authorize_sign.get_updateinfo when the server has a newer version.
        public static string xml_softdata_version;
    }
}
