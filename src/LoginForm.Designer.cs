using System.Drawing;
using System.Windows.Forms;

namespace LibraryManagementSystem
{
    partial class LoginForm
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
            lblUsername = new Label();
            txtUsername = new TextBox();
            txtPassword = new TextBox();
            lblPassword = new Label();
            btnLogin = new Button();
            btnForgotPassword = new Button();
            LoginPanel = new Panel();
            chkRememberMe = new CheckBox();
            lblLogin = new Label();
            LoginPanel.SuspendLayout();
            SuspendLayout();
            // 
            // lblUsername
            // 
            lblUsername.AutoSize = true;
            lblUsername.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblUsername.ForeColor = Color.FromArgb(64, 64, 64);
            lblUsername.Location = new Point(475, 264);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new Size(111, 28);
            lblUsername.TabIndex = 1;
            lblUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            txtUsername.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtUsername.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtUsername.BorderStyle = BorderStyle.FixedSingle;
            txtUsername.Font = new Font("Segoe UI", 12F);
            txtUsername.Location = new Point(480, 292);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(301, 34);
            txtUsername.TabIndex = 29;
            // 
            // txtPassword
            // 
            txtPassword.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtPassword.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtPassword.BorderStyle = BorderStyle.FixedSingle;
            txtPassword.Font = new Font("Segoe UI", 12F);
            txtPassword.Location = new Point(480, 369);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '●';
            txtPassword.Size = new Size(301, 34);
            txtPassword.TabIndex = 31;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblPassword.ForeColor = Color.FromArgb(64, 64, 64);
            lblPassword.Location = new Point(475, 341);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(106, 28);
            lblPassword.TabIndex = 30;
            lblPassword.Text = "Password:";
            // 
            // btnLogin
            // 
            btnLogin.BackColor = Color.FromArgb(0, 122, 204);
            btnLogin.FlatAppearance.BorderSize = 0;
            btnLogin.FlatStyle = FlatStyle.Flat;
            btnLogin.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btnLogin.ForeColor = Color.White;
            btnLogin.Location = new Point(61, 303);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(301, 43);
            btnLogin.TabIndex = 32;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = false;
            btnLogin.Click += btnLogin_Click;
            // 
            // btnForgotPassword
            // 
            btnForgotPassword.BackColor = Color.White;
            btnForgotPassword.FlatAppearance.BorderSize = 0;
            btnForgotPassword.FlatStyle = FlatStyle.Flat;
            btnForgotPassword.Font = new Font("Segoe UI", 12F);
            btnForgotPassword.ForeColor = Color.FromArgb(0, 122, 204);
            btnForgotPassword.Location = new Point(61, 349);
            btnForgotPassword.Name = "btnForgotPassword";
            btnForgotPassword.Size = new Size(301, 43);
            btnForgotPassword.TabIndex = 33;
            btnForgotPassword.Text = "Forgot password?";
            btnForgotPassword.UseVisualStyleBackColor = false;
            // 
            // LoginPanel
            // 
            LoginPanel.BackColor = Color.White;
            LoginPanel.BackgroundImageLayout = ImageLayout.Center;
            LoginPanel.BorderStyle = BorderStyle.FixedSingle;
            LoginPanel.Controls.Add(btnLogin);
            LoginPanel.Controls.Add(btnForgotPassword);
            LoginPanel.Controls.Add(chkRememberMe);
            LoginPanel.Controls.Add(lblLogin);
            LoginPanel.ForeColor = SystemColors.ActiveCaptionText;
            LoginPanel.Location = new Point(418, 153);
            LoginPanel.Name = "LoginPanel";
            LoginPanel.Padding = new Padding(10);
            LoginPanel.Size = new Size(439, 419);
            LoginPanel.TabIndex = 34;
            // 
            // chkRememberMe
            // 
            chkRememberMe.AutoSize = true;
            chkRememberMe.Font = new Font("Segoe UI", 12F);
            chkRememberMe.ForeColor = Color.FromArgb(64, 64, 64);
            chkRememberMe.Location = new Point(61, 264);
            chkRememberMe.Name = "chkRememberMe";
            chkRememberMe.Size = new Size(161, 32);
            chkRememberMe.TabIndex = 3;
            chkRememberMe.Text = "Remember Me";
            chkRememberMe.UseVisualStyleBackColor = true;
            chkRememberMe.CheckedChanged += chkRememberMe_CheckedChanged;
            // 
            // lblLogin
            // 
            lblLogin.AutoSize = true;
            lblLogin.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold);
            lblLogin.ForeColor = Color.FromArgb(0, 122, 204);
            lblLogin.Location = new Point(166, 31);
            lblLogin.Name = "lblLogin";
            lblLogin.Size = new Size(90, 38);
            lblLogin.TabIndex = 2;
            lblLogin.Text = "Login";
            lblLogin.Click += lblLogin_Click;
            // 
            // LoginForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1282, 853);
            Controls.Add(txtPassword);
            Controls.Add(lblPassword);
            Controls.Add(txtUsername);
            Controls.Add(lblUsername);
            Controls.Add(LoginPanel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "LoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            Load += LoginForm_Load;
            LoginPanel.ResumeLayout(false);
            LoginPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();


        }
        #endregion

        private Label lblUsername;
        private TextBox txtUsername;
        private TextBox txtPassword;
        private Label lblPassword;
        private Button btnLogin;
        private Button btnForgotPassword;
        private Panel LoginPanel;
        private Label lblLogin;
        private CheckBox chkRememberMe;
    }
}
