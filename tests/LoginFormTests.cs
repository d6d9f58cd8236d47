using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LibraryManagementSystem.Tests
{
    public class LoginFormTests
    {
        public LoginFormTests()
        {
            Db.Reset();
        }

        private static List<string> LogIn(LoginForm login, string username, string password, bool remember = false)
        {
            Ui.Find<TextBox>(login, "txtUsername").Text = username;
            Ui.Find<TextBox>(login, "txtPassword").Text = password;
            Ui.Find<CheckBox>(login, "chkRememberMe").Checked = remember;
            return Ui.Press(login, "btnLogin");
        }

        [Fact]
        public void Start_opens_login_window_and_closing_main_window_ends_program()
        {
            List<string> messages = null;
            bool sawLogin = false;
            Ui.Run(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    LoginForm login = Ui.Open<LoginForm>();
                    if (login == null || !login.Visible) return;
                    timer.Stop();
                    sawLogin = true;
                    messages = LogIn(login, "admin", "admin");
                    Ui.Open<MainForm>().Close();
                };
                timer.Start();
                typeof(LoginForm).Assembly.EntryPoint.Invoke(null, null);
                timer.Dispose();
            });
            Assert.True(sawLogin);
            Assert.Equal(new[] { "Welcome Admin!" }, messages);
        }

        [Fact]
        public void Right_login_opens_main_window()
        {
            Ui.Run(() =>
            {
                var login = new LoginForm();
                login.Show();
                Assert.Equal(new[] { "Welcome Admin!" }, LogIn(login, " admin ", "admin"));
                Assert.True(Ui.Open<MainForm>().Visible);
                Assert.False(login.Visible);
                Ui.Open<MainForm>().Close();
            });
        }

        [Theory]
        [InlineData("admin", "wrong", "Invalid username or password.")]
        [InlineData("admin", "", "Please enter both username and password.")]
        [InlineData("", "admin", "Please enter both username and password.")]
        public void Refused_login_keeps_login_window(string username, string password, string message)
        {
            Ui.Run(() =>
            {
                var login = new LoginForm();
                login.Show();
                Assert.Equal(new[] { message }, LogIn(login, username, password));
                Assert.Null(Ui.Open<MainForm>());
                login.Dispose();
            });
        }

        [Fact]
        public void Remember_me_fills_next_login_window_and_unticked_clears_it()
        {
            Ui.Run(() =>
            {
                var login = new LoginForm();
                login.Show();
                LogIn(login, "admin", "admin", remember: true);
                var settings = (ApplicationSettingsBase)typeof(LoginForm).Assembly
                    .GetType("LibraryManagementSystem.Properties.Settings").GetProperty("Default").GetValue(null);
                Assert.NotEqual("admin", settings["SavedPassword"]);
                Ui.Open<MainForm>().Dispose();
                login.Dispose();

                var next = new LoginForm();
                Assert.Equal("admin", Ui.Find<TextBox>(next, "txtUsername").Text);
                Assert.Equal("admin", Ui.Find<TextBox>(next, "txtPassword").Text);
                Assert.True(Ui.Find<CheckBox>(next, "chkRememberMe").Checked);
                next.Show();
                LogIn(next, "admin", "admin", remember: false);
                Ui.Open<MainForm>().Dispose();
                next.Dispose();

                var cleared = new LoginForm();
                Assert.Equal("", Ui.Find<TextBox>(cleared, "txtUsername").Text);
                Assert.Equal("", Ui.Find<TextBox>(cleared, "txtPassword").Text);
                Assert.False(Ui.Find<CheckBox>(cleared, "chkRememberMe").Checked);
                cleared.Dispose();
            });
        }

        private static List<string> ResetPassword(LoginForm login, string username, string password)
        {
            List<string> messages = null;
            Ui.Press(login, "btnForgotPassword", dialog =>
            {
                Assert.IsType<PasswordRecoveryForm>(dialog);
                Ui.Find<TextBox>(dialog, "txtUsername").Text = username;
                Ui.Find<TextBox>(dialog, "txtNewPassword").Text = password;
                messages = Ui.Press(dialog, "btnResetPassword");
            });
            return messages;
        }

        [Fact]
        public void Forgot_password_sets_new_password_that_logs_in()
        {
            Ui.Run(() =>
            {
                var login = new LoginForm();
                login.Show();
                Assert.Equal(new[] { "Password has been reset." }, ResetPassword(login, "admin", "secret"));
                Assert.NotEqual("secret", Db.Scalar("SELECT password FROM users WHERE username = 'admin'"));
                Assert.Equal(new[] { "Invalid username or password." }, LogIn(login, "admin", "admin"));
                Assert.Equal(new[] { "Welcome Admin!" }, LogIn(login, "admin", "secret"));
                Ui.Open<MainForm>().Dispose();
                login.Dispose();
            });
        }

        [Theory]
        [InlineData("nobody", "secret", "No user with that username.")]
        [InlineData("admin", "", "Please enter both username and new password.")]
        public void Forgot_password_refuses_and_changes_nothing(string username, string password, string message)
        {
            Ui.Run(() =>
            {
                var login = new LoginForm();
                login.Show();
                Assert.Equal(new[] { message }, ResetPassword(login, username, password));
                Assert.Equal("admin", Db.Scalar("SELECT password FROM users WHERE username = 'admin'"));
                login.Dispose();
            });
        }
    }
}
