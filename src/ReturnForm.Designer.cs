namespace LibraryManagementSystem
{
    partial class ReturnForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelBorrowBook = new System.Windows.Forms.Label();
            this.cmbBookTitle = new System.Windows.Forms.ComboBox();
            this.cmbMemName = new System.Windows.Forms.ComboBox();
            this.labelBookTitle = new System.Windows.Forms.Label();
            this.labelMemName = new System.Windows.Forms.Label();
            this.dtpReturnDate = new System.Windows.Forms.DateTimePicker();
            this.labelReturnDate = new System.Windows.Forms.Label();
            this.btnReturnBook = new System.Windows.Forms.Button();
            this.dgvBorrowBook = new System.Windows.Forms.DataGridView();
            this.borrow_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.book_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borrow_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.due_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fine_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReturnBook = new System.Windows.Forms.DataGridView();
            this.return_member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.return_book_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.return_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.return_fine_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelBorrowList = new System.Windows.Forms.Label();
            this.labelReturnList = new System.Windows.Forms.Label();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.cmbRemarks = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnBook)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBorrowBook
            // 
            this.labelBorrowBook.AutoSize = true;
            this.labelBorrowBook.Font = new System.Drawing.Font("Segoe UI", 16.2F, System.Drawing.FontStyle.Bold);
            this.labelBorrowBook.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.labelBorrowBook.Location = new System.Drawing.Point(905, 70);
            this.labelBorrowBook.Name = "labelBorrowBook";
            this.labelBorrowBook.Size = new System.Drawing.Size(181, 38);
            this.labelBorrowBook.TabIndex = 1;
            this.labelBorrowBook.Text = "Return Book";
            // 
            // cmbBookTitle
            // 
            this.cmbBookTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBookTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBookTitle.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbBookTitle.FormattingEnabled = true;
            this.cmbBookTitle.ItemHeight = 28;
            this.cmbBookTitle.Location = new System.Drawing.Point(810, 184);
            this.cmbBookTitle.Name = "cmbBookTitle";
            this.cmbBookTitle.Size = new System.Drawing.Size(404, 36);
            this.cmbBookTitle.TabIndex = 14;
            // 
            // cmbMemName
            // 
            this.cmbMemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMemName.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbMemName.FormattingEnabled = true;
            this.cmbMemName.ItemHeight = 28;
            this.cmbMemName.Location = new System.Drawing.Point(810, 144);
            this.cmbMemName.Name = "cmbMemName";
            this.cmbMemName.Size = new System.Drawing.Size(404, 36);
            this.cmbMemName.TabIndex = 13;
            // 
            // labelBookTitle
            // 
            this.labelBookTitle.AutoSize = true;
            this.labelBookTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelBookTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelBookTitle.Location = new System.Drawing.Point(685, 192);
            this.labelBookTitle.Name = "labelBookTitle";
            this.labelBookTitle.Size = new System.Drawing.Size(114, 28);
            this.labelBookTitle.TabIndex = 12;
            this.labelBookTitle.Text = "Book Title:";
            // 
            // labelMemName
            // 
            this.labelMemName.AutoSize = true;
            this.labelMemName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelMemName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelMemName.Location = new System.Drawing.Point(641, 152);
            this.labelMemName.Name = "labelMemName";
            this.labelMemName.Size = new System.Drawing.Size(158, 28);
            this.labelMemName.TabIndex = 11;
            this.labelMemName.Text = "Member Name:";
            // 
            // dtpReturnDate
            // 
            this.dtpReturnDate.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.dtpReturnDate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dtpReturnDate.Location = new System.Drawing.Point(810, 224);
            this.dtpReturnDate.Name = "dtpReturnDate";
            this.dtpReturnDate.Size = new System.Drawing.Size(404, 34);
            this.dtpReturnDate.TabIndex = 16;
            // 
            // labelReturnDate
            // 
            this.labelReturnDate.AutoSize = true;
            this.labelReturnDate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelReturnDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelReturnDate.Location = new System.Drawing.Point(667, 230);
            this.labelReturnDate.Name = "labelReturnDate";
            this.labelReturnDate.Size = new System.Drawing.Size(132, 28);
            this.labelReturnDate.TabIndex = 15;
            this.labelReturnDate.Text = "Return Date:";
            // 
            // btnReturnBook
            // 
            this.btnReturnBook.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.btnReturnBook.FlatAppearance.BorderSize = 0;
            this.btnReturnBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturnBook.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnReturnBook.ForeColor = System.Drawing.Color.White;
            this.btnReturnBook.Location = new System.Drawing.Point(1028, 342);
            this.btnReturnBook.Name = "btnReturnBook";
            this.btnReturnBook.Size = new System.Drawing.Size(186, 43);
            this.btnReturnBook.TabIndex = 17;
            this.btnReturnBook.Text = "Return Book";
            this.btnReturnBook.UseVisualStyleBackColor = false;
            this.btnReturnBook.Click += new System.EventHandler(this.btnReturnBook_Click);
            // 
            // dgvBorrowBook
            // 
            this.dgvBorrowBook.BackgroundColor = System.Drawing.Color.White;
            this.dgvBorrowBook.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBorrowBook.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvBorrowBook.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvBorrowBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBorrowBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.borrow_id,
            this.member_name,
            this.book_title,
            this.borrow_date,
            this.due_date,
            this.fine_amount});
            this.dgvBorrowBook.Location = new System.Drawing.Point(40, 83);
            this.dgvBorrowBook.Name = "dgvBorrowBook";
            this.dgvBorrowBook.RowHeadersWidth = 70;
            this.dgvBorrowBook.RowTemplate.Height = 50;
            this.dgvBorrowBook.Size = new System.Drawing.Size(545, 400);
            this.dgvBorrowBook.TabIndex = 18;
            this.dgvBorrowBook.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBorrowBook_CellContentClick);
            // 
            // borrow_id
            // 
            this.borrow_id.HeaderText = "Borrow ID";
            this.borrow_id.MinimumWidth = 6;
            this.borrow_id.Name = "borrow_id";
            this.borrow_id.Visible = false;
            this.borrow_id.Width = 125;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "Member Name";
            this.member_name.MinimumWidth = 6;
            this.member_name.Name = "member_name";
            this.member_name.Width = 125;
            // 
            // book_title
            // 
            this.book_title.HeaderText = "Book Title";
            this.book_title.MinimumWidth = 6;
            this.book_title.Name = "book_title";
            this.book_title.Width = 125;
            // 
            // borrow_date
            // 
            this.borrow_date.HeaderText = "Borrow Date";
            this.borrow_date.MinimumWidth = 6;
            this.borrow_date.Name = "borrow_date";
            this.borrow_date.Width = 125;
            // 
            // due_date
            // 
            this.due_date.HeaderText = "Due Date";
            this.due_date.MinimumWidth = 6;
            this.due_date.Name = "due_date";
            this.due_date.Width = 125;
            // 
            // fine_amount
            // 
            this.fine_amount.HeaderText = "Fine Amount";
            this.fine_amount.MinimumWidth = 6;
            this.fine_amount.Name = "fine_amount";
            this.fine_amount.Width = 125;
            // 
            // dgvReturnBook
            // 
            this.dgvReturnBook.BackgroundColor = System.Drawing.Color.White;
            this.dgvReturnBook.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReturnBook.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvReturnBook.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvReturnBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReturnBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.return_member_name,
            this.return_book_title,
            this.return_date,
            this.return_fine_amount,
            this.remarks});
            this.dgvReturnBook.Location = new System.Drawing.Point(40, 500);
            this.dgvReturnBook.Name = "dgvReturnBook";
            this.dgvReturnBook.RowHeadersWidth = 70;
            this.dgvReturnBook.RowTemplate.Height = 50;
            this.dgvReturnBook.Size = new System.Drawing.Size(545, 300);
            this.dgvReturnBook.TabIndex = 19;
            // 
            // return_member_name
            // 
            this.return_member_name.HeaderText = "Member Name";
            this.return_member_name.MinimumWidth = 6;
            this.return_member_name.Name = "return_member_name";
            this.return_member_name.Width = 125;
            // 
            // return_book_title
            // 
            this.return_book_title.HeaderText = "Book Title";
            this.return_book_title.MinimumWidth = 6;
            this.return_book_title.Name = "return_book_title";
            this.return_book_title.Width = 125;
            // 
            // return_date
            // 
            this.return_date.HeaderText = "Return Date";
            this.return_date.MinimumWidth = 6;
            this.return_date.Name = "return_date";
            this.return_date.Width = 125;
            // 
            // return_fine_amount
            // 
            this.return_fine_amount.HeaderText = "Fine Amount";
            this.return_fine_amount.MinimumWidth = 6;
            this.return_fine_amount.Name = "return_fine_amount";
            this.return_fine_amount.Width = 125;
            // 
            // remarks
            // 
            this.remarks.HeaderText = "Remarks";
            this.remarks.MinimumWidth = 6;
            this.remarks.Name = "remarks";
            this.remarks.Width = 125;
            // 
            // labelBorrowList
            // 
            this.labelBorrowList.AutoSize = true;
            this.labelBorrowList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelBorrowList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelBorrowList.Location = new System.Drawing.Point(40, 50);
            this.labelBorrowList.Name = "labelBorrowList";
            this.labelBorrowList.Size = new System.Drawing.Size(145, 28);
            this.labelBorrowList.TabIndex = 20;
            this.labelBorrowList.Text = "Borrow List";
            // 
            // labelReturnList
            // 
            this.labelReturnList.AutoSize = true;
            this.labelReturnList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelReturnList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelReturnList.Location = new System.Drawing.Point(40, 468);
            this.labelReturnList.Name = "labelReturnList";
            this.labelReturnList.Size = new System.Drawing.Size(115, 28);
            this.labelReturnList.TabIndex = 21;
            this.labelReturnList.Text = "Return List";
            // 
            // labelRemarks
            // 
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.labelRemarks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelRemarks.Location = new System.Drawing.Point(701, 272);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Size = new System.Drawing.Size(98, 28);
            this.labelRemarks.TabIndex = 23;
            this.labelRemarks.Text = "Remarks:";
            // 
            // cmbRemarks
            // 
            this.cmbRemarks.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cmbRemarks.FormattingEnabled = true;
            this.cmbRemarks.Items.AddRange(new object[] {
            "Good condition",
            "Damaged (minor)",
            "Damaged (major)",
            "Lost"});
            this.cmbRemarks.Location = new System.Drawing.Point(810, 264);
            this.cmbRemarks.Name = "cmbRemarks";
            this.cmbRemarks.Size = new System.Drawing.Size(404, 36);
            this.cmbRemarks.TabIndex = 22;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Location = new System.Drawing.Point(827, 342);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(186, 43);
            this.btnRefresh.TabIndex = 25;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1282, 853);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cmbRemarks);
            this.Controls.Add(this.labelRemarks);
            this.Controls.Add(this.labelReturnList);
            this.Controls.Add(this.labelBorrowList);
            this.Controls.Add(this.dgvReturnBook);
            this.Controls.Add(this.dgvBorrowBook);
            this.Controls.Add(this.btnReturnBook);
            this.Controls.Add(this.dtpReturnDate);
            this.Controls.Add(this.labelReturnDate);
            this.Controls.Add(this.cmbBookTitle);
            this.Controls.Add(this.cmbMemName);
            this.Controls.Add(this.labelBookTitle);
            this.Controls.Add(this.labelMemName);
            this.Controls.Add(this.labelBorrowBook);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ReturnForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Return Book";
            this.Load += new System.EventHandler(this.ReturnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBorrowBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReturnBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelBorrowBook;
        private System.Windows.Forms.ComboBox cmbBookTitle;
        private System.Windows.Forms.ComboBox cmbMemName;
        private System.Windows.Forms.Label labelBookTitle;
        private System.Windows.Forms.Label labelMemName;
        private System.Windows.Forms.DateTimePicker dtpReturnDate;
        private System.Windows.Forms.Label labelReturnDate;
        private System.Windows.Forms.Button btnReturnBook;
        private System.Windows.Forms.DataGridView dgvBorrowBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrow_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn book_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn borrow_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn due_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn fine_amount;
        private System.Windows.Forms.DataGridView dgvReturnBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn return_member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn return_book_title;
        private System.Windows.Forms.DataGridViewTextBoxColumn return_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn return_fine_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarks;
        private System.Windows.Forms.Label labelBorrowList;
        private System.Windows.Forms.Label labelReturnList;
        private System.Windows.Forms.Label labelRemarks;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cmbRemarks;
    }
}
