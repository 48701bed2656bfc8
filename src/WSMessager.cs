namespace VELLENO.SendWS
{
	/// <summary>
	/// WS信息处理类。
	/// </summary> 
	public class WSMessager
	{
		/// <summary>
		/// One proxy instance is shared by every static method, so all calls from all threads go
		/// through this single field.
		/// </summary>
		private static mb345.LinkWS Server = new  mb345.LinkWS();

		public WSMessager()
		{
		}
		/// <summary>
		/// 查询可用信息条数。
		/// </summary>
		/// <param name="SMUserID">SM 账户号码</param>
		/// <param name="SMPassword">SM 账户密码</param>		
		/// <returns>信息条数</returns>
		public static int GetAvailableQTY(string SMUserID, string SMPassword)
		{
			return Server.SelSum(SMUserID, SMPassword);
		}


		/// <summary>
		/// 单条发送信息。
		/// </summary>
		/// <param name="SMUserID">SM 账户号码</param>
		/// <param name="SMPassword">SM 账户密码</param>
		/// <param name="MobilePhone">目标手机号码,只支持GSM方式</param>
		/// <param name="Content">短信内容</param>		
		/// <returns>发送结果</returns>
		public static bool SendSingle(string SMUserID, string SMPassword, string MobilePhone, string Content)
		{
			// The last two arguments are always passed as empty strings. A negative return code
			// means failure; zero or above counts as success.
			int retCode = Server.Send(SMUserID, SMPassword, MobilePhone, Content, string.Empty, string.Empty);
			if (retCode>=0 )
				return true;
			else
				return false;
		}


		/// <summary>
		/// 批量发送短信。
		/// </summary>
		/// <param name="SMUserID">SM 账户号码</param>
		/// <param name="SMPassword">SM 账户密码</param>
		/// <param name="MobilePhone">目标手机号码,只支持GSM方式</param>
		/// <param name="Content">短信内容</param>		
		/// <returns>发送结果</returns>
		public static bool SendBatch(string SMUserID, string SMPassword, string MobilePhone, string Content)
		{
			// Same success rule as a single send: any non-negative code counts as sent, so one
			// true covers the whole batch.
			int retCode = Server.BatchSend(SMUserID, SMPassword, MobilePhone, Content, string.Empty, string.Empty);
			if (retCode>=0 )
				return true;
			else
				return false;
		}

	}
}
