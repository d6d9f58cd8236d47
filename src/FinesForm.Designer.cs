using System;
using System.Drawing;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    partial class FinesForm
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
            labelFines = new Label();
            labelMemName = new Label();
            dtpDateOfPayment = new DateTimePicker();
            labelDateOfPayment = new Label();
            txtMemName = new TextBox();
            labelAmountToPay = new Label();
            btnPay = new Button();
            dgvFines = new DataGridView();
            nudAmountOfPayment = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)dgvFines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountOfPayment).BeginInit();
            SuspendLayout();
            // 
            // labelFines
            // 
            labelFines.AutoSize = true;
            labelFines.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold);
            labelFines.ForeColor = Color.FromArgb(0, 122, 204);
            labelFines.Location = new Point(905, 70);
            labelFines.Name = "labelFines";
            labelFines.Size = new Size(84, 38);
            labelFines.TabIndex = 3;
            labelFines.Text = "Fines";
            labelFines.Click += labelFines_Click;
            // 
            // labelMemName
            // 
            labelMemName.AutoSize = true;
            labelMemName.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            labelMemName.ForeColor = Color.FromArgb(64, 64, 64);
            labelMemName.Location = new Point(645, 150);
            labelMemName.Name = "labelMemName";
            labelMemName.Size = new Size(158, 28);
            labelMemName.TabIndex = 23;
            labelMemName.Text = "Member Name:";
            labelMemName.Click += labelMemName_Click;
            // 
            // dtpDateOfPayment
            // 
            dtpDateOfPayment.CalendarFont = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Bold);
            dtpDateOfPayment.Font = new Font("Segoe UI", 12F);
            dtpDateOfPayment.Location = new Point(809, 239);
            dtpDateOfPayment.Name = "dtpDateOfPayment";
            dtpDateOfPayment.Size = new Size(404, 34);
            dtpDateOfPayment.TabIndex = 27;
            dtpDateOfPayment.Value = new DateTime(2025, 4, 17, 8, 41, 36, 0);
            dtpDateOfPayment.ValueChanged += dtpDateOfPayment_ValueChanged;
            // 
            // labelDateOfPayment
            // 
            labelDateOfPayment.AutoSize = true;
            labelDateOfPayment.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            labelDateOfPayment.ForeColor = Color.FromArgb(64, 64, 64);
            labelDateOfPayment.Location = new Point(626, 244);
            labelDateOfPayment.Name = "labelDateOfPayment";
            labelDateOfPayment.Size = new Size(177, 28);
            labelDateOfPayment.TabIndex = 26;
            labelDateOfPayment.Text = "Date of Payment:";
            labelDateOfPayment.Click += labelDateOfPayment_Click;
            // 
            // txtMemName
            // 
            txtMemName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtMemName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtMemName.Font = new Font("Segoe UI", 12F);
            txtMemName.Location = new Point(810, 144);
            txtMemName.Name = "txtMemName";
            txtMemName.Size = new Size(404, 34);
            txtMemName.TabIndex = 28;
            // 
            // labelAmountToPay
            // 
            labelAmountToPay.AutoSize = true;
            labelAmountToPay.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            labelAmountToPay.ForeColor = Color.FromArgb(64, 64, 64);
            labelAmountToPay.Location = new Point(644, 196);
            labelAmountToPay.Name = "labelAmountToPay";
            labelAmountToPay.Size = new Size(159, 28);
            labelAmountToPay.TabIndex = 30;
            labelAmountToPay.Text = "Amount to Pay:";
            labelAmountToPay.Click += labelAmountToPay_Click;
            // 
            // btnPay
            // 
            btnPay.BackColor = Color.FromArgb(0, 122, 204);
            btnPay.FlatAppearance.BorderSize = 0;
            btnPay.FlatStyle = FlatStyle.Flat;
            btnPay.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnPay.ForeColor = Color.White;
            btnPay.Location = new Point(1028, 321);
            btnPay.Name = "btnPay";
            btnPay.Size = new Size(186, 43);
            btnPay.TabIndex = 31;
            btnPay.Text = "Pay";
            btnPay.UseVisualStyleBackColor = false;
            btnPay.Click += btnPay_Click;
            // 
            // dgvFines
            // 
            dgvFines.BackgroundColor = Color.White;
            dgvFines.BorderStyle = BorderStyle.None;
            dgvFines.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dgvFines.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvFines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFines.Location = new Point(44, 150);
            dgvFines.Name = "dgvFines";
            dgvFines.RowHeadersWidth = 70;
            dgvFines.RowTemplate.Height = 50;
            dgvFines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFines.Size = new Size(545, 400);
            dgvFines.TabIndex = 32;
            dgvFines.CellContentClick += dgvFines_CellContentClick;
            // 
            // nudAmountOfPayment
            // 
            nudAmountOfPayment.DecimalPlaces = 2;
            nudAmountOfPayment.Font = new Font("Segoe UI", 12F);
            nudAmountOfPayment.Location = new Point(809, 190);
            nudAmountOfPayment.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            nudAmountOfPayment.Name = "nudAmountOfPayment";
            nudAmountOfPayment.Size = new Size(404, 34);
            nudAmountOfPayment.TabIndex = 33;
            nudAmountOfPayment.ValueChanged += nudAmountOfPayment_ValueChanged;
            // 
            // FinesForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1282, 853);
            Controls.Add(nudAmountOfPayment);
            Controls.Add(dgvFines);
            Controls.Add(btnPay);
            Controls.Add(labelAmountToPay);
            Controls.Add(txtMemName);
            Controls.Add(dtpDateOfPayment);
            Controls.Add(labelDateOfPayment);
            Controls.Add(labelMemName);
            Controls.Add(labelFines);
            Name = "FinesForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FinesForm";
            Load += FinesForm_Load;
            ((System.ComponentModel.ISupportInitialize)dgvFines).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountOfPayment).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Label labelFines;
        private Label labelMemName;
        private DateTimePicker dtpDateOfPayment;
        private Label labelDateOfPayment;
        private TextBox txtMemName;
        private NumericUpDown nudAmountOfPayment;
        private Label labelAmountToPay;
        private Button btnPay;
        private DataGridView dgvFines;
    }
}
