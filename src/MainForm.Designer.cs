using System.Drawing;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    partial class MainForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelMain = new Label();
            btnBorrowBook = new Button();
            btnReturnBook = new Button();
            btnFines = new Button();
            btnReports = new Button();
            SuspendLayout();
            // 
            // labelMain
            // 
            labelMain.AutoSize = true;
            labelMain.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold);
            labelMain.ForeColor = Color.FromArgb(0, 122, 204);
            labelMain.Location = new Point(45, 31);
            labelMain.Name = "labelMain";
            labelMain.Size = new Size(378, 38);
            labelMain.TabIndex = 0;
            labelMain.Text = "Library Management System";
            // 
            // btnBorrowBook
            // 
            btnBorrowBook.BackColor = Color.FromArgb(0, 122, 204);
            btnBorrowBook.FlatAppearance.BorderSize = 0;
            btnBorrowBook.FlatStyle = FlatStyle.Flat;
            btnBorrowBook.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnBorrowBook.ForeColor = Color.White;
            btnBorrowBook.Location = new Point(100, 100);
            btnBorrowBook.Name = "btnBorrowBook";
            btnBorrowBook.Size = new Size(301, 43);
            btnBorrowBook.TabIndex = 1;
            btnBorrowBook.Text = "Borrow Book";
            btnBorrowBook.UseVisualStyleBackColor = false;
            btnBorrowBook.Click += btnBorrowBook_Click;
            // 
            // btnReturnBook
            // 
            btnReturnBook.BackColor = Color.FromArgb(0, 122, 204);
            btnReturnBook.FlatAppearance.BorderSize = 0;
            btnReturnBook.FlatStyle = FlatStyle.Flat;
            btnReturnBook.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnReturnBook.ForeColor = Color.White;
            btnReturnBook.Location = new Point(100, 160);
            btnReturnBook.Name = "btnReturnBook";
            btnReturnBook.Size = new Size(301, 43);
            btnReturnBook.TabIndex = 2;
            btnReturnBook.Text = "Return Book";
            btnReturnBook.UseVisualStyleBackColor = false;
            btnReturnBook.Click += btnReturnBook_Click;
            // 
            // btnFines
            // 
            btnFines.BackColor = Color.FromArgb(0, 122, 204);
            btnFines.FlatAppearance.BorderSize = 0;
            btnFines.FlatStyle = FlatStyle.Flat;
            btnFines.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnFines.ForeColor = Color.White;
            btnFines.Location = new Point(100, 220);
            btnFines.Name = "btnFines";
            btnFines.Size = new Size(301, 43);
            btnFines.TabIndex = 3;
            btnFines.Text = "Fines";
            btnFines.UseVisualStyleBackColor = false;
            btnFines.Click += btnFines_Click;
            // 
            // btnReports
            // 
            btnReports.BackColor = Color.FromArgb(0, 122, 204);
            btnReports.FlatAppearance.BorderSize = 0;
            btnReports.FlatStyle = FlatStyle.Flat;
            btnReports.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnReports.ForeColor = Color.White;
            btnReports.Location = new Point(100, 280);
            btnReports.Name = "btnReports";
            btnReports.Size = new Size(301, 43);
            btnReports.TabIndex = 4;
            btnReports.Text = "Reports";
            btnReports.UseVisualStyleBackColor = false;
            btnReports.Click += btnReports_Click;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(500, 380);
            Controls.Add(labelMain);
            Controls.Add(btnBorrowBook);
            Controls.Add(btnReturnBook);
            Controls.Add(btnFines);
            Controls.Add(btnReports);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Library Management System";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private Label labelMain;
        private Button btnBorrowBook;
        private Button btnReturnBook;
        private Button btnFines;
        private Button btnReports;
    }
}
