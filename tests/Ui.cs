using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LibraryManagementSystem.Tests
{
    /// <summary>
    /// Drives the real forms: each test runs on a thread of its own, and message boxes and dialogs
    /// that a click opens are read and closed by a timer that ticks inside their modal loop.
    /// </summary>
    internal static class Ui
    {
        private static readonly Type MessageBoxType = typeof(Form).Assembly.GetTypes().Single(type => type.Name == "MessageBoxForm");
        private static readonly FieldInfo MessageText = MessageBoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the windows did not close in time");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        /// <summary>
        /// Clicks the button and answers Yes (or OK) to every message box it shows, returning their
        /// texts. Each other dialog it opens is handed to <paramref name="inspect"/>, then closed;
        /// what that throws is thrown here.
        /// </summary>
        public static List<string> Press(Control parent, string buttonName, Action<Form> inspect = null)
        {
            return Press(Find<Button>(parent, buttonName), inspect);
        }

        public static List<string> Press(Button button, Action<Form> inspect = null)
        {
            var messages = new List<string>();
            // Forms already open, such as the dialog of an outer Press, are left alone.
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Visible || handled.Contains(open)) continue;
                    if (open.GetType() == MessageBoxType)
                    {
                        handled.Add(open);
                        messages.Add((string)MessageText.GetValue(open));
                        open.DialogResult = DialogResult.Yes;
                    }
                    else if (open.Modal)
                    {
                        handled.Add(open);
                        timer.Stop();
                        try { inspect?.Invoke(open); }
                        catch (Exception ex) { failure = failure ?? ex; }
                        open.Close();
                        timer.Start();
                    }
                }
            };
            timer.Start();
            try
            {
                button.PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }
    }
}
