using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    partial class BorrowForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelBorrowBook;
        private System.Windows.Forms.Label labelMemName;
        private System.Windows.Forms.Label labelBookTitle;
        private System.Windows.Forms.Label labelBorrowDate;
        private System.Windows.Forms.Label labelDueDate;
        private System.Windows.Forms.ComboBox cmbMemName;
        private System.Windows.Forms.ComboBox cmbBookTitle;
        private System.Windows.Forms.DataGridView dgvBorrowBook;
        private System.Windows.Forms.Button btnBorrowBook;
        private System.Windows.Forms.DateTimePicker dtpBorrowDate;
        private System.Windows.Forms.DateTimePicker dtpDueDate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelBorrowBook = new System.Windows.Forms.Label();
            this.labelMemName = new System.Windows.Forms.Label();
            this.labelBookTitle = new System.Windows.Forms.Label();
            this.labelBorrowDate = new System.Windows.Forms.Label();
            this.labelDueDate = new System.Windows.Forms.Label();
            this.cmbMemName = new System.Windows.Forms.ComboBox();
            this.cmbBookTitle = new System.Windows.Forms.ComboBox();
            this.dgvBorrowBook = new System.Windows.Forms.DataGridView();
            this.btnBorrowBook = new System.Windows.Forms.Button();
            this.dtpBorrowDate = new System.Windows.Forms.DateTimePicker();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowBook)).BeginInit();
            this.SuspendLayout();

            // labelBorrowBook
            this.labelBorrowBook.AutoSize = true;
            this.labelBorrowBook.Font = new System.Drawing.Font("Segoe UI", 16.2F, System.Drawing.FontStyle.Bold);
            this.labelBorrowBook.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.labelBorrowBook.Location = new System.Drawing.Point(905, 70);
            this.labelBorrowBook.Name = "labelBorrowBook";
            this.labelBorrowBook.Size = new System.Drawing.Size(189, 38);
            this.labelBorrowBook.TabIndex = 0;
            this.labelBorrowBook.Text = "Borrow Book";
            this.labelBorrowBook.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBorrowBook.Click += new System.EventHandler(this.labelBorrowBook_Click);

            // labelMemName
            this.labelMemName.AutoSize = true;
            this.labelMemName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelMemName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelMemName.Location = new System.Drawing.Point(638, 125);
            this.labelMemName.Name = "labelMemName";
            this.labelMemName.Size = new System.Drawing.Size(158, 28);
            this.labelMemName.TabIndex = 1;
            this.labelMemName.Text = "Member Name:";
            this.labelMemName.Click += new System.EventHandler(this.labelMemName_Click);

            // labelBookTitle
            this.labelBookTitle.AutoSize = true;
            this.labelBookTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelBookTitle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelBookTitle.Location = new System.Drawing.Point(682, 165);
            this.labelBookTitle.Name = "labelBookTitle";
            this.labelBookTitle.Size = new System.Drawing.Size(114, 28);
            this.labelBookTitle.TabIndex = 2;
            this.labelBookTitle.Text = "Book Title:";
            this.labelBookTitle.Click += new System.EventHandler(this.labelBookTitle_Click);

            // labelBorrowDate
            this.labelBorrowDate.AutoSize = true;
            this.labelBorrowDate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelBorrowDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelBorrowDate.Location = new System.Drawing.Point(659, 203);
            this.labelBorrowDate.Name = "labelBorrowDate";
            this.labelBorrowDate.Size = new System.Drawing.Size(137, 28);
            this.labelBorrowDate.TabIndex = 3;
            this.labelBorrowDate.Text = "Borrow Date:";
            this.labelBorrowDate.Click += new System.EventHandler(this.labelBorrowDate_Click);

            // labelDueDate
            this.labelDueDate.AutoSize = true;
            this.labelDueDate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelDueDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelDueDate.Location = new System.Drawing.Point(690, 249);
            this.labelDueDate.Name = "labelDueDate";
            this.labelDueDate.Size = new System.Drawing.Size(106, 28);
            this.labelDueDate.TabIndex = 4;
            this.labelDueDate.Text = "Due Date:";
            this.labelDueDate.Click += new System.EventHandler(this.labelDueDate_Click);

            // cmbMemName
            this.cmbMemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMemName.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbMemName.FormattingEnabled = true;
            this.cmbMemName.ItemHeight = 28;
            this.cmbMemName.Location = new System.Drawing.Point(807, 117);
            this.cmbMemName.Name = "cmbMemName";
            this.cmbMemName.Size = new System.Drawing.Size(404, 36);
            this.cmbMemName.TabIndex = 9;
            this.cmbMemName.SelectedIndexChanged += new System.EventHandler(this.cmbMemName_SelectedIndexChanged);

            // cmbBookTitle
            this.cmbBookTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBookTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBookTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbBookTitle.FormattingEnabled = true;
            this.cmbBookTitle.ItemHeight = 28;
            this.cmbBookTitle.Location = new System.Drawing.Point(807, 157);
            this.cmbBookTitle.Name = "cmbBookTitle";
            this.cmbBookTitle.Size = new System.Drawing.Size(404, 36);
            this.cmbBookTitle.TabIndex = 10;
            this.cmbBookTitle.SelectedIndexChanged += new System.EventHandler(this.cmbBookTitle_SelectedIndexChanged);

            // dgvBorrowBook
            this.dgvBorrowBook.BackgroundColor = System.Drawing.Color.White;
            this.dgvBorrowBook.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBorrowBook.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvBorrowBook.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvBorrowBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBorrowBook.Location = new System.Drawing.Point(37, 157);
            this.dgvBorrowBook.Name = "dgvBorrowBook";
            this.dgvBorrowBook.RowHeadersWidth = 70;
            this.dgvBorrowBook.RowTemplate.Height = 50;
            this.dgvBorrowBook.Size = new System.Drawing.Size(545, 400);
            this.dgvBorrowBook.TabIndex = 12;
            this.dgvBorrowBook.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBorrowBook_CellContentClick);

            // btnBorrowBook
            this.btnBorrowBook.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btnBorrowBook.FlatAppearance.BorderSize = 0;
            this.btnBorrowBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrowBook.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnBorrowBook.ForeColor = System.Drawing.Color.White;
            this.btnBorrowBook.Location = new System.Drawing.Point(827, 344);
            this.btnBorrowBook.Name = "btnBorrowBook";
            this.btnBorrowBook.Size = new System.Drawing.Size(186, 43);
            this.btnBorrowBook.TabIndex = 13;
            this.btnBorrowBook.Text = "Borrow Book";
            this.btnBorrowBook.UseVisualStyleBackColor = false;
            this.btnBorrowBook.Click += new System.EventHandler(this.btnBorrowBook_Click);

            // dtpBorrowDate
            this.dtpBorrowDate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpBorrowDate.Location = new System.Drawing.Point(807, 197);
            this.dtpBorrowDate.Name = "dtpBorrowDate";
            this.dtpBorrowDate.Size = new System.Drawing.Size(404, 34);
            this.dtpBorrowDate.TabIndex = 10;
            this.dtpBorrowDate.Value = new System.DateTime(2025, 4, 17, 8, 41, 36, 0);
            this.dtpBorrowDate.ValueChanged += new System.EventHandler(this.dtpBorrowDate_ValueChanged);

            // dtpDueDate
            this.dtpDueDate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpDueDate.Location = new System.Drawing.Point(807, 243);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(404, 34);
            this.dtpDueDate.TabIndex = 14;
            this.dtpDueDate.Value = new System.DateTime(2025, 4, 17, 8, 41, 36, 0);
            this.dtpDueDate.ValueChanged += new System.EventHandler(this.dtpDueDate_ValueChanged);

            // BorrowForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1282, 853);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.dtpBorrowDate);
            this.Controls.Add(this.btnBorrowBook);
            this.Controls.Add(this.dgvBorrowBook);
            this.Controls.Add(this.cmbBookTitle);
            this.Controls.Add(this.cmbMemName);
            this.Controls.Add(this.labelDueDate);
            this.Controls.Add(this.labelBorrowDate);
            this.Controls.Add(this.labelBookTitle);
            this.Controls.Add(this.labelMemName);
            this.Controls.Add(this.labelBorrowBook);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BorrowForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BorrowForm";
            this.Load += new System.EventHandler(this.BorrowForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
