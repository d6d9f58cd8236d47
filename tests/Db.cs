using System;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem.Tests
{
    /// <summary>
    /// Resets and seeds the rows of library_management through the program's own connection.
    /// </summary>
    internal static class Db
    {
        public static void Reset()
        {
            Execute("DELETE FROM fines; DELETE FROM returns; DELETE FROM borrow; DELETE FROM books; DELETE FROM members; DELETE FROM users");
            // Stored as it is, as a password from before hashing; a password reset stores a hash.
            Execute("INSERT INTO users (username, password) VALUES (@p0, @p1)", "admin", "admin");
        }

        /// <summary>Runs the statement with its values as @p0, @p1, ... and returns the new row's id.</summary>
        public static int Execute(string sql, params object[] values)
        {
            return Run(sql, values, command => { command.ExecuteNonQuery(); return (int)command.LastInsertedId; });
        }

        public static object Scalar(string sql, params object[] values)
        {
            return Run(sql, values, command => command.ExecuteScalar());
        }

        private static T Run<T>(string sql, object[] values, Func<MySqlCommand, T> run)
        {
            using (var connection = DatabaseConnection.GetConnection())
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return run(command);
            }
        }

        /// <summary>Adds a member and a book lent to them <paramref name="daysAgo"/> days ago; returns the loan's id.</summary>
        public static int Loan(string member, string book, int daysAgo)
        {
            int memberId = Execute("INSERT INTO members (name) VALUES (@p0)", member);
            int bookId = Execute("INSERT INTO books (title, status) VALUES (@p0, 'Borrowed')", book);
            DateTime borrowed = DateTime.Today.AddDays(-daysAgo);
            return Execute("INSERT INTO borrow (book_id, member_id, borrow_date, due_date) VALUES (@p0, @p1, @p2, @p3)",
                bookId, memberId, borrowed, borrowed.AddDays(14));
        }
    }
}
