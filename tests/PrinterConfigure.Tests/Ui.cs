using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrinterConfigure.Tests
{
    /// <summary>
    /// Shows a form modally as the program does, runs a user's action on it once it is up, closes
    /// every message box that appears and keeps its text, and closes the form afterwards. A failure
    /// inside the action is thrown again once the form is closed.
    /// </summary>
    class Ui
    {
        public readonly List<string> Messages = new List<string>();

        public DialogResult Show(Form form, Action<Form> act)
        {
            bool started = false, done = false;
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.OfType<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(open));
                        open.Close();
                        return;
                    }
                }
                if (done && form.Visible)
                {
                    form.Close();
                }
                else if (!started && form.Visible)
                {
                    started = true;
                    // Run from the form's message loop, so the timer goes on closing the message
                    // boxes that the action opens.
                    form.BeginInvoke((Action)delegate
                    {
                        try
                        {
                            act(form);
                        }
                        catch (Exception e)
                        {
                            failure = e;
                        }
                        done = true;
                    });
                }
            };
            timer.Start();
            DialogResult result = form.ShowDialog();
            timer.Dispose();
            if (failure != null)
            {
                throw new Exception("The action on the form failed", failure);
            }
            return result;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
