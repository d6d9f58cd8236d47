using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class BorrowFormTests
    {
        public BorrowFormTests()
        {
            Db.Reset();
        }

        [Fact]
        public void Borrow_writes_loan_and_takes_book_off_available_list()
        {
            int returned = Db.Loan("Bob", "Emma", 3);
            Db.Execute("INSERT INTO returns (borrow_id, return_date, fine_amount) VALUES (@p0, CURDATE(), 0)", returned);
            int member = Db.Execute("INSERT INTO members (name) VALUES ('Alice')");
            int book = Db.Execute("INSERT INTO books (title) VALUES ('Dune')");
            Ui.Run(() =>
            {
                var form = new BorrowForm();
                form.Show();
                var books = Ui.Find<ComboBox>(form, "cmbBookTitle");
                Ui.Find<ComboBox>(form, "cmbMemName").SelectedValue = member;
                books.SelectedValue = book;
                Assert.Equal(new[] { "Book borrowed successfully!" }, Ui.Press(form, "btnBorrowBook"));
                Assert.Empty(books.Items);
                var loans = (DataTable)Ui.Find<DataGridView>(form, "dgvBorrowBook").DataSource;
                Assert.Equal("Dune", Assert.Single(loans.Rows.Cast<DataRow>())["book_title"]);
                form.Dispose();
            });
            Assert.Equal("Borrowed", Db.Scalar("SELECT status FROM books WHERE book_id = @p0", book));
            Assert.Equal(DateTime.Today.AddDays(14), Db.Scalar("SELECT due_date FROM borrow WHERE book_id = @p0 AND member_id = @p1", book, member));
        }

        [Fact]
        public void Borrow_with_no_book_available_warns_and_writes_nothing()
        {
            Db.Execute("INSERT INTO members (name) VALUES ('Alice')");
            Ui.Run(() =>
            {
                var form = new BorrowForm();
                form.Show();
                Assert.Equal(new[] { "Please select both a member and a book." }, Ui.Press(form, "btnBorrowBook"));
                form.Dispose();
            });
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM borrow"));
        }
    }
}
