using System;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Each_button_opens_its_form_filled_from_database()
        {
            Db.Reset();
            int loan = Db.Loan("Alice", "Dune", 20);
            Db.Execute("INSERT INTO fines (borrow_id, fine_amount) VALUES (@p0, 6)", loan);
            Ui.Run(() =>
            {
                var main = new MainForm();
                main.Show();
                void Opens<T>(string button, Func<Form, object> memberShown) where T : Form
                {
                    Assert.Empty(Ui.Press(main, button, form =>
                    {
                        Assert.IsType<T>(form);
                        Assert.Equal("Alice", memberShown(form));
                    }));
                }
                Opens<BorrowForm>("btnBorrowBook", form => Ui.Find<ComboBox>(form, "cmbMemName").Text);
                Opens<ReturnForm>("btnReturnBook", form => Ui.Find<DataGridView>(form, "dgvBorrowBook").Rows[0].Cells["member_name"].Value);
                Opens<FinesForm>("btnFines", form => Ui.Find<DataGridView>(form, "dgvFines").Rows[0].Cells["memberName"].Value);
                Opens<ReportsForm>("btnReports", form => Ui.Find<DataGridView>(form, "dgvTransactions").Rows[0].Cells["MemberName"].Value);
                main.Dispose();
            });
        }
    }
}
