/*
 * Opens MDI child forms by type name inside a given main form, and reuses an open instance when
 * there is one. Each ShowWindow variant first calls IsMDIChildFormExist, which brings a matching
 * child forward and returns true. Otherwise the type is resolved from this assembly or a named
 * one, built by reflection, attached to the main form and sized from its client area. The static
 * CurrentForm is shared by all of these methods and holds the last form reused or created.
 * DrawBackColor is a separate painting helper.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace LANNEVEL.ClsLib
{
  public class CWindow
  {
    /// <summary>
    /// Set by every method here that reuses or creates a child, so it holds whichever form was
    /// brought forward last.
    /// </summary>
    public  static Form CurrentForm;
    /// <summary>
    /// mdiChildTypeString must be the namespace-qualified type name, because it is compared with
    /// GetType().ToString() and passed to Assembly.GetType. An unknown name gives a null type, and
    /// the resulting exception ends up in the message box.
    /// </summary>
    public static void ShowWindow(string mdiChildTypeString, Form mainform)
    {
      try
      {
        Form ReturnForm = null;
        if (!IsMDIChildFormExist(mdiChildTypeString, mainform))
        {
          Assembly AS = Assembly.GetExecutingAssembly();
          Type type = AS.GetType(mdiChildTypeString);
          // A null member name with CreateInstance runs a constructor. With no arguments, that
          // constructor must be parameterless, and it may be public or non-public.
          object TypeAssembly = type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, null, null);
          if (TypeAssembly != null)
          {
            ReturnForm = TypeAssembly as Form;
            ReturnForm.MdiParent = mainform;
            ReturnForm.StartPosition = FormStartPosition.CenterParent;
            // For example, a main client area of 1000x700 gives a child 585 tall and 994 wide.
            ReturnForm.Height = mainform.ClientSize.Height - 115;
            ReturnForm.Width = mainform.ClientSize.Width - 6;
            ReturnForm.TopMost = true;
            ReturnForm.Activate();
            ReturnForm.Show();
            // Normal state is set after Show, so the Top and Left of 0,0 that follow place a
            // restored window at the top-left of the MDI area.
            ReturnForm.WindowState = FormWindowState.Normal;
            ReturnForm.Top = 0;
            ReturnForm.Left = 0;
            ReturnForm.Focus();
            CurrentForm = ReturnForm;

          }
        }
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    /// <summary>
    /// Behaves like the first ShowWindow except on failure. Reflection wraps a constructor's own
    /// exception in TargetInvocationException, so the inner message is appended to show the real
    /// cause.
    /// </summary>
    public static void ShowWindowLANNEVEL(string mdiChildTypeString, Form mainform)
    {
      try
      {
        Form ReturnForm = null;
        if (!IsMDIChildFormExist(mdiChildTypeString, mainform))
        {
          Assembly AS = Assembly.GetExecutingAssembly();
          Type type = AS.GetType(mdiChildTypeString);
          object TypeAssembly = type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, null, null);
          if (TypeAssembly != null)
          {
            ReturnForm = TypeAssembly as Form;
            ReturnForm.MdiParent = mainform;
            ReturnForm.StartPosition = FormStartPosition.CenterParent;
            ReturnForm.Height = mainform.ClientSize.Height - 115;
            ReturnForm.Width = mainform.ClientSize.Width - 6;
            ReturnForm.TopMost = true;
            ReturnForm.Activate();
            ReturnForm.Show();
            ReturnForm.WindowState = FormWindowState.Normal;
            ReturnForm.Top = 0;
            ReturnForm.Left = 0;
            ReturnForm.Focus();
            CurrentForm = ReturnForm;

          }
        }
      }
      catch (Exception ex)
      {
        if (ex.InnerException != null)
          MessageBox.Show(ex.Message + ex.InnerException.Message);
        else MessageBox.Show(ex.Message);
      }
    }
    /// <summary>
    /// Loads the assembly named by strAssembly through Assembly.Load. The check for an already open
    /// child still compares type names only.
    /// </summary>
    public static void ShowWindow(string strAssembly,string mdiChildTypeString, Form mainform)
    {
      try
      {
        Form ReturnForm = null;
        if (!IsMDIChildFormExist(mdiChildTypeString, mainform))
        {
          Assembly AS = Assembly.Load(strAssembly);
          Type type = AS.GetType(mdiChildTypeString);
          object TypeAssembly = type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, null, null);
          if (TypeAssembly != null)
          {
            ReturnForm = TypeAssembly as Form;
            ReturnForm.MdiParent = mainform;
            ReturnForm.StartPosition = FormStartPosition.CenterParent;
            ReturnForm.Height = mainform.ClientSize.Height - 115;
            ReturnForm.Width = mainform.ClientSize.Width - 6;
            ReturnForm.TopMost = true;
            ReturnForm.Activate();
            ReturnForm.Show();
            ReturnForm.WindowState = FormWindowState.Normal;
            ReturnForm.Top = 0;
            ReturnForm.Left = 0;
            ReturnForm.Focus();
            CurrentForm = ReturnForm;

          }
        }
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
     
    }
    /// <summary>
    /// args selects the constructor by argument types. This variant maximizes the form instead of
    /// placing it at 0,0. On failure it shows only the inner message when one exists.
    /// </summary>
    public static void ShowWindow(string strAssembly, string mdiChildTypeString, Form mainform,object[] args)
    {
      try
      {
        Form ReturnForm = null;
        if (!IsMDIChildFormExist(mdiChildTypeString, mainform))
        {
          Assembly AS = Assembly.Load(strAssembly);
          Type type = AS.GetType(mdiChildTypeString);
          object TypeAssembly = type.InvokeMember(null, BindingFlags.CreateInstance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, null, args);
          if (TypeAssembly != null)
          {
            ReturnForm = TypeAssembly as Form;
            ReturnForm.MdiParent = mainform;
            ReturnForm.StartPosition = FormStartPosition.CenterParent;
            ReturnForm.Height = mainform.ClientSize.Height - 115;
            ReturnForm.Width = mainform.ClientSize.Width - 6;
            ReturnForm.Activate();
            ReturnForm.Show();
            ReturnForm.WindowState = FormWindowState.Maximized;
            ReturnForm.Focus();
            CurrentForm = ReturnForm;

          }
        }
      }
      catch (System.Exception ex)
      {
        if (ex.InnerException != null)
        {
          MessageBox.Show(ex.InnerException.Message);
        }
        else
        {
          MessageBox.Show(ex.Message);
        }  
      }

    }
    #region Check if MDI Child Do already Exist
    /// <summary>
    /// This is not a pure check. The first matching child becomes CurrentForm and is restored,
    /// given the ShowWindow size, moved to 0,0 and activated.
    /// </summary>
    public static bool IsMDIChildFormExist(string mdiChildTypeString, Form mainform)
    {
      Form AnotherForm = null;
      foreach (Form fm in mainform.MdiChildren)
      {
        if (fm.GetType().ToString() == mdiChildTypeString)
        {
          AnotherForm = fm;
          break;
        }
      }
      if (AnotherForm != null)
      {
        CurrentForm = AnotherForm;
        AnotherForm.WindowState = FormWindowState.Normal;
        AnotherForm.Height = mainform.ClientSize.Height - 115;
        AnotherForm.Width = mainform.ClientSize.Width - 6;
        AnotherForm.Top = 0;
        AnotherForm.Left = 0;
        AnotherForm.TopMost = true;
        AnotherForm.Activate();
        AnotherForm.Focus();
        return true;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// Uses the same type-name match, with no side effects on any form.
    /// </summary>
    public static bool IsFormExist(string mdiChildTypeString, Form mainform)
    {
      foreach (Form fm in mainform.MdiChildren)
      {
        if (fm.GetType().ToString() == mdiChildTypeString)
        {
          return true;
        }
      }
      return false;
    }
    #endregion
    /// <summary>
    /// Paints the control's whole bounds through g with a gradient from white at the upper left to
    /// CornflowerBlue at the lower right. LinearGradientBrush throws ArgumentException when the
    /// control's width or height is 0.
    /// </summary>
    public static void DrawBackColor(Graphics g, Control con)
    {
      //Create Color
      Color colorTop = Color.White;
      Color colorBottom = Color.CornflowerBlue; ;


      System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
      Rectangle r = new Rectangle(0, 0, con.Width, con.Height);
      Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r,
          colorTop, colorBottom,
          System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

      GP.AddRectangle(r);

      g.FillPath(b, GP);

    }
  }
}
