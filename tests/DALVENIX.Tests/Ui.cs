/*
 * Drives Windows Forms screens from test code through reflection: private fields are read by name,
 * clicks go through the protected OnClick, and message boxes are answered by a timer. Pump keeps
 * the message loop turning on the test's own thread. Shown and MessagesOf both rely on it, since
 * forms run their handlers only while messages are processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DALVENIX.Tests
{
    /// <summary>
    /// Drives the forms as a user would: clicks, and the message boxes met on the way, each closed with
    /// OK and its text kept.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The private text field of the message box form type inside the Windows Forms assembly.
        /// Its DeclaringType is also how MessagesOf picks out message boxes among the open forms.
        /// </summary>
        private static readonly FieldInfo messageText = typeof(MessageBox).Assembly
            .GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

        public static T Get<T>(object form, string field)
        {
            // Looks up a non-public instance field on the runtime type. A wrong name makes
            // GetField return null, so the GetValue call then throws.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Click(object form, string control)
        {
            // Calls the protected OnClick, raising Click as a user's click would, without input
            // events and without the control needing to be visible.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and answers the message boxes it shows, until as many as expected were met.
        /// </summary>
        public static List<string> MessagesOf(Action action, int expected = 1)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on this thread whenever messages are pumped, including
            // inside a modal message box's own loop. It can therefore answer a box while action is
            // still blocked in it.
            using (System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 })
            {
                watcher.Tick += (sender, e) =>
                {
                    // answered.Add returns false for a box already handled, so each box's text is
                    // kept once even if it is still open at the next tick.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == messageText.DeclaringType && answered.Add(f)).ToList())
                    {
                        texts.Add((string)messageText.GetValue(box));
                        // Setting DialogResult on the modal box closes it, so its Show call
                        // returns.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                watcher.Start();
                action();
                // After action returns, keeps pumping until the expected count is met or Pump's 20
                // s run out; the list is returned either way.
                Pump(() => texts.Count >= expected);
            }
            return texts;
        }

        public static bool Pump(Func<bool> until, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                // Processes queued messages, so timers, load handlers and cross-thread invokes run
                // during the wait.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more after the loop.
            return until();
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // 200 ms of pumping with no exit condition, so the form's load-time handlers finish
            // before the test uses it.
            Pump(() => false, 200);
            return form;
        }
    }
}
