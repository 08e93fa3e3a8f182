/*
 * Builds SQL Server connection strings from encrypted settings read through a Registry helper, and
 * wraps one SqlConnection per instance. Each constructor adds SERVERNAME to the vcKey_ prefixes
 * from ClsConstants to get key names. It then reads and decrypts the Windows-authentication flag,
 * database, server and credentials, and picks integrated security or a user/password login. The
 * static MyConnectionString caches the default-server string so later default constructions skip
 * the reads, and setting vcSelectedYears clears that cache. If building fails, settings under
 * older key names are copied into the current format through ClsDbConfig and the old keys are
 * deleted. Callers use open(), returned() and close(), then Dispose().
 */
using Create_Properties.Class;
using System;
using System.Data.SqlClient;
using ZARA;

namespace Create_Properties
{
    /// <summary>
    /// Each instance owns at most one SqlConnection, while the static fields below are shared by
    /// every instance and by returnConnection.
    /// </summary>
    public class connectin : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that repeat calls return early and objcn is disposed once.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Backing store for vcSelectedYears; the empty string means no year override, and every
        /// year rewrite below checks for it.
        /// </summary>
        private static string _vcSelectedYears = "";
        /// <summary>
        /// Year suffix that replaces the stored database name's suffix. For example, value "1402"
        /// with stored name "Acc_1401" gives catalog "Acc_1402".
        /// </summary>
        public static string vcSelectedYears
        {
            get
            {
                return _vcSelectedYears;
            }
            set
            {
                // The cache is cleared before the new year is stored, so the next default
                // construction rebuilds the string with the new catalog instead of reusing the old
                // one.
                MyConnectionString = "";
                _vcSelectedYears = value;
            }
        }
        /// <summary>
        /// The last string built or reused by any constructor except the one taking a ready
        /// connection string, whatever server suffix or file path was used.
        /// </summary>
        public static string ConnectionString = string.Empty;
        /// <summary>
        /// Cached string for the default keys only; it is written only when no SERVERNAME (and no
        /// address file) was given, and an empty value forces a fresh read.
        /// </summary>
        public static string MyConnectionString = "";
        /// <summary>
        /// Key passed to every CryptorEngine Decrypt and Encrypt call in the instance; it is copied
        /// from ClsDbConfig when the instance is created.
        /// </summary>
        private string vcKeyHashData = ClsDbConfig.vcKeyHashData;
        /// <summary>
        /// Stays null when a constructor returns from its catch path without building a connection.
        /// </summary>
        private SqlConnection objcn;

        /// <summary>
        /// Public entry point; it disposes the managed connection and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// With disposing false only the flag is set, because objcn is managed and is left to its
        /// own finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called. 
            if (this.disposed)
            {
                return;
            }

            // If disposing equals true, dispose all managed 
            // and unmanaged resources. 
            if (disposing)
            {
                // Dispose managed resources.
                if (objcn != null)
                    objcn.Dispose();
            }

            // Note disposing has been done.
            disposed = true;
        }
        //---------------------Constructors----------------------

        string Server = ClsConstants.Server;
        /// <summary>
        /// These fields, like Server above, start from whatever ClsConstants holds at creation.
        /// Every constructor except the one taking a connection string overwrites them, so in that
        /// constructor they keep the last key names another instance stored in ClsConstants.
        /// </summary>
        string DataBaseName = ClsConstants.DataBaseName;
        string UserName = ClsConstants.UserName;
        string PassWord = ClsConstants.PassWord;
        string Windo = ClsConstants.Windo;
        /// <summary>
        /// SERVERNAME is a suffix that selects a separate set of keys. For example, "B" reads
        /// vcKey_Server + "B", and the empty default reads the plain keys and may use the cache.
        /// </summary>
        public connectin(string SERVERNAME = "")
        {
            // Writing the derived key names into the ClsConstants statics makes them global. The
            // catch path later encrypts ClsConstants.DataBaseName as a marker key name, and other
            // code reading ClsConstants sees this instance's suffix.
            ClsConstants.Server = ClsConstants.vcKey_Server + SERVERNAME;
            ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            ClsConstants.UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            ClsConstants.PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            // Instance copies used for the reads below; they hold the same values just stored in
            // ClsConstants.
            Server = ClsConstants.vcKey_Server + SERVERNAME;
            DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            string connect = "";
            // The cache is reused only for the default keys, so a named server always reads its
            // own settings.
            if (SERVERNAME == "" && MyConnectionString != "")
            {
                connect = MyConnectionString;
                ConnectionString = connect;
                objcn = new SqlConnection(connect);
                return;
            }

            // Key names of the older storage format; only the migration in the catch block below
            // reads and deletes them.
            ClsConstants.Server_oldKey = "$zara$Server" + SERVERNAME;
            ClsConstants.DataBaseName_oldKey = "$zara$Db" + SERVERNAME;
            ClsConstants.UserName_oldKey = "$zara$user" + SERVERNAME;
            ClsConstants.PassWord_oldKey = "$zara$pass" + SERVERNAME;
            ClsConstants.Windo_oldKey = "$zara$Windows" + SERVERNAME;
            // Uses the Registry helper's default Path, unlike the address-file constructor, which
            // redirects it.
            Registry registry = new Registry();
            bool window = false;
            // A failed read, decrypt or bool parse of the flag is swallowed and leaves window
            // false, which selects the user/password branch.
            try
            {
                string windowsAuth = CryptorEngine.Decrypt(registry.Read(Windo).ToString(), true, vcKeyHashData);
                if (windowsAuth != null && windowsAuth != "")
                {
                    window = Convert.ToBoolean(windowsAuth);
                }
            }
            catch { }
            // These two reads sit outside any try in this constructor, so an exception from them
            // leaves the constructor instead of reaching the migration path.
            string DataBase = CryptorEngine.Decrypt(registry.Read(DataBaseName) as string, true, vcKeyHashData);
            string ServerName = CryptorEngine.Decrypt(registry.Read(Server) as string, true, vcKeyHashData);
            // Only the text before the first underscore is kept. For example, "Acc_1401_x" with
            // year "1402" becomes "Acc_1402"; a name with no underscore is left unchanged.
            if (vcSelectedYears != "" && DataBase.Contains("_"))
            {
                DataBase = DataBase.Split('_')[0];
                DataBase = DataBase + "_" + vcSelectedYears;

            }
            try
            {
                // Integrated security needs no stored user or password, so those keys are read
                // only in the else branch.
                if (window)
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";Integrated Security=True;";
                else
                {
                    String Name = CryptorEngine.Decrypt(registry.Read(UserName) as string, true, vcKeyHashData);
                    String passworrd = CryptorEngine.Decrypt(registry.Read(PassWord) as string, true, vcKeyHashData);
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";User ID=" + Name + " ;Password=" + passworrd;
                }
                // ConnectionString is updated for every build, while the shared cache is filled
                // only for the default keys so a named server never replaces it.
                ConnectionString = connect;
                if (SERVERNAME == "")
                    MyConnectionString = connect;
                objcn = new SqlConnection(connect);
            }
            catch { 
                // An empty result for the encrypted database key name means the migration marker
                // is absent, so conversion from the older keys is tried.
                string _ConnectionString = ClsDbConfig.GetRegisterySoftWare(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData));
                if (_ConnectionString == null || _ConnectionString == "")
                {
                    try
                    {
                        Registry RegistryKey = new Registry();
                        // The "Converted" marker is written before the old keys are checked, so it
                        // stays even when the early return below is taken or a later step throws.
                        RegistryKey.Write(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData), CryptorEngine.Encrypt("Converted", true, vcKeyHashData));
                        /////////////////////////
                        string _DataSourec = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Server_oldKey);
                        // With no server value under the old key there is nothing to migrate, and
                        // the constructor ends with objcn still null.
                        if (_DataSourec == null || _DataSourec == "")
                            return;
                        string _DataBase = ClsDbConfig.GetRegisterySoftWare(ClsConstants.DataBaseName_oldKey);
                        string _UserName = ClsDbConfig.GetRegisterySoftWare(ClsConstants.UserName_oldKey);
                        string _Password = ClsDbConfig.GetRegisterySoftWare(ClsConstants.PassWord_oldKey);
                        string vcWindows = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Windo_oldKey);
                        // A missing old Windows flag counts as SQL login; a value that is not a
                        // bool string throws and is swallowed by the outer catch.
                        bool _WithSspi = false;
                        if (vcWindows != null && vcWindows != string.Empty)
                            _WithSspi = Convert.ToBoolean(vcWindows);

                        // The old values are written in the current format before the old keys are
                        // removed, so a failed write leaves the old keys in place.
                        ClsDbConfig.WritedbConfiginRegister(_DataSourec, _DataBase, _UserName, _Password, _WithSspi);
                        ///////////////////////
                        RegistryKey.DeleteKey(ClsConstants.Server_oldKey);
                        // Remaining old keys are removed one by one; if one delete throws, the
                        // rest are skipped by the swallowed exception.
                        RegistryKey.DeleteKey(ClsConstants.DataBaseName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.UserName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.PassWord_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.Windo_oldKey);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Same flow as the optional-parameter constructor, but the Registry helper reads from
        /// vcAddressFile through its Path, so settings can come from another source.
        /// </summary>
        public connectin(string SERVERNAME,string vcAddressFile)
        {
            ClsConstants.Server = ClsConstants.vcKey_Server + SERVERNAME;
            ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            ClsConstants.UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            ClsConstants.PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            Server = ClsConstants.vcKey_Server + SERVERNAME;
            DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            string connect = "";
            // The cache is reused only when neither a suffix nor an address file is given, because
            // a file path may hold different settings for the same keys.
            if (SERVERNAME == "" && string.IsNullOrEmpty(vcAddressFile) && MyConnectionString != "")
            {
                connect = MyConnectionString;
                ConnectionString = connect;
                objcn = new SqlConnection(connect);
                return;
            }

            ClsConstants.Server_oldKey = "$zara$Server" + SERVERNAME;
            ClsConstants.DataBaseName_oldKey = "$zara$Db" + SERVERNAME;
            ClsConstants.UserName_oldKey = "$zara$user" + SERVERNAME;
            ClsConstants.PassWord_oldKey = "$zara$pass" + SERVERNAME;
            ClsConstants.Windo_oldKey = "$zara$Windows" + SERVERNAME;
            Registry registry = new Registry();
            // Path is set before any read, so every Read in this constructor uses vcAddressFile.
            registry.Path = vcAddressFile;
            bool window = false;
            try
            {
                string windowsAuth = CryptorEngine.Decrypt(registry.Read(Windo).ToString(), true, vcKeyHashData);
                if (windowsAuth != null && windowsAuth != "")
                {
                    window = Convert.ToBoolean(windowsAuth);
                }
            }
            catch { }
            string DataBase = CryptorEngine.Decrypt(registry.Read(DataBaseName) as string, true, vcKeyHashData);
            string ServerName = CryptorEngine.Decrypt(registry.Read(Server) as string, true, vcKeyHashData);
            // Same year rewrite as the first constructor; it also applies to settings read from an
            // address file.
            if (vcSelectedYears != "" && DataBase.Contains("_"))
            {
                DataBase = DataBase.Split('_')[0];
                DataBase = DataBase + "_" + vcSelectedYears;

            }
            try
            {
                if (window)
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";Integrated Security=True;";
                else
                {
                    String Name = CryptorEngine.Decrypt(registry.Read(UserName) as string, true, vcKeyHashData);
                    String passworrd = CryptorEngine.Decrypt(registry.Read(PassWord) as string, true, vcKeyHashData);
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";User ID=" + Name + " ;Password=" + passworrd;
                }
                ConnectionString = connect;
                // Same rule as the cache check above: a string read from a file or a named server
                // never becomes the default cache.
                if (SERVERNAME == "" && string.IsNullOrEmpty(vcAddressFile))
                    MyConnectionString = connect;
                objcn = new SqlConnection(connect);
            }
            catch
            {
                // Migration below uses ClsDbConfig and a Registry with default Path, not
                // vcAddressFile.
                string _ConnectionString = ClsDbConfig.GetRegisterySoftWare(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData));
                if (_ConnectionString == null || _ConnectionString == "")
                {
                    try
                    {
                        Registry RegistryKey = new Registry();
                        RegistryKey.Write(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData), CryptorEngine.Encrypt("Converted", true, vcKeyHashData));
                        /////////////////////////
                        string _DataSourec = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Server_oldKey);
                        if (_DataSourec == null || _DataSourec == "")
                            return;
                        string _DataBase = ClsDbConfig.GetRegisterySoftWare(ClsConstants.DataBaseName_oldKey);
                        string _UserName = ClsDbConfig.GetRegisterySoftWare(ClsConstants.UserName_oldKey);
                        string _Password = ClsDbConfig.GetRegisterySoftWare(ClsConstants.PassWord_oldKey);
                        string vcWindows = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Windo_oldKey);
                        bool _WithSspi = false;
                        if (vcWindows != null && vcWindows != string.Empty)
                            _WithSspi = Convert.ToBoolean(vcWindows);

                        ClsDbConfig.WritedbConfiginRegister(_DataSourec, _DataBase, _UserName, _Password, _WithSspi);
                        ///////////////////////
                        RegistryKey.DeleteKey(ClsConstants.Server_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.DataBaseName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.UserName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.PassWord_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.Windo_oldKey);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Chosen by C# for new connectin() over the optional-parameter overload. SERVERNAME is
        /// fixed to empty, so the cache is always checked.
        /// </summary>
        public connectin()
        {
            string SERVERNAME = "";
            ClsConstants.Server = ClsConstants.vcKey_Server + SERVERNAME;
            ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            ClsConstants.UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            ClsConstants.PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            Server = ClsConstants.vcKey_Server + SERVERNAME;
            DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            string connect = "";
            // With no suffix the only condition is a filled cache, which the vcSelectedYears
            // setter clears.
            if (MyConnectionString != "")
            {
                connect = MyConnectionString;
                ConnectionString = connect;
                objcn = new SqlConnection(connect);
                return;
            }

            ClsConstants.Server_oldKey = "$zara$Server" + SERVERNAME;
            ClsConstants.DataBaseName_oldKey = "$zara$Db" + SERVERNAME;
            ClsConstants.UserName_oldKey = "$zara$user" + SERVERNAME;
            ClsConstants.PassWord_oldKey = "$zara$pass" + SERVERNAME;
            ClsConstants.Windo_oldKey = "$zara$Windows" + SERVERNAME;
            Registry registry = new Registry();
            bool window = false;
            try
            {
                // Calling ToString on a missing value throws here, and the empty catch turns that
                // into integrated security off.
                string windowsAuth = CryptorEngine.Decrypt(registry.Read(Windo).ToString(), true, vcKeyHashData);
                if (windowsAuth != null && windowsAuth != "")
                {
                    window = Convert.ToBoolean(windowsAuth);
                }
            }
            catch { }
            // Unlike the other constructors, the database and server reads are inside this try, so
            // a failed read or decrypt also leads to the migration path.
            try
            {
                string DataBase = CryptorEngine.Decrypt(registry.Read(DataBaseName) as string, true, vcKeyHashData);
                string ServerName = CryptorEngine.Decrypt(registry.Read(Server)as string, true, vcKeyHashData);

                if (vcSelectedYears != "" && DataBase.Contains("_"))
                {
                    DataBase = DataBase.Split('_')[0];
                    DataBase = DataBase + "_" + vcSelectedYears;

                }
                if (window)
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";Integrated Security=True;";
                else
                {
                    String Name = CryptorEngine.Decrypt(registry.Read(UserName) as string, true, vcKeyHashData);
                    String passworrd = CryptorEngine.Decrypt(registry.Read(PassWord) as string, true, vcKeyHashData);
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";User ID=" + Name + " ;Password=" + passworrd;
                }
                ConnectionString = connect;
                // The cache is filled unconditionally because this constructor always uses the
                // default keys.
                MyConnectionString = connect;
                objcn = new SqlConnection(connect);
            }
            catch
            {
                // Same marker check and migration as the other constructors, keyed by the
                // ClsConstants names set at the top.
                string _ConnectionString = ClsDbConfig.GetRegisterySoftWare(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData));
                if (_ConnectionString == null || _ConnectionString == "")
                {
                    try
                    {
                        Registry RegistryKey = new Registry();
                        RegistryKey.Write(CryptorEngine.Encrypt(ClsConstants.DataBaseName, true, vcKeyHashData), CryptorEngine.Encrypt("Converted", true, vcKeyHashData));
                        /////////////////////////
                        string _DataSourec = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Server_oldKey);
                        if (_DataSourec == null || _DataSourec == "")
                            return;
                        string _DataBase = ClsDbConfig.GetRegisterySoftWare(ClsConstants.DataBaseName_oldKey);
                        string _UserName = ClsDbConfig.GetRegisterySoftWare(ClsConstants.UserName_oldKey);
                        string _Password = ClsDbConfig.GetRegisterySoftWare(ClsConstants.PassWord_oldKey);
                        string vcWindows = ClsDbConfig.GetRegisterySoftWare(ClsConstants.Windo_oldKey);
                        bool _WithSspi = false;
                        if (vcWindows != null && vcWindows != string.Empty)
                            _WithSspi = Convert.ToBoolean(vcWindows);

                        ClsDbConfig.WritedbConfiginRegister(_DataSourec, _DataBase, _UserName, _Password, _WithSspi);
                        ///////////////////////
                        RegistryKey.DeleteKey(ClsConstants.Server_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.DataBaseName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.UserName_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.PassWord_oldKey);
                        RegistryKey.DeleteKey(ClsConstants.Windo_oldKey);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Returns the active year suffix: the selected year if set, otherwise the text after the
        /// first underscore of the stored name. For example, "Acc_1401" gives "1401", and "Acc"
        /// gives "". It reads DataBaseName through a Registry with default Path, even for instances
        /// built from an address file.
        /// </summary>
        public string GetYearDataBase()
        {
            if (vcSelectedYears != "")
                return vcSelectedYears;
            string DataBase = CryptorEngine.Decrypt(new Registry().Read(DataBaseName) as string, true, vcKeyHashData);
            if (DataBase.Contains("_"))
                return DataBase.Split('_')[1];
            return "";
        }
        /// <summary>
        /// Applies the same rewrite as the constructors, so the returned name matches the catalog
        /// in a built string. For example, "Acc_1401" with year "1402" returns "Acc_1402".
        /// </summary>
        public string GetDataBaseName()
        {
            string DataBase = CryptorEngine.Decrypt(new Registry().Read(DataBaseName) as string, true, vcKeyHashData);
            if (vcSelectedYears != "" && DataBase.Contains("_"))
            {
                DataBase = DataBase.Split('_')[0];
                DataBase = DataBase + "_" + vcSelectedYears;

            }
            return DataBase;
        }



        /// <summary>
        /// Wraps a ready connection string directly. It does no registry reads and leaves
        /// ConnectionString, MyConnectionString and ClsConstants unchanged.
        /// </summary>
        public connectin(string ConnectionString, bool bIsConnection = false)
        {
            objcn = new SqlConnection(ConnectionString);
        }

        //---------------------Open Conneciton----------------------	
        public void open()
        {
            // Throws if a constructor left objcn null or the instance was disposed.
            objcn.Open();
        }

        //---------------------Close Connecion----------------------	
        public void close()
        {
            // Closing leaves the SqlConnection reusable; Dispose releases it.
            objcn.Close();
        }

        //---------------------Return Object ----------------------	
        public SqlConnection returned()
        {
            // Returns the instance's own connection object, so disposing this wrapper also
            // disposes what the caller holds.
            return objcn;
        }

        /// <summary>
        /// Builds a new SqlConnection on each call from the keys for SERVERNAME. It does not read
        /// or write MyConnectionString, ConnectionString or the ClsConstants key names, and the
        /// caller owns and disposes the result.
        /// </summary>
        public static SqlConnection returnConnection(string SERVERNAME = "")
        {
            string vcKeyHashData = ClsDbConfig.vcKeyHashData;
            string Server = ClsConstants.vcKey_Server + SERVERNAME;
            string DataBaseName = ClsConstants.vcKey_DataBase + SERVERNAME;
            string UserName = ClsConstants.vcKey_UserName + SERVERNAME;
            string PassWord = ClsConstants.vcKey_PassWord + SERVERNAME;
            string Windo = ClsConstants.vcKey_vcKeyWindows + SERVERNAME;

            string connect = "";
          
            Registry registry = new Registry();
            bool window = false;
            try
            {
                string windowsAuth = CryptorEngine.Decrypt(registry.Read(Windo).ToString(), true, vcKeyHashData);
                if (windowsAuth != null && windowsAuth != "")
                {
                    window = Convert.ToBoolean(windowsAuth);
                }
            }
            catch { }
            // A read or decrypt failure here is not caught, so it reaches the caller rather than
            // producing null.
            string DataBase = CryptorEngine.Decrypt(registry.Read(DataBaseName) as string, true, vcKeyHashData);
            string ServerName = CryptorEngine.Decrypt(registry.Read(Server)as string, true, vcKeyHashData);

            if (vcSelectedYears != "" && DataBase.Contains("_"))
            {
                DataBase = DataBase.Split('_')[0];
                DataBase = DataBase + "_" + vcSelectedYears;

            }
            try
            {
                if (window)
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";Integrated Security=True;";
                else
                {
                    String Name = CryptorEngine.Decrypt(registry.Read(UserName) as string, true, vcKeyHashData);
                    String passworrd = CryptorEngine.Decrypt(registry.Read(PassWord) as string, true, vcKeyHashData);
                    connect = "server=" + ServerName + ";initial catalog=" + DataBase + ";User ID=" + Name + " ;Password=" + passworrd;
                }
                // Each call returns a separate connection that is not tracked by any instance.
                return new SqlConnection(connect);
      

            }
            catch
            {
               
            }
            // Reached only when reading the credentials or constructing the connection throws;
            // there is no migration here.
            return null;
        }

        //---------------------Read Server Name----------------------	
        public string Read_ServerName()
        {
            // Reads one fixed key through ReadAndWriteRegistry, which is separate from the
            // Registry helper the constructors use, and returns that value as is.
            ReadAndWriteRegistry objr = new ReadAndWriteRegistry();
            return objr.Read("$zara$");
        }

    }
}
