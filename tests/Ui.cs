using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Presses a form's buttons the way a user does.
    /// </summary>
    static class Ui
    {
        public static void Click(Control parent, string text)
        {
            ((IButtonControl)Find<ButtonBase>(parent, b => b.Text.Replace("(&", "(").StartsWith(text))).PerformClick();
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
