using System.Configuration;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    /// <summary>
    /// Every caller gets a new connection and must open and dispose it itself.
    /// </summary>
    public static class DatabaseConnection
    {
        /// <summary>The connection string named LibraryManagement in the program's config file.</summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["LibraryManagement"].ConnectionString; }
        }

        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(ConnectionString);
        }
    }
}
