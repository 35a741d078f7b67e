using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace KDR04.Tests
{
    /// <summary>
    /// Answers every message box a window opens while a test drives its handlers, and keeps their
    /// texts, so that no modal dialog blocks the run.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Texts = new List<string>();
        /// <summary>The button pressed on every box (None: the box is closed, which answers Cancel).</summary>
        public DialogResult Answer = DialogResult.None;

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono keeps the message in this field; the caption is the fallback.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    if (Answer != DialogResult.None) form.DialogResult = Answer;
                    else form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
