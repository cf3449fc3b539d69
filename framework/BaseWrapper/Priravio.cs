using System;

namespace BaseWrapper
{
	// The session: the logged-in user is the operating-system user (sign-in stand-in).
	public class Priravio
	{
		private static readonly Priravio sInstance = new Priravio();

		public static Priravio Instance()
		{
			return sInstance;
		}

		public string GetUserID()
		{
			return Environment.UserName;
		}
	}
}
