/*
 * Turns the numeric result of a card-type add, edit or delete into a Chinese message for display.
 * The outer switch picks the operation and the inner switch picks the code, so one code can read
 * differently per operation. For example, 1 means the code already exists on add, but no longer
 * exists on edit or delete.
 */
using FRTClient.FRTMember;

namespace MembersApp
{
    public class CardTyp
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        /// <param name="ot">添加修改删除</param>
        /// <param name="errorid">返回错误代码</param>
        /// <returns></returns>
        /// <remarks>
        /// 0:操作成功
        ///         1：卡类型代码已存在（添加）或已不存在（修改、删除）
        ///         2: 卡类型下面已有会员，不能改验卡方式或删除
        ///        -1: 出错
        /// </remarks>
        public static string GetErrstr(PubEnumForMember.OperaterTyp ot, int errorid)
        {
            // Starts empty and stays empty when ot matches none of the three cases, so an unknown
            // operation yields an empty string rather than a message.
            string err = "";
            switch (ot)
            {
                case PubEnumForMember.OperaterTyp.Add:
                    // Add has no case 2, so a 2 returned for an add falls through to the default
                    // undefined-error text.
                    switch (errorid)
                    {
                        case 0:
                            err = "添加成功！";
                            break;
                        case 1:
                            err = "卡类型代码已存在！";
                            break;
                        case -1:
                            err = "添加时出现异常！";
                            break;
                        default:
                            err = "未定义错误！";
                            break;
                    }
                    break;
                case PubEnumForMember.OperaterTyp.Edt:
                    switch (errorid)
                    {
                        case 0:
                            err = "修改成功！";
                            break;
                        case 1:
                            err = "卡类型代码已不存在";
                            break;
                        // Code 2 is reachable only for edit and delete. It blocks changing the
                        // card-check method or removing the type while members still belong to it.
                        case 2:
                            err = "卡类型下面已经有会员存在，不能改验卡方式";
                            break;
                        case -1:
                            err = "修改时出现异常！";
                            break;
                        default:
                            err = "未定义错误！";
                            break;
                    }
                    break;
                case PubEnumForMember.OperaterTyp.Del:
                    switch (errorid)
                    {
                        case 0:
                            err = "删除成功！";
                            break;
                        case 2:
                            err = "卡类型下面已经有会员存在，不能删除！";
                            break;
                        case 1:
                            err = "卡类型代码已不存在！";
                            break;
                        case -1:
                            err = "删除会员类型时现异常！";
                            break;
                        default:
                            err = "未定义错误！";
                            break;
                    }
                    break;
            }
            return err;
        }

    }
}
