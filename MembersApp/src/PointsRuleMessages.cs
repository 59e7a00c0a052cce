/*
 * Maps a points-rule result code to a Chinese message: 0 means success, -1 an error, and 2 to 4
 * duplicate or missing rules.
 */
namespace MembersApp
{
	public class PointsRuleMessages
	{

		public static string GetErrMsg(int errid)
		{
			string errmsg ="";
			switch (errid) 
			{
				case 0:
					errmsg="操作成功！";
					break;
				case -1:
					errmsg = "操作错误！";
					break;
				case 2:
					errmsg ="要添加的积分项已经存在！";
					break;
				case 3:
					errmsg ="修改后的积分规则已存在！";
					break;
				case 4:
					errmsg ="要删除的积分规则已不存在！";
					break;
				// Any other code, including 1, gets the undefined-error message.
				default:
					errmsg ="未定义的错误！";
					break;

			}

			return errmsg;
		}

	}
}
