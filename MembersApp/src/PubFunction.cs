/*
 * Shared helpers for the member forms: opening a form by type name, running SQL on per-call
 * connections, testing whether values parse as numbers or dates, and validating an identity-card
 * number. CheckIDCard turns a 15- or 18-digit number into a 17-digit body and checks it with
 * IsNumeric and IsDateTime. It then computes the check character and fills sex, birthday and a
 * place name read from a dictionary fetched over the FRT SOAP client. CheckErrForIDCard turns its
 * integer result into text.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using FRTClient.FRT;
using SysLib;

namespace MembersApp
{
    class PubFunction
    {


        public static void ShowForm(string formname, object[] parms)
        {

            // The assembly name is the text before the first dot of formname, so
            // "MembersApp.FrmCard" loads the assembly "MembersApp" and then creates that full type
            // name from it.
            Assembly assembly = Assembly.Load(formname.Split('.')[0]);
            // parms are matched against a public instance constructor, and the type name is
            // compared case-sensitively. ShowDialog blocks the caller until the modal form closes.
            Form instance = (Form)assembly.CreateInstance(formname, false, (BindingFlags.Instance | BindingFlags.Public), null, parms, null, null);
            instance.ShowDialog();

        }

        ///   <summary>   
        ///   执行SQL语句，返回影响的记录数   
        ///   </summary>   
        ///   <param   name="SQLString">SQL语句</param>   
        ///   <returns>影响的记录数</returns>   
        public static int ExecuteSql(string SQLString, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (System.Data.SqlClient.SqlException E)
                    {
                        connection.Close();
                        // Only the message survives the rethrow, so callers must catch Exception
                        // rather than SqlException, and the SQL error number is not carried over.
                        throw new Exception(E.Message);
                    }
                }
            }
        }

        ///   <summary>   
        ///   返回DataTable
        ///   </summary>   
        ///   <param   name="SQLString">SQL语句</param>   
        ///   <returns>DataTable</returns>   
        public static DataTable QueryTable(string SQLString, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    SqlDataAdapter command = new SqlDataAdapter(SQLString, connection);
                    // Fill runs on the already-open connection and leaves it open until the using
                    // block disposes it. The table is named "ds", but callers receive it by index
                    // as Tables[0].
                    command.Fill(ds, "ds");
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    throw new Exception(ex.Message);
                }
                return ds.Tables[0];
            }
        }


        ///   <summary>   
        ///   执行一条计算查询结果语句，返回查询结果（object）。   
        ///   </summary>   
        ///   <param   name="SQLString">计算查询结果语句</param>   
        ///   <returns>查询结果（object）</returns>   
        public static object GetSingle(string SQLString, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        object obj = cmd.ExecuteScalar();
                        // Both no result row (null) and a SQL NULL (DBNull) come back as null, so
                        // callers need only one null check.
                        if ((object.Equals(obj, null)) || (object.Equals(obj, System.DBNull.Value)))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException e)
                    {
                        connection.Close();
                        throw new Exception(e.Message);
                    }
                }
            }
        }

        ////   <summary>   
        ///   是否为数字   
        ///   </summary>  
        ///   <param   name="value">待验证的对象 </param>  
        ///   <returns>是否为数字</returns> 
        public static bool IsNumeric(object value)
        {
            try
            {
                double i = Convert.ToDouble(value.ToString());
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        ///   <summary>   
        ///   是否为日期   
        ///   </summary>  
        ///   <param   name="s">待验证的字符串 </param>  
        ///   <returns>是否为日期</returns> 
        public static bool IsDateTime(string s)
        {
            try
            {
                DateTime.Parse(s);
            }
            catch
            {
                // Every exception, including the one for null input, is treated as "not a date".
                return false;
            }
            return true;
        }
        private static int GetSex(string IDCard)
        {
            // Reads characters 15 to 17 of the 18-character number. Only the parity of the result
            // matters, and it equals the parity of the 17th digit: for example, "123" gives 1,
            // which the caller reads as "男".
            string sSex = IDCard.Substring(14, 3);
            int iSex = int.Parse(sSex) % 2;
            return iSex;
        }

        private static string GetAddress(string value)
        {
            // Matches the dictionary's code column against the first six digits of the number.
            string swhere = "code='" + value.Substring(0, 6) + "'";
            FRTClient.FRTMember.FRTMemberSoapClient s = FRTMemberSoap.GetSoap(SysLib.SysVar.FRTIP);
            DataTable dt = s.GetComCodeDict(FRTMemberSoap.GetHeader(), "0129");
            DataRow[] dr = dt.Select(swhere);
            try
            {
                // A title "A-B" yields "B", and a title without a dash is returned whole. No
                // matching row makes dr[0] throw, which returns an empty string.
                string sss = dr[0]["Title"].ToString().Trim();
                string[] ary = sss.Split('-');
                if (ary.Length >= 2)
                    return ary[1].Trim();
                else
                    return sss;

            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        //1:位数不对,核对的是15位或者18位的身份证号
        //2:号码中有非数字字符
        //3:月份不对，不能大于12
        //4:日期不对，不能大于31
        //5:出生日期不能比当前日期晚
        //6:年份输入错误
        //7:其中的日期部分转换错误
        //8:最后一位验证码错误
        /// </summary>
        /// <param name="r"></param>
        /// <param name="msg"></param>
        public static void CheckErrForIDCard(int r, out string msg)
        {
            // Codes follow the order of checks in CheckIDCard. Any other value, including 0 for
            // success, produces the number followed by an unknown-error text.
            msg = "";
            switch (r)
            {
                case 1:
                    msg = "位数不对,核对的是15位或者18位的身份证号";
                    break;
                case 2:
                    msg = "号码中有非数字字符";
                    break;
                case 3:
                    msg = "月份不对，不能大于12";
                    break;
                case 4:
                    msg = "日期不对，不能大于31";
                    break;
                case 5:
                    msg = "年份不对,出生日期不能比当前日期晚";
                    break;
                case 6:
                    msg = "年份输入错误";
                    break;
                case 7:
                    msg = "其中的日期部分转换错误";
                    break;
                case 8:
                    msg = "最后一位验证码错误";
                    break;
                default:
                    msg = r.ToString() + "未知错误";
                    break;

            }
        }

        /// <summary>
        /// Returns 0 on success, or 1 to 8 at the first failing check. The out values keep their
        /// defaults ("男", others empty) unless the end is reached, where a 15-digit input also
        /// comes back as its 18-character form in _IDCard18.
        /// </summary>
        public static int CheckIDCard(string IDCard, out string _Sex, out string _BirthDay, out string _Address, out string _IDCard18)//检测
        {
            _Sex = "男";
            _BirthDay = "";
            _Address = "";
            _IDCard18 = "";
            // lastarry is indexed by the weighted sum modulo 11 to give the check character.
            // jsonarry holds one weight for each of the 17 body digits.
            string lastnum = "1,0,x,9,8,7,6,5,4,3,2";
            string[] lastarry = lastnum.Split(',');
            string jsonstr = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2";
            string[] jsonarry = jsonstr.Split(',');
            string birstr = "1,9,8,7,6,5,4,3,2,1,1";
            string[] sixarry = birstr.Split(',');
            int charlen = 0;
            int i = 0;
            int lastnu = 0;
            int czr = 0;
            string checknum = "";
            string tu = "";       //补全身份证
            string berday = "";  //出生日期
            int yy = 0;
            int mm = 0;
            int dd = 0;
            charlen = IDCard.Length;        //身份证位数
            if (charlen != 18 && charlen != 15)	//位数不对
            {
                return 1;
            }
            else                           //位数正确
            {
                if (charlen == 15)
                {
                    // A 15-digit number gets "19" inserted after its first six digits. For
                    // example, "110105491231002" becomes "11010519491231002", the same 17-digit
                    // body an 18-digit number has without its check character.
                    tu = IDCard.Substring(0, 6) + "19" + IDCard.Substring(6, 9);
                }
                else
                {
                    tu = IDCard.Substring(0, 17);
                }
                // The regex demands exactly 17 digits 0-9, which also rejects signs, spaces or
                // decimal points that IsNumeric alone would accept.
                if (!IsNumeric(tu) || !System.Text.RegularExpressions.Regex.IsMatch(tu, "^[0-9]{17}$"))		//身份证号中有非数字字符
                {
                    return 2;

                }
                else					//身份证号中无非数字字符
                {
                    // Year, month and day come from positions 6-9, 10-11 and 12-13 of the body,
                    // giving "1949", "12" and "31" in the example above.
                    yy = Convert.ToInt32(tu.Substring(6, 4));	//获取年份
                    mm = Convert.ToInt32(tu.Substring(10, 2));	//获取月份
                    dd = Convert.ToInt32(tu.Substring(12, 2));	//获取日期
                    if (mm > 12)    //月份不对
                    {
                        return 3;
                    }
                    else if (dd > 31)	//日期不对
                    {
                        return 4;
                    }
                    else                //月份日期均正确
                    {
                        // Converting to int drops leading zeros, so "0105" builds "1949-1-5".
                        // Month 0 or a 31 February passes the range checks above but fails parsing
                        // here and returns 7.
                        berday = yy + "-" + mm + "-" + dd;
                        if (IsDateTime(berday))
                        {
                            DateTime birdaytime = DateTime.Parse(berday);			//判断日期是否正确
                            if (birdaytime > DateTime.Now) //判断年月日是否大于当前日期
                            {
                                return 5;
                            }
                            // Rejects a birth year more than 140 years before the current year.
                            int y = birdaytime.Year - DateTime.Now.Year;	//大于140年
                            if (y < -140)
                            {
                                return 6;
                            }
                        }
                        else
                        {
                            return 7;
                        }
                        for (; i < 17; i++)     //加权求和
                        {
                            czr = czr + Convert.ToInt32(tu.Substring(i, 1)) * Convert.ToInt32(jsonarry[i].ToString());
                        }
                        // The check character is lastarry[weighted sum % 11], so a remainder of 2
                        // yields "x". The ToUpper comparison below lets an input ending in "X"
                        // match it.
                        lastnu = czr % 11;
                        checknum = lastarry[lastnu].ToString();
                        tu = tu + checknum;
                        if (charlen == 18)
                        {
                            if (IDCard.ToUpper() != tu.ToUpper())
                            {
                                return 8;
                            }
                        }

                        _IDCard18 = tu;
                        int iSexType = 1;
                        try
                        {
                            iSexType = GetSex(tu);
                            if (iSexType == 1)
                                _Sex = "男";
                            else
                                _Sex = "女";

                        }
                        catch
                        {
                            _Sex = "男";

                        }
                        _BirthDay = yy + "-" + mm + "-" + dd;
                        // GetAddress fetches the whole code dictionary through the FRT SOAP client
                        // on every successful check.
                        _Address = GetAddress(tu);
                    }
                }
            }
            return 0;
        }


    }



}
