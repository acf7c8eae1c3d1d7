namespace CALRARIX
{
    using System;
    using System.IO;

    /// <summary>
    /// Connection strings shared by the forms. splash_Load replaces connection with the path read from
    /// printdpath followed by connectionpass.
    /// </summary>
    public static class Global
    {
        public static string connectionp = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "database.db") + ";";
        public static string connection = connectionp;
        public static string connectionpass = "Jet OLEDB:Database Password=;";
    }
}
