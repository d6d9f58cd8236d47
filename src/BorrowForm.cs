/*
 * Records a book loan. The constructor fills the member and book drop-downs and the grid of open
 * loans from MySQL, and the Load handler then sets default dates. Each method opens its own
 * connection from DatabaseConnection and shows any failure in a message box instead of passing it
 * on. A loan inserts a borrow row and moves the book from Available to Borrowed in one
 * transaction, then reloads the book list and the grid so the lent book leaves the drop-down and
 * shows among open loans.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    public partial class BorrowForm : Form
    {
        public BorrowForm()
        {
            InitializeComponent();
            // The loads run after InitializeComponent because they bind data to controls it
            // creates. Each catches its own error, so one failing query still lets the others
            // fill.
            LoadMembers();
            LoadAvailableBooks();
            LoadBorrowedBooks();
        }

        private void LoadMembers()
        {
            try
            {
                using (MySqlConnection conn = DatabaseConnection.GetConnection())
                {
                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand("SELECT member_id, name FROM members", conn))
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        // DisplayMember and ValueMember are set before DataSource, so the combo
                        // binds with them at once and SelectedValue yields member_id, which the
                        // Borrow click sends as @member_id. An empty members table leaves nothing
                        // selected, so SelectedValue stays null and the click stops at its check.
                        cmbMemName.DisplayMember = "name";
                        cmbMemName.ValueMember = "member_id";
                        cmbMemName.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading members: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadAvailableBooks()
        {
            try
            {
                using (MySqlConnection conn = DatabaseConnection.GetConnection())
                {
                    conn.Open();
                    // Only show available books
                    using (MySqlCommand cmd = new MySqlCommand("SELECT book_id, title FROM books WHERE status = 'Available'", conn))
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        cmbBookTitle.DisplayMember = "title";
                        cmbBookTitle.ValueMember = "book_id";
                        // Rebinding replaces the earlier table, so after a loan the book, now
                        // Borrowed, is no longer listed.
                        cmbBookTitle.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading books: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadBorrowedBooks()
        {
            try
            {
                using (MySqlConnection conn = DatabaseConnection.GetConnection())
                {
                    conn.Open();
                    // A loan counts as open while no returns row references its borrow_id. The
                    // inner joins also drop any loan whose member or book row is missing.
                    string query = @"SELECT b.borrow_id, m.name as member_name, bk.title as book_title, 
                                   b.borrow_date, b.due_date 
                                   FROM borrow b 
                                   JOIN members m ON b.member_id = m.member_id 
                                   JOIN books bk ON b.book_id = bk.book_id
                                   WHERE NOT EXISTS (SELECT 1 FROM returns r WHERE r.borrow_id = b.borrow_id)";
                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);
                        // The grid takes its columns from the query's aliases, such as member_name
                        // and book_title.
                        dgvBorrowBook.DataSource = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading borrowed books: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BorrowForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so these values replace those set in
            // InitializeComponent. The due date is the borrow day plus 14, for example borrowed on
            // the 1st and due on the 15th.
            dtpBorrowDate.Value = DateTime.Now;
            dtpDueDate.Value = DateTime.Now.AddDays(14); // Default due date is 14 days from today
        }

        private void btnBorrowBook_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, for example after ClearFields sets
            // both indexes to -1, or when a list is empty.
            if (cmbMemName.SelectedValue == null || cmbBookTitle.SelectedValue == null)
            {
                MessageBox.Show("Please select both a member and a book.", "Validation Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (MySqlConnection conn = DatabaseConnection.GetConnection())
                {
                    conn.Open();
                    // Both statements share this transaction, so a loan row is never kept without
                    // the book's status change, nor the status change without the loan row.
                    using (MySqlTransaction transaction = conn.BeginTransaction())
                    {
                        try
                        {
                            // Insert into borrow table
                            using (MySqlCommand cmd = new MySqlCommand(
                                @"INSERT INTO borrow (book_id, member_id, borrow_date, due_date) 
                                                 VALUES (@book_id, @member_id, @borrow_date, @due_date)", conn, transaction))
                            {
                                cmd.Parameters.AddWithValue("@book_id", cmbBookTitle.SelectedValue);
                                cmd.Parameters.AddWithValue("@member_id", cmbMemName.SelectedValue);
                                // .Date drops the time of day, so only the calendar day is stored.
                                cmd.Parameters.AddWithValue("@borrow_date", dtpBorrowDate.Value.Date);
                                cmd.Parameters.AddWithValue("@due_date", dtpDueDate.Value.Date);
                                cmd.ExecuteNonQuery();
                            }

                            // Update book status
                            using (MySqlCommand cmd = new MySqlCommand(
                                "UPDATE books SET status = 'Borrowed' WHERE book_id = @book_id AND status = 'Available'", conn, transaction))
                            {
                                cmd.Parameters.AddWithValue("@book_id", cmbBookTitle.SelectedValue);
                                // No row changes when the book was lent since the list was loaded.
                                if (cmd.ExecuteNonQuery() == 0)
                                    throw new Exception("The book is no longer available.");
                            }

                            // Commit comes before the reloads so the refreshed lists read the new
                            // status and the new loan.
                            transaction.Commit();
                            MessageBox.Show("Book borrowed successfully!", "Success", 
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LoadAvailableBooks();
                            LoadBorrowedBooks();
                            ClearFields();
                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes the insert when the status update throws. The
                            // wrapped message reaches the outer catch, which adds its own prefix,
                            // for example "Error borrowing book: Error processing borrow: The book
                            // is no longer available."
                            transaction.Rollback();
                            throw new Exception("Error processing borrow: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error borrowing book: " + ex.Message, "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Readies the form for the next loan. A SelectedIndex of -1 empties both selections, so a
        /// second click without choosing again fails the check. The dates go back to now and now
        /// plus 14 days, as in the Load defaults.
        /// </summary>
        private void ClearFields()
        {
            cmbMemName.SelectedIndex = -1;
            cmbBookTitle.SelectedIndex = -1;
            dtpBorrowDate.Value = DateTime.Now;
            dtpDueDate.Value = DateTime.Now.AddDays(14);
        }

        // Empty event handlers
        private void labelBorrowBook_Click(object sender, EventArgs e) { }
        private void labelMemName_Click(object sender, EventArgs e) { }
        private void cmbMemName_SelectedIndexChanged(object sender, EventArgs e) { }
        private void labelBookTitle_Click(object sender, EventArgs e) { }
        private void cmbBookTitle_SelectedIndexChanged(object sender, EventArgs e) { }
        private void labelBorrowDate_Click(object sender, EventArgs e) { }
        private void dtpBorrowDate_ValueChanged(object sender, EventArgs e) { }
        private void labelDueDate_Click(object sender, EventArgs e) { }
        private void dtpDueDate_ValueChanged(object sender, EventArgs e) { }
        private void dgvBorrowBook_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
    }
}
