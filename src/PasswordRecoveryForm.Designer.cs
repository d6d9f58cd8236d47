using System.Drawing;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    partial class PasswordRecoveryForm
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
            labelResetPassword = new Label();
            lblUsername = new Label();
            txtUsername = new TextBox();
            lblNewPassword = new Label();
            txtNewPassword = new TextBox();
            btnResetPassword = new Button();
            SuspendLayout();
            // 
            // labelResetPassword
            // 
            labelResetPassword.AutoSize = true;
            labelResetPassword.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold);
            labelResetPassword.ForeColor = Color.FromArgb(0, 122, 204);
            labelResetPassword.Location = new Point(61, 31);
            labelResetPassword.Name = "labelResetPassword";
            labelResetPassword.Size = new Size(216, 38);
            labelResetPassword.TabIndex = 0;
            labelResetPassword.Text = "Reset Password";
            // 
            // lblUsername
            // 
            lblUsername.AutoSize = true;
            lblUsername.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblUsername.ForeColor = Color.FromArgb(64, 64, 64);
            lblUsername.Location = new Point(61, 90);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new Size(111, 28);
            lblUsername.TabIndex = 1;
            lblUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            txtUsername.BorderStyle = BorderStyle.FixedSingle;
            txtUsername.Font = new Font("Segoe UI", 12F);
            txtUsername.Location = new Point(66, 118);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(301, 34);
            txtUsername.TabIndex = 2;
            // 
            // lblNewPassword
            // 
            lblNewPassword.AutoSize = true;
            lblNewPassword.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblNewPassword.ForeColor = Color.FromArgb(64, 64, 64);
            lblNewPassword.Location = new Point(61, 167);
            lblNewPassword.Name = "lblNewPassword";
            lblNewPassword.Size = new Size(155, 28);
            lblNewPassword.TabIndex = 3;
            lblNewPassword.Text = "New Password:";
            // 
            // txtNewPassword
            // 
            txtNewPassword.BorderStyle = BorderStyle.FixedSingle;
            txtNewPassword.Font = new Font("Segoe UI", 12F);
            txtNewPassword.Location = new Point(66, 195);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.PasswordChar = '●';
            txtNewPassword.Size = new Size(301, 34);
            txtNewPassword.TabIndex = 4;
            // 
            // btnResetPassword
            // 
            btnResetPassword.BackColor = Color.FromArgb(0, 122, 204);
            btnResetPassword.FlatAppearance.BorderSize = 0;
            btnResetPassword.FlatStyle = FlatStyle.Flat;
            btnResetPassword.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnResetPassword.ForeColor = Color.White;
            btnResetPassword.Location = new Point(66, 255);
            btnResetPassword.Name = "btnResetPassword";
            btnResetPassword.Size = new Size(301, 43);
            btnResetPassword.TabIndex = 5;
            btnResetPassword.Text = "Reset Password";
            btnResetPassword.UseVisualStyleBackColor = false;
            btnResetPassword.Click += btnResetPassword_Click;
            // 
            // PasswordRecoveryForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(432, 340);
            Controls.Add(labelResetPassword);
            Controls.Add(lblUsername);
            Controls.Add(txtUsername);
            Controls.Add(lblNewPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(btnResetPassword);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PasswordRecoveryForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Forgot Password";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private Label labelResetPassword;
        private Label lblUsername;
        private TextBox txtUsername;
        private Label lblNewPassword;
        private TextBox txtNewPassword;
        private Button btnResetPassword;
    }
}
