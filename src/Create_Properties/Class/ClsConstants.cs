namespace Create_Properties.Class
{
    /// <summary>
    /// Registry value names of the connection settings. vcKey_* are the base names; a named server's
    /// values carry its name as a suffix. Server ... Windo (and *_oldKey) hold the names in use, set
    /// by connectin for the server it was built for; they start as the default server's names.
    /// </summary>
    public static class ClsConstants
    {
        public const string vcKey_Server = "Server";
        public const string vcKey_DataBase = "DataBase";
        public const string vcKey_UserName = "UserName";
        public const string vcKey_PassWord = "PassWord";
        public const string vcKey_vcKeyWindows = "Windows";

        public static string Server = vcKey_Server;
        public static string DataBaseName = vcKey_DataBase;
        public static string UserName = vcKey_UserName;
        public static string PassWord = vcKey_PassWord;
        public static string Windo = vcKey_vcKeyWindows;

        public static string Server_oldKey = "$zara$Server";
        public static string DataBaseName_oldKey = "$zara$Db";
        public static string UserName_oldKey = "$zara$user";
        public static string PassWord_oldKey = "$zara$pass";
        public static string Windo_oldKey = "$zara$Windows";
    }
}
