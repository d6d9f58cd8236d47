/*
 * Windows Forms screen that records book returns against a MySQL database. The constructor fills
 * the list of open loans, and the Load event sets the return date and fills the list of recent
 * returns. The return button takes the loan id and borrow date from the selected grid row and
 * recomputes the fine with CalculateFine. After confirmation it writes the return, an optional
 * fine and the book status in one transaction, then reloads both grids. Every method shares one
 * connection plus the command and reader fields, and each opens and closes that connection itself,
 * so one operation must finish before the next opens it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    public partial class ReturnForm : Form
    {
        /// <summary>
        /// Obtained once in the constructor and reused by every query; each method closes it in a
        /// finally block so the next one can open it again.
        /// </summary>
        private MySqlConnection connection;
        /// <summary>
        /// Overwritten by each query or write, so it only holds the most recent statement.
        /// </summary>
        private MySqlCommand command;
        private MySqlDataReader reader;

        /// <summary>
        /// InitializeComponent must run first because LoadBorrowedBooks fills dgvBorrowBook, which
        /// it creates.
        /// </summary>
        public ReturnForm()
        {
            InitializeComponent();
            connection = DatabaseConnection.GetConnection();
            LoadBorrowedBooks();
            SetupDataGridView();
        }

        /// <summary>
        /// Read-only, single full-row selection with no blank new-row line, so SelectedRows[0] in
        /// the return handler is always one real loan row.
        /// </summary>
        private void SetupDataGridView()
        {
            // Setup for Borrow DataGridView
            dgvBorrowBook.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvBorrowBook.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBorrowBook.AllowUserToAddRows = false;
            dgvBorrowBook.ReadOnly = true;
            dgvBorrowBook.MultiSelect = false;

            // Setup for Return DataGridView
            dgvReturnBook.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvReturnBook.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvReturnBook.AllowUserToAddRows = false;
            dgvReturnBook.ReadOnly = true;
            dgvReturnBook.MultiSelect = false;
        }

        /// <summary>
        /// Lists every loan that has no row in returns yet, with a due date 14 days after borrowing
        /// and a fine preview.
        /// </summary>
        private void LoadBorrowedBooks()
        {
            try
            {
                connection.Open();
                string query = @"SELECT b.borrow_id, m.name, bk.title, b.borrow_date,
                               DATE_ADD(b.borrow_date, INTERVAL 14 DAY) as due_date
                               FROM borrow b 
                               INNER JOIN members m ON b.member_id = m.member_id 
                               INNER JOIN books bk ON b.book_id = bk.book_id
                               WHERE NOT EXISTS (SELECT 1 FROM returns r WHERE r.borrow_id = b.borrow_id)";

                command = new MySqlCommand(query, connection);
                reader = command.ExecuteReader();

                // Clearing before reading makes every reload replace the rows rather than append
                // duplicates.
                dgvBorrowBook.Rows.Clear();
                while (reader.Read())
                {
                    // The preview fine uses the picker's value at load time, so it goes stale if
                    // the date changes; Refresh or a completed return recomputes it.
                    DateTime borrowDate = Convert.ToDateTime(reader["borrow_date"]);
                    DateTime dueDate = Convert.ToDateTime(reader["due_date"]);
                    DateTime returnDate = dtpReturnDate.Value;

                    // Calculate fine based on return date
                    decimal fine = CalculateFine(borrowDate, returnDate);

                    // Values must follow the column order borrow_id, member_name, book_title,
                    // borrow_date, due_date, fine_amount; the borrow_id column is hidden but still
                    // carries the id the return handler reads.
                    dgvBorrowBook.Rows.Add(
                        reader["borrow_id"],
                        reader["name"],
                        reader["title"],
                        borrowDate.ToString("yyyy-MM-dd"),
                        dueDate.ToString("yyyy-MM-dd"),
                        fine.ToString("C2")
                    );
                }
            }
            catch (Exception ex)
            {
                // The grid was already cleared, so after an error it may show only the rows read
                // before the failure.
                MessageBox.Show("Error loading borrowed books: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and failure alike, closing the reader before the connection.
                if (reader != null)
                    reader.Close();
                if (connection.State == ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Called from Load, from Refresh and after each committed return.
        /// </summary>
        private void LoadReturnedBooks()
        {
            try
            {
                connection.Open();
                // Shows only the ten newest returns. Member and book are found through the borrow
                // row, which the return keeps.
                string query = @"SELECT r.return_id, r.borrow_id, r.return_date, r.fine_amount, r.remarks,
                                (SELECT m.name FROM members m 
                                 INNER JOIN borrow b ON m.member_id = b.member_id 
                                 WHERE b.borrow_id = r.borrow_id) as member_name,
                                (SELECT bk.title FROM books bk 
                                 INNER JOIN borrow b ON bk.book_id = b.book_id 
                                 WHERE b.borrow_id = r.borrow_id) as book_title
                                FROM returns r
                                ORDER BY r.return_date DESC
                                LIMIT 10";

                command = new MySqlCommand(query, connection);
                reader = command.ExecuteReader();

                dgvReturnBook.Rows.Clear();
                while (reader.Read())
                {
                    // Column order is member, title, date, fine, remarks; a NULL remarks value
                    // comes back as DBNull, whose text is empty.
                    dgvReturnBook.Rows.Add(
                        reader["member_name"],
                        reader["book_title"],
                        Convert.ToDateTime(reader["return_date"]).ToString("yyyy-MM-dd"),
                        Convert.ToDecimal(reader["fine_amount"]).ToString("C2"),
                        reader["remarks"]?.ToString() ?? ""
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading returned books: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (connection.State == ConnectionState.Open)
                    connection.Close();
            }
        }

        private void btnReturnBook_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no loan id to return, so nothing is opened or
            // written.
            if (dgvBorrowBook.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a book to return.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MySqlTransaction transaction = null;
            try
            {
                // Read from the hidden borrow_id cell filled by LoadBorrowedBooks.
                int borrowId = Convert.ToInt32(dgvBorrowBook.SelectedRows[0].Cells["borrow_id"].Value);
                DateTime returnDate = dtpReturnDate.Value;
                // The cell holds the "yyyy-MM-dd" text written at load, so this parses back to the
                // borrow date at midnight.
                DateTime borrowDate = Convert.ToDateTime(dgvBorrowBook.SelectedRows[0].Cells["borrow_date"].Value);
                // Recomputed from the current picker value instead of taking the grid's fine text,
                // so the charged amount matches the chosen return date.
                decimal fine = CalculateFine(borrowDate, returnDate);
                // May be a listed item, typed text or empty; an empty value is stored as an empty
                // string.
                string remarks = cmbRemarks.Text;

                string confirmMessage = "Are you sure you want to return this book?";
                if (fine > 0)
                {
                    confirmMessage += $"\nFine amount: {fine:C2}";
                }

                // Answering No leaves the database untouched and never opens the connection.
                if (MessageBox.Show(confirmMessage, "Confirm Return",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    connection.Open();
                    // All the statements below share this transaction, so a return is either
                    // fully recorded or not recorded at all.
                    transaction = connection.BeginTransaction();

                    try
                    {
                        // Get book_id first
                        string getBookId = "SELECT book_id FROM borrow WHERE borrow_id = @borrowId";
                        command = new MySqlCommand(getBookId, connection, transaction);
                        command.Parameters.AddWithValue("@borrowId", borrowId);
                        // Read inside the transaction so the later status update targets the book
                        // of this same loan.
                        int bookId = Convert.ToInt32(command.ExecuteScalar());

                        // Insert into returns table
                        string query = @"INSERT INTO returns (borrow_id, return_date, fine_amount, remarks)
                                       VALUES (@borrowId, @returnDate, @fineAmount, @remarks)";
                        command = new MySqlCommand(query, connection, transaction);
                        command.Parameters.AddWithValue("@borrowId", borrowId);
                        // Only the calendar date is stored, while the fine above was computed with
                        // the picker's time of day included.
                        command.Parameters.AddWithValue("@returnDate", returnDate.ToString("yyyy-MM-dd"));
                        command.Parameters.AddWithValue("@fineAmount", fine);
                        command.Parameters.AddWithValue("@remarks", remarks ?? string.Empty); // Ensure remarks is not null

                        int rowsAffected = command.ExecuteNonQuery();
                        // Each write must touch at least one row; an update that matches nothing
                        // is treated as failure so the whole return is rolled back.
                        if (rowsAffected == 0)
                        {
                            throw new Exception("Failed to insert into returns table - no rows affected");
                        }

                        // Record fine if exists
                        if (fine > 0)
                        {
                            // New fines start as 'Pending'.
                            string recordFine = @"INSERT INTO fines (borrow_id, fine_amount, paid_status)
                                                VALUES (@borrowId, @fineAmount, 'Pending')";
                            command = new MySqlCommand(recordFine, connection, transaction);
                            command.Parameters.AddWithValue("@borrowId", borrowId);
                            command.Parameters.AddWithValue("@fineAmount", fine);

                            rowsAffected = command.ExecuteNonQuery();
                            if (rowsAffected == 0)
                            {
                                throw new Exception("Failed to insert into fines table");
                            }
                        }

                        // Update book status
                        string updateBook = "UPDATE books SET status = 'Available' WHERE book_id = @bookId";
                        command = new MySqlCommand(updateBook, connection, transaction);
                        command.Parameters.AddWithValue("@bookId", bookId);
                        
                        rowsAffected = command.ExecuteNonQuery();
                        if (rowsAffected == 0)
                        {
                            throw new Exception("Failed to update book status");
                        }

                        // Reached only after the returns insert, any fine insert and the status
                        // update each affected at least one row.
                        transaction.Commit();
                        MessageBox.Show("Book returned successfully!" + (fine > 0 ? $"\nFine amount: {fine:C2}" : ""),
                            "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clear the remarks input
                        cmbRemarks.Text = string.Empty;
                        
                        // Closed before reloading because each loader opens the connection itself.
                        connection.Close();
                        LoadBorrowedBooks();
                        LoadReturnedBooks();
                    }
                    catch (Exception ex)
                    {
                        // The rollback discards every write of this return; the rethrown message
                        // is shown by the outer catch.
                        transaction.Rollback();
                        throw new Exception("Error processing return: " + ex.Message + 
                            "\nPlease check if the returns table exists and has the correct structure.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Covers failures at Open or BeginTransaction and the rollback path, where the
                // inner block never closed the connection.
                if (connection.State == ConnectionState.Open)
                    connection.Close();
            }
        }

        /// <summary>
        /// Example: a book borrowed at midnight on day D is due at midnight on D+14. A return at
        /// 10:00 on D+17 is 3 days 10 hours late, and Days truncates that to 3, giving 3.00. A
        /// return at 15:00 on D+14 passes the due-date check but truncates to 0 days, so the fine
        /// is 0.
        /// </summary>
        private decimal CalculateFine(DateTime borrowDate, DateTime returnDate)
        {
            int maxBorrowDays = 14;
            DateTime dueDate = borrowDate.AddDays(maxBorrowDays);
            
            if (returnDate <= dueDate)
                return 0;

            int daysLate = (returnDate - dueDate).Days;
            return daysLate * 1.00m; // $1.00 per day late
        }

        private void ReturnForm_Load(object sender, EventArgs e)
        {
            // Sets the picker to the current date and time; the borrow list was already filled in
            // the constructor.
            dtpReturnDate.Value = DateTime.Now;
            LoadReturnedBooks(); // Load initial returned books
        }

        // Fill member name and book title when selecting a borrowed book
        private void dgvBorrowBook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored. The filled combos are for display
            // only, since the return uses the selected grid row.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dgvBorrowBook.Rows[e.RowIndex];
                cmbMemName.Text = row.Cells["member_name"].Value.ToString();
                cmbBookTitle.Text = row.Cells["book_title"].Value.ToString();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Recomputes the preview fines against the current picker date and reloads the recent
            // returns.
            LoadBorrowedBooks();
            LoadReturnedBooks();
        }

        private void labelMemName_Click(object sender, EventArgs e)
        {

        }

        private void labelBorrowDate_Click(object sender, EventArgs e)
        {

        }

        private void dgvReturnBook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void labelBorrowList_Click(object sender, EventArgs e)
        {

        }
    }
}
