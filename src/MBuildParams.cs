/*
 * Static store of build parameters: bundle, identifiers, platform, languages, payment, and the
 * unlock and banner flags; _loaded starts false.
 */
using UnityEngine;

static public class MBuildParams
{
	static public string bundle;
	static public string innerID;
	static public string platform;
	static public string[] language;
	static public string payment;
	
	static public bool unlock;
	static public bool has_banner;
	
	static public bool _loaded = false;

}
