/*
 * Authenticates a user against the users table and then hands control to MainForm, optionally
 * remembering the credentials between runs. The constructor fills the fields from application
 * settings. btnLogin_Click looks up the stored password for the username and checks it with
 * PasswordHash.Matches. On success, SaveCredentials writes or clears the remembered values before
 * the main form opens. The remembered password is kept in settings as Base64 text produced by
 * Windows data protection for the current user.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace LibraryManagementSystem
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Set for the length of a login attempt so that a second click or Enter press returns at
        /// once. btnLogin_Click clears it in finally.
        /// </summary>
        private bool isLoggingIn = false;

        public LoginForm()
        {
            InitializeComponent();
            // Pressing Enter in the text boxes clicks btnLogin.
            this.AcceptButton = btnLogin; 
            // Runs after InitializeComponent because it writes into the text boxes and the check
            // box.
            LoadSavedCredentials();
        }

        private void LoadSavedCredentials()
        {
            if (Properties.Settings.Default.RememberMe)
            {
                txtUsername.Text = Properties.Settings.Default.SavedUsername;
                txtPassword.Text = Unprotect(Properties.Settings.Default.SavedPassword);
                chkRememberMe.Checked = true;
            }
        }
        // The saved password is encrypted for the current user; one saved before that is read as it is.
        private static string Protect(string password)
        {
            // The encrypted bytes can only be decrypted under the same Windows user account.
            // Base64 lets them be stored as a settings string.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Only format and decryption failures are caught; any other exception still reaches
        /// LoadSavedCredentials and the constructor.
        /// </summary>
        private static string Unprotect(string saved)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return saved;
            }
        }

        private void SaveCredentials()
        {
            // If Remember Me is unchecked at a successful login, anything remembered earlier is
            // wiped.
            if (chkRememberMe.Checked)
            {
                Properties.Settings.Default.SavedUsername = txtUsername.Text;
                Properties.Settings.Default.SavedPassword = Protect(txtPassword.Text);
                Properties.Settings.Default.RememberMe = true;
            }
            else
            {
                // Clear saved credentials if "Remember Me" is unchecked
                Properties.Settings.Default.SavedUsername = "";
                Properties.Settings.Default.SavedPassword = "";
                Properties.Settings.Default.RememberMe = false;
            }
            // Without Save, the changed values would last only until the application exits.
            Properties.Settings.Default.Save(); // Save the settings
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (isLoggingIn) return; // Prevent multiple clicks

            // Both values are trimmed before the empty check and the lookup, so leading and
            // trailing spaces are ignored.
            string username = txtUsername.Text.Trim();
            string password = txtPassword.Text.Trim();

            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show("Please enter both username and password.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The button and cursor changes are undone in finally, whether the attempt succeeds,
            // fails or throws.
            isLoggingIn = true; // Lock the button
            btnLogin.Enabled = false; // Disable button
            this.Cursor = Cursors.WaitCursor; // Show wait cursor

            try
            {
                using (var connection = DatabaseConnection.GetConnection())
                {
                    connection.Open();

                    string query = "SELECT password FROM users WHERE username = @username";

                    using (var command = new MySqlCommand(query, connection))
                    {
                        command.Parameters.AddWithValue("@username", username);

                        using (var reader = command.ExecuteReader())
                        {
                            // An unknown username returns no row, so it falls through to the same
                            // message as a wrong password.
                            if (reader.Read() && PasswordHash.Matches(password, reader.GetString(0))) // Login successful
                            {
                                MessageBox.Show("Welcome Admin!", "Login Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SaveCredentials(); // Save credentials BEFORE hiding

                                var mainForm = new MainForm();
                                this.Hide(); // Hide, but don't close yet
                                
                                mainForm.FormClosed += (s, args) => this.Close(); // Close when MainForm closes
                                mainForm.Show();
                            }
                            else
                            {
                                MessageBox.Show("Invalid username or password.", "Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Database Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                isLoggingIn = false; // Unlock the button
                btnLogin.Enabled = true; // Re-enable button
                this.Cursor = Cursors.Default; // Reset cursor
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // When the user closes this window, the whole application exits, ending MainForm and
            // any other open forms. Other close reasons only run the base handling.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit(); // Stop the app properly
            }
            base.OnFormClosing(e);
        }
        /// <summary>
        /// InitializeComponent gives btnForgotPassword no Click handler, so it is attached here
        /// once the form loads.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Register event handler manually
            this.btnForgotPassword.Click += new EventHandler(this.btnForgotPassword_Click);
        }

        private void btnForgotPassword_Click(object sender, EventArgs e)
        {
            using (PasswordRecoveryForm dialog = new PasswordRecoveryForm())
            {
                // Shown modally with this form as its owner. The using block disposes the dialog
                // after it closes.
                dialog.ShowDialog(this);
            }
        }

        private void lblLogin_Click(object sender, EventArgs e)
        {

        }

        private void chkRememberMe_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
