// Stand-in for NGUI (Tasharen's UI library): Localization, key lookup and the current language. Not the library; see README.

/// <summary>
/// No localization table is loaded (the project's table lives in its Unity resources, which are not
/// here), so every key comes back as itself, as NGUI does for a key it has no text for.
/// </summary>
public static class Localization
{
	static string mLanguage = "English";

	public static string language
	{
		get { return mLanguage; }
		set { mLanguage = value; }
	}

	public static string Get (string key)
	{
		return key;
	}
}
