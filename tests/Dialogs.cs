using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SeldeNiaPro.Tests
{
    /// <summary>
    /// Answers the modal dialogs (MessageBox, ShowDialog) a job opens, as a user would: notes each
    /// one's text and closes it with the answer given (OK unless Answer says otherwise).
    /// Create it on the thread that runs the job.
    /// </summary>
    public class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public Func<Form, DialogResult> Answer = form => DialogResult.OK;
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Seen.Add(TextOf(form));
                    form.DialogResult = Answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>A message box's message, or a dialog's title.</summary>
        static string TextOf(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return message != null ? (string)message.GetValue(form) : form.Text;
        }

        public void Dispose() { timer.Dispose(); }
    }
}
