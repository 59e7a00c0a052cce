using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseTools.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Works a list screen and its edit dialogs as a user does: 新增, 修改, 查询 and 删除.
    /// </summary>
    static class Screens
    {
        /// <summary>
        /// Runs action; the edit dialog it opens gets fill, then its save button (and 取消 when it stays open).
        /// Returns the messages shown.
        /// </summary>
        public static List<string> Edit(Action action, Action<Form> fill)
        {
            return Ui.Run(action, DialogResult.Yes, f => f.BeginInvoke((Action)delegate
            {
                fill(f);
                ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnOK")).PerformClick();
                if (f.Visible) ((IButtonControl)Ui.Find<Control>(f, c => c.Name == "btnCancel")).PerformClick();
            }));
        }

        public static List<string> Press(Form screen, string button, Action<Form> fill)
        {
            return Edit(() => Ui.Click(screen, button), fill);
        }

        public static void Set(Form f, string box, string text)
        {
            Ui.Find<Control>(f, c => c.Name == box).Text = text;
        }

        public static string Get(Form f, string box)
        {
            return Ui.Find<Control>(f, c => c.Name == box).Text;
        }

        public static DataGridView Grid(Form screen)
        {
            return Ui.Find<DataGridView>(screen, g => true);
        }

        static IEnumerable<DataRow> Rows(Form screen)
        {
            return Grid(screen).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
        }

        /// <summary>
        /// The grid's row whose column col holds value, or null.
        /// </summary>
        public static DataRow Row(Form screen, string col, string value)
        {
            return Rows(screen).FirstOrDefault(r => r[col].ToString() == value);
        }

        public static List<string> Column(Form screen, string col)
        {
            return Rows(screen).Select(r => r[col].ToString()).ToList();
        }

        /// <summary>
        /// Selects the grid row whose column col holds value, as a click on it does.
        /// </summary>
        public static void Select(Form screen, string col, string value)
        {
            DataGridView g = Grid(screen);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row[col].ToString() == value);
            g.CurrentCell = row.Cells[0];
            row.Selected = true;
        }

        public static T Base<T>(ctrlBase screen, string field)
        {
            return (T)typeof(ctrlBase).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        /// <summary>
        /// Quick search: condition index, text, 查询.
        /// </summary>
        public static void Search(ctrlBase screen, int condition, string text)
        {
            Base<ComboBox>(screen, "cmbCondition").SelectedIndex = condition;
            Base<TextBox>(screen, "txtCondition").Text = text;
            Ui.Click(screen, "查询");
        }

        /// <summary>
        /// Adds a row through 新增 (fill), changes field to value through 修改 on it (the key box keyBox loaded and
        /// locked), then deletes it through 删除.
        /// </summary>
        public static void AddEditDelete(Form screen, string keyBox, string keyCol, string key, Action<Form> fill, string box, string field, string value)
        {
            screen.Show();
            Assert.Matches("^新增.*成功！$", Press(screen, "新增", fill).Single());
            Assert.NotNull(Row(screen, keyCol, key));

            Select(screen, keyCol, key);
            string loaded = null;
            bool keyReadOnly = false;
            Assert.Matches("^修改.*成功！$", Press(screen, "修改", f =>
            {
                loaded = Get(f, keyBox);
                keyReadOnly = Ui.Find<TextBox>(f, c => c.Name == keyBox).ReadOnly;
                Set(f, box, value);
            }).Single());
            Assert.Equal(key, loaded);
            Assert.True(keyReadOnly);
            Assert.Equal(value, Row(screen, keyCol, key)[field].ToString());

            Select(screen, keyCol, key);
            Assert.Matches("^是否确定要删除信息[?][|]删除成功", string.Join("|", Ui.Run(() => Ui.Click(screen, "删除"))));
            Assert.Null(Row(screen, keyCol, key));
        }
    }
}
