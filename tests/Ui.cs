using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace winChain.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and clicks them through the handlers that
    /// InitializeComponent wires, answering the modal window that a handler opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void Click(Form form, string button)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the button and hands the first other window that opens meanwhile to answer,
        /// which must close it; returns what answer returned, or null when no window opened.
        /// </summary>
        public static string Click(Form form, string button, Func<Form, string> answer)
        {
            string seen = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open != form && open.Visible)
                    {
                        timer.Stop();
                        seen = answer(open);
                        return;
                    }
            };
            timer.Start();
            Click(form, button);
            timer.Stop();
            return seen;
        }

        /// <summary>Closes a message box and returns its text.</summary>
        public static string Message(Form box)
        {
            box.Close();
            return Field<string>(box, "msgbox_text");
        }

        /// <summary>Answers a folder dialog by clicking its button with the given text.</summary>
        public static Func<Form, string> Dialog(string buttonText)
        {
            return dialog =>
            {
                foreach (Control c in dialog.Controls)
                    if (c is Button && c.Text == buttonText) ((Button)c).PerformClick();
                return dialog.Text;
            };
        }
    }
}
