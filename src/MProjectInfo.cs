/*
 * Static store of project information with the same fields as DraviRa.ProjectSettings except the
 * quality presets; _loaded starts false.
 */
using UnityEngine;

static public class MProjectInfo
{
	static public string[] availableLanguages;
	static public string[] resolutions;
	static public string bannerMethod;
	static public banPos bannerPosition;
	static public string orientation;

	static public bool _loaded = false;
	
	public struct banPos
	{
		public string x;
		public string y;
	}
}
