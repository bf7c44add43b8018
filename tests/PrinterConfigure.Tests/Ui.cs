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
    /// Runs what shows forms as the program does, runs a user's action on each form that comes up
    /// in turn, closes every message box that appears and keeps its text, and closes each form
    /// after its action. A failure inside an action is thrown again at the end.
    /// </summary>
    class Ui
    {
        public readonly List<string> Messages = new List<string>();

        public DialogResult Show(Form form, Action<Form> act)
        {
            DialogResult result = DialogResult.None;
            Run(() => result = form.ShowDialog(), act);
            return result;
        }

        public void Run(Action start, params Action<Form>[] acts)
        {
            int next = 0;
            bool busy = false;
            Form current = null;
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                List<Form> open = Application.OpenForms.OfType<Form>().Where(f => f.Visible).ToList();
                foreach (Form form in open)
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.Close();
                        return;
                    }
                }
                Form top = open.LastOrDefault();
                if (busy || top == null)
                {
                    return;
                }
                if (top == current || next == acts.Length)
                {
                    top.Close();
                    return;
                }
                current = top;
                busy = true;
                Action<Form> act = acts[next++];
                // Run from the form's message loop, so the timer goes on closing the message
                // boxes that the action opens.
                top.BeginInvoke((Action)delegate
                {
                    try
                    {
                        act(top);
                    }
                    catch (Exception e)
                    {
                        failure = failure ?? e;
                    }
                    busy = false;
                });
            };
            timer.Start();
            start();
            timer.Dispose();
            if (failure != null)
            {
                throw new Exception("The action on the form failed", failure);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
