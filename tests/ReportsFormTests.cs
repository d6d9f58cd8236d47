using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class ReportsFormTests
    {
        /// <summary>
        /// Through the forms: Alice borrows Dune 20 days back, returns it late today and pays 1.00
        /// of its fine. Bob's loan of Emma is only borrowed.
        /// </summary>
        public ReportsFormTests()
        {
            Db.Reset();
            Db.Loan("Bob", "Emma", 2);
            Db.Execute("INSERT INTO members (name) VALUES ('Alice')");
            Db.Execute("INSERT INTO books (title) VALUES ('Dune')");
            Ui.Run(() =>
            {
                var borrow = new BorrowForm();
                borrow.Show();
                Ui.Find<DateTimePicker>(borrow, "dtpBorrowDate").Value = DateTime.Today.AddDays(-20);
                Ui.Find<ComboBox>(borrow, "cmbMemName").Text = "Alice";
                Assert.Equal(new[] { "Book borrowed successfully!" }, Ui.Press(borrow, "btnBorrowBook"));
                borrow.Dispose();

                var giveBack = new ReturnForm();
                giveBack.Show();
                Ui.Find<DataGridView>(giveBack, "dgvBorrowBook").Rows.Cast<DataGridViewRow>()
                    .Single(row => "Alice".Equals(row.Cells["member_name"].Value)).Selected = true;
                Assert.Equal(2, Ui.Press(giveBack, "btnReturnBook").Count);
                giveBack.Dispose();

                var fines = new FinesForm();
                fines.Show();
                Ui.Find<DataGridView>(fines, "dgvFines").Rows[0].Selected = true;
                Ui.Find<NumericUpDown>(fines, "nudAmountOfPayment").Value = 1;
                Assert.Equal(new[] { "Payment processed successfully!" }, Ui.Press(fines, "btnPay"));
                fines.Dispose();
            });
        }

        private static string[] Shown(ReportsForm form)
        {
            var table = (DataTable)Ui.Find<DataGridView>(form, "dgvTransactions").DataSource;
            return table.Rows.Cast<DataRow>().Select(row => row["MemberName"] + " " + row["TransactionType"]).ToArray();
        }

        private static string[] Search(ReportsForm form, string type, string text, bool enter)
        {
            Ui.Find<ComboBox>(form, "cmbSearchType").SelectedItem = type;
            var box = Ui.Find<TextBox>(form, "txtSearch");
            box.Text = text;
            if (enter)
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            else
                Ui.Press(form.Controls.OfType<Button>().Single(button => button.Text == "Search"));
            return Shown(form);
        }

        [Fact]
        public void Report_lists_every_transaction_newest_first()
        {
            Ui.Run(() =>
            {
                var form = new ReportsForm();
                form.Show();
                string[] rows = Shown(form);
                Assert.Equal("Alice Returned", rows[0]);
                Assert.Equal("Bob Borrowed", rows[1]);
                Assert.Equal(new[] { "Alice Borrowed", "Alice Fine Issued" }, rows.Skip(2).OrderBy(row => row));
                form.Dispose();
            });
            Assert.Equal("Partial", Db.Scalar("SELECT paid_status FROM fines WHERE fine_amount = 6 AND amount_paid = 1"));
        }

        [Fact]
        public void Search_keeps_matching_rows_and_clear_shows_all_again()
        {
            Ui.Run(() =>
            {
                var form = new ReportsForm();
                form.Show();
                Assert.Equal(new[] { "Alice", "Alice", "Alice" },
                    Search(form, "Member Name", "ALI", enter: true).Select(row => row.Split(' ')[0]));
                Assert.Equal(new[] { "Bob Borrowed" }, Search(form, "Book Title", "emm", enter: false));
                Assert.Equal(new[] { "Alice Fine Issued" }, Search(form, "Transaction Type", "fine", enter: false));
                Assert.Empty(Ui.Press(form.Controls.OfType<Button>().Single(button => button.Text == "Clear")));
                Assert.Equal(4, Shown(form).Length);
                Assert.Equal("", Ui.Find<TextBox>(form, "txtSearch").Text);
                form.Dispose();
            });
        }
    }
}
