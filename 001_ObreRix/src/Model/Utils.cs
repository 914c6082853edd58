namespace ObreRix.Model
{
    using System;
    using System.Configuration;

    public class Utils
    {
        /// <summary>The folder of the running program.</summary>
        public static String GetAppPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>The store ERP database, connection string "ERP" of the program's config file.</summary>
        public static String ConnectionStringERP
        {
            get { return ConfigurationManager.ConnectionStrings["ERP"].ConnectionString; }
        }
    }
}
