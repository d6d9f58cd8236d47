/*
 * Tests returning a borrowed book through the real return form, checking its messages, grids and
 * saved rows. Each test creates its loans with Db, drives the form on a separate thread through
 * Ui.Run, and clicks with Ui.Press, which answers Yes to every message box and returns their
 * texts. Database checks run after Ui.Run, once that thread has finished.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class ReturnFormTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from a reset database
        /// holding only its own loans; this is why Rows[0] is that loan.
        /// </summary>
        public ReturnFormTests()
        {
            Db.Reset();
        }

        [Fact]
        public void On_time_return_records_no_fine_and_moves_loan_to_returned_list()
        {
            int loan = Db.Loan("Alice", "Dune", 14);
            Ui.Run(() =>
            {
                var form = new ReturnForm();
                form.Show();
                var current = Ui.Find<DataGridView>(form, "dgvBorrowBook");
                // The return needs a selected row; without one the form only warns, as the third
                // test shows.
                current.Rows[0].Selected = true;
                Ui.Find<ComboBox>(form, "cmbRemarks").Text = "Good condition";
                // Press answers Yes to the confirmation, so the return goes ahead; messages are
                // compared in order.
                Assert.Equal(new[] { "Are you sure you want to return this book?", "Book returned successfully!" },
                    Ui.Press(form, "btnReturnBook"));
                Assert.Equal(0, current.Rows.Count);
                DataGridViewRow returned = Assert.Single(Ui.Find<DataGridView>(form, "dgvReturnBook").Rows.Cast<DataGridViewRow>());
                Assert.Equal("Alice", returned.Cells["return_member_name"].Value);
                Assert.Equal("Dune", returned.Cells["return_book_title"].Value);
                Assert.Equal("Good condition", returned.Cells["remarks"].Value);
                form.Dispose();
            });
            Assert.Equal("Available", Db.Scalar("SELECT status FROM books"));
            Assert.Equal(0m, Db.Scalar("SELECT fine_amount FROM returns WHERE borrow_id = @p0", loan));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM fines"));
        }

        [Fact]
        public void Return_sixteen_days_after_borrowing_records_pending_fine_of_two()
        {
            int loan = Db.Loan("Alice", "Dune", 16);
            Ui.Run(() =>
            {
                var form = new ReturnForm();
                form.Show();
                Ui.Find<DataGridView>(form, "dgvBorrowBook").Rows[0].Selected = true;
                var messages = Ui.Press(form, "btnReturnBook");
                // Only the first message, the confirmation, is checked; it carries the fine.
                Assert.Contains("Fine amount: ", messages[0]);
                Assert.Contains("2.00", messages[0]);
                form.Dispose();
            });
            Assert.Equal(2m, Db.Scalar("SELECT fine_amount FROM fines WHERE borrow_id = @p0 AND paid_status = 'Pending' AND amount_paid = 0", loan));
            Assert.Equal(2m, Db.Scalar("SELECT fine_amount FROM returns WHERE borrow_id = @p0", loan));
        }

        [Fact]
        public void Return_with_no_row_selected_warns_and_refresh_shows_new_loan()
        {
            Ui.Run(() =>
            {
                var form = new ReturnForm();
                form.Show();
                Assert.Equal(new[] { "Please select a book to return." }, Ui.Press(form, "btnReturnBook"));
                // This loan is added after the form has loaded, so it shows only after Refresh,
                // which opens no message box.
                Db.Loan("Alice", "Dune", 1);
                Assert.Empty(Ui.Press(form, "btnRefresh"));
                Assert.Equal("Dune", Ui.Find<DataGridView>(form, "dgvBorrowBook").Rows[0].Cells["book_title"].Value);
                form.Dispose();
            });
            // The warning path saves no return.
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM returns"));
        }
    }
}
