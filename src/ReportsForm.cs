/*
 * Shows library transactions in a grid, with a search bar that filters them. On Load, one UNION
 * ALL query merges borrow, return and fine records into a DataTable, and a copy is kept in
 * originalDataTable. The search row is built in code at construction. Search filters that copy in
 * memory by a case-insensitive substring match on one chosen column, and Clear rebinds the full
 * copy. The handlers look up the search controls by Name through Controls.Find, so those names
 * must stay in step with InitializeSearchControls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing;

namespace LibraryManagementSystem
{
    public partial class ReportsForm : Form
    {
        /// <summary>
        /// Obtained once in the constructor, then opened and closed inside each LoadTransactions
        /// call.
        /// </summary>
        private MySqlConnection connection;
        /// <summary>
        /// Unfiltered snapshot of the last successful load; it stays null until a load succeeds.
        /// Search and Clear only read from it.
        /// </summary>
        private DataTable originalDataTable;

        public ReportsForm()
        {
            InitializeComponent();
            connection = DatabaseConnection.GetConnection();
            // The query runs on Load rather than here, so the constructor finishes before any
            // database work.
            this.Load += new EventHandler(ReportsForm_Load);
            // Must follow InitializeComponent because it moves and resizes dgvTransactions, which
            // only exists after that call.
            InitializeSearchControls();
        }

        private void InitializeSearchControls()
        {
            Label lblSearch = new Label()
            {
                Text = "Search:",
                Location = new Point(10, 10),
                AutoSize = true
            };

            TextBox txtSearch = new TextBox()
            {
                Name = "txtSearch",
                Location = new Point(60, 7),
                Size = new Size(200, 20)
            };

            ComboBox cmbSearchType = new ComboBox()
            {
                Name = "cmbSearchType",
                Location = new Point(270, 7),
                Size = new Size(120, 20),
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            // These labels must match the switch in BtnSearch_Click. Nothing is selected at first,
            // so SelectedItem is null until the user picks one.
            cmbSearchType.Items.AddRange(new object[] { "Member Name", "Book Title", "Transaction Type" });

            Button btnSearch = new Button()
            {
                Text = "Search",
                Location = new Point(400, 6),
                Size = new Size(75, 23)
            };

            Button btnClear = new Button()
            {
                Text = "Clear",
                Location = new Point(485, 6),
                Size = new Size(75, 23)
            };

            this.Controls.Add(lblSearch);
            this.Controls.Add(txtSearch);
            this.Controls.Add(cmbSearchType);
            this.Controls.Add(btnSearch);
            this.Controls.Add(btnClear);

            btnSearch.Click += new EventHandler(BtnSearch_Click);
            btnClear.Click += new EventHandler(BtnClear_Click);
            txtSearch.KeyPress += new KeyPressEventHandler(TxtSearch_KeyPress);

            // Undocks the grid so it sits under the search row. The size comes from the designer's
            // 882x403 client area, giving 862x353.
            dgvTransactions.Dock = DockStyle.None;
            dgvTransactions.Location = new Point(10, 40);
            dgvTransactions.Size = new Size(this.ClientSize.Width - 20, this.ClientSize.Height - 50);
        }

        private void TxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button. Handled stops the TextBox from processing
            // the key any further.
            if (e.KeyChar == (char)Keys.Enter)
            {
                BtnSearch_Click(sender, e);
                e.Handled = true;
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Before a successful load there is nothing to filter, so the search does nothing.
            if (originalDataTable == null) return;

            // Index [0] relies on the controls added in InitializeSearchControls carrying these
            // exact names.
            TextBox txtSearch = (TextBox)this.Controls.Find("txtSearch", true)[0];
            ComboBox cmbSearchType = (ComboBox)this.Controls.Find("cmbSearchType", true)[0];

            // Both sides are lowercased for case-insensitive matching; for example, "  SMI "
            // becomes "smi", which matches "John Smith".
            string searchText = txtSearch.Text.Trim().ToLower();
            string searchType = cmbSearchType.SelectedItem?.ToString() ?? "Member Name";

            // Blank or whitespace-only text restores the full unfiltered list.
            if (string.IsNullOrEmpty(searchText))
            {
                dgvTransactions.DataSource = originalDataTable;
                return;
            }

            // Clone copies only the schema, so the imported rows keep the same column types.
            DataTable filteredTable = originalDataTable.Clone();
            string filterColumn = searchType switch
            {
                "Member Name" => "MemberName",
                "Book Title" => "BookTitle",
                "Transaction Type" => "TransactionType",
                _ => "MemberName"
            };

            foreach (DataRow row in originalDataTable.Rows)
            {
                object columnValue = row[filterColumn];
                // A DBNull cell becomes an empty string. Since empty searches returned earlier,
                // such cells never match.
                string columnText = columnValue != DBNull.Value ? columnValue.ToString().ToLower() : string.Empty;
                if (columnText.Contains(searchText))
                {
                    // ImportRow copies the row into filteredTable and leaves originalDataTable
                    // untouched.
                    filteredTable.ImportRow(row);
                }
            }

            dgvTransactions.DataSource = filteredTable;
        }

        /// <summary>
        /// Resets only the text; the chosen search type is kept.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            TextBox txtSearch = (TextBox)this.Controls.Find("txtSearch", true)[0];
            txtSearch.Clear();
            dgvTransactions.DataSource = originalDataTable;
        }

        private void ReportsForm_Load(object sender, EventArgs e)
        {
            LoadTransactions();
        }

        private void LoadTransactions()
        {
            try
            {
                // Opened per load; the finally block closes it even if the query fails.
                connection.Open();

                // Three branches give each kind of event the same nine columns: a "Borrowed" row
                // for every borrow, a "Returned" row for every return, and a "Fine Issued" row for
                // every fine. Return rows use a LEFT JOIN to fines, so a return with no fine gets
                // NULL fine columns. A fine therefore also appears on its return row, and fine
                // rows are dated with the borrow date. borrow_id repeats across these rows, so it
                // is not unique in the result. The ORDER BY sorts the whole union by date, newest
                // first.
                string query = @"SELECT
                                   b.borrow_id,
                                   m.name AS MemberName,
                                   bk.title AS BookTitle,
                                   'Borrowed' AS TransactionType,
                                   b.borrow_date AS TransactionDate,
                                   NULL AS ReturnDate,
                                   NULL AS FineAmount,
                                   NULL AS PaidStatus,
                                   NULL AS Remarks
                                 FROM borrow b
                                 INNER JOIN members m ON b.member_id = m.member_id
                                 INNER JOIN books bk ON b.book_id = bk.book_id

                                 UNION ALL

                                 SELECT
                                   r.borrow_id,
                                   m.name AS MemberName,
                                   bk.title AS BookTitle,
                                   'Returned' AS TransactionType,
                                   r.return_date AS TransactionDate,
                                   r.return_date AS ReturnDate,
                                   f.fine_amount AS FineAmount, -- Include fine amount from fines table
                                   f.paid_status AS PaidStatus, -- Include paid status from fines table
                                   r.remarks AS Remarks
                                 FROM returns r
                                 INNER JOIN borrow b ON r.borrow_id = b.borrow_id
                                 INNER JOIN members m ON b.member_id = m.member_id
                                 INNER JOIN books bk ON b.book_id = bk.book_id
                                 LEFT JOIN fines f ON b.borrow_id = f.borrow_id -- Join with fines table

                                 UNION ALL

                                 SELECT
                                   f.borrow_id,
                                   m.name AS MemberName,
                                   bk.title AS BookTitle,
                                   'Fine Issued' AS TransactionType, -- New transaction type for fines
                                   b.borrow_date AS TransactionDate, -- Using borrow date for fine issuance transaction date
                                   NULL AS ReturnDate,
                                   f.fine_amount AS FineAmount,
                                   f.paid_status AS PaidStatus,
                                   NULL AS Remarks
                                 FROM fines f
                                 INNER JOIN borrow b ON f.borrow_id = b.borrow_id
                                 INNER JOIN members m ON b.member_id = m.member_id
                                 INNER JOIN books bk ON b.book_id = bk.book_id

                                 ORDER BY TransactionDate DESC";


                MySqlCommand command = new MySqlCommand(query, connection);
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataTable table = new DataTable();
                adapter.Fill(table);

                // The grid is bound to table, while searches work from this separate copy.
                originalDataTable = table.Copy();
                dgvTransactions.DataSource = table;

                // Ensure FineAmount and PaidStatus columns are visible
                if (dgvTransactions.Columns.Contains("FineAmount"))
                {
                    // Binding auto-generates the columns, so they can only be adjusted after
                    // DataSource is set; the Contains checks avoid a failed lookup.
                    dgvTransactions.Columns["FineAmount"].Visible = true;
                    dgvTransactions.Columns["FineAmount"].HeaderText = "Fine Amount";
                }
                if (dgvTransactions.Columns.Contains("PaidStatus"))
                {
                    dgvTransactions.Columns["PaidStatus"].Visible = true;
                    dgvTransactions.Columns["PaidStatus"].HeaderText = "Paid Status";
                }


                // Hide other columns if necessary
                if (dgvTransactions.Columns.Contains("Remarks"))
                {
                    // Remarks and ReturnDate stay in the data but are hidden from view.
                    dgvTransactions.Columns["Remarks"].Visible = false;
                }
                if (dgvTransactions.Columns.Contains("ReturnDate"))
                {
                    dgvTransactions.Columns["ReturnDate"].Visible = false;
                }


            }
            catch (Exception ex)
            {
                // If the failure comes before the copy is made, originalDataTable stays null and
                // Search does nothing.
                MessageBox.Show("Error loading transactions: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Open itself may have thrown, so the connection is closed only if it actually
                // opened.
                if (connection.State == System.Data.ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
    }
}
