using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Presses a form's buttons the way a user does.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs action; every message box it shows is answered with answer, and every other modal dialog is
        /// handed once to dialog (which fills it and presses its buttons). Returns the messages shown.
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, Action<Form> dialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (dialog != null)
                        dialog(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        public static void Click(Control parent, string text)
        {
            ((IButtonControl)Find<ButtonBase>(parent, b => b.Text.Replace("(&", "(").StartsWith(text))).PerformClick();
        }

        /// <summary>
        /// Clicks the box, which opens its code picker (frmGetCode), and takes the picker's first code with 确定.
        /// </summary>
        public static void Pick(Control box)
        {
            box.BeginInvoke((Action)(() => Click(Application.OpenForms.OfType<BaseTools.UI.frmGetCode>().Single(), "确定")));
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers the main window's prompt f with text and 确定.
        /// </summary>
        public static void Answer(Form f, string text)
        {
            Find<TextBox>(f, t => true).Text = text;
            Click(f, "确定");
        }

        /// <summary>
        /// Presses the main window's toolbar button labelled text.
        /// </summary>
        public static void Open(Control main, string text)
        {
            ((IButtonControl)Find<SomeControls.MyToolBarButton>(main, b => b.ModelText == text)).PerformClick();
        }

        public static T Find<T>(Control parent, System.Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && match((T)c)) return (T)c;
                T found = Find(c, match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
