/*
 * Provides one shared LocaleManager whose current language is fixed, with the object ID "DE" for
 * every caller.
 */
namespace BaseWrapper
{
	public class LocaleManager
	{
		private static readonly LocaleManager sInstance = new LocaleManager();
		private readonly Language mLanguage = new Language();

		public static LocaleManager Instance()
		{
			return sInstance;
		}

		public Language GetCurrentLanguage()
		{
			return mLanguage;
		}

		public class Language
		{
			public string ObjectID { get; } = "DE";
		}
	}
}
