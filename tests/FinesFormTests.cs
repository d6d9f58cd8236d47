using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class FinesFormTests
    {
        private readonly int fine;

        public FinesFormTests()
        {
            Db.Reset();
            int loan = Db.Loan("Alice", "Dune", 164);
            Db.Execute("INSERT INTO returns (borrow_id, return_date, fine_amount) VALUES (@p0, CURDATE(), 150)", loan);
            fine = Db.Execute("INSERT INTO fines (borrow_id, fine_amount) VALUES (@p0, 150)", loan);
        }

        private static List<string> Pay(FinesForm form, decimal amount)
        {
            var fines = Ui.Find<DataGridView>(form, "dgvFines");
            fines.CurrentCell = fines.Rows[0].Cells["memberName"];
            Ui.Find<NumericUpDown>(form, "nudAmountOfPayment").Value = amount;
            return Ui.Press(form, "btnPay");
        }

        [Fact]
        public void Paying_part_leaves_fine_partial_and_paying_the_rest_makes_it_paid()
        {
            Ui.Run(() =>
            {
                var form = new FinesForm();
                form.Show();
                var fines = Ui.Find<DataGridView>(form, "dgvFines");
                Assert.Equal("Alice", fines.Rows[0].Cells["memberName"].Value);
                Assert.Equal(new[] { "Payment processed successfully!" }, Pay(form, 0.5m));
                Assert.Equal("Partial", fines.Rows[0].Cells["status"].Value);
                Assert.Equal(149.5m, fines.Rows[0].Cells["balance"].Value);
                Assert.Equal("Partial", Db.Scalar("SELECT paid_status FROM fines WHERE fine_id = @p0 AND amount_paid = 0.5", fine));
                Assert.Equal(new[] { "Payment processed successfully!" }, Pay(form, 149.5m));
                Assert.DoesNotContain(fines.Rows.Cast<DataGridViewRow>(), row => fine.Equals(row.Cells["fineId"].Value));
                form.Dispose();
            });
            Assert.Equal("Paid", Db.Scalar("SELECT paid_status FROM fines WHERE fine_id = @p0 AND amount_paid = 150", fine));
        }

        [Theory]
        [InlineData(151, "exceeds the remaining balance")]
        [InlineData(0, "Please enter a valid amount to pay.")]
        public void Amount_past_balance_or_zero_is_refused_and_changes_nothing(int amount, string message)
        {
            Ui.Run(() =>
            {
                var form = new FinesForm();
                form.Show();
                Assert.Contains(message, Assert.Single(Pay(form, amount)));
                form.Dispose();
            });
            Assert.Equal("Pending", Db.Scalar("SELECT paid_status FROM fines WHERE fine_id = @p0 AND amount_paid = 0", fine));
        }
    }
}
