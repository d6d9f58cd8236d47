using System.Configuration;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    /// <summary>
    /// Every caller gets a new connection and must open and dispose it itself.
    /// </summary>
    public static class DatabaseConnection
    {
        /// <summary>Uses the connection string named LibraryManagement in the program's config file.</summary>
        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["LibraryManagement"].ConnectionString);
        }
    }
}
