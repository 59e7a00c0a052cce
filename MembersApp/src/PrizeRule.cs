/*
 * Maps the result code of a prize-redemption-rule add, edit or delete to a Chinese message,
 * switching first on the operation and then on the code. Its numbering differs from the card-type
 * messages: here 1 is success and 2 is the duplicate or missing code. A 0 is not a defined value
 * and yields the undefined-error text.
 */
namespace MembersApp
{
    public class PrizeRule
    {
        /// <summary>
        /// 返回错误代码所对应的提示
        /// </summary>
        /// <param name="Errid"></param>
        ///         1:操作成功
        ///         2：兑奖规则代码已存在（添加）或已不存在（修改、删除）
        ///        -1: 出错
        ///  /// <param name="ot">添加修改删除</param>
        /// <returns></returns>
        public static string GetErrMsg(PubEnumForMember.OperaterTyp ot, int Errid)
        {
            // Remains empty if ot is none of Add, Edt or Del, and the method then returns that
            // empty string.
            string r = "";
            switch (ot)
            {
                case PubEnumForMember.OperaterTyp.Add:
                    switch (Errid)
                    {
                        case -1:
                            r = "添加兑奖规则错误！";
                            break;
                        case 1:
                            r = "添加兑奖规则成功！";
                            break;
                        // On add, 2 means the rule code is already taken; on edit and delete the
                        // same 2 means it no longer exists.
                        case 2:
                            r = "兑奖规则代码已存在！";
                            break;
                        default:
                            r = "未定义错误！";
                            break;
                    }
                    break;
                case PubEnumForMember.OperaterTyp.Edt:
                    switch (Errid)
                    {
                        case -1:
                            r = "修改兑奖规则错误！";
                            break;
                        case 1:
                            r = "修改兑奖规则成功！";
                            break;
                        case 2:
                            r = "兑奖规则代码已不存在！";
                            break;
                        default:
                            r = "未定义错误！";
                            break;
                    }
                    break;
                case PubEnumForMember.OperaterTyp.Del:
                    switch (Errid)
                    {
                        case -1:
                            r = "删除兑奖规则错误！";
                            break;
                        case 1:
                            r = "删除兑奖规则成功！";
                            break;
                        case 2:
                            r = "要删除的兑奖规则代码已不存在！";
                            break;
                        default:
                            r = "未定义错误！";
                            break;
                    }
                    break;
            }
            return r;
        }
    }
}
