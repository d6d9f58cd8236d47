/*
 * Lists fines that still have an unpaid balance and records partial or full payments against them.
 * FinesForm_Load builds the grid columns by name and fills one row per fine from a join of fines,
 * borrow and members. btnPay_Click then reads the selected row through those same column names,
 * checks the entered amount against the remaining balance, adds it to amount_paid in the database
 * and mirrors the new values in the row. Both methods open a connection from DatabaseConnection
 * and close it in finally.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    public partial class FinesForm : Form
    {
        public FinesForm()
        {
            InitializeComponent();
        }

        private void labelFines_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks three things before touching the database: a row must be selected, the amount
        /// must be above zero, and the amount already paid plus the new amount must not exceed the
        /// total. For a 50.00 fine with 20.00 paid, entering 40 gives 60 and is rejected, with a
        /// remaining balance of 30.00 shown. Entering 30 gives exactly 50 and goes through.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (dgvFines.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a fine to pay.");
                return;
            }

            // With FullRowSelect, the first selected row is the fine being paid. Its cells are
            // read by the column names set in FinesForm_Load, including the hidden fineId.
            DataGridViewRow selectedRow = dgvFines.SelectedRows[0];
            int fineId = Convert.ToInt32(selectedRow.Cells["fineId"].Value);
            decimal totalFine = Convert.ToDecimal(selectedRow.Cells["totalFineAmount"].Value);
            decimal amountPaid = Convert.ToDecimal(selectedRow.Cells["amountPaid"].Value);
            decimal amountToPay = nudAmountOfPayment.Value;

            if (amountToPay <= 0)
            {
                MessageBox.Show("Please enter a valid amount to pay.");
                return;
            }

            decimal newAmountPaid = amountPaid + amountToPay;

            if (newAmountPaid > totalFine)
            {
                MessageBox.Show($"Amount to pay ({amountToPay:C2}) exceeds the remaining balance ({(totalFine - amountPaid):C2}). Please enter a valid amount.");
                return;
            }

            MySqlConnection conn = null;
            try
            {
                conn = DatabaseConnection.GetConnection();
                conn.Open();

                // MySQL applies single-table SET assignments left to right, so the CASE sees
                // amount_paid after the payment has been added. A payment that brings it up to
                // fine_amount therefore marks the fine Paid in the same statement.
                string updateQuery = @"UPDATE fines
                               SET amount_paid = amount_paid + @amountToPay,
                                   paid_status = CASE
                                                     WHEN fine_amount <= amount_paid THEN 'Paid'
                                                     WHEN amount_paid > 0 THEN 'Partial'
                                                     ELSE 'Pending'
                                                 END
                               WHERE fine_id = @fineId";

                MySqlCommand cmd = new MySqlCommand(updateQuery, conn);
                cmd.Parameters.AddWithValue("@amountToPay", amountToPay);
                cmd.Parameters.AddWithValue("@fineId", fineId);

                // Zero rows means no fine has this id, so the grid is left unchanged and an error
                // is shown instead.
                int rowsAffected = cmd.ExecuteNonQuery();

                if (rowsAffected > 0)
                {
                    // The row is updated locally with the same arithmetic and status rules as the
                    // SQL. This keeps the grid in step with the database without reloading it.
                    selectedRow.Cells["amountPaid"].Value = newAmountPaid;
                    decimal newBalance = totalFine - newAmountPaid;
                    selectedRow.Cells["balance"].Value = newBalance;

                    string newStatus = "Pending"; // Default
                    if (newAmountPaid >= totalFine)
                    {
                        newStatus = "Paid";
                    }
                    else if (newAmountPaid > 0)
                    {
                        newStatus = "Partial";
                    }
                    selectedRow.Cells["status"].Value = newStatus;

                    MessageBox.Show("Payment processed successfully!");
                    
                    // A fully paid fine is dropped from the grid, matching the load query, which
                    // only lists fines whose amount exceeds what has been paid.
                    if (newBalance <= 0)
                    {
                         dgvFines.Rows.Remove(selectedRow);
                    }

                }
                else
                {
                    MessageBox.Show("Error processing payment in the database.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error paying fine: " + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            // The inputs are reset after both success and caught errors, but not after the
            // validation returns above.
            nudAmountOfPayment.Value = 0;
            dtpDateOfPayment.Value = DateTime.Now;
        }

        private void FinesForm_Load(object sender, EventArgs e)
        {
            // Columns and rows are rebuilt from scratch, so the grid shows only what this query
            // returns.
            dgvFines.Columns.Clear();
            dgvFines.Rows.Clear();

            // Add Columns
            dgvFines.Columns.Add("memberName", "Member Name");
            // The column order here must match the order of values passed to Rows.Add below,
            // because rows are added by position.
            dgvFines.Columns.Add("totalFineAmount", "Total Fine Amount");
            dgvFines.Columns.Add("amountPaid", "Amount Paid");
            dgvFines.Columns.Add("balance", "Balance");
            dgvFines.Columns.Add("status", "Status");
            dgvFines.Columns.Add("fineId", "Fine ID");

            // Hidden but still read by btnPay_Click to identify the database row to update.
            dgvFines.Columns["fineId"].Visible = false;

            MySqlConnection conn = null;
            try
            {
                conn = DatabaseConnection.GetConnection();
                conn.Open();

                // Query to get fines and related member info
                string fineQuery = @"SELECT m.name, f.fine_amount, f.amount_paid, f.paid_status, f.fine_id,
                               f.fine_amount - f.amount_paid AS balance
                               FROM fines f
                               JOIN borrow b ON f.borrow_id = b.borrow_id
                               JOIN members m ON b.member_id = m.member_id
                               WHERE f.fine_amount > f.amount_paid";
                // The WHERE clause leaves out settled fines, and balance is computed in SQL as
                // fine_amount minus amount_paid.
                MySqlCommand cmd = new MySqlCommand(fineQuery, conn);
                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    dgvFines.Rows.Add(new object[]
                    {
                        reader["name"], 
                        reader["fine_amount"], 
                        reader["amount_paid"], 
                        reader["balance"], 
                        reader["paid_status"], 
                        reader["fine_id"] 
                    });
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // A failed query keeps any rows already added, under the headers created above.
                MessageBox.Show("Error loading fines: " + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }

        }
        private void labelMemName_Click(object sender, EventArgs e)
        {

        }

        private void labelAmountToPay_Click(object sender, EventArgs e)
        {

        }

        private void nudAmountOfPayment_ValueChanged(object sender, EventArgs e)
        {

        }

        private void labelDateOfPayment_Click(object sender, EventArgs e)
        {

        }

        private void dtpDateOfPayment_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dgvFines_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
