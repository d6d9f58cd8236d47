using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    /// <summary>
    /// Every caller gets a new connection and must open and dispose it itself.
    /// </summary>
    public static class DatabaseConnection
    {
        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(
                "server=localhost;port=3306;user=root;password=;database=library_management;"
            );
        }
    }
}
