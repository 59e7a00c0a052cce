/*
 * Scans the text of TextBox, NumberTextBox, MyTextBox and ComboBox controls in a control tree for
 * any entry of the spchar list. HasSpecial walks the tree depth-first, stops at the first hit and
 * returns the matching entry through its out parameter.
 */
using System;
using System.Linq;
using BaseTools.Controls;
using System.Windows.Forms;
using BaseTools.UI;
using Utils;

namespace ModelEx
{
    public class SpecialChar
    {
        /// <summary>
        /// Holds a single entry, the single quote; each entry added here is checked against every
        /// inspected control.
        /// </summary>
        private static string[] spchar = new string[] { @"'" };

        /// <summary>
        /// 判断输入的字符串是否有特殊字符
        /// </summary>
        /// <param name="ctc"></param>
        /// <param name="outMsg"></param>
        public static bool HasSpecial(Control.ControlCollection ctc, out string outMsg)
        {
            // OutMsg stays "" when nothing is found. On a hit it holds the matching entry, for
            // example "'" for a TextBox containing it's.
            outMsg = "";
            foreach (Control c in ctc)
            {
                #region
                // Dispatch is on the exact runtime type name, so other control types, subclasses
                // included, are not inspected themselves, though their children still are.
                switch (c.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        for (int j = 0; j < spchar.Length; j++)
                        {
                            if ((c as TextBox).Text.Contains(spchar[j]))
                            {
                                outMsg = spchar[j];
                                return true;
                            }
                        }
                        break;
                    // These cases compare against the "BaseTools.Controls." type names that ModelEx
                    // uses, so only controls whose full type name matches exactly
                    // are checked.
                    case "BaseTools.Controls.NumberTextBox":
                        for (int j = 0; j < spchar.Length; j++)
                        {
                            if ((c as NumberTextBox).Text.Contains(spchar[j]))
                            {
                                outMsg = spchar[j];
                                return true;
                            }
                        }
                        break;
                    case "BaseTools.Controls.MyTextBox":
                        for (int j = 0; j < spchar.Length; j++)
                        {
                            if ((c as MyTextBox).Text.Contains(spchar[j]))
                            {
                                outMsg = spchar[j];
                                return true;
                            }
                        }
                        break;
                    case "System.Windows.Forms.ComboBox":
                        for (int j = 0; j < spchar.Length; j++)
                        {
                            // A ComboBox is checked only when an item is selected, and the text of
                            // its SelectedValue is searched rather than the displayed text.
                            if ((c as ComboBox).SelectedIndex != -1)
                                if ((c as ComboBox).SelectedValue.ToStr().Contains(spchar[j]))
                                {
                                    outMsg = spchar[j];
                                    return true;
                                }
                        }
                        break;
                    default:
                        break;
                }
                #endregion
                // Children are searched after the control itself, and a hit in any nested
                // container ends the whole search, with outMsg already set by the recursive call.
                if (c.HasChildren)
                {
                    if (HasSpecial(c.Controls, out outMsg))
                        return true;
                }
            }
            return false;
        }
    }
}
