/*
 * Turns the device's system language into a two-letter code at Awake. When SetWords is called with
 * the supported codes, it applies that code through Words.SetLocalization or falls back to "EN". A
 * static reference to the last instance that awoke lets the static entry point reach it, so the
 * component must have awoken before SetWords is called.
 */
using UnityEngine;

public class WordsSelectLanguage : MonoBehaviour
{
	const string MULTI = "MULTI";
	static WordsSelectLanguage single = null;
	SystemLanguage deviceLanguage;
	string deviceLocalization = "undefined";
	
	void Awake()
	{
		WordsSelectLanguage.single = this;
		deviceLanguage = Application.systemLanguage;
		deviceLocalization = ConvertToLocalizationFronLanguage(deviceLanguage);
	}
	
	public static void SetWords(string[]	supportedLanguage )
	{
		// Without an instance, it logs an error and returns without setting any localization.
		if( WordsSelectLanguage.single == null )
		{
			Debug.LogError("Add a script \"WordsSelectLanguage.cs\" in start scene!");
			return;
		}
		single._SetWords(supportedLanguage);
	}
	
	private void _SetWords(string[]	supportedLanguage )
	{
		if (BuildSupportLocalization(deviceLocalization, supportedLanguage)) {
			Words.SetLocalization( deviceLocalization );
		} else {
			// With an empty supported list nothing is set. Otherwise an unmatched device code
			// falls back to EN, even when EN is not listed.
			if( supportedLanguage.Length > 0 ) 
				Words.SetLocalization( "EN" );
		}
	}
	
	bool BuildSupportLocalization(string nLocalization, string[] nSupportedLocalization)
	{
		// The match is exact and case-sensitive: a German device gives "DE", which is found in
		// {"EN","DE"}.
		for(int i = 0; i < nSupportedLocalization.Length; i++){ if( nLocalization == nSupportedLocalization[i] ) return true;
		}
		return false;
	}
	
	/// <summary>
	/// All three Chinese variants map to ZH and Norwegian maps to NB. Unlisted languages give
	/// "undefined", which matches only if the supported list contains that string.
	/// </summary>
	private string ConvertToLocalizationFronLanguage( SystemLanguage sLanguage ){
		switch (sLanguage)
		{
			case SystemLanguage.English: return "EN";
			case SystemLanguage.German: return "DE";
			case SystemLanguage.Italian: return "IT";
			case SystemLanguage.Spanish: return "ES";
			case SystemLanguage.Portuguese: return "PT";
			case SystemLanguage.Polish: return "PL";
			case SystemLanguage.French: return "FR";
			case SystemLanguage.Chinese: return "ZH";
			case SystemLanguage.ChineseSimplified: return "ZH";
			case SystemLanguage.ChineseTraditional: return "ZH";
			case SystemLanguage.Japanese: return "JA";
			case SystemLanguage.Russian: return "RU";
			case SystemLanguage.Korean: return "KO";
			case SystemLanguage.Turkish: return "TR";
			case SystemLanguage.Danish: return "DA";
			case SystemLanguage.Norwegian: return "NB";
			default: return "undefined";
		}
	}
}
