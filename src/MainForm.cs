using System;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void btnBorrowBook_Click(object sender, EventArgs e)
        {
            using (BorrowForm dialog = new BorrowForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void btnReturnBook_Click(object sender, EventArgs e)
        {
            using (ReturnForm dialog = new ReturnForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void btnFines_Click(object sender, EventArgs e)
        {
            using (FinesForm dialog = new FinesForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            using (ReportsForm dialog = new ReportsForm())
            {
                dialog.ShowDialog(this);
            }
        }
    }
}
