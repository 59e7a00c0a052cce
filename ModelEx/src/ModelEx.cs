/*
 * Moves values between WinForms controls, DataRows and plain objects by matching names
 * case-insensitively. GetControlValue takes each public property of a model and finds controls
 * anywhere in the control tree whose Name or Tag matches it. It converts their value and writes it
 * into the property through reflection. SetControlValue goes the other way, pushing a DataRow's
 * columns into same-named controls; GetModel fills properties from same-named columns, and
 * CopyModel copies between two objects. Conversion runs through GetValues, where empty becomes
 * DBNull.Value, or GetValues1, where empty becomes null, keyed by short type names that
 * GetTypeHint derives from CLR types.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Utils;
using BaseTools.Controls;

namespace ModelEx
{
    public class ModelEx
    {
        /// <summary>
        /// Converts a raw value by a short type name, lower-cased before matching. For example
        /// ("int", "42") gives 42 and ("int", "") gives DBNull.Value, while ("decimal", "abc")
        /// makes Convert.ToDecimal throw FormatException. Any name not listed falls to the default
        /// and returns value.ToString(), and that includes full CLR names such as "System.Int32".
        /// </summary>
        public static object GetValues(string DataType, object value)
        {
            switch (DataType.ToLower())
            {
                case "varchar":
                case "nvarchar":
                case "char":
                    return value.ToStr();
                case "datetime":
                    // A result of DateTime.MinValue counts as no date and becomes DBNull.Value,
                    // the same empty marker MyDateTimePicker uses in GetValue and SetValue.
                    DateTime dt = value.ToDateTime();
                    if (dt == DateTime.MinValue)
                        return DBNull.Value;
                    else
                        return dt;
                case "numeric":
                case "decimal":
                case "money":
                case "float":
                    // The emptiness test runs on the value's text, so a TextBox holding "" yields
                    // DBNull.Value instead of reaching Convert.ToDecimal, which would throw on an
                    // empty string.
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return Convert.ToDecimal(value);
                    else
                        return DBNull.Value;
                case "int":
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return Convert.ToInt32(value);
                    else
                        return DBNull.Value;
                case "bit":
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return value.ToBool();
                    else
                        return DBNull.Value;
                default:
                    // Reached for the "string" hint from GetTypeHint and for every name not listed
                    // above, so the value is passed on as its text.
                    return value.ToString();
            }
        }
        /// <summary>
        /// Same mapping as GetValues, except that missing values become null instead of
        /// DBNull.Value. GetModel uses this variant because it writes the result straight into a
        /// model property, where null fits a reference or Nullable&lt;T&gt; type.
        /// </summary>
        public static object GetValues1(string DataType, object value)
        {
            switch (DataType.ToLower())
            {
                case "varchar":
                case "nvarchar":
                case "char":
                    return value.ToStr();
                case "datetime":
                    DateTime dt = value.ToDateTime();
                    if (dt == DateTime.MinValue)
                        return null;
                    else
                        return dt;
                case "numeric":
                case "decimal":
                case "money":
                case "float":
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return Convert.ToDecimal(value);
                    else
                        return null;
                case "int":
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return Convert.ToInt32(value);
                    else
                        return null;
                case "bit":
                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                        return value.ToBool();
                    else
                        return null;
                default:
                    return value.ToString();
            }
        }
        /// <summary>
        /// 从Controls，返回model实体数据
        /// </summary>
        /// <param name="ctc">窗体的所有控件</param>
        /// <param name="model">实体</param>
        public static void GetControlValue(Control.ControlCollection ctc, object model, bool IsTag)
        {
            // Every public property is tried; a property with no matching control keeps its
            // current value.
            Type t = model.GetType();
            //返回类的所有的属性
            PropertyInfo[] pi = t.GetProperties();
            string sName = "";

            foreach (PropertyInfo property in pi)
            {
                sName = property.Name;

                //处理所有类别的控件
                string sType = GetTypeHint(property.PropertyType);
                // The hint comes from the property's type, so an int? property gives "int" and the
                // control's text is converted to suit the property, not the control.
                GetValue(ctc, property, model, sName, sType, IsTag);
            }
        }

        /// <summary>
        /// Searches the whole control tree depth-first for controls whose Name, or Tag text when
        /// IsTag is true, equals sName after trimming and upper-casing; for example, a control
        /// named " qty" matches property "Qty". Every matching control writes the property, so when
        /// several match, the last one visited wins. A matched control of an unlisted type leaves
        /// the property unchanged.
        /// </summary>
        public static void GetValue(Control.ControlCollection ctc, PropertyInfo  property, object  model, string sName, string stype, bool IsTag)
        {
            string sname = "";
            foreach (Control c in ctc)
            {
                if (IsTag)
                {
                    sname = c.Tag.ToStr();
                }
                else
                {
                    sname = c.Name;
                }
                // A non-matching control is only descended into; continue skips the write below.
                if (sname.Trim().ToUpper() != sName.Trim().ToUpper())
                {
                    if ((c as Control).HasChildren)
                    {
                        GetValue(c.Controls, property, model, sName, stype, IsTag);
                    }
                    continue;
                }
                // Dispatch is on the exact runtime type name, so a subclass of any listed control
                // falls to the default and writes nothing.
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        property.SetValue(model, GetValues(stype, (c as TextBox).Text), null);
                        break;
                    case "BaseTools.Controls.NumberTextBox":
                        property.SetValue(model, GetValues(stype, (c as NumberTextBox).Text), null);
                        break;
                    case "BaseTools.Controls.MyTextBox":
                        property.SetValue(model, GetValues(stype, (c as MyTextBox).Text), null);
                        break;
                    case "BaseTools.Controls.BtnTextBox":
                        // A BtnTextBox supplies Text when IsText is set, otherwise SelectValue
                        // when IsList is set, otherwise Value.
                        if ((c as BtnTextBox).IsText)
                            property.SetValue(model, GetValues(stype, (c as BtnTextBox).Text), null);
                        else
                        {
                            if ((c as BtnTextBox).IsList)
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).SelectValue), null);
                            else
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).Value), null);
                        }
                        break;
                    // This case and the next two cast to BtnTextBox and read the same three
                    // properties in the same order as the case above.
                    case "BaseTools.UI.cmbCode":
                        if ((c as BtnTextBox).IsText)
                            property.SetValue(model, GetValues(stype, (c as BtnTextBox).Text), null);
                        else
                        {
                            if ((c as BtnTextBox).IsList)
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).SelectValue), null);
                            else
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).Value), null);
                        }
                        break;
                    case "BaseTools.UI.cmbGCode":
                        if ((c as BtnTextBox).IsText)
                            property.SetValue(model, GetValues(stype, (c as BtnTextBox).Text), null);
                        else
                        {
                            if ((c as BtnTextBox).IsList)
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).SelectValue), null);
                            else
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).Value), null);
                        }
                        break;
                    case "BaseTools.UI.cmbDirt":
                        if ((c as BtnTextBox).IsText)
                            property.SetValue(model, GetValues(stype, (c as BtnTextBox).Text), null);
                        else
                        {
                            if ((c as BtnTextBox).IsList)
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).SelectValue), null);
                            else
                                property.SetValue(model, GetValues(stype, (c as BtnTextBox).Value), null);
                        }
                        break;
                    case "System.Windows.Forms.ComboBox":
                        // Without a DataSource the selected position itself is stored: the third
                        // item gives 2 and no selection gives -1. With a DataSource, SelectedValue
                        // is used and a null selection becomes "". Under the decimal, int and bit
                        // hints, "" then turns into DBNull.Value.
                        if ((c as ComboBox).DataSource == null)
                            property.SetValue(model, GetValues(stype, (c as ComboBox).SelectedIndex), null);
                        else
                            property.SetValue(model, GetValues(stype, (c as ComboBox).SelectedValue ?? ""), null);
                        break;
                    case "System.Windows.Forms.DateTimePicker":
                        property.SetValue(model, GetValues(stype, (c as DateTimePicker).Value), null);
                        break;
                    case "BaseTools.Controls.MyDateTimePicker":
                        // A value of DateTime.MinValue marks an empty picker, and in that case the
                        // property is left untouched instead of being overwritten.
                        if ((c as MyDateTimePicker).Value != DateTime.MinValue)
                        {
                            property.SetValue(model, GetValues(stype, (c as DateTimePicker).Value), null);
                        }
                        break;
                    case "System.Windows.Forms.CheckBox":
                        // Checked arrives as a bool. Under a "bit" hint it goes through ToBool;
                        // under the "string" hint it becomes "True" or "False".
                        property.SetValue(model, GetValues(stype, (c as CheckBox).Checked), null);
                        break;
                    default:
                        break;
                }
                // Matching controls are also descended into, so children of a matched container
                // can match the same name and overwrite the value.
                if ((c as Control).HasChildren)
                {
                    GetValue(c.Controls, property, model, sName, stype, IsTag);
                }
            }

        }

        /// <summary>
        /// 将DataRow数据行，填充控件值
        /// </summary>
        /// <param name="ctc">窗体的所有控件</param>
        /// <param name="dr">DataRow数据行</param>
        public static void SetControlValue(Control.ControlCollection ctc, DataRow dr, bool IsTag)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                // DataType.ToString() gives a full CLR name such as "System.Int32", which matches
                // no case in GetValues, so any conversion SetValue does for these columns takes
                // the default ToString() branch. Property and model are passed as null because
                // SetValue only forwards them in its recursive calls.
                SetValue(ctc, null, null, dc.ColumnName, dc.DataType.ToString(), dr[dc.ColumnName], IsTag);
            }
        }
        /// <summary>
        /// 将值填充到名称对应的控件
        /// </summary>
        /// <param name="ctc">窗体的所有控件</param>
        /// <param name="sValue">值</param>
        public static void SetValue(Control.ControlCollection ctc, PropertyInfo property, object model, string sName, string stype, object sValue, bool IsTag)
        {
            // Walks the tree with the same trimmed, case-insensitive Name or Tag match as GetValue
            // and writes sValue into every matching control of a listed type; the last matching
            // control visited ends up with the same value as the others.
            string Name = "";

            foreach (Control c in ctc)
            {
                if (IsTag)
                {
                    Name = c.Tag.ToStr();
                }
                else
                {
                    Name = c.Name;
                }
                if (Name.Trim().ToUpper() != sName.Trim().ToUpper())
                {
                    if ((c as Control).HasChildren)
                    {
                        SetValue(c.Controls, property, model, sName, stype, sValue, IsTag);
                    }
                    continue;
                }
                string sType = c.GetType().ToString();
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        // The null check guards the ToString call below, and both null and
                        // DBNull.Value leave the box empty.
                        if (sValue == null || sValue == DBNull.Value)
                            (c as TextBox).Text = "";
                        else
                            (c as TextBox).Text = sValue.ToString();
                        break;
                    case "BaseTools.Controls.NumberTextBox":
                        if (sValue == null || sValue == DBNull.Value)
                            (c as NumberTextBox).Text = "";
                        else
                            (c as NumberTextBox).Text = sValue.ToString();
                        break;
                    case "BaseTools.Controls.MyTextBox":
                        if (sValue == null || sValue == DBNull.Value)
                            (c as MyTextBox).Text = "";
                        else
                            (c as MyTextBox).Text = sValue.ToString();
                        break;
                    case "BaseTools.Controls.BtnTextBox":
                        // A non-text BtnTextBox receives the value as a code through SelectValue,
                        // whether or not IsList is set. Coming from SetControlValue, DBNull.Value
                        // reaches it as "" through the default branch of GetValues.
                        if ((c as BtnTextBox).IsText)
                            (c as BtnTextBox).Text = GetValues(stype, sValue).ToString();
                        else
                        {
                            //取编码
                            (c as BtnTextBox).SelectValue = GetValues(stype, sValue).ToString();
                        }
                        break;
                    // Same handling as BtnTextBox: Text when IsText is set, otherwise SelectValue.
                    case "BaseTools.UI.cmbCode":
                        if ((c as BtnTextBox).IsText)
                            (c as BtnTextBox).Text = GetValues(stype, sValue).ToString();
                        else
                        {
                            //取编码
                            (c as BtnTextBox).SelectValue = GetValues(stype, sValue).ToString();
                        }
                        break;
                    case "BaseTools.UI.cmbGCode":
                        if ((c as BtnTextBox).IsText)
                            (c as BtnTextBox).Text = GetValues(stype, sValue).ToString();
                        else
                        {
                            //取编码
                            (c as BtnTextBox).SelectValue = GetValues(stype, sValue).ToString();
                        }
                        break;
                    case "BaseTools.UI.cmbDirt":
                        if ((c as BtnTextBox).IsText)
                            (c as BtnTextBox).Text = GetValues(stype, sValue).ToString();
                        else
                        {
                            //取编码
                            (c as BtnTextBox).SelectValue = GetValues(stype, sValue).ToString();
                        }
                        break;
                    case "System.Windows.Forms.ComboBox":
                        // A missing value clears the selection with SelectedIndex -1. Otherwise
                        // the value is used as a position when there is no DataSource, matching
                        // how GetValue reads it back, and as the bound value when there is one.
                        if (sValue == null || sValue == DBNull.Value)
                            (c as ComboBox).SelectedIndex = -1;
                        else
                        {
                            if ((c as ComboBox).DataSource == null)
                                (c as ComboBox).SelectedIndex = sValue.ToInt();
                            else
                                (c as ComboBox).SelectedValue = sValue.ToString();
                        }
                        break;
                    case "System.Windows.Forms.DateTimePicker":
                        // The picker's MinDate stands in for an empty date because
                        // DateTimePicker.Value rejects anything below MinDate.
                        if (sValue == null || sValue == DBNull.Value)
                            (c as DateTimePicker).Value = (c as DateTimePicker).MinDate;
                        else
                            (c as DateTimePicker).Value = Convert.ToDateTime(sValue);
                        break;
                    case "BaseTools.Controls.MyDateTimePicker":
                        // DateTime.MinValue is the empty marker GetValue checks for, so a date
                        // cleared here is skipped when the form is read back.
                        if (sValue == null || sValue == DBNull.Value)
                            (c as MyDateTimePicker).Value = DateTime.MinValue;
                        else
                            (c as MyDateTimePicker).Value = Convert.ToDateTime(sValue);
                        break;
                    case "System.Windows.Forms.CheckBox":
                        // Null and DBNull.Value uncheck the box; any other value goes through
                        // ToBool.
                        if (sValue == null || sValue == DBNull.Value)
                            (c as CheckBox).Checked = false;
                        else
                        {
                            (c as CheckBox).Checked = sValue.ToBool();
                        }
                        break;
                    default:
                        break;
                }
                // As in GetValue, matched containers are still searched for further matches.
                if ((c as Control).HasChildren)
                {
                    SetValue(c.Controls, property, model, sName, stype, sValue, IsTag);
                }
            }
        }

        /// <summary>
        /// 从DataRow中根据名称，给实体赋值
        /// </summary>
        /// <param name="ADR"></param>
        /// <param name="model">实体</param>
        public static void GetModel(DataRow ADR, object model)
        {
            // A null row leaves the model unchanged.
            if (ADR == null)
                return;
            Type t = model.GetType();
            //返回类的所有的属性
            PropertyInfo[] pi = t.GetProperties();
            //循环实体的所有属性
            foreach (PropertyInfo property in pi)
            {
                //实体属性值
                object value = property.GetValue(model, null);
                //实体的属性名
                string Name = property.Name;
                // Only properties with a column of the same name are set; all others keep their
                // values.
                if (ADR.Table.Columns.Contains(Name))
                {
                    // DBNull becomes null before any conversion. Otherwise the hint comes from the
                    // column's type, not the property's: an Int32 column gives "int" and a Double
                    // column gives "string". The converted object must therefore be assignable to
                    // the property, or SetValue throws ArgumentException.
                    int j = ADR.Table.Columns.IndexOf(Name);
                    //寻找dr中对应列的类型
                    string sType = GetTypeHint(ADR.Table.Columns[j].DataType);

                    //根据列名称，赋值 
                    property.SetValue(model, ADR[Name] == DBNull.Value ? null : GetValues1(sType, ADR[Name]), null);
                }
            }


        }
        /// <summary>
        /// Returns the full CLR type name of the first column whose name matches sname
        /// case-insensitively, such as "System.DateTime", or "string" when no column matches.
        /// </summary>
        private static string GetType(DataRow dr, string sname)
        {
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (dc.ColumnName.ToUpper() == sname.ToUpper())
                    return dc.DataType.ToString();
            }
            return "string";
        }
        /// <summary>
        /// Maps a CLR type to the short type name understood by GetValues and GetValues1.
        /// </summary>
        private static string GetTypeHint(Type type)
        {
            // Nullable<T> is unwrapped first, so int? and int both map to "int".
            Type u = Nullable.GetUnderlyingType(type) ?? type;
            if (u == typeof(int)) return "int";
            if (u == typeof(decimal)) return "decimal";
            if (u == typeof(bool)) return "bit";
            if (u == typeof(DateTime)) return "datetime";
            // Every other type, including string, long, double and float, maps to "string", which
            // GetValues and GetValues1 handle through their default ToString branch.
            return "string";
        }
        /// <summary>
        /// 复制相同名称的字段值
        /// </summary>
        /// <param name="fmodel"></param>
        /// <param name="tmodel"></param>
        public static void CopyModel(object fmodel, object tmodel)
        {
            #region 复制相同属性

            // For each target property every source property is read and compared, so the work
            // grows with the product of both property counts. Names match case-insensitively, and
            // if two source properties differ only in case, the one later in GetProperties order
            // wins.
            Type tFrom = fmodel.GetType();
            //返回类的所有的属性
            PropertyInfo[] frompi = tFrom.GetProperties();
            Type tTo = tmodel.GetType();
            //返回类的所有的属性
            PropertyInfo[] topi = tTo.GetProperties();


            //循环实体的所有属性[to]
            foreach (PropertyInfo propertyTo in topi)
            {
                string sTo = propertyTo.Name;

                //循环实体的所有属性[from]
                foreach (PropertyInfo propertyFrom in frompi)
                {
                    //实体属性值
                    object value = propertyFrom.GetValue(fmodel, null);
                    string sFrom = propertyFrom.Name;
                    //属性相同
                    if (sFrom.ToUpper() == sTo.ToUpper())
                    {
                        // The raw value is copied without conversion, so matching properties must
                        // have compatible types and the target must have a setter, or SetValue
                        // throws ArgumentException.
                        propertyTo.SetValue(tmodel, value, null);
                    }
                }
            }

            #endregion
        }
    }
}
