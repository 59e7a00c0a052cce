/*
 * Draws a 30-day room-rate grid: the left fifth of the width holds three columns (code, name,
 * rate), and the rest holds one column per day starting today, with Fridays in green and Saturdays
 * in red. Rows come either from a DataTable passed to SetData or, after SetData is given codes and
 * a connection, from a parameterised query run on every paint. OnPaint first draws the background,
 * headers and grid lines, then DrawItems writes each row's values over them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System;
namespace SomeControls
{
   public class SttStat30:Control
   {
       #region Property
       /// <summary>
       /// One row of the left panel; the background pass draws one divider and one line of text per
       /// entry of _Data.
       /// </summary>
       public struct SttInfo
       {
           public string _SttCod;
           public string _SttNam;
           public string _Rat;
           public int Rows;
       }
       /// <summary>
       /// Starts with a single empty entry, so the background draws one divider at the bottom of
       /// the header and blank left-panel text.
       /// </summary>
       private SttInfo[] _Data = new SttInfo[1] { new SttInfo() { _SttCod = "", _SttNam = "", _Rat = "", Rows = 0 } };
       private int _HeadHeight = 20;
       private int _RowHeight = 20;
       private SqlConnection _Conn;
       private List<string> _LstData;
       /// <summary>
       /// Non-null but empty at first, so DrawItems takes the table branch and draws no rows until
       /// SetData is called.
       /// </summary>
       private DataTable _DataDt = new DataTable();
       public int HeadHeight
       {
           get { return _HeadHeight; }
           set { _HeadHeight = value; Refresh(); }
       }
       public int RowHeight
       {
           get { return _RowHeight; }
           // Unlike HeadHeight, this setter does not repaint, so the new height shows only on the
           // next paint.
           set { _RowHeight = value; }
       }
       #endregion
       #region Method
       //获取指定房型代码的信息
       private DataTable GetSttInfo()
       {
           string str = "";
           int n = 0;
           foreach (var v in _LstData)
           {
               str += "@p" + n + ",";
               n++;
           }
           // Each code gets its own placeholder, e.g. three codes give "(@p0,@p1,@p2)"; cutting
           // the trailing comma needs at least one code, which DrawItems checks before calling.
           str = str.Substring(0, str.Length - 1);
           str = "(" + str + ")";

           string strCmd = string.Format("Select * From stt where RTP in " + str);
           DataTable dt=new DataTable ();
           try
           {
               // The connection is opened and closed around each call; if anything fails, the
               // exception is discarded and the table built so far is returned.
               _Conn.Open();
               SqlCommand cmd = new SqlCommand();
               cmd.Connection = _Conn;
               SqlDataAdapter adapter = new SqlDataAdapter();
               cmd.CommandText = strCmd;
               for (int i = 0; i < _LstData.Count; i++)
                   cmd.Parameters.AddWithValue("@p" + i, _LstData[i] ?? "");
               adapter.SelectCommand = cmd;
               adapter.Fill(dt);
           }
           catch (Exception)
           {

           }
           finally
           {
               if (_Conn != null)
                   _Conn.Close();
           }
           return dt;
       }

       /// <summary>
       /// 绘制控件的背景
       /// </summary>
       /// <param name="e">GDI图形表面</param>
       private void DrawBackground(Graphics e)
       {
           //填充整个控件背景
           e.FillRectangle(new SolidBrush(Color.WhiteSmoke), new Rectangle(0, 0, Width, Height));
           
           //日历区域的背景色--占比4/5
           e.FillRectangle(new SolidBrush(Color.White),
               new Rectangle(Width / 5, _HeadHeight,
               Width * 4 / 5, Height - _HeadHeight));
           //绘制控件边框
           e.DrawRectangle(new Pen(Color.Black), new Rectangle(0, 0, Width - 1, Height - 1));
           //绘制行分割线
           float t = 0;
           for (int i = 0; i < _Data.Length; i++)
           {
               e.DrawLine(new Pen(Color.Black), (float)0, (float)(_HeadHeight + t), Width - 1, (float)(_HeadHeight + t));
               t += _RowHeight;
           }
           //绘制分割线
           float p = 0;
           for (int i = 0; i < 3; i++)//细分列
           {
               // Width/5/3 uses integer division: with Width 600 each left column is 40 pixels, so
               // the dividers fall at 40, 80 and 120, and p ends at the left edge of the day area.
               p += Width / 5 / 3;
               //设置控件左边到第一个日历块中间的分割
               e.DrawLine(new Pen(Color.Black), (float)p, (float)0, (float)p, (float)(Height - 1));
           }
           //特殊区域文本
           float h = (Width / 5 / 3 - e.MeasureString("房型", Font).Width) / 2;
           // All three header labels use the offset h, which is centred from the width of the
           // first label only.
           e.DrawString("房型", Font, new SolidBrush(Color.Black), new PointF((float)h, (float)((_HeadHeight - Font.Height) / 2 + 1)));//此区为三列
           e.DrawString("名称", Font, new SolidBrush(Color.Black), new PointF((float)(h + Width / 5 / 3), (float)((_HeadHeight - Font.Height) / 2 + 1)));//中列
           e.DrawString("标价", Font, new SolidBrush(Color.Black), new PointF((float)(h + Width / 5 / 3 * 2), (float)((_HeadHeight - Font.Height) / 2 + 1)));//右列
           //英文代码-房型
           float h2 = (_RowHeight - Font.Height )/ 2;//竖Y
           // The row offset is measured from the first entry only and reused for every row of that
           // column.
           h = (Width / 5 / 3 - e.MeasureString(_Data.Length > 0 ? _Data[0]._SttCod : "房型", Font).Width) / 2;//横X
           for (int i = 0; i < _Data.Length; i++)
           {
               e.DrawString(_Data[i]._SttCod, Font, new SolidBrush(Color.Black), new PointF(h, i * _RowHeight + _HeadHeight + h2 + 1));
           }
           //英文名称-名称
           h = (Width / 5 / 3 - e.MeasureString(_Data.Length > 0 ? _Data[0]._SttNam : "名称", Font).Width) / 2;
           for (int i = 0; i < _Data.Length; i++)
           {
               e.DrawString(_Data[i]._SttNam, Font, new SolidBrush(Color.Black), new PointF((float)(h + Width / 5 / 3), (float)(i * _RowHeight + _HeadHeight + h2 + 1)));
           }
           //标价--rat
           h = (Width / 5 / 3 - e.MeasureString(_Data.Length > 0 ? _Data[0]._Rat : "标价", Font).Width) / 2;
           for (int i = 0; i < _Data.Length; i++)
           {
               e.DrawString(_Data[i]._Rat, Font, new SolidBrush(Color.Black), new PointF((float)(h + Width / 5 / 3 * 2), (float)(i * _RowHeight + _HeadHeight + h2 + 1)));
           }


           //绘制头部日期表格
           float x = (Width - p) / 30;
           float w = (x - e.MeasureString("10", Font).Width) / 2 + 1;
           DateTime d = DateTime.Now;
           for (int i = 0; i < 30; i++)
           {
               string weekdayName = d.AddDays(i).Day.ToString("D2");

               Color bgColor = Color.Black;
               if (d.AddDays(i).DayOfWeek == DayOfWeek.Friday)
                   bgColor = Color.Green;
               else if (d.AddDays(i).DayOfWeek == DayOfWeek.Saturday)
                   bgColor = Color.Red;

               e.DrawString(weekdayName, Font, new SolidBrush(bgColor),
                   new PointF((float)(p + w), (float)((_HeadHeight - Font.Height) / 2 + 1)));
               p += x;
               e.DrawLine(new Pen(Color.Black), (float)p, (float)0, (float)p, (float)(Height - 1));
           }
           //创建一个数据表面
           e.FillRectangle(new SolidBrush(Color.FromArgb(200, 255, 255, 255)),
            new Rectangle(Width / 5 + 1,
            _HeadHeight + 1,
            Width * 4 / 5 - 2, Height - _HeadHeight - 2));
       }
       /// <summary>
       /// 绘制实际的日历信息
       /// </summary>
       /// <param name="e"></param>
       private void DrawItems(Graphics e)
       {
           DataTable sttdata = null;
           // A table given to SetData is used as it is; only when SetData(codes, connection) has
           // set _DataDt to null does painting query the database, and it returns early when there
           // are no codes.
           if (_DataDt == null)
           {
               if (_LstData == null || _LstData.Count <= 0)
                   return;
               sttdata = GetSttInfo();
           }
          else
               sttdata = _DataDt;
           for (int i =0; i< sttdata.Rows.Count; i++)
           {
               DataRow dr = sttdata.Rows[i];
               // Each row must have RTP, CNMSingl and Rat columns and day columns S00 to S29; the
               // three left values are centred here row by row.
               string sttcod = dr["RTP"].ToString().Trim();
               string sttsin = dr["CNMSingl"].ToString().Trim();
               string sttrat = dr["Rat"].ToString().Trim();

               //注意此区域画大于30天的数据的话会错位
               float h2 = (_RowHeight - Font.Height) / 2;//房型-竖Y
               float h = (Width / 5 / 3 - e.MeasureString(sttcod, Font).Width) / 2;//房型-横X
               e.DrawString(sttcod, Font, new SolidBrush(Color.Black), new PointF(h, i * _RowHeight + _HeadHeight + h2 + 1));
               h = (Width / 5 / 3 - e.MeasureString(sttsin, Font).Width) / 2;//房间名称-横X
               e.DrawString(sttsin, Font, new SolidBrush(Color.Black), new PointF((float)(h+ Width / 5 / 3), (float)(i * _RowHeight + _HeadHeight + h2 + 1)));
               h = (Width / 5 / 3 - e.MeasureString(sttrat, Font).Width) / 2;//标价-横X
               e.DrawString(sttrat, Font, new SolidBrush(Color.Black), new PointF((float)(h + Width / 5 / 3 * 2), (float)(i * _RowHeight + _HeadHeight + h2 + 1)));
               //绘制实际日历中的内容
               float pr = Width / 5;//去除左边面板的剩余绘制区域
               // Integer division again: Width 600 gives 480 / 30 = 16 pixels per day, and row i's
               // text sits at HeadHeight + i * RowHeight + half the spare row height + 1.
               float x = Width / 5 * 4 / 30;//每小格的宽度
               for (int j = 0; j < 30; j++)
               {
                   // Column j holds the value for today plus j days, e.g. S05 is coloured by the
                   // weekday five days ahead.
                   string rat = dr["S" + j.ToString("D2")].ToString();
                   float w = (x - e.MeasureString(rat, Font).Width)/2;//横居中
                   DateTime d = DateTime.Now;//设置星期五和星周六的颜色
                   Color bgColor = Color.Black;
                   if (d.AddDays(j).DayOfWeek == DayOfWeek.Friday)
                       bgColor = Color.Green;
                   else if (d.AddDays(j).DayOfWeek == DayOfWeek.Saturday)
                       bgColor = Color.Red;
                   // Each day shifts right by an extra half pixel per column, so day 29 sits 14.5
                   // pixels further right than a plain multiple of x.
                   float pr2= pr + j * x + w + (float)0.5*j;//设置分割线的宽度调整
                   e.DrawString(rat, Font, new SolidBrush(bgColor), new PointF(pr2, i * _RowHeight + _HeadHeight + h2 + 1));
               }
           }
       }
       protected override void OnPaint(PaintEventArgs e)
       {
           base.OnPaint(e);
           //绘制底部表格背景色
           DrawBackground(e.Graphics);
           //绘制实际日历中的内容
           DrawItems(e.Graphics);
       }
       /// <summary>
       /// 更新数据
       /// </summary>
       /// <param name="sttcods"></param>
       /// <param name="con"></param>
       public void SetData(List<string> sttcods, SqlConnection con)
       {
           _Conn = con;
           _LstData = sttcods;
           // Clearing the table switches painting to the query path; the list and connection are
           // kept and used on every repaint.
           _DataDt = null;
           Refresh();
       }
       public void SetData(DataTable dtdate)
       {
           // This table is used for painting until SetData(codes, connection) is called again.
           _DataDt = dtdate;
           Refresh();
       }
       #endregion
       #region Constructor
       public SttStat30()
       {
           SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
       }
       #endregion
   }
}
