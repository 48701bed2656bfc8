// Stand-in for the SMS gateway's web service, which cannot be reached here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VELLENO.SendWS.mb345
{
	/// <summary>
	/// SMS gateway stand-in; the password is not checked.
	/// </summary>
	public class LinkWS
	{
		private const int Quota = 100;
		private readonly Dictionary<string, int> left = new Dictionary<string, int>();

		/// <summary>
		/// Messages the account has left.
		/// </summary>
		public int SelSum(string user, string password)
		{
			lock (left)
			{
				return left.TryGetValue(user, out int count) ? count : Quota;
			}
		}

		/// <summary>
		/// Sends to one number; returns how many were sent, or below zero.
		/// </summary>
		public int Send(string user, string password, string mobile, string content, string x, string y)
		{
			return Deliver(user, new[] { mobile }, content);
		}

		/// <summary>
		/// Sends to a comma-separated list of numbers, all or none.
		/// </summary>
		public int BatchSend(string user, string password, string mobiles, string content, string x, string y)
		{
			return Deliver(user, (mobiles ?? string.Empty).Split(','), content);
		}

		private int Deliver(string user, string[] mobiles, string content)
		{
			if (string.IsNullOrEmpty(content) || mobiles.Any(m => string.IsNullOrEmpty(m) || !m.All(char.IsAsciiDigit)))
				return -1;
			lock (left)
			{
				int count = SelSum(user, null);
				if (count < mobiles.Length)
					return -2;
				foreach (string mobile in mobiles)
					Console.WriteLine(mobile + ": " + content);
				left[user] = count - mobiles.Length;
				return mobiles.Length;
			}
		}
	}
}
